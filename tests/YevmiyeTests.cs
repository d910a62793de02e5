/*
 * Tests the journal-entry suggestion panel. Düzeltilmiş overwrites Ana.BlHs and Ana.BlTarih with
 * balances, original and adjusted, in column 15 plus stock and asset detail rows; BtnYevmiye_Click
 * then builds a YevMadde._Olay in the form's Olay field. The tests check balanced entries, the 698
 * total, the sub-account lines, the warning when nothing is adjusted, matching Word and Excel
 * exports, and printing. Düzeltilmiş is public and static and takes the form as a parameter, so
 * other test classes can use it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

// Yevmiye kaydı önerisi (Pnl_Yevmiye)
public class YevmiyeTests : IDisposable
{
    /// <summary>
    /// This is the only column that Düzeltilmiş fills; DnmKonum is set to it so the form reads the
    /// same column.
    /// </summary>
    public const int Kn = 15;   // 2023/IV
    readonly FrmVeri F = new FrmVeri(null, "");

    // Program gibi: sihirbaz sayfası açık
    public YevmiyeTests()
    {
        F.Show();
        Tıkla("MnDosya_Click", Al<ToolStripMenuItem>("MnDüzeltme"));
    }

    public void Dispose() => F.Dispose();

    // Düzeltilmiş bilanço: 153 iki stok satırıyla (+60), 253 bir kıymetle (+120), 257 (+30), 500 (+100, 502'ye),
    // 150 elle düzeltilmiş (+10, detaylar tutmaz); parasal 100 (eski Rakam_S'i yok sayılır) ve 320 düzeltilmez. 698: 60 + 120 + 10 - 30 - 100 = 60 alacak
    public static void Düzeltilmiş(FrmVeri F)
    {
        Ana.BlHs = Enf_Düz.Bl_HesapBilgileri();
        Ana.BlTarih = Enf_Düz.Bl_TarihBilgileri();
        TestOrtam.AlanYaz(F, "DnmKonum", Kn);
        // Each string is account=original=adjusted; for example, 153=300=360 sets Rakam 300 and
        // Rakam_S 360, a difference of +60.
        foreach (string H in new[] { "100=500=450", "150=50=60", "153=300=360", "253=400=520", "257=100=130", "320=650=0", "500=500=600", "590=0=0" })
        {
            double[] R = H.Split('=').Select(double.Parse).ToArray();
            Ana.BlHs[Hesap(H.Substring(0, 3))].Rakam[Kn] = R[1];
            Ana.BlHs[Hesap(H.Substring(0, 3))].Rakam_S[Kn] = R[2];
        }
        // The difference in the 150 detail is 5 while its balance differs by 10.
        Ana.BlHs[Hesap("150")].StokDetay[0, Kn].Rakam = new double[] { 50, 0, 50, 55, 5 };
        // The two 153 rows differ by 40 and 20, which together match the balance difference of 60.
        Ana.BlHs[Hesap("153")].StokDetay[0, Kn].Rakam = new double[] { 200, 0, 200, 240, 40 };
        Ana.BlHs[Hesap("153")].StokDetay[1, Kn].Rakam = new double[] { 100, 0, 100, 120, 20 };
        // Ayrim becomes the sub-line name, and Rakam[4] = 120 matches 253's difference.
        Ana.BlHs[Hesap("253")].AtikDetay[0, Kn].Ayrim = "Torna";
        Ana.BlHs[Hesap("253")].AtikDetay[0, Kn].Rakam[4] = 120;
    }

    /// <summary>
    /// FindIndex returns -1 for a missing account, and using that as an index throws.
    /// </summary>
    public static int Hesap(string Hs) => Array.FindIndex(Ana.BlHs, H => H.Hs == Hs);
    T Al<T>(string Ad) => TestOrtam.Alan<T>(F, Ad);
    void Tıkla(string Olay, object Kontrol = null) => TestOrtam.Çağır(F, Olay, Kontrol, EventArgs.Empty);

    // Hesabın kayıttaki tutarı: borçta artı, alacakta eksi
    static double Tutar(YevMadde._Olay O, string Hs) =>
        O.Yevmiye.SelectMany(Y => Y.Satir).Where(S => S.Hesap.StartsWith(Hs)).Sum(S => S.Aktif ? S.Rakam : -S.Rakam);

    [Theory]
    [InlineData(true, true)]
    [InlineData(false, false)]
    public void Öneri_DenkKayıtlar_698FarklarınToplamı_AltHesaplarTutar(bool Detay, bool Açıklama)
    {
        Düzeltilmiş(F);
        Tıkla("BtnYevmiye_Click");
        // Both boxes are set after the suggestion is built, so the asserts depend on the checkbox
        // handlers rebuilding Olay.
        Al<CheckBox>("Chk_Yev_Detay").CheckState = Detay ? CheckState.Checked : CheckState.Unchecked;   // tıklama gibi
        Al<CheckBox>("Chk_Yev_Açiklama").CheckState = Açıklama ? CheckState.Checked : CheckState.Unchecked;
        var O = Al<YevMadde._Olay>("Olay");
        Assert.True(Al<Panel>("Pnl_Yevmiye").Visible);
        // There is one entry per account with a difference: 153, 150, 253, 257 and 500; 100, 320
        // and 590 produce none.
        Assert.Equal(5, O.Yevmiye.Length);
        foreach (var Y in O.Yevmiye)
        {
            Assert.Equal(Y.Satir.Where(S => S.Aktif).Sum(S => S.Rakam), Y.Satir.Where(S => !S.Aktif).Sum(S => S.Rakam));
            Assert.Equal(Açıklama, Y.Açiklama != null);
            // Sub-lines must add up to their parent line within two decimals.
            foreach (var S in Y.Satir.Where(S => S.Kivrim != null)) Assert.Equal(S.Rakam, S.Kivrim.Sum(A => A.Rakam), 2);
        }
        Assert.Equal(-60, Tutar(O, "698"));
        // 500's −100 is booked to 502, so 500 itself nets to zero.
        Assert.Equal(new[] { 60.0, 10, 120, -30, -100, 0 }, new[] { "153", "150", "253", "257", "502", "500" }.Select(H => Tutar(O, H)));
        var Kıvrım = O.Yevmiye.SelectMany(Y => Y.Satir).Where(S => S.Kivrim != null).ToArray();
        // Only 153 and 253 get sub-lines, because 150's detail does not match its balance.
        Assert.Equal(Detay ? new[] { "153.01", "153.02", "Torna" } : new string[0], Kıvrım.SelectMany(S => S.Kivrim).Select(A => A.Hesap));
        Assert.Contains("698 Enflasyon Düzeltmesi Hesabı alacak kalanı 60,00 TL", O.Olay);
    }

    [Fact]
    public void DüzeltilenHesapYoksa_ÖneriYok_Uyarır()
    {
        Düzeltilmiş(F);
        // With every adjusted balance at zero, no account has anything to adjust.
        foreach (var H in Ana.BlHs) H.Rakam_S[Kn] = 0;
        TestOrtam.MesajlariKapat();
        Tıkla("BtnYevmiye_Click");
        Assert.Null(Al<YevMadde._Olay>("Olay").Yevmiye);
        Assert.False(Al<Panel>("Pnl_Yevmiye").Visible);
        Assert.Equal("Önerilen yevmiye kaydı yok!", TestOrtam.Mesajlar.Single());
    }

    // Stand-in'in yazdığı metin: dolu hücreler "|" ile, sayılar Genel.RakamYaz ile
    string[] Aktar(string Düğme)
    {
        // The export writes "text: path" to the console, so the output is captured, and the
        // original writer is restored even if the click throws.
        var Çıktı = new StringWriter();
        var Eski = Console.Out;
        Console.SetOut(Çıktı);
        try { Tıkla("Btn_Yev_Word_Click", Al<Button>(Düğme)); }
        finally { Console.SetOut(Eski); }
        string Dosya = Çıktı.ToString().Split(new[] { ": " }, StringSplitOptions.None)[1].Trim();
        // Sheet header lines and empty cells are dropped, and number-shaped cells (optional minus,
        // plain or dot-grouped digits, optional comma decimals) are rewritten through RakamYaz, so
        // "40" and "40,00" compare equal.
        return File.ReadAllLines(Dosya).Where(S => !S.StartsWith("# Sheet")).Select(S => string.Join("|", S.Split('\t').Select(H => H.Trim()).Where(H => H != "")
            .Select(H => Regex.IsMatch(H, @"^-?(\d+|\d{1,3}(\.\d{3})+)(,\d+)?$") ? Genel.RakamYaz(Genel.RakamDeğeri(H), true) : H))).Where(S => S != "").ToArray();
    }

    [Fact]
    public void WordVeExcel_AynıSatırlar()
    {
        Düzeltilmiş(F);
        Tıkla("BtnYevmiye_Click");
        string[] Word = Aktar("Btn_Yev_Word"), Excel = Aktar("Btn_Yev_Excel");
        Assert.Equal(Word, Excel);
        // 1 + 5 × 5 + 3 = 29 lines.
        Assert.Equal(1 + 5 * 5 + 3, Word.Length);   // olay, her kayıtta başlık, iki hesap, açıklama, toplam; üç alt hesap
        Assert.Contains("153 Ticari Mallar|60,00", Word);
        Assert.Contains("153.01|40,00", Word);
        Assert.Contains("Yevmiye Toplamı...|100,00|100,00", Word);
    }

    // Yazıcı: sanal PDF yazıcısı (README) sayfayı ~/PDF'e yazar
    [Fact]
    public void Yazdır_SanalYazıcıSayfaÜretir()
    {
        Düzeltilmiş(F);
        Tıkla("BtnYevmiye_Click");
        // PDF files in this folder are counted before and after printing, and each new file counts
        // as one page.
        string Klasör = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        Func<int> Sayfa = () => Directory.Exists(Klasör) ? Directory.GetFiles(Klasör, "*.pdf").Length : 0;
        int Önce = Sayfa();
        TestOrtam.MesajlariKapat();
        Tıkla("Btn_Yev_Yazdir_Click");
        Assert.Empty(TestOrtam.Mesajlar);   // "Yazıcı çıktısı alınamıyor..." yok
        // The count is polled for up to 60 × 500 ms = 30 s, because the file appears after the
        // call returns.
        for (int i = 0; i < 60 && Sayfa() == Önce; i++) System.Threading.Thread.Sleep(500);
        Assert.Equal(Önce + 1, Sayfa());
    }
}
