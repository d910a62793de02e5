/*
 * Builds the post-adjustment page. DüzeltmeSonrasi fills each account's adjusted figure (Rakam_S)
 * for the current period column DnmKonum and keeps the journal proposal in Olay. SonuçlariGöster
 * then loads those figures into the Bl_2 balance control, and RB_22_CheckedChanged switches
 * between the balance view and the journal view. SonuçlariGöster reads Rakam_S, so DüzeltmeSonrasi
 * must run first.
 */
using System;
using System.Windows.Forms;

namespace Enflasyon {
// Düzeltme Sonrası sayfası
public partial class FrmVeri
{
    private void EkraniTasarla_Sonra()
    {
        // Both views occupy the same rectangle, and only one is made visible at a time.
        YevMadde_2.Bounds = Bl_2.Bounds;   // yevmiyeler bilançonun yerinde gösterilir
        Bl_2.VeriGirilebilirDurumu(false);
        // With a null sender the guard is skipped, so the visibility matching the current radio
        // state is applied.
        RB_22_CheckedChanged(null, null);
    }

    // Düzeltilmiş bilanço: parasal olmayan hesaplar sihirbazın bulduğu (bulunmamışsa kendi), parasal hesaplar kendi rakamıyla;
    // 698'in kalanı dönem sonucuna (590 kâr, 591 zarar) eklenir, böylece bilanço denkliği korunur
    private void DüzeltmeSonrasi()
    {
        double Net;
        // The proposal is built from Rakam_S before the loop below rewrites it, so Net reflects
        // the wizard's adjustments to non-monetary accounts.
        Olay = YevmiyeÖnerisi(true, true, out Net);
        // Example: Net 1,000 and nominal 590 of 500 give Sonuç 1,500; Net −2,000 with the same 590
        // gives −1,500.
        double Sonuç = Net;
        foreach (Enf_Düz._BlHs B in Ana.BlHs)
        {
            if (B.Hs == "590") Sonuç += B.Rakam[DnmKonum];
            if (B.Hs == "591") Sonuç -= B.Rakam[DnmKonum];
        }
        foreach (Enf_Düz._BlHs B in Ana.BlHs)
        {
            // A positive Sonuç goes to 590 and 591 gets 0, while a negative one goes to 591 as a
            // positive amount, so 1,500 ends in 590 and −1,500 ends in 591.
            if (B.Hs == "590") B.Rakam_S[DnmKonum] = Math.Round(Math.Max(Sonuç, 0), 2);
            else if (B.Hs == "591") B.Rakam_S[DnmKonum] = Math.Round(Math.Max(-Sonuç, 0), 2);
            else if (!Enf_Düz.ParasalOlmayan(B.Hs) || B.Rakam_S[DnmKonum] == 0) B.Rakam_S[DnmKonum] = B.Rakam[DnmKonum];
        }
    }

    private void SonuçlariGöster()
    {
        Bl_2.Tarih = DtTarih.Value.Date;
        Bl_2.Unvan = Ana.Bilgi.Unvan;
        Bl_2.VKN = Ana.Bilgi.VergiNo;
        Bl_2.ÜstLabeliTasarla();
        string[] Hs = new string[Ana.BlHs.Length];
        double[,] Rk = new double[Ana.BlHs.Length, 1];
        for (int i = 0; i < Ana.BlHs.Length; i++)
        {
            Hs[i] = Ana.BlHs[i].Hs;
            Rk[i, 0] = Ana.BlHs[i].Rakam_S[DnmKonum];
        }
        Bl_2.RakamlariAktar(Hs, Rk);
        Bl_2.BoşlarinGösterimi(Chk_Boş_2.Checked);
        MnSonrasi.Enabled = true;
        RB_22_CheckedChanged(null, null);
    }

    // Düzeltilmiş bilanço ya da yevmiye kayıtları (göründüklerinde çizilir)
    private void RB_22_CheckedChanged(object sender, EventArgs e)
    {
        // Checking one radio button also unchecks the other, and both events reach here, so only
        // the button that became checked continues.
        if (sender != null && !((RadioButton)sender).Checked) return;
        Bl_2.Visible = RB_22.Checked;
        Pnl_SBilanço.Visible = RB_22.Checked;
        Lbl_Pdf_2.Visible = RB_22.Checked;
        YevMadde_2.Visible = RB_23.Checked;
        Lbl_Word_2.Visible = RB_23.Checked;
        // The journal is rendered only when it is shown, using the Olay saved by DüzeltmeSonrasi.
        if (RB_23.Checked) YevMadde_2.YevmiyeleriGöster(Olay);
    }

    private void MnSonrasi_EnabledChanged(object sender, EventArgs e)
    {
        // The flag follows the menu, which SonuçlariGöster enables once adjusted results exist.
        Ana.Bilgi.Düzeltilmiş = MnSonrasi.Enabled;
    }
}
}
