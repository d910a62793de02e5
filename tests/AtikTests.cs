using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

// ATİK ekranları: Pnl_Dem, Pnl_AmortDetay, Pnl_AG, Pnl_Amort, Pnl_Liste
public class AtikTests
{
    const int Kn = 15;                                   // 2023/IV sütunu
    static readonly DateTime Bilanço = new DateTime(2023, 12, 31);
    static readonly DateTime Alış = new DateTime(2022, 3, 15);
    static readonly string EndeksKaynağı = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Site/Dosyalar/assets/program/dradeto_tools/yavru/yiufe.hlp");
    readonly FrmVeri F;

    public AtikTests()
    {
        string Dosya = Enf_Düz.EndeksDosyasi.Replace('\\', Path.DirectorySeparatorChar);
        Directory.CreateDirectory(Path.GetDirectoryName(Dosya));
        if (!File.Exists(Dosya)) File.Copy(EndeksKaynağı, Dosya);
        F = new FrmVeri(null, "");
        Ana.BlTarih = new DateTime[MaliTablo.KolonSayisi];
        Ana.BlTarih[Kn] = Bilanço;
        Ana.BlHs = new[] { Hesap("254", true, 200000), Hesap("257", false, 50000) };
        Alan("DnmKonum", Kn);
        Alan("AktifHs", 0);
    }

    static Enf_Düz._BlHs Hesap(string Hs, bool Atik, double Rakam)
    {
        var H = new Enf_Düz._BlHs { Hs = Hs, Atik = Atik, Rakam = new double[MaliTablo.KolonSayisi], Rakam_S = new double[MaliTablo.KolonSayisi] };
        H.Rakam[Kn] = Rakam;
        if (Atik)
        {
            H.AtikDetay = new Enf_Düz._Atik[20, MaliTablo.KolonSayisi];
            for (int i = 0; i < 20; i++) for (int k = 0; k < MaliTablo.KolonSayisi; k++) H.AtikDetay[i, k] = Enf_Düz.YeniAtik();
        }
        return H;
    }

