/*
 * Manages the depreciable fixed assets of the active balance-sheet account for the selected period
 * (DnmKonum). Pnl_Dem is a scrollable block of text boxes for each asset's name, acquisition date
 * and cost; every edit recalculates the asset through AtikHesapla and refreshes its row and the
 * totals. Clicks on the R.O.F.M. and depreciation columns open side panels. The R.O.F.M. panel
 * writes straight into the AtikDetay cell, while the depreciation panel works on DetayAtik and
 * stores it only through BtnTamam. AtikYaziliyor is raised whenever boxes are filled from code so
 * their change handlers do not recalculate. Further parts build depreciation schedules, total
 * accumulated depreciation across the account group, and move asset lists to and from Grid_Liste.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon {
// Amortismana tabi iktisadi kıymetler (ATİK)
public partial class FrmVeri
{
    private const int DemSatir = 14;      // Pnl_Dem'de görünen kıymet satırı
    private const int AmortSatir = 10;    // Pnl_Amort'ta görünen satır
    private TextBox[,] DemTxt;            // [satır, kolon]: ayrım, tarih, bilanço, R.O.F.M., esas, düzeltilmiş, fark, b.amortisman
    private TextBox[] DemTop;
    private TextBox[,] AmortTxt;
    private TextBox[] AmortTop;
    /// <summary>
    /// AmortAd and AmortRk are parallel lists with the same index, refilled by AmortEkrani.
    /// </summary>
    private List<string> AmortAd = new List<string>();
    private List<double[]> AmortRk = new List<double[]>();
    private bool AtikYaziliyor;           // kutular doldurulurken hesap yapılmasın
    /// <summary>
    /// AtikIndirilecekAl and BtnTamam_Click write back to this row.
    /// </summary>
    private int AktifAtik = -1;           // detayı açılan kıymetin satırı
    /// <summary>
    /// Starting at -1 makes the first AtikPaneliHazirla call always reset the scroll bars.
    /// </summary>
    private int SonAtikHs = -1;           // kaydırma çubukları bu hesaba göre
    /// <summary>
    /// Its Rakam array is cloned when the copy is made, and the stored asset is replaced only in
    /// BtnTamam_Click.
    /// </summary>
    private Enf_Düz._Atik DetayAtik;      // amortisman detayındaki çalışma kopyası
    /// <summary>
    /// The index is the asset's YDTip (0–2); AtikListesiniAl maps text back with IndexOf, and
    /// unknown text becomes 0.
    /// </summary>
    private static readonly string[] YdAdlari = { "Yapılmadı", "YD-2018", "YD-2021" };

    /// <summary>
    /// This is read from AktifHs each time, so it follows account changes; it is indexed [asset
    /// slot, period].
    /// </summary>
    private Enf_Düz._Atik[,] AtikDetay { get { return Ana.BlHs[AktifHs].AtikDetay; } }

    // Bilanço tarihi (Geri = kaç çeyrek önceki dönem sonu)
    private DateTime DönemSonu(int Geri = 0)
    {
        // Each step of Geri moves back three months before the month end is taken; Geri = 1 gives
        // the month end three months before this period's balance date.
        return Genel.AyinSonGünü(Ana.BlTarih[DnmKonum].AddMonths(-3 * Geri));
    }

    //==== Hesaplama
    private double AtikKatsayisi(Enf_Düz._Atik At)
    {
        // An asset without an acquisition date gets factor 1, so its adjusted value equals its
        // base.
        return At.Amort.Iktisap == DateTime.MinValue ? 1 : ÖzelKatsayiÖğren(At.Amort.Iktisap, At.Tenzil.YDTip);
    }

    // Düzeltilmiş değer, taşınan birikmiş amortisman ve bu dönem amortismanı
    private Enf_Düz._Atik AtikHesapla(Enf_Düz._Atik At)
    {
        double Kat = AtikKatsayisi(At);
        // Worked example: cost 1000, R.O.F.M. 200 and factor 1.5 give base 800, adjusted 1200 and
        // difference 400; accumulated depreciation 300 becomes 450.
        At.Rakam[2] = At.Rakam[0] - At.Rakam[1];
        At.Rakam[3] = Math.Round(At.Rakam[2] * Kat, 2);
        At.Rakam[4] = At.Rakam[3] - At.Rakam[2];
        At.Rakam[6] = Math.Round(At.Rakam[5] * Kat, 2);
        // The period depreciation is recomputed only when it is not entered manually, and it comes
        // from the adjusted-cost schedule at this period's end.
        if (!At.Amort.Manuel) At.Rakam[7] = Amortisman_Hesap.BuTarihAmortismani(AmortTablosu(At).Enf_Amort, DönemSonu(), "Bu Dönem");
        return At;
    }

    // Tarihi maliyet (IlkAmort) ve düzeltilmiş maliyet (Enf_Amort) üzerinden dönemsel amortismanlar
    private Amortisman_Hesap.Atik_ AmortTablosu(Enf_Düz._Atik At)
    {
        var A = new Amortisman_Hesap.Atik_();
        A.IktisapTarihi = At.Amort.Iktisap;
        A.Maliyet = At.Rakam[0];
        A.Enf_Maliyet = At.Rakam[3];
        A.FaydaliÖmür = At.Amort.Ömür;
        A.AzalanBakiyeler = At.Amort.Azalan;
        A.Izbedeli = At.Amort.IzBedeli;
        // The type is shifted by one so that 0 means no kıst; combo index 0 becomes 1.
        A.BinekTip = At.Amort.Kist ? At.Amort.BinekTip + 1 : 0;
        // The day count is used only when daily depreciation is on; 0 skips the redistribution
        // below.
        int Gün = At.Amort.Günlük ? At.Amort.GünSayisi : 0;
        // The two calls on the same A fill IlkAmort and then Enf_Amort; each one is redistributed
        // by days right after it is produced.
        A = Amortisman_Hesap.DönemselAmortisman(A, 0, true);
        if (Gün > 0) A.IlkAmort = GünlükDağit(A, A.IlkAmort, Gün);
        A = Amortisman_Hesap.DönemselAmortisman(A, 2, true);
        if (Gün > 0) A.Enf_Amort = GünlükDağit(A, A.Enf_Amort, Gün);
        return A;
    }

    // Günlük amortismanda ilk yıl payının elde tutulmayan günlere düşen kısmı kıst olarak son yıla kalır
    private Amortisman_Hesap.DnmAmort_[] GünlükDağit(Amortisman_Hesap.Atik_ A, Amortisman_Hesap.DnmAmort_[] D, int Gün)
    {
        if (D == null) return null;
        double[] Yillar = new double[A.FaydaliÖmür];
        // Period amounts are totalled per year of useful life, indexed by the year's offset from
        // acquisition; for example, a period two calendar years after acquisition adds to
        // Yillar[2].
        foreach (var P in D) Yillar[P.Tarih.Year - A.IktisapTarihi.Year] += P.Toplam;
        if (A.Izbedeli) Yillar[Yillar.Length - 1] += 0.01;
        // Example: a first-year total of 1000 with 100 held days gives 1000 × 265 / 365 = 726.03,
        // stored on A before A is handed on.
        A.Kist_280 = Math.Round(Yillar[0] * (365 - Gün) / 365, 2);
        return Amortisman_Hesap.GeçiciDönemlerItibariylaDağit(A, Yillar);
    }

    //==== Yerleşim
    // Detay paneli sihirbazca (DetayEkrani) yerleştirilir; başka hesaba geçilince kaydırma başa döner
    private void AtikPaneliHazirla()
    {
        // The scroll position is kept while the same account is shown again and reset only on an
        // account change.
        if (SonAtikHs == AktifHs) return;
        SonAtikHs = AktifHs;
        VSc_Dem.Value = 0;
        VSc_Amort.Value = 0;
    }

    //==== Pnl_Dem: hesabın kıymetleri
    private void DemSatirlariniOluştur()
    {
        // These header labels set the positions of the eight columns.
        Label[] B = { label64, label66, label59, label65, label62, label57, label61, label60 };
        DemTxt = new TextBox[DemSatir, 8];
        DemTop = new TextBox[8];
        for (int s = 0; s < DemSatir; s++)
            for (int k = 0; k < 8; k++)
            {
                TextBox T = SütunKutusu(Pnl_Dem, B[k], 17 + s * 20, k < 3);
                if (k == 0) T.TextAlign = HorizontalAlignment.Left;
                if (k == 1) T.TextAlign = HorizontalAlignment.Center;
                // The tag's X is the column and Y the visible row; handlers add VSc_Dem.Value to Y
                // to find the asset.
                T.Tag = new Point(k, s);
                T.Enter += Dem_Enter;
                // Only the name, date and cost boxes are typed into and trigger a recalculation.
                if (k < 3) T.TextChanged += Dem_TextChanged;
                if (k == 2) T.Leave += Txt_AH2_Leave;
                DemTxt[s, k] = T;
            }
        // R.O.F.M. ve birikmiş amortisman tıklanınca ara pencerede girilir
        for (int s = 0; s < DemSatir; s++)
        {
            DemTxt[s, 3].Click += Dem_Rofm_Click;
            DemTxt[s, 7].Click += Dem_Amort_Click;
            DemTxt[s, 3].Cursor = DemTxt[s, 7].Cursor = Cursors.Hand;
            TBilgi.SetToolTip(DemTxt[s, 3], "R.O.F.M. ve yeniden değerleme için tıklayın");
            TBilgi.SetToolTip(DemTxt[s, 7], "Amortisman detayları için tıklayın");
        }
        // Totals exist only for columns 2–7; name and date have none.
        for (int k = 2; k < 8; k++) DemTop[k] = SütunKutusu(Pnl_Dem, B[k], label10.Top, false);
        VSc_Dem.SmallChange = 1;
        // LargeChange equals the visible rows, so one page click scrolls a full screen.
        VSc_Dem.LargeChange = DemSatir;
    }

    private void AtikEkrani()
    {
        if (DemTxt == null) DemSatirlariniOluştur();
        // Arsa ve araziler (250) amortismana tabi değildir
        bool Amortisman = Ana.BlHs[AktifHs].Hs != "250";
        label60.Visible = Amortisman;
        DemTop[7].Visible = Amortisman;
        for (int s = 0; s < DemSatir; s++) DemTxt[s, 7].Visible = Amortisman;
        // n is the number of asset slots, including empty ones; slots with zero cost are not
        // recalculated.
        int n = AtikDetay.GetLength(0);
        for (int i = 0; i < n; i++)
            if (AtikDetay[i, DnmKonum].Rakam[0] != 0) AtikDetay[i, DnmKonum] = AtikHesapla(AtikDetay[i, DnmKonum]);
        // With LargeChange 14, the reachable scroll value is n − 14; for example, n = 20 lets
        // Value reach 6, showing slots 6–19.
        VSc_Dem.Maximum = Math.Max(0, n - 1);
        VSc_Dem.Enabled = n > DemSatir;
        AtikPaneliHazirla();
        LblAktif_Dem.Text = "";
        DemYaz();
    }

    private void DemYaz()
    {
        for (int s = 0; s < DemSatir; s++) DemSatiriYaz(s, true);
        DemToplamlari();
    }

    private void DemSatiriYaz(int s, bool Tümü)
    {
        // The visible row plus the scroll offset gives the asset slot.
        int i = VSc_Dem.Value + s;
        bool Var = i < AtikDetay.GetLength(0);
        for (int k = 0; k < 8; k++) DemTxt[s, k].Enabled = Var;
        if (!Var) return;
        Enf_Düz._Atik At = AtikDetay[i, DnmKonum];
        // The previous flag is saved and restored so a call from Dem_TextChanged leaves it as it
        // found it.
        bool Eski = AtikYaziliyor;
        AtikYaziliyor = true;
        // Dem_TextChanged passes false so the box being typed into is not rewritten under the
        // caret.
        if (Tümü)
        {
            DemTxt[s, 0].Text = At.Ayrim;
            DemTxt[s, 1].Text = At.Amort.Iktisap == DateTime.MinValue ? "" : At.Amort.Iktisap.ToString("dd.MM.yyyy");
            DemTxt[s, 2].Text = Genel.RakamYaz(At.Rakam[0], true, true);
        }
        // Columns 3–7 show Rakam[1]–Rakam[5]; Rakam[6] and Rakam[7] appear only in the
        // depreciation panel.
        for (int k = 3; k < 8; k++) DemTxt[s, k].Text = Genel.RakamYaz(At.Rakam[k - 2], true, true);
        // Assets with zero cost get no factor tooltip.
        string Kat = At.Rakam[0] == 0 ? "" : "Düzeltme katsayısı: " + AtikKatsayisi(At).ToString("0.000000")
            + (At.Tenzil.YDTip > 0 ? " (" + YdAdlari[At.Tenzil.YDTip] + ")" : "");
        TBilgi.SetToolTip(DemTxt[s, 1], Kat);
        TBilgi.SetToolTip(DemTxt[s, 5], Kat);
        AtikYaziliyor = Eski;
    }

    private void DemToplamlari()
    {
        // All slots are summed, not just the visible ones; T[0] is cost and T[3] the adjusted
        // value passed to ÖzetiYaz.
        double[] T = new double[6];
        for (int i = 0; i < AtikDetay.GetLength(0); i++)
            for (int k = 0; k < 6; k++) T[k] += AtikDetay[i, DnmKonum].Rakam[k];
        for (int k = 2; k < 8; k++) DemTop[k].Text = Genel.RakamYaz(T[k - 2], true);
        ÖzetiYaz(T[0], T[3]);
    }

    private void Dem_Enter(object sender, EventArgs e)
    {
        Point P = (Point)((Control)sender).Tag;
        // This shows the 1-based number of the asset that has focus.
        LblAktif_Dem.Text = (VSc_Dem.Value + P.Y + 1).ToString();
    }

    private void Dem_TextChanged(object sender, EventArgs e)
    {
        if (AtikYaziliyor) return;
        var T = (TextBox)sender;
        Point P = (Point)T.Tag;
        int i = VSc_Dem.Value + P.Y;
        Enf_Düz._Atik At = AtikDetay[i, DnmKonum];
        switch (P.X)
        {
            case 0: At.Ayrim = T.Text; break;
            case 1:
                // A date is taken only once all 10 characters form a valid date; until then the
                // stored date and figures stay unchanged.
                if (T.Text.Length != 10 || !Genel.TarihGeçerli(T.Text)) return;
                At.Amort.Iktisap = Convert.ToDateTime(T.Text);
                break;
            case 2: At.Rakam[0] = Genel.RakamDeğeri(T.Text); break;
        }
        // Only the edited row is rewritten, followed by the totals.
        AtikDetay[i, DnmKonum] = AtikHesapla(At);
        DemSatiriYaz(P.Y, false);
        DemToplamlari();
        Kaydet_Hazirla();
    }

    private void VSc_Dem_ValueChanged(object sender, EventArgs e)
    {
        DemYaz();
    }

    // R.O.F.M. ve yeniden değerleme Pnl_Indirilecek'te girilir (BtnAktar_4 satıra yazar)
    private void Dem_Rofm_Click(object sender, EventArgs e)
    {
        // AktifAtik remembers the slot for AtikIndirilecekAl.
        AktifAtik = VSc_Dem.Value + ((Point)((Control)sender).Tag).Y;
        Enf_Düz._Atik At = AtikDetay[AktifAtik, DnmKonum];
        Txt_I4.Text = Genel.RakamYaz(At.Rakam[1], true, true);
        Rb_Yd_Yok.Checked = At.Tenzil.YDTip == 0;
        Rb_Yd_2018.Checked = At.Tenzil.YDTip == 1;
        Rb_Yd_2021.Checked = At.Tenzil.YDTip == 2;
        label14.Visible = Rb_Yd_Yok.Visible = Rb_Yd_2018.Visible = Rb_Yd_2021.Visible = true;
        AraPencereGöster(Pnl_Indirilecek);
    }

    private void AtikIndirilecekAl()
    {
        Enf_Düz._Atik At = AtikDetay[AktifAtik, DnmKonum];
        // R.O.F.M. and the revaluation type are stored without recalculation; the row is refreshed
        // when the panel closes or the screen is redrawn.
        At.Rakam[1] = Genel.RakamDeğeri(Txt_I4.Text);
        At.Tenzil.YDTip = Rb_Yd_2018.Checked ? 1 : Rb_Yd_2021.Checked ? 2 : 0;
        AtikDetay[AktifAtik, DnmKonum] = At;
        Kaydet_Hazirla();
        Pic_Kapat_4_Click(null, EventArgs.Empty);
    }

    //==== Pnl_AmortDetay: bir kıymetin amortismanı
    private void Dem_Amort_Click(object sender, EventArgs e)
    {
        AktifAtik = VSc_Dem.Value + ((Point)((Control)sender).Tag).Y;
        Enf_Düz._Atik At = AtikDetay[AktifAtik, DnmKonum];
        DetayAtik = At;
        DetayAtik.Rakam = (double[])At.Rakam.Clone();
        // The items run from 2 to 50 years, so index = years − 2.
        if (Cmb_Ömür.Items.Count == 0) for (int i = 2; i < 51; i++) Cmb_Ömür.Items.Add(i + " Yıl");
        // The flag stops the control events fired by the settings below from running DetayHesapla
        // on half-loaded values.
        AtikYaziliyor = true;
        // Eski tarihli kıymetler de girilebilsin
        Dt_Iktisap.MinDate = DateTimePicker.MinimumDateTime;
        // An asset without a date starts from DtTarih_O's date.
        Dt_Iktisap.Value = At.Amort.Iktisap == DateTime.MinValue ? DtTarih_O.Value.Date : At.Amort.Iktisap;
        Cmb_Ömür.SelectedIndex = At.Amort.Ömür > 1 && At.Amort.Ömür < 51 ? At.Amort.Ömür - 2 : -1;
        RB_31.Checked = At.Amort.Azalan;
        RB_30.Checked = !At.Amort.Azalan;
        Chk_Kist.Checked = At.Amort.Kist;
        CmbBinekTip.Visible = At.Amort.Kist;
        CmbBinekTip.SelectedIndex = At.Amort.Kist ? At.Amort.BinekTip : -1;
        Chk_Günlük.Checked = At.Amort.Günlük;
        Cmb_GünSayisi.Visible = Lbl_GünHesap.Visible = At.Amort.Günlük;
        // The combo index is 365 − days; for example, 100 days gives index 265.
        Cmb_GünSayisi.SelectedIndex = At.Amort.Günlük && At.Amort.GünSayisi > 0 ? 365 - At.Amort.GünSayisi : -1;
        Chk_IzBedeli.Visible = Chk_IzBedeli.Enabled = true;
        Chk_IzBedeli.Checked = At.Amort.IzBedeli;
        Chk_Manuel.Checked = At.Amort.Manuel;
        Txt_AH8.ReadOnly = !At.Amort.Manuel;
        Txt_AH8.BackColor = At.Amort.Manuel ? Color.White : Color.Bisque;
        Txt_AH1.Text = Genel.RakamYaz(At.Rakam[0], true);
        Txt_AH2.Text = Genel.RakamYaz(At.Rakam[5], true);
        Txt_AH8.Text = Genel.RakamYaz(At.Rakam[7], true);
        AtikYaziliyor = false;
        // One calculation runs after all controls hold the asset's values.
        DetayHesapla();
        AraPencereGöster(Pnl_AmortDetay);
    }

    private void DetayHesapla()
    {
        if (AtikYaziliyor) return;
        Enf_Düz._Amort Am = DetayAtik.Amort;
        Am.Iktisap = Dt_Iktisap.Value.Date;
        // With no life selected, Ömür becomes 1, which gives rate 0 below.
        Am.Ömür = Cmb_Ömür.SelectedIndex + 2;
        Am.Azalan = RB_31.Checked;
        Am.Kist = Chk_Kist.Checked;
        Am.BinekTip = Math.Max(0, CmbBinekTip.SelectedIndex);
        Am.Günlük = Chk_Günlük.Checked;
        Am.GünSayisi = Cmb_GünSayisi.SelectedIndex < 0 ? 0 : 365 - Cmb_GünSayisi.SelectedIndex;
        Am.IzBedeli = Chk_IzBedeli.Checked;
        Am.Manuel = Chk_Manuel.Checked;
        DetayAtik.Amort = Am;
        DetayAtik.Rakam[5] = Genel.RakamDeğeri(Txt_AH2.Text);
        // The manual box is read only in manual mode; otherwise AtikHesapla computes the value.
        if (Am.Manuel) DetayAtik.Rakam[7] = Genel.RakamDeğeri(Txt_AH8.Text);
        DetayAtik = AtikHesapla(DetayAtik);

        // Example: 5 years gives 20 %, or 40 % on declining balance; 3 years gives 33.33 %,
        // doubled to 66.67 % and capped at 50 %.
        double Oran = Am.Ömür > 1 ? 100d / Am.Ömür : 0;
        if (Am.Azalan) Oran = Math.Min(Oran * 2, 50);
        Lbl_Oran.Text = "Amortisman Oranı : % " + Genel.RakamYaz(Oran, true);
        // Writing Txt_AH8 would fire Txt_H2_TextChanged and re-enter this method, so the flag is
        // raised first.
        AtikYaziliyor = true;
        // This is the historical-cost accumulated depreciation up to the previous quarter end.
        Txt_AH3.Text = Genel.RakamYaz(Amortisman_Hesap.BuTarihAmortismani(AmortTablosu(DetayAtik).IlkAmort, DönemSonu(1)), true);
        Txt_AH6.Text = Genel.RakamYaz(DetayAtik.Rakam[3], true);
        Txt_AH7.Text = Genel.RakamYaz(DetayAtik.Rakam[6], true);
        if (!Am.Manuel) Txt_AH8.Text = Genel.RakamYaz(DetayAtik.Rakam[7], true);
        AtikYaziliyor = false;
    }

    private void Dt_Iktisap_ValueChanged(object sender, EventArgs e)
    {
        DetayHesapla();
    }

    private void Cmb_Ömür_SelectedIndexChanged(object sender, EventArgs e)
    {
        DetayHesapla();
    }

    private void RB_30_CheckedChanged(object sender, EventArgs e)
    {
        // Both radio buttons raise the event on every switch; only the newly checked one
        // recalculates, so the work runs once.
        if (((RadioButton)sender).Checked) DetayHesapla();
    }

    private void Chk_Kist_CheckedChanged(object sender, EventArgs e)
    {
        CmbBinekTip.Visible = Chk_Kist.Checked;
        // When the user ticks kıst, the first car type is preselected.
        if (Chk_Kist.Checked && CmbBinekTip.SelectedIndex < 0 && !AtikYaziliyor) CmbBinekTip.SelectedIndex = 0;
        DetayHesapla();
    }

    // CmbBinekTip ve Cmb_GünSayisi
    private void CmbBinekTip_SelectedIndexChanged(object sender, EventArgs e)
    {
        DetayHesapla();
    }

    private void Chk_Günlük_CheckedChanged(object sender, EventArgs e)
    {
        Cmb_GünSayisi.Visible = Lbl_GünHesap.Visible = Chk_Günlük.Checked;
        if (Chk_Günlük.Checked && Cmb_GünSayisi.SelectedIndex < 0 && !AtikYaziliyor) Lbl_GünHesap_Click(sender, e);
        DetayHesapla();
    }

    // İktisap tarihinden yıl sonuna kadar kalan günler
    private void Lbl_GünHesap_Click(object sender, EventArgs e)
    {
        // Days are counted inclusive to 31 December and capped at 365; acquisition on 31 December
        // gives 1 day (index 364), and on 1 January index 0.
        int Gün = (new DateTime(Dt_Iktisap.Value.Year, 12, 31) - Dt_Iktisap.Value.Date).Days + 1;
        Cmb_GünSayisi.SelectedIndex = 365 - Math.Min(Gün, 365);
    }

    private void Chk_Manuel_CheckedChanged(object sender, EventArgs e)
    {
        Txt_AH8.ReadOnly = !Chk_Manuel.Checked;
        Txt_AH8.BackColor = Chk_Manuel.Checked ? Color.White : Color.Bisque;
        DetayHesapla();
    }

    // Txt_AH2 (ön bilançodaki birikmiş amortisman) ve Txt_AH8 (elle bu dönem amortismanı)
    private void Txt_H2_TextChanged(object sender, EventArgs e)
    {
        DetayHesapla();
    }

    private void BtnTamam_Click(object sender, EventArgs e)
    {
        DetayHesapla();
        // The working copy replaces the stored asset only here; closing the panel by other means
        // discards it.
        AtikDetay[AktifAtik, DnmKonum] = DetayAtik;
        Pic_Kapat_2_Click(sender, e);
        DemYaz();
        Kaydet_Hazirla();
    }

    // Pic_Kapat_2 ve BtnVazgeç_5: değişiklikler alınmaz
    private void Pic_Kapat_2_Click(object sender, EventArgs e)
    {
        AraPencereKapat(Pnl_AmortDetay);
    }

    //==== Pnl_AG: ayrılması gereken amortisman tablosu
    private void Lbl_AmortHesap_Click(object sender, EventArgs e)
    {
        // DetayAtik is refreshed from the controls first so the schedule matches what is on
        // screen.
        DetayHesapla();
        Amortisman_Hesap.Atik_ A = AmortTablosu(DetayAtik);
        Amortisman_Hesap.DnmAmort_[] D = null;
        double Birikmiş = 0;
        // Lbl_AmortHesap_2 shows the adjusted-cost schedule from this period on; the other label
        // shows the historical schedule up to the previous quarter end.
        if (sender == Lbl_AmortHesap_2)
        {
            // Bu dönem ve sonrası düzeltilmiş maliyet üzerinden
            Lbl_AG.Text = "Bu Dönem ve Sonrasında Ayrılacak Amortismanlar";
            if (A.Enf_Amort != null)
            {
                D = Amortisman_Hesap.IstenenTarihtenSonra(A.Enf_Amort, DönemSonu());
                // The running total starts from the adjusted depreciation already accrued by the
                // previous quarter end.
                Birikmiş = Amortisman_Hesap.BuTarihAmortismani(A.Enf_Amort, DönemSonu(1));
            }
        }
        else
        {
            Lbl_AG.Text = "Ayrılması Gereken Amortisman Tablosu";
            D = Amortisman_Hesap.IstenenTariheKadar(A.IlkAmort, DönemSonu(1));
        }
        if (Grid_AG.ColumnCount == 0) GridTasarla.Atik_Amort_Liste(Grid_AG);
        Grid_AG.Rows.Clear();
        if (D != null)
            foreach (var P in D)
            {
                // The last column holds the running accumulated total, which also ends up in
                // Txt_AG.
                Birikmiş += P.Toplam;
                Grid_AG.Rows.Add(P.Dönem, Genel.RakamYaz(P.Toplam, true), Genel.RakamYaz(P.Gider, true),
                    Genel.RakamYaz(P.Kist, true, true), Genel.RakamYaz(P.KKEG, true, true), Genel.RakamYaz(Birikmiş, true));
            }
        Txt_AG.Text = Genel.RakamYaz(Birikmiş, true);
        AraPencereGöster(Pnl_AG);
    }

    private void Lbl_Excel_Avantaj_Click(object sender, EventArgs e)
    {
        Grid_AG.ExceleVer("Amortisman Tablosu");
    }

    private void Pic_Kapat_A_Click(object sender, EventArgs e)
    {
        AraPencereKapat(Pnl_AG);
        SahipEtkin(Pnl_AmortDetay, true);
    }

    //==== Pnl_Amort: birikmiş amortisman hesabı (bilgi amaçlı)
    private void AmortSatirlariniOluştur()
    {
        Label[] B = { label71, label74, label70, label72, label67, label73 };
        AmortTxt = new TextBox[AmortSatir, 6];
        AmortTop = new TextBox[6];
        for (int s = 0; s < AmortSatir; s++)
            for (int k = 0; k < 6; k++)
            {
                // Rows start just below label71, 20 pixels apart; every box is created with false.
                AmortTxt[s, k] = SütunKutusu(Pnl_Amort, B[k], label71.Bottom + s * 20, false);
                if (k == 0) AmortTxt[s, k].TextAlign = HorizontalAlignment.Left;
            }
        for (int k = 1; k < 6; k++) AmortTop[k] = SütunKutusu(Pnl_Amort, B[k], label75.Top, false);
        VSc_Amort.SmallChange = 1;
        VSc_Amort.LargeChange = AmortSatir;
    }

    private void AmortEkrani()
    {
        if (AmortTxt == null) AmortSatirlariniOluştur();
        AmortAd.Clear();
        AmortRk.Clear();
        // 257: 25x, 268: 26x, 278: 27x kıymetlerinin amortismanları
        string Grup = Ana.BlHs[AktifHs].Hs.Substring(0, 2);
        foreach (Enf_Düz._BlHs H in Ana.BlHs)
        {
            if (!H.Atik || H.AtikDetay == null || !H.Hs.StartsWith(Grup)) continue;
            for (int i = 0; i < H.AtikDetay.GetLength(0); i++)
            {
                // Slots with neither cost nor accumulated depreciation are skipped. The others are
                // recalculated and stored back, which also refreshes other accounts' assets.
                if (H.AtikDetay[i, DnmKonum].Rakam[0] == 0 && H.AtikDetay[i, DnmKonum].Rakam[5] == 0) continue;
                H.AtikDetay[i, DnmKonum] = AtikHesapla(H.AtikDetay[i, DnmKonum]);
                double[] R = H.AtikDetay[i, DnmKonum].Rakam;
                // Assets left with no depreciation figures are not listed.
                if (R[5] == 0 && R[6] == 0 && R[7] == 0) continue;
                AmortAd.Add(H.Hs + " " + H.AtikDetay[i, DnmKonum].Ayrim);
                // The columns are accumulated, adjusted accumulated, their difference, this
                // period's depreciation, and adjusted accumulated plus this period's depreciation.
                AmortRk.Add(new[] { R[5], R[6], R[6] - R[5], R[7], R[6] + R[7] });
            }
        }
        double[] T = new double[5];
        foreach (double[] R in AmortRk) for (int k = 0; k < 5; k++) T[k] += R[k];
        for (int k = 1; k < 6; k++) AmortTop[k].Text = Genel.RakamYaz(T[k - 1], true);
        double Bilanço = Ana.BlHs[AktifHs].Rakam[DnmKonum];
        Lbl_Amort.Text = "Bu (" + DönemSonu().ToString("dd.MM.yyyy") + " Tarihli) bilançoda bulunan rakam->";
        Txt_A1.Text = Genel.RakamYaz(Bilanço, true);
        Txt_A2.Text = Genel.RakamYaz(T[4], true);
        // This compares the computed total with the figure in the balance sheet for the same
        // account.
        Txt_A3.Text = Genel.RakamYaz(T[4] - Bilanço, true);
        VSc_Amort.Maximum = Math.Max(0, AmortRk.Count - 1);
        VSc_Amort.Enabled = AmortRk.Count > AmortSatir;
        AtikPaneliHazirla();
        AmortYaz();
        ÖzetiYaz(T[0], T[4]);
    }

    private void AmortYaz()
    {
        if (AmortTxt == null) return;
        for (int s = 0; s < AmortSatir; s++)
        {
            int i = VSc_Amort.Value + s;
            bool Var = i < AmortRk.Count;
            AmortTxt[s, 0].Text = Var ? AmortAd[i] : "";
            for (int k = 1; k < 6; k++) AmortTxt[s, k].Text = Var ? Genel.RakamYaz(AmortRk[i][k - 1], true) : "";
        }
        // For example, "3/12" means the list starts at the 3rd of 12 entries.
        LblAktif_Amort.Text = AmortRk.Count == 0 ? "" : (VSc_Amort.Value + 1) + "/" + AmortRk.Count;
    }

    //==== Pnl_Liste: ATİK listesi ve boş Excel kalıbı
    private void AtikListesi()
    {
        GridTasarla.Atik_Liste(Grid_Liste);
        for (int i = 0; i < AtikDetay.GetLength(0); i++)
        {
            Enf_Düz._Atik At = AtikDetay[i, DnmKonum];
            // Slots with no name and zero cost are left out of the list.
            if (string.IsNullOrEmpty(At.Ayrim) && At.Rakam[0] == 0) continue;
            Grid_Liste.Rows.Add(At.Ayrim,
                At.Amort.Iktisap == DateTime.MinValue ? "" : At.Amort.Iktisap.ToString("dd.MM.yyyy"),
                Genel.RakamYaz(At.Rakam[0], true), YdAdlari[At.Tenzil.YDTip], Genel.RakamYaz(At.Rakam[1], true, true), "",
                Genel.RakamYaz(At.Rakam[5], true, true), At.Amort.Ömür > 1 ? At.Amort.Ömür.ToString() : null,
                At.Amort.Azalan ? "Azalan Bakiye" : "Normal");
        }
    }

    private void AtikListesiniAl()
    {
        int k = 0;
        // Rows beyond the number of asset slots are not read.
        for (int r = 0; r < Grid_Liste.Rows.Count && k < AtikDetay.GetLength(0); r++)
        {
            if (Grid_Liste.Rows[r].IsNewRow || Grid_Liste.MetinÖğren(0, r).Trim() == "") continue;
            Enf_Düz._Atik At = Enf_Düz.YeniAtik();
            At.Ayrim = Grid_Liste.MetinÖğren(0, r).Trim();
            DateTime Tarih = Grid_Liste.TarihÖğren(1, r);
            // A date with year 1900 is replaced by DtTarih_O's date.
            At.Amort.Iktisap = Tarih.Year == 1900 ? DtTarih_O.Value.Date : Tarih;
            At.Rakam[0] = Grid_Liste.RakamÖğren(2, r);
            // Text not found in YdAdlari gives −1, which Math.Max turns into 0.
            At.Tenzil.YDTip = Math.Max(0, Array.IndexOf(YdAdlari, Grid_Liste.MetinÖğren(3, r)));
            At.Rakam[1] = Grid_Liste.RakamÖğren(4, r);
            At.Rakam[5] = Grid_Liste.RakamÖğren(6, r);
            // The cast drops any fractional part of the life.
            At.Amort.Ömür = (int)Grid_Liste.RakamÖğren(7, r);
            At.Amort.Azalan = Grid_Liste.MetinÖğren(8, r) == "Azalan Bakiye";
            AtikDetay[k++, DnmKonum] = AtikHesapla(At);
        }
        // Slots not filled from the grid are reset to new empty assets.
        for (; k < AtikDetay.GetLength(0); k++) AtikDetay[k, DnmKonum] = Enf_Düz.YeniAtik();
        Kaydet_Hazirla();
        AtikEkrani();
    }

    // "Boş Excel (ATİK) Kalıbı"
    private void Lbl_Excel_Kalip2_Click(object sender, EventArgs e)
    {
        var G = new Ex_Grid();
        // A throwaway grid is shaped for the active account and sent to Excel as an empty
        // template.
        GridTasarla.Atik_Excele(G, Ana.BlHs[AktifHs].Hs);
        G.ExceleVer("ATİK", Süreç);
    }
}
}
