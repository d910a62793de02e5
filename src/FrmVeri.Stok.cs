using System;
using System.Windows.Forms;

namespace Enflasyon {
// Stoklar ve R.O.F.M.
public partial class FrmVeri
{
    private void StokEkrani()
    {
    }

    private void VSc_Stok_ValueChanged(object sender, EventArgs e)
    {
    }

    private void Ayseç_Stok_1_Değişti(object sender, EventArgs e)
    {
    }

    private void Txt_Stok_1_TextChanged(object sender, EventArgs e)
    {
    }

    private void BtnAktar_6_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Kapat_Stok_Click(object sender, EventArgs e)
    {
    }

    private void Txt_SDH_1_TextChanged(object sender, EventArgs e)
    {
    }

    private void BtnAktar_7_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Kapat_SDH_Click(object sender, EventArgs e)
    {
    }

    private void Txt_I1_TextChanged(object sender, EventArgs e)
    {
    }

    private void BtnRofm_Click(object sender, EventArgs e)
    {
    }

    private void Rofm_Tamam(object sender, EventArgs e)
    {
    }

    private void BtnAktar_4_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Kapat_4_Click(object sender, EventArgs e)
    {
    }

    private void Txt_Stok_1_KeyDown(object sender, KeyEventArgs e)
    {
    }
}
}
