using System;
using System.Windows.Forms;

namespace Enflasyon {
// Düzeltme Öncesi sayfası
public partial class FrmVeri
{
    private void EkraniTasarla_Önce()
    {
    }

    private void CmbYil_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void DtTarih_ValueChanged(object sender, EventArgs e)
    {
    }

    private void DtTarih_O_ValueChanged(object sender, EventArgs e)
    {
    }

    private void Lbl_Öncekinden_Click(object sender, EventArgs e)
    {
    }
}
}
