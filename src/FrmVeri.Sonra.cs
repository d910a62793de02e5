using System;
using System.Windows.Forms;

namespace Enflasyon {
// Düzeltme Sonrası sayfası
public partial class FrmVeri
{
    private void EkraniTasarla_Sonra()
    {
    }

    private void DüzeltmeSonrasi()
    {
    }

    private void SonuçlariGöster()
    {
    }

    private void RB_22_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void MnSonrasi_EnabledChanged(object sender, EventArgs e)
    {
    }
}
}