    void Alan(string Ad, object Değer) { typeof(FrmVeri).GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F, Değer); }
    T Al<T>(string Ad) { return (T)typeof(FrmVeri).GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F); }
    object Çağır(string Ad, params object[] P) { return typeof(FrmVeri).GetMethod(Ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, P); }
    void Tıkla(string Kontrol, string Olay) { Çağır(Olay, Al<object>(Kontrol), EventArgs.Empty); }
    double Rakam(string Txt) { return Genel.RakamDeğeri(Al<TextBox>(Txt).Text); }
    Enf_Düz._Atik Kıymet(int i) { return Ana.BlHs[0].AtikDetay[i, Kn]; }

    static double Endeks(DateTime T)
    {
        string Ay = T.ToString("yyyy-MM");
        string Satır = File.ReadAllLines(EndeksKaynağı).First(s => s.StartsWith(Ay));
        return double.Parse(Satır.Split('\t')[1], System.Globalization.CultureInfo.InvariantCulture);
    }

    // İşin Excel'e verdiği kitap (Excel yerine geçen stub metin dosyası yazar)
    static string[] Excel(Action İş)
    {
        var Çıktı = new StringWriter();
        var Eski = Console.Out;
        Console.SetOut(Çıktı);
        try { İş(); } finally { Console.SetOut(Eski); }
        string Dosya = Çıktı.ToString().Trim().Split(new[] { ": " }, StringSplitOptions.None).Last();
        string[] Satırlar = File.ReadAllLines(Dosya);
        File.Delete(Dosya);
        return Satırlar;
    }

    // Pnl_Dem satırına yazılan kıymet
    void KıymetYaz(int s, string Ayrım, string Tarih, string Tutar)
    {
        var T = Al<TextBox[,]>("DemTxt");
        T[s, 0].Text = Ayrım;
        T[s, 1].Text = Tarih;
        T[s, 2].Text = Tutar;
    }

    // Satırın amortisman detayını açar, bilgileri girer
    void DetayAç(int s, string BAmort, int Ömür, bool Azalan = false, bool Kıst = false)
    {
        Çağır("Dem_Amort_Click", Al<Button[,]>("DemBtn")[s, 1], EventArgs.Empty);
        Al<ComboBox>("Cmb_Ömür").SelectedIndex = Ömür - 2;
        Al<RadioButton>(Azalan ? "RB_31" : "RB_30").Checked = true;
        Al<CheckBox>("Chk_Kist").Checked = Kıst;
        Al<TextBox>("Txt_AH2").Text = BAmort;
    }

    [Fact]
    public void Katsayi_GirişAyininEndeksiyle()
    {
        Çağır("AtikEkrani");
        KıymetYaz(0, "Araç 1", "15.03.2022", "120.000,00");
        double Kat = Endeks(Bilanço) / Endeks(Alış);
        Assert.Equal(Kat, (double)Çağır("AtikKatsayisi", Kıymet(0)), 4);
        Assert.Equal(Math.Round(120000 * Kat, 0), Math.Round(Kıymet(0).Rakam[3], 0));
        Assert.Equal(Kıymet(0).Rakam[3] - 120000, Kıymet(0).Rakam[4], 2);
    }

    [Theory]
    [InlineData(false, 42000, 0.2)]   // normal: 2022 24.000 + 2023/I-III 18.000
    [InlineData(true, 69600, 0.4)]    // azalan bakiyeler: 2022 48.000 + 2023/I-III 21.600
    public void AmortismanDetayi_TaşınanVeBuDönem(bool Azalan, double Gereken, double Oran)
    {
        Çağır("AtikEkrani");
        KıymetYaz(0, "Araç 1", "15.03.2022", "120.000,00");
        DetayAç(0, "42.000,00", 5, Azalan);
        double Kat = (double)Çağır("AtikKatsayisi", Kıymet(0));
        double E = Math.Round(120000 * Kat, 2);
        Assert.Equal(Gereken, Rakam("Txt_AH3"));
        Assert.Equal(E, Rakam("Txt_AH6"));
        Assert.Equal(Math.Round(42000 * Kat, 2), Rakam("Txt_AH7"));
        // 2023 yılı payı düzeltilmiş maliyetten; IV. çeyrek yıl payının kalanı
        double Yil = Azalan ? Math.Round((E - Math.Round(E * Oran, 2)) * Oran, 2) : Math.Round(E * Oran, 2);
        Assert.Equal(Yil - 3 * Math.Round(Yil / 4, 2), Rakam("Txt_AH8"), 2);
        Tıkla("BtnTamam", "BtnTamam_Click");
        Assert.Equal(42000, Kıymet(0).Rakam[5]);
        Assert.Equal(Rakam("Txt_AH8"), Kıymet(0).Rakam[7], 2);
        Assert.False(Al<Panel>("Pnl_AmortDetay").Visible);
    }

    [Fact]
    public void AmortismanTablosu_DönemlerVeKıst()
    {
        Çağır("AtikEkrani");
        KıymetYaz(0, "Binek", "15.03.2022", "120.000,00");
        DetayAç(0, "42.000,00", 5, false, true);
        Tıkla("Lbl_AmortHesap", "Lbl_AmortHesap_Click");
        var G = Al<Ex_Grid>("Grid_AG");
        Assert.Equal(new[] { "2022/I", "2022/II", "2022/III", "2022/IV", "2023/I", "2023/II", "2023/III" },
            G.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
        // Kıst: 24.000 / 12 x 2 ay ertelenir
        Assert.Equal(new object[] { "6.000,00", "2.000,00", "4.000,00" }, new[] { G[1, 0].Value, G[2, 0].Value, G[3, 0].Value });
        Assert.Equal("42.000,00", Al<TextBox>("Txt_AG").Text);
        Tıkla("Lbl_AmortHesap_2", "Lbl_AmortHesap_Click");
        Assert.Equal("2023/IV", G[0, 0].Value);
        Assert.Equal("2026/IV", G[0, G.RowCount - 1].Value);
        Assert.Equal(Rakam("Txt_AH6"), Genel.RakamDeğeri(Al<TextBox>("Txt_AG").Text), 2);
        string[] X = Excel(() => Tıkla("Lbl_Excel_Avantaj", "Lbl_Excel_Avantaj_Click"));
        Assert.Equal("# Sheet: Amortisman Tablosu", X[0]);
        Assert.Equal(G.RowCount + 2, X.Length);
        Assert.StartsWith("2023/IV\t", X[2]);
    }

    [Theory]
    [InlineData("254", 17, "B. Amortisman Toplamı (T=M+S)")]
    [InlineData("250", 9, "Düzeltme Farkı (F=E-A)")]
    public void BoşExcelKalıbı_Sütunlar(string Hs, int Sütun, string Son)
    {
        Ana.BlHs[0].Hs = Hs;
        string[] X = Excel(() => Tıkla("Lbl_Excel_Kalip2", "Lbl_Excel_Kalip2_Click"));
        string[] Başlık = X[1].Split('\t');
        Assert.Equal(new[] { "# Sheet: ATİK", "Ayrım No" }, new[] { X[0], Başlık[0] });
        Assert.Equal((Sütun, Son), (Başlık.Length, Başlık.Last()));
        Assert.Equal(2, X.Length);
    }

    [Fact]
    public void YenidenDeğerleme_KatsayıTarihiDeğişir()
    {
        Çağır("AtikEkrani");
        KıymetYaz(0, "Bina", "10.05.2015", "100.000,00");
        double Yok = Kıymet(0).Rakam[3];
        Çağır("Dem_Rofm_Click", Al<Button[,]>("DemBtn")[0, 0], EventArgs.Empty);
        Al<RadioButton>("Rb_Yd_2021").Checked = true;
        Al<TextBox>("Txt_I4").Text = "10.000,00";
        Çağır("AtikIndirilecekAl");
        Assert.Equal(2, Kıymet(0).Tenzil.YDTip);
        Assert.Equal(90000, Kıymet(0).Rakam[2]);
        Assert.Equal(Math.Round(90000 * (double)Çağır("ÖzelKatsayiÖğren", new DateTime(2015, 5, 10), 2), 2), Kıymet(0).Rakam[3]);
        Assert.True(Kıymet(0).Rakam[3] < Yok * 0.9);
    }

    [Fact]
    public void BirikmişAmortismanHesabı_TaşınanVeAyrılan()
    {
        Çağır("AtikEkrani");
        KıymetYaz(0, "Araç 1", "15.03.2022", "120.000,00");
        KıymetYaz(1, "Araç 2", "20.07.2023", "80.000,00");
        DetayAç(0, "42.000,00", 5);
        Tıkla("BtnTamam", "BtnTamam_Click");
        DetayAç(1, "8.000,00", 4);
        Tıkla("BtnTamam", "BtnTamam_Click");
        Alan("AktifHs", 1);
        Çağır("AmortEkrani");
        double Yeni = Enumerable.Range(0, 2).Sum(i => Kıymet(i).Rakam[6] + Kıymet(i).Rakam[7]);
        Assert.Equal(Yeni, Rakam("Txt_A2"), 2);
        Assert.Equal(Yeni - 50000, Rakam("Txt_A3"), 2);
        Assert.Equal("254 Araç 2", Al<TextBox[,]>("AmortTxt")[1, 0].Text);
        Assert.Equal(Kıymet(1).Rakam[6], Genel.RakamDeğeri(Al<TextBox[,]>("AmortTxt")[1, 2].Text));
    }

    [Fact]
    public void AtikListesi_DışarıVeİçeri()
    {
        Çağır("AtikEkrani");
        KıymetYaz(0, "Araç 1", "15.03.2022", "120.000,00");
        Çağır("AtikListesi");
        var G = Al<Ex_Grid>("Grid_Liste");
        Assert.Equal("Araç 1", G[0, 0].Value);
        Assert.Equal("15.03.2022", G[1, 0].Value);
        G.Rows.Add("Araç 2", "01.02.2023", "50.000,00", "Yapılmadı", "", "", "5.000,00", "5", "Azalan Bakiye");
        Çağır("AtikListesiniAl");
        Assert.Equal("Araç 2", Kıymet(1).Ayrim);
        Assert.Equal(new DateTime(2023, 2, 1), Kıymet(1).Amort.Iktisap);
        Assert.Equal(new[] { 50000d, 5000 }, new[] { Kıymet(1).Rakam[0], Kıymet(1).Rakam[5] });
        Assert.True(Kıymet(1).Amort.Azalan);
        Assert.True(Kıymet(1).Rakam[7] > 0);
    }
}
