using System;
using System.Windows.Forms;

namespace Enflasyon {
// Enflasyon Düzeltmesi sihirbazı
public partial class FrmVeri
{
    private int Aşama;
    private int DnmKonum;
    private double BasitOrtKatSayisi = 1;
    private int AktifHs = -1;

    private void ÖzetiYaz(double DetayToplami, double YeniDeğer)
    {
    }

    private double ÖzelKatsayiÖğren(DateTime Tarih, int YDTip)
    {
        return 1;
    }

    private void EkraniTasarla_Düzeltme()
    {
    }

    private void AşamasınaGöreEkran()
    {
    }

    private void EndeksHesaplamalari()
    {
    }

    private void ÖdenmişSermayeHesapla()
    {
    }

    private void BtnIleri_Click(object sender, EventArgs e)
    {
    }

    private void BtnGeri_Click(object sender, EventArgs e)
    {
    }

    private void BtnNakil_Click(object sender, EventArgs e)
    {
    }

    private void BtnTemizle_Click(object sender, EventArgs e)
    {
    }

    private void Chk_Elle_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Chk_Kontrolsüz_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Txt_Oz2_TextChanged(object sender, EventArgs e)
    {
    }

    private void Lbl_Önceden_Click(object sender, EventArgs e)
    {
    }

    private void Lbl_Içeri_Click(object sender, EventArgs e)
    {
    }

    private void VSc_Genel_ValueChanged(object sender, EventArgs e)
    {
    }

    private void Grid_Liste_Değişti(object sender, EventArgs e)
    {
    }

    private void Lbl_Excel_Click(object sender, EventArgs e)
    {
    }

    private void Lbl_IçeriAktar_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Kapat_5_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Yardim_1_Click(object sender, EventArgs e)
    {
    }

    private void Pic_Yardim_2_Click(object sender, EventArgs e)
    {
    }

    private void Lbl_Yardim_Click(object sender, EventArgs e)
    {
    }

    private void LblAylarBaşlik_MouseMove(object sender, MouseEventArgs e)
    {
    }
}
}
