using System;
using System.Windows.Forms;

namespace Enflasyon {
// Yevmiye kayıtları
public partial class FrmVeri
{
    private YevMadde._Olay Olay;

    private void BtnYevmiye_Click(object sender, EventArgs e)
    {
    }

    private void Chk_Yev_Açiklama_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Btn_Yev_Word_Click(object sender, EventArgs e)
    {
    }

    private void Btn_Yev_Yazdir_Click(object sender, EventArgs e)
    {
    }

    private void Btn_Yev_Ekle_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Kapat_3_Click(object sender, EventArgs e)
    {
    }
}
}
