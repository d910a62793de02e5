using System;
using System.Windows.Forms;

namespace Enflasyon {
// Amortismana tabi iktisadi kıymetler (ATİK)
public partial class FrmVeri
{
    private void AtikEkrani()
    {
    }

    private void AmortEkrani()
    {
    }

    private void AtikListesi()
    {
    }

    private void AtikListesiniAl()
    {
    }

    private void VSc_Dem_ValueChanged(object sender, EventArgs e)
    {
    }

    private void Dt_Iktisap_ValueChanged(object sender, EventArgs e)
    {
    }

    private void Cmb_Ömür_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void RB_30_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Chk_Kist_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void CmbBinekTip_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void Chk_Günlük_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Lbl_GünHesap_Click(object sender, EventArgs e)
    {
    }

    private void Chk_Manuel_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Txt_H2_TextChanged(object sender, EventArgs e)
    {
    }

    private void BtnTamam_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Kapat_2_Click(object sender, EventArgs e)
    {
    }

    private void Lbl_AmortHesap_Click(object sender, EventArgs e)
    {
    }

    private void Lbl_Excel_Avantaj_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Kapat_A_Click(object sender, EventArgs e)
    {
    }
}
}
