/*
 * Tests the account 153 inventory page of the FrmVeri wizard. They drive its private handlers and
 * fields through reflection, then check the first StokDetay row, the account's adjusted balance
 * and the summary boxes. The constructor opens the form, picks 2023 and the first period entry,
 * derives column Kn from those combos, puts 10,000 into account 153, then runs the menu click,
 * index calculation and stage setup before forcing stage 1. Expected figures are recomputed with K
 * and BasitOrt, so a change in rounding or in the index table shows up as a failed equality.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

// Stok hesabı (153) detayları: basit ortalama, aylık girişler, stok devir hızı, R.O.F.M.
// 31.12.2023 bilançosu, önceki bilanço 31.12.2022; sihirbaz 153 hesabının ekranında
public class StokTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets its own form, and
    /// Dispose closes it afterwards.
    /// </summary>
    readonly FrmVeri F = new FrmVeri(null, "");
    /// <summary>
    /// Kn is the balance column for the selected year and period, and Hs is account 153's position
    /// in Ana.BlHs; Satir0 needs both.
    /// </summary>
    readonly int Kn, Hs;

    public StokTests()
    {
        F.Show();
        Al<ComboBox>("CmbYil").SelectedItem = "2023";
        Al<ComboBox>("CmbÇeyrek").SelectedIndex = 0;
        // KolonÖğren reads both combos, so the year and period must be set before this call.
        Kn = MaliTablo.KolonÖğren(Al<ComboBox>("CmbÇeyrek"), Al<ComboBox>("CmbYil"), true);
        Hs = Array.FindIndex(Ana.BlHs, H => H.Hs == "153");
        Ana.BlHs[Hs].Rakam[Kn] = 10000;
        Çağir("MnDosya_Click", Al<ToolStripMenuItem>("MnDüzeltme"), EventArgs.Empty);
        Çağir("EndeksHesaplamalari");
        Çağir("AşamalariBelirle");
        // The stage is written straight into the private field, and the screen is redrawn after it
        // so the 153 page is the one shown.
        Yaz("Aşama", 1);
        Çağir("AşamasınaGöreEkran");
    }

    public void Dispose() { F.Dispose(); }

    T Al<T>(string Ad) => TestOrtam.Alan<T>(F, Ad);
    void Yaz(string Ad, object D) => TestOrtam.AlanYaz(F, Ad, D);
    object Çağir(string Ad, params object[] P) => TestOrtam.Çağır(F, Ad, P);
    void Tikla(string Ad) => Çağir(Ad, null, EventArgs.Empty);
    /// <summary>
    /// Six-place rounding matches the coefficients the form shows; for example, an entry index of
    /// 2147.44 gives about 1.35744, and an entry index of 2915.02 gives exactly 1.
    /// </summary>
    static double K(double Endeks) => Math.Round(2915.02 / Endeks, 6);   // Aralık 2023 endeksi / giriş ayı endeksi
    /// <summary>
    /// The twelve monthly indices are averaged first and K is applied once to that mean: they sum
    /// to 29,577.01, the mean is about 2,464.75, and the coefficient is about 1.1827.
    /// </summary>
    static readonly double BasitOrt = K(new[] { 2105.17, 2138.04, 2147.44, 2164.94, 2179.02, 2320.72, 2511.75, 2659.60, 2749.98, 2803.29, 2882.04, 2915.02 }.Average());
    /// <summary>
    /// The asserts read Rakam as five values: balance, deduction, base (balance minus deduction),
    /// adjusted base, and adjusted minus base.
    /// </summary>
    Enf_Düz._Stok Satir0 => Ana.BlHs[Hs].StokDetay[0, Kn];
    void Gir(string Ad, string Metin) => Al<TextBox>(Ad).Text = Metin;
    /// <summary>
    /// No button is pressed after this, so the tests rely on the text change alone to recompute row
    /// 0.
    /// </summary>
    void BlGir(string Metin) => Al<TextBox[]>("Stok_Bl")[0].Text = Metin;

    /// <summary>
    /// Index 0 is the simple average, 1 is monthly entries and 2 is turnover rate; the handler is
    /// invoked directly with the combo as sender, after the index is set.
    /// </summary>
    void YöntemSeç(int Yöntem)
    {
        Al<ComboBox[]>("Stok_Yöntem")[0].SelectedIndex = Yöntem;
        Çağir("Stok_Yöntem_Seçildi", Al<ComboBox[]>("Stok_Yöntem")[0], EventArgs.Empty);
    }

    /// <summary>
    /// Text that does not parse counts as zero, so "abc" must leave every row value and both
    /// summary boxes at zero.
    /// </summary>
    [Theory]
    [InlineData("10.000,00", 10000)]
    [InlineData("abc", 0)]
    public void BilançoDeğeri_BasitOrtalamaKatsayisiylaDüzeltilir_ÖzeteYazilir(string Metin, double Değer)
    {
        BlGir(Metin);
        // For 10,000 this is about 11,827, rounded to cents, and the difference is the adjusted
        // value minus 10,000.
        double Düz = Math.Round(Değer * BasitOrt, 2);
        Assert.Equal(new[] { Değer, 0, Değer, Düz, Düz - Değer }, Satir0.Rakam);
        Assert.Equal(0, Satir0.Yöntem);
        // The adjusted amount is also copied to the account's Rakam_S in the same column.
        Assert.Equal(Düz, Ana.BlHs[Hs].Rakam_S[Kn]);
        Assert.Equal(Genel.RakamYaz(Düz, true), Al<TextBox>("Txt_Oz2").Text);
        Assert.Equal(Genel.RakamYaz(Değer, true), Al<TextBox>("Txt_Oz4").Text);
    }

    [Fact]
    public void HesaplayicidanGelenRofm_KatsayidanÖnceDüşülür()
    {
        BlGir("10.000");
        // The row's own deduction box is clicked before the calculator button opens Enf_Rofm in
        // the Rofm field.
        TestOrtam.Çağır(Al<TextBox[]>("Stok_Rofm")[0], "OnClick", EventArgs.Empty);
        Tikla("BtnRofm_Click");
        var R = Al<Enf_Rofm>("Rofm");
        Func<string, object> Üye = Ad => TestOrtam.Alan<object>(R, Ad);
        ((TextBox)Üye("TxtKredi")).Text = "10.000";
        ((DateTimePicker)Üye("DtKredi")).Value = new DateTime(2023, 3, 15);
        ((TextBox)Üye("TxtGider")).Text = "5.000";
        TestOrtam.Çağır(Üye("BtnTamam"), "OnClick", EventArgs.Empty);
        // 10,000 × (1.35744 − 1) gives 3,574.40, which is below the 5,000 expense, so no cap
        // applies.
        double Rofm = Math.Round(10000 * (K(2147.44) - 1), 2);    // Mart - Aralık 2023 endeks değişimi, giderden az
        Assert.Equal(Genel.RakamYaz(Rofm, true), Al<TextBox>("Txt_I4").Text);
        // The amount sits in Txt_I4 until this transfer writes it into the row and hides the
        // deduction panel.
        Tikla("BtnAktar_4_Click");
        // The deduction is taken off before the coefficient: 10,000 − 3,574.40 = 6,425.60 is then
        // multiplied by BasitOrt.
        double Esas = 10000 - Rofm, Düz = Math.Round(Esas * BasitOrt, 2);
        Assert.Equal(new[] { 10000, Rofm, Esas, Düz, Düz - Esas }, Satir0.Rakam);
        Assert.False(Al<Panel>("Pnl_Indirilecek").Visible);
    }

    [Theory]
    [InlineData(5000, 3, 4000)]     // 10.000 x %40
    [InlineData(3000, 3, 3000)]     // finansman giderini aşamaz
    [InlineData(5000, 12, 0)]       // kullanım ile ekleme aynı ay
    public void RofmHesaplayici_KrediTutariKezEndeksDeğişimi(double Gider, int KrediAyi, double Beklenen)
    {
        // The calculator runs on its own with a fixed coefficient of 1.4 for March and 1.0
        // otherwise, so 10,000 × 0.4 = 4,000 is capped at the expense, and a December loan gives
        // 0.
        var R = new Enf_Rofm { KatsayiÖğren = T => T.Month == 3 ? 1.4 : 1.0, MaxTarih = new DateTime(2023, 12, 31) };
        Func<string, object> Üye = Ad => TestOrtam.Alan<object>(R, Ad);
        // The value -1 stays if Tamam is never raised, which makes a missing event fail visibly.
        double Sonuç = -1;
        R.Tamam += (s, e) => Sonuç = R.Tutar;
        ((TextBox)Üye("TxtKredi")).Text = "10.000";
        ((TextBox)Üye("TxtGider")).Text = Genel.RakamYaz(Gider, true);
        ((DateTimePicker)Üye("DtKredi")).Value = new DateTime(2023, KrediAyi, 1);
        TestOrtam.Çağır(Üye("BtnTamam"), "OnClick", EventArgs.Empty);
        Assert.Equal(Beklenen, Sonuç);
    }

    [Fact]
    public void AylikGirişler_TutarAğirlikliKatsayiylaDüzeltilir()
    {
        BlGir("1.000");
        YöntemSeç(1);
        // Only the middle two months are set; the first and last rows are expected to default to
        // December 2022 and December 2023, as the GirişAy assert shows.
        var Ay = new[] { new DateTime(2022, 12, 1), new DateTime(2023, 3, 1), new DateTime(2023, 6, 1), new DateTime(2023, 12, 1) };
        Al<Enf_Ayseç>("Ayseç_Stok_2").Tarih = Ay[1];
        Al<Enf_Ayseç>("Ayseç_Stok_3").Tarih = Ay[2];
        Gir("Txt_Stok_1", "400"); Gir("Txt_Stok_2", "300"); Gir("Txt_Stok_3", "200"); Gir("Txt_Stok_4", "100");
        // Each amount is weighted by its month's coefficient and divided by the 1,000 total;
        // December 2023 uses 1, and December 2022 uses the 2021.19 index.
        double Kat = (400 * K(2021.19) + 300 * K(2147.44) + 200 * K(2320.72) + 100 * 1) / 1000;
        Assert.Equal(Kat.ToString("0.00000"), Al<Label>("Lbl_Stok_Katsayi").Text);
        Tikla("BtnAktar_6_Click");
        Assert.Equal(1, Satir0.Yöntem);
        Assert.Equal(Ay, Satir0.GirişAy);
        Assert.Equal(Math.Round(1000 * Kat, 2), Satir0.Rakam[3]);
    }

    [Fact]
    public void StokDevirHizi_GirişAyininKatsayisiylaDüzeltilir()
    {
        BlGir("1.000");
        YöntemSeç(2);
        Gir("Txt_SDH_1", "1.000");
        Gir("Txt_SDH_2", "4.000");      // ortalama 1.000, 4 devir, 91 gün: 1 Ekim 2023
        Assert.Equal("Stok Devir Hızı=(D÷C)= 4,00 Defa", Al<Label>("Lbl_SDH_2").Text);
        Assert.EndsWith("= 91 Gün", Al<Label>("Lbl_SDH_3").Text);
        Assert.Equal("Aktife Giriş= Ekim 2023 (Endeks=2.803,29)", Al<Label>("Lbl_SDH_4").Text);
        Tikla("BtnAktar_7_Click");
        Assert.Equal(2, Satir0.Yöntem);
        // October's index 2803.29 gives the single coefficient that is applied to the whole 1,000.
        Assert.Equal(Math.Round(1000 * K(2803.29), 2), Satir0.Rakam[3]);
    }

    [Fact]
    public void Vazgeç_RakamlariDeğiştirmez()
    {
        BlGir("1.000");
        // The array is cloned because Rakam could be changed in place, and a kept reference would
        // then change along with it.
        double[] Önce = (double[])Satir0.Rakam.Clone();
        YöntemSeç(1);
        Gir("Txt_Stok_1", "500");
        Tikla("Pic_Kapat_Stok_Click");
        YöntemSeç(2);
        Gir("Txt_SDH_2", "4.000");
        Tikla("Pic_Kapat_SDH_Click");
        // The deduction panel for row 0 is opened directly, without going through the calculator.
        Çağir("IndirilecekGöster", 0);
        Gir("Txt_I4", "300");
        Tikla("Pic_Kapat_4_Click");
        // Each panel's close picture must discard what was typed, so the row and the selected
        // method stay as they were.
        Assert.Equal(Önce, Satir0.Rakam);
        Assert.Equal(0, Satir0.Yöntem);
        Assert.Equal(0, Al<ComboBox[]>("Stok_Yöntem")[0].SelectedIndex);
    }
}
