/*
 * Drives the FrmVeri correction wizard through reflection on a balance holding 254, 257 and 500.
 * Each test gets a new form: the constructor picks the period, writes the balances into its
 * column, runs the correction menu, the index calculations and the stage setup in that order, then
 * opens the 254 screen. Tests type assets into DemTxt rows, open their depreciation detail, and
 * check stored and shown values against coefficients recomputed from the index file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

// ATİK ekranları: Pnl_Dem, Pnl_AmortDetay, Pnl_AG, Pnl_Amort, Pnl_Liste; 31.12.2023 bilançosu
public class AtikTests : IDisposable
{
    /// <summary>
    /// Resolved four levels up from the test output folder; Katsayı reads it as tab-separated lines
    /// keyed by year-month.
    /// </summary>
    static readonly string EndeksKaynağı = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Site/Dosyalar/assets/program/dradeto_tools/yavru/yiufe.hlp");
    readonly FrmVeri F;

    public AtikTests()
    {
        F = new FrmVeri(null, "");
        F.Show();
        Al<ComboBox>("CmbYil").SelectedItem = "2023";
        Al<ComboBox>("CmbÇeyrek").SelectedIndex = 0;
        int K = MaliTablo.KolonÖğren(Al<ComboBox>("CmbÇeyrek"), Al<ComboBox>("CmbYil"), true);
        Ana.BlHs[Hesap("254")].Rakam[K] = 200000;
        Ana.BlHs[Hesap("257")].Rakam[K] = 50000;
        Ana.BlHs[Hesap("500")].Rakam[K] = 150000;
        Çağır("MnDosya_Click", Al<object>("MnDüzeltme"), EventArgs.Empty);
        Çağır("EndeksHesaplamalari");
        // Ekran looks accounts up in Aşamalar, so the stage list has to exist before it runs.
        Çağır("AşamalariBelirle");
        Ekran("254");
    }

    public void Dispose() { F.Dispose(); }

    static int Hesap(string Hs) { return Array.FindIndex(Ana.BlHs, H => H.Hs == Hs); }
    int Kn { get { return Al<int>("DnmKonum"); } }
    T Al<T>(string Ad) { return TestOrtam.Alan<T>(F, Ad); }
    object Çağır(string Ad, params object[] P) { return TestOrtam.Çağır(F, Ad, P); }
    void Tıkla(string Kontrol, string Olay) { Çağır(Olay, Al<object>(Kontrol), EventArgs.Empty); }
    double Rakam(string Txt) { return Genel.RakamDeğeri(Al<TextBox>(Txt).Text); }
    Enf_Düz._Atik Kıymet(int i) { return Ana.BlHs[Hesap("254")].AtikDetay[i, Kn]; }

    // Sihirbaz hesabın ekranına gelir
    void Ekran(string Hs)
    {
        // Aşama is the 1-based position of the account in Aşamalar; an account missing from it
        // gives IndexOf -1 and so stage 0.
        TestOrtam.AlanYaz(F, "Aşama", Array.IndexOf(Al<int[]>("Aşamalar"), Hesap(Hs)) + 1);
        Çağır("AşamasınaGöreEkran");
    }

    static double Katsayı(string Ay)
    {
        // The file is read again on every lookup, and First throws if no line starts with the key.
        // The coefficient is the 2023-12 value over the given month's value.
        Func<string, double> E = A => double.Parse(File.ReadAllLines(EndeksKaynağı).First(s => s.StartsWith(A)).Split('\t')[1], System.Globalization.CultureInfo.InvariantCulture);
        return E("2023-12") / E(Ay);
    }

    // İşin Excel'e verdiği kitap (Excel yerine geçen stub metin dosyası yazar)
    static string[] Excel(Action İş)
    {
        var Çıktı = new StringWriter();
        var Eski = Console.Out;
        Console.SetOut(Çıktı);
        try { İş(); } finally { Console.SetOut(Eski); }
        // The workbook path is the text after the last ": " in the captured output; the file is
        // deleted once read so runs leave nothing behind.
        string Dosya = Çıktı.ToString().Trim().Split(new[] { ": " }, StringSplitOptions.None).Last();
        string[] Satırlar = File.ReadAllLines(Dosya);
        File.Delete(Dosya);
        return Satırlar;
    }

    // Pnl_Dem satırına yazılan kıymet
    void KıymetYaz(int s, string Ayrım, string Tarih, string Tutar)
    {
        // Columns 0-2 of a DemTxt row hold description, acquisition date and cost; typing them is
        // enough for the form to fill the row's values.
        var T = Al<TextBox[,]>("DemTxt");
        T[s, 0].Text = Ayrım;
        T[s, 1].Text = Tarih;
        T[s, 2].Text = Tutar;
    }

    // Satırın amortisman detayını açar, bilgileri girer
    void DetayAç(int s, string BAmort, int Ömür, bool Azalan = false, bool Kıst = false)
    {
        Çağır("Dem_Amort_Click", Al<TextBox[,]>("DemTxt")[s, 7], EventArgs.Empty);
        // Index 0 of Cmb_Ömür is a 2-year life, so a 5-year life selects index 3.
        Al<ComboBox>("Cmb_Ömür").SelectedIndex = Ömür - 2;
        Al<RadioButton>(Azalan ? "RB_31" : "RB_30").Checked = true;
        Al<CheckBox>("Chk_Kist").Checked = Kıst;
        Al<TextBox>("Txt_AH2").Text = BAmort;
    }

    [Fact]
    public void Sihirbaz_254İkiAraçVe257BirikmişAmortismanı()
    {
        KıymetYaz(0, "Araç 1", "15.03.2022", "120.000,00");
        KıymetYaz(1, "Araç 2", "20.07.2023", "80.000,00");
        Assert.Equal(Math.Round(Katsayı("2022-03"), 6), (double)Çağır("AtikKatsayisi", Kıymet(0)));
        // The corrected cost is the cost times the coefficient rounded to 6 places, then rounded
        // to cents; the 254 total is the sum of both rows.
        Assert.Equal(Math.Round(120000 * Math.Round(Katsayı("2022-03"), 6), 2), Kıymet(0).Rakam[3]);
        Assert.Equal(Kıymet(0).Rakam[3] + Kıymet(1).Rakam[3], Ana.BlHs[Hesap("254")].Rakam_S[Kn], 2);
        DetayAç(0, "42.000,00", 5);
        Tıkla("BtnTamam", "BtnTamam_Click");
        DetayAç(1, "8.000,00", 4);
        Tıkla("BtnTamam", "BtnTamam_Click");
        Assert.Equal("50.000,00", Al<TextBox[]>("DemTop")[7].Text);
        Tıkla("BtnIleri", "BtnIleri_Click");
        Assert.Equal("257", Ana.BlHs[Al<int>("AktifHs")].Hs);
        // The new 257 balance is each asset's corrected carried depreciation (Rakam[6]) plus its
        // current share (Rakam[7]); Txt_A3 is its difference from the nominal 50000 set in the
        // constructor.
        double Yeni = Enumerable.Range(0, 2).Sum(i => Kıymet(i).Rakam[6] + Kıymet(i).Rakam[7]);
        Assert.Equal(Yeni, Ana.BlHs[Hesap("257")].Rakam_S[Kn], 2);
        Assert.Equal((Math.Round(Yeni, 2), Math.Round(Yeni - 50000, 2)), (Rakam("Txt_A2"), Rakam("Txt_A3")));
        Assert.Equal("254 Araç 2", Al<TextBox[,]>("AmortTxt")[1, 0].Text);
        Assert.Equal(Math.Round(8000 * Math.Round(Katsayı("2023-07"), 6), 2), Genel.RakamDeğeri(Al<TextBox[,]>("AmortTxt")[1, 2].Text));
    }

    [Theory]
    [InlineData(false, 42000, 0.2)]   // normal: 2022 24.000 + 2023/I-III 18.000
    [InlineData(true, 69600, 0.4)]    // azalan bakiyeler: 2022 48.000 + 2023/I-III 21.600
    public void AmortismanDetayi_TaşınanVeBuDönem(bool Azalan, double Gereken, double Oran)
    {
        KıymetYaz(0, "Araç 1", "15.03.2022", "120.000,00");
        DetayAç(0, "42.000,00", 5, Azalan);
        double Kat = Math.Round(Katsayı("2022-03"), 6);
        double E = Math.Round(120000 * Kat, 2);
        Assert.Equal(Gereken, Rakam("Txt_AH3"));
        Assert.Equal((E, Math.Round(42000 * Kat, 2)), (Rakam("Txt_AH6"), Rakam("Txt_AH7")));
        // 2023 yılı payı düzeltilmiş maliyetten; IV. çeyrek yıl payının kalanı
        double Yil = Azalan ? Math.Round((E - Math.Round(E * Oran, 2)) * Oran, 2) : Math.Round(E * Oran, 2);
        // Quarters I-III each take the year's share over 4, rounded to cents, and IV takes what
        // remains: a share of 10000.01 gives 2500.00 three times and then 2500.01.
        Assert.Equal(Yil - 3 * Math.Round(Yil / 4, 2), Rakam("Txt_AH8"), 2);
        Tıkla("BtnTamam", "BtnTamam_Click");
        Assert.Equal(42000, Kıymet(0).Rakam[5]);
        Assert.Equal(Rakam("Txt_AH8"), Kıymet(0).Rakam[7], 2);
        Assert.False(Al<Panel>("Pnl_AmortDetay").Visible);
    }

    [Fact]
    public void AmortismanTablosu_DönemlerKıstVeExcel()
    {
        KıymetYaz(0, "Binek", "15.03.2022", "120.000,00");
        DetayAç(0, "42.000,00", 5, false, true);
        Tıkla("Lbl_AmortHesap", "Lbl_AmortHesap_Click");
        var G = Al<Ex_Grid>("Grid_AG");
        Assert.Equal(new[] { "2022/I", "2022/II", "2022/III", "2022/IV", "2023/I", "2023/II", "2023/III" },
            G.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
        // Kıst: 24.000 / 12 x 2 ay ertelenir
        Assert.Equal(new object[] { "6.000,00", "2.000,00", "4.000,00" }, new[] { G[1, 0].Value, G[2, 0].Value, G[3, 0].Value });
        Assert.Equal("42.000,00", Al<TextBox>("Txt_AG").Text);
        Tıkla("Pic_Kapat_A", "Pic_Kapat_A_Click");
        // The second label shares the click handler and lists the remaining periods, 2023/IV to
        // the end of the 5-year life in 2026/IV, based on the corrected cost.
        Tıkla("Lbl_AmortHesap_2", "Lbl_AmortHesap_Click");
        Assert.True(Al<Panel>("Pnl_AG").Enabled);   // kapatılıp yeniden açılan tablo kullanılabilir
        Assert.Equal(("2023/IV", "2026/IV"), (G[0, 0].Value, G[0, G.RowCount - 1].Value));
        Assert.Equal(Rakam("Txt_AH6"), Rakam("Txt_AG"), 2);
        string[] X = Excel(() => Tıkla("Lbl_Excel_Avantaj", "Lbl_Excel_Avantaj_Click"));
        Assert.Equal("# Sheet: Amortisman Tablosu", X[0]);
        Assert.Equal(G.RowCount + 2, X.Length);
        Assert.StartsWith("2023/IV\t", X[2]);
    }

    [Fact]
    public void YenidenDeğerleme_KatsayıDeğerlemeAyından()
    {
        KıymetYaz(0, "Bina", "10.05.2015", "100.000,00");
        double Yok = Kıymet(0).Rakam[3];
        Çağır("Dem_Rofm_Click", Al<TextBox[,]>("DemTxt")[0, 3], EventArgs.Empty);
        Al<RadioButton>("Rb_Yd_2021").Checked = true;
        Al<TextBox>("Txt_I4").Text = "10.000,00";
        Tıkla("BtnAktar_4", "BtnAktar_4_Click");
        // The 2021 option sets YDTip 2, and the 10000 typed is taken off the 100000 cost. The
        // coefficient then starts from 2021-06 instead of the 2015 acquisition month, so the
        // corrected value falls below 90% of the earlier one.
        Assert.Equal((2, 90000d), (Kıymet(0).Tenzil.YDTip, Kıymet(0).Rakam[2]));
        Assert.Equal(Math.Round(90000 * Math.Round(Katsayı("2021-06"), 6), 2), Kıymet(0).Rakam[3]);
        Assert.True(Kıymet(0).Rakam[3] < Yok * 0.9);
        Assert.Equal(Genel.RakamYaz(Kıymet(0).Rakam[3], true), Al<TextBox[,]>("DemTxt")[0, 5].Text);
    }

    [Fact]
    public void AtikListesi_DışarıVeİçeri()
    {
        KıymetYaz(0, "Araç 1", "15.03.2022", "120.000,00");
        // Lbl_Dişari is routed to the Lbl_Içeri_Click handler, which lists the assets in
        // Grid_Liste.
        Tıkla("Lbl_Dişari", "Lbl_Içeri_Click");
        var G = Al<Ex_Grid>("Grid_Liste");
        Assert.Equal(("Araç 1", "15.03.2022"), (G[0, 0].Value, G[1, 0].Value));
        // A row has nine cells: "Azalan Bakiye" in the last one sets declining balance, and
        // "5.000,00" becomes the carried depreciation in Rakam[5].
        G.Rows.Add("Araç 2", "01.02.2023", "80.000,00", "Yapılmadı", "", "", "5.000,00", "5", "Azalan Bakiye");
        Tıkla("Lbl_IçeriAktar", "Lbl_IçeriAktar_Click");
        Assert.Equal(("Araç 2", new DateTime(2023, 2, 1), true), (Kıymet(1).Ayrim, Kıymet(1).Amort.Iktisap, Kıymet(1).Amort.Azalan));
        Assert.Equal((80000d, 5000d), (Kıymet(1).Rakam[0], Kıymet(1).Rakam[5]));
        Assert.True(Kıymet(1).Rakam[7] > 0);
        Assert.Equal("200.000,00", Al<TextBox[]>("DemTop")[2].Text);
    }

    [Theory]
    [InlineData("254", 17, "B. Amortisman Toplamı (T=M+S)")]
    [InlineData("250", 9, "Düzeltme Farkı (F=E-A)")]
    public void BoşExcelKalıbı_Sütunlar(string Hs, int Sütun, string Son)
    {
        TestOrtam.AlanYaz(F, "AktifHs", Hesap(Hs));
        string[] X = Excel(() => Tıkla("Lbl_Excel_Kalip2", "Lbl_Excel_Kalip2_Click"));
        string[] Başlık = X[1].Split('\t');
        Assert.Equal(new[] { "# Sheet: ATİK", "Ayrım No" }, new[] { X[0], Başlık[0] });
        // The empty template holds only the sheet line and one column-header line: 17 columns for
        // 254 and 9 for 250.
        Assert.Equal((Sütun, Son), (Başlık.Length, Başlık.Last()));
        Assert.Equal(2, X.Length);
    }
}
