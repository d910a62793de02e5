/*
 * Tests project handling in the inflation data form. The cases cover the default account list of a
 * new project, saving and reopening a project, carrying the previous period's closing balances
 * into a new period, and reading damaged or other-version files. Forms are created and shown as
 * the program does, and private handlers and controls are reached by name through TestOrtam.
 * Account data lives in the static Ana members BlHs, BlTarih and Bilgi, so each test sets them up
 * or reloads them before asserting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

public class ProjeTests
{
    static object Çağır(object F, string Ad, params object[] P) => TestOrtam.Çağır(F, Ad, P);
    static T Kontrol<T>(Form F, string Ad) => TestOrtam.Alan<T>(F, Ad);
    /// <summary>
    /// Index of the account with code Hs in Ana.BlHs, or -1 when no account has that code.
    /// </summary>
    static int Hesap(string Hs) => Array.FindIndex(Ana.BlHs, H => H.Hs == Hs);

    // Program gibi: yeni proje ya da dosyadan açılan proje, yıl ve dönem seçilmiş olarak
    static FrmVeri Aç(string Dosya, string Sene = null, int Dönem = 0)
    {
        // An empty path starts a new project; any other path opens that saved file.
        var F = new FrmVeri(null, Dosya);
        F.Show();
        // Year and period are picked only when asked for, because a reopened project takes them
        // from the file.
        if (Sene != null)
        {
            Kontrol<ComboBox>(F, "CmbYil").SelectedItem = Sene;
            Kontrol<ComboBox>(F, "CmbÇeyrek").SelectedIndex = Dönem;
        }
        return F;
    }

    /// <summary>
    /// Fixed names under the temp folder, so each run overwrites the file left by the previous run.
    /// </summary>
    static string GeçiciDosya(string Ad) => Path.Combine(Path.GetTempPath(), "ProjeTest_" + Ad + ".Enz");

    [Theory]
    [InlineData("153", true, false)]
    [InlineData("157", true, false)]
    [InlineData("250", false, true)]
    [InlineData("253", false, true)]
    [InlineData("257", false, false)]
    [InlineData("100", false, false)]
    public void YeniProje_HesaplarVeDetaylar(string Hs, bool Stok, bool Atik)
    {
        // A new account list gives every account one slot per MaliTablo column in both Rakam and
        // Rakam_S. Stock accounts 153 and 157 get StokDetay, 250 and 253 get AtikDetay, and 257
        // and 100 get neither.
        Ana.BlHs = Enf_Düz.Bl_HesapBilgileri();
        var H = Ana.BlHs[Hesap(Hs)];
        Assert.Equal(MaliTablo.KolonSayisi, H.Rakam.Length);
        Assert.Equal(MaliTablo.KolonSayisi, H.Rakam_S.Length);
        Assert.Equal(Stok, H.Stok);
        Assert.Equal(Atik, H.Atik);
        Assert.Equal(Stok, H.StokDetay != null);
        Assert.Equal(Atik, H.AtikDetay != null);
        // Checked on the last cell of both dimensions, so the whole detail array must have its
        // Rakam arrays allocated up front.
        if (Stok) Assert.NotNull(H.StokDetay[H.StokDetay.GetLength(0) - 1, MaliTablo.KolonSayisi - 1].Rakam);
        if (Atik) Assert.NotNull(H.AtikDetay[H.AtikDetay.GetLength(0) - 1, MaliTablo.KolonSayisi - 1].Rakam);
    }

    [Fact]
    public void KaydedipAçınca_HerŞeyGeriGelir()
    {
        string Dosya = GeçiciDosya("gidis_donus");
        var F = Aç("", "2023", 0);
        // Period index 0 sets the date to the end of the chosen year.
        Assert.Equal(new DateTime(2023, 12, 31), Kontrol<DateTimePicker>(F, "DtTarih").Value.Date);
        int Kn = MaliTablo.KolonÖğren(Kontrol<ComboBox>(F, "CmbÇeyrek"), Kontrol<ComboBox>(F, "CmbYil"), true);
        Ana.Bilgi.Unvan = "Deneme Ticaret A.Ş.";
        Ana.Bilgi.VergiNo = "1234567890";
        Kontrol<DateTimePicker>(F, "DtTarih_O").Value = new DateTime(2022, 6, 30);
        Kontrol<CheckBox>(F, "Chk_Kilit").Checked = true;
        Kontrol<CheckBox>(F, "Chk_Rakamsiz").Checked = false;
        // Sets one value of each kind the file stores: plain and adjusted amounts, a stock detail,
        // a fixed-asset name and acquisition date, a figure four columns back, and the date of the
        // previous column.
        Ana.BlHs[Hesap("100")].Rakam[Kn] = 1500.25;
        Ana.BlHs[Hesap("153")].Rakam[Kn] = 20000;
        Ana.BlHs[Hesap("153")].Rakam_S[Kn] = 31000.5;
        Ana.BlHs[Hesap("153")].StokDetay[2, Kn].Rakam[3] = 777;
        Ana.BlHs[Hesap("253")].AtikDetay[1, Kn].Ayrim = "Torna";
        Ana.BlHs[Hesap("253")].AtikDetay[1, Kn].Amort.Iktisap = new DateTime(2021, 5, 3);
        Ana.BlHs[Hesap("500")].Rakam[Kn - 4] = -21500.25;
        Ana.BlTarih[Kn - 1] = new DateTime(2023, 9, 29);
        Kontrol<ToolStripMenuItem>(F, "MnSonrasi").Enabled = true;   // düzeltilmiş
        // The save handler is called directly, with the active file set to the temp path.
        Proje.AktifDosya = Dosya;
        Çağır(F, "Lbl_Kaydet_Click", null, EventArgs.Empty);
        // Snapshots are taken before disposing the form. The statics are then cleared, so reopened
        // values can only come from the file.
        var Bilgi = Ana.Bilgi;
        var Rakamlar = Ana.BlHs.Select(H => H.Rakam.Concat(H.Rakam_S).ToArray()).ToArray();
        var Tarihler = Ana.BlTarih;
        F.Dispose();

        Ana.BlHs = null; Ana.BlTarih = null; Ana.Bilgi = new Ana._Bilgi();
        F = Aç(Dosya);
        Assert.Equal(Bilgi, Ana.Bilgi);
        Assert.Equal(Rakamlar, Ana.BlHs.Select(H => H.Rakam.Concat(H.Rakam_S).ToArray()).ToArray());
        Assert.Equal(Tarihler, Ana.BlTarih);
        Assert.Equal(777, Ana.BlHs[Hesap("153")].StokDetay[2, Kn].Rakam[3]);
        Assert.Equal("Torna", Ana.BlHs[Hesap("253")].AtikDetay[1, Kn].Ayrim);
        Assert.Equal(new DateTime(2021, 5, 3), Ana.BlHs[Hesap("253")].AtikDetay[1, Kn].Amort.Iktisap);
        Assert.Equal("2023", Kontrol<ComboBox>(F, "CmbYil").Text);
        Assert.Equal(new DateTime(2022, 6, 30), Kontrol<DateTimePicker>(F, "DtTarih_O").Value.Date);
        Assert.True(Kontrol<CheckBox>(F, "Chk_Kilit").Checked);
        Assert.False(Kontrol<CheckBox>(F, "Chk_Rakamsiz").Checked);
        Assert.True(Kontrol<ToolStripMenuItem>(F, "MnSonrasi").Enabled);
        // The saved file must also appear in the list returned by Listele.Oku.
        Assert.Contains(Listele.Oku(), D => D.DosyaAd == Dosya);
        F.Dispose();
    }

    [Fact]
    public void ÖncekiDönemden_SonBilançoBuDönemeGelir()
    {
        string Dosya = GeçiciDosya("onceki");
        var F = Aç("", "2023", 0);
        int Ko = MaliTablo.KolonÖğren(Kontrol<ComboBox>(F, "CmbÇeyrek"), Kontrol<ComboBox>(F, "CmbYil"), true);
        Ana.BlHs[Hesap("100")].Rakam[Ko] = 1000;
        Ana.BlHs[Hesap("153")].Rakam[Ko] = 5000;
        Ana.BlHs[Hesap("153")].Rakam_S[Ko] = 6500;   // düzeltilmiş
        Ana.BlHs[Hesap("500")].Rakam[Ko] = 6000;
        // Saved straight through Ana.Proje_Kaydet rather than through the form's save handler.
        Ana.Proje_Kaydet(Dosya);
        F.Dispose();

        // Index 0 was the year end earlier and index 3 is a first quarter here, so the list runs
        // from the latest period down.
        var Yeni = Aç("", "2024", 3);   // 2024/1. çeyrek
        Ana.Bilgi.Unvan = "Yeni Dönem";
        int Kn = MaliTablo.KolonÖğren(Kontrol<ComboBox>(Yeni, "CmbÇeyrek"), Kontrol<ComboBox>(Yeni, "CmbYil"), true);
        // For 153 the adjusted 6500 wins over the plain 5000. Accounts 100 and 500 have no
        // adjusted value set, so they keep their plain amounts. The firm title typed for the new
        // period is not replaced.
        Çağır(Yeni, "ÖncekiDönemiAktar", Dosya);
        Assert.Equal(1000, Ana.BlHs[Hesap("100")].Rakam[Kn]);
        Assert.Equal(6500, Ana.BlHs[Hesap("153")].Rakam[Kn]);
        Assert.Equal(6000, Ana.BlHs[Hesap("500")].Rakam[Kn]);
        // ÖncekiTarih takes the end date of the period saved in the old project.
        Assert.Equal(new DateTime(2023, 12, 31), Ana.Bilgi.ÖncekiTarih);
        Assert.Equal("Yeni Dönem", Ana.Bilgi.Unvan);
        Yeni.Dispose();
    }

    [Theory]
    [InlineData("1.00", "bozuk")]
    [InlineData("0.99", "sürüm")]
    public void BozukYaDaBaşkaSürüm_UyarırVeYeniProjeyleSürer(string Sürüm, string Beklenen)
    {
        string Dosya = GeçiciDosya("bozuk");
        // The file holds only a version string followed by six junk bytes. One version value is
        // expected to give a damaged-file message, the other a version message.
        using (var bw = new BinaryWriter(File.Create(Dosya))) { bw.Write(Sürüm); bw.Write(new byte[] { 0, 1, 2, 3, 4, 5 }); }
        Ana.Bilgi = new Ana._Bilgi { Unvan = "Eski" };
        Enf_Düz._BlHs[] Hs = null;
        DateTime[] Tarih = null;
        TestOrtam.MesajlariKapat();
        // Reading must not throw. It records exactly one message and falls back to a fresh account
        // list, a full date array and default firm data.
        Enf_Düz.EnflasyonBilançolariniOku(Dosya, ref Hs, ref Tarih);
        Assert.Contains(Beklenen, Assert.Single(TestOrtam.Mesajlar));
        Assert.Equal(Enf_Düz.Bl_HesapBilgileri().Length, Hs.Length);
        Assert.Equal(MaliTablo.KolonSayisi, Tarih.Length);
        Assert.Equal("", Ana.Bilgi.Unvan);   // yeni projenin varsayılanları
    }
}
