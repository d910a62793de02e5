/*
 * Runs the pre-adjustment page. It fills the year list from the balance dates and restores the
 * saved selections, then keeps the balance date and the previous balance date in sync with Ana,
 * marking the project unsaved on real changes. Aktif stays false until setup ends, so handlers
 * fired by the initial assignments do nothing. Figures can also be brought in from another
 * project.
 */
using System;
using System.Windows.Forms;

namespace Enflasyon {
// Düzeltme Öncesi sayfası
public partial class FrmVeri
{
    private void EkraniTasarla_Önce()
    {
        CmbYil.Items.Clear();
        foreach (DateTime T in Ana.BlTarih)
            if (!CmbYil.Items.Contains(T.Year.ToString())) CmbYil.Items.Add(T.Year.ToString());
        CmbYil.SelectedIndex = CmbYil.Items.IndexOf(Ana.Bilgi.Veri_Sene);
        CmbÇeyrek.SelectedIndex = Ana.Bilgi.Veri_Dönem;
        DtTarih.Value = Ana.BlTarih[MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true)];
        DtTarih_O.Value = Ana.Bilgi.ÖncekiTarih;
        Chk_Kilit.Checked = Ana.Bilgi.Kilit;
        Chk_Rakamsiz.Checked = Ana.Bilgi.Rakamsizlar;
        Bl.BoşlarinGösterimi(Ana.Bilgi.Rakamsizlar);
        Bl.VeriGirilebilirDurumu(!Ana.Bilgi.Kilit);
        MnDosya_Click(MnÖncesi, EventArgs.Empty);
        Bl.Visible = true;
        // This is set last, so the assignments above do not trigger the change handlers.
        Aktif = true;
    }

    // Yıl ya da dönem değişti: o kolonun bilançosu
    private void CmbYil_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Aktif)
        {
            DtTarih.Value = Ana.BlTarih[MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true)];
            int Ko = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, false);
            // A negative previous column, meaning the first year, falls back to 31 December of the
            // year before.
            DtTarih_O.Value = Ko < 0 ? new DateTime(DtTarih.Value.Year - 1, 12, 31) : Ana.BlTarih[Ko];
            VeriGöster();
        }
    }

    private void DtTarih_ValueChanged(object sender, EventArgs e)
    {
        if (!Aktif) return;
        int Kn = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        // The date is stored only when it actually changes, which avoids marking an unchanged
        // project as unsaved.
        if (Ana.BlTarih[Kn] != DtTarih.Value.Date)
        {
            Ana.BlTarih[Kn] = DtTarih.Value.Date;
            Kaydet_Hazirla();
            VeriGöster();
        }
    }

    private void DtTarih_O_ValueChanged(object sender, EventArgs e)
    {
        if (Aktif && Ana.Bilgi.ÖncekiTarih != DtTarih_O.Value.Date)
        {
            Ana.Bilgi.ÖncekiTarih = DtTarih_O.Value.Date;
            Kaydet_Hazirla();
        }
    }

    private void Lbl_Öncekinden_Click(object sender, EventArgs e)
    {
        string Dosya = Genel.AçilacakDosyaAdiÖğren("Enflasyon", "", "", "");
        if (!string.IsNullOrEmpty(Dosya)) ÖncekiDönemiAktar(Dosya);
    }

    // Önceki dönem projesinin, bu bilançodan önceki son dolu bilançosu (düzeltilmişse düzeltilmiş rakamları) bu döneme
    private void ÖncekiDönemiAktar(string Dosya)
    {
        // Ana.Bilgi is restored after reading, so the open project's information stays in effect.
        Ana._Bilgi Bilgi = Ana.Bilgi;
        Enf_Düz._BlHs[] Hs = new Enf_Düz._BlHs[0];
        DateTime[] Tarih = new DateTime[0];
        Enf_Düz.EnflasyonBilançolariniOku(Dosya, ref Hs, ref Tarih);
        Ana.Bilgi = Bilgi;
        if (Hs.Length == 0) return;   // okunamadı
        int Ko = -1;
        // The break leaves only the inner loop, so Ko ends as the last column before this balance
        // date that has any non-zero figure.
        for (int k = 0; k < Tarih.Length; k++)
            if (Tarih[k] < DtTarih.Value.Date)
                foreach (Enf_Düz._BlHs H in Hs) if (H.Rakam[k] != 0) { Ko = k; break; }
        if (Ko == -1)
        {
            Genel.Uyar("Seçilen projede, " + DtTarih.Value.ToShortDateString() + " tarihinden önceki bir bilanço bulunamadı!");
            return;
        }
        int Kn = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        for (int i = 0; i < Ana.BlHs.Length; i++)
        {
            // Accounts missing from the other project are set to zero.
            Ana.BlHs[i].Rakam[Kn] = 0;
            foreach (Enf_Düz._BlHs H in Hs)
                if (H.Hs == Ana.BlHs[i].Hs) Ana.BlHs[i].Rakam[Kn] = H.Rakam_S[Ko] != 0 ? H.Rakam_S[Ko] : H.Rakam[Ko];
        }
        DtTarih_O.Value = Tarih[Ko];
        Kaydet_Hazirla();
        VeriGöster();
    }
}
}
