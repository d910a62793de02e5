/*
 * Tests the trial balance import. The sources are text pasted with tabs or runs of spaces, text
 * read from a spreadsheet file, and an e-ledger XML file. Each is parsed into main-account
 * balances keyed by three-digit code and a list of dotted sub-accounts. One test checks that an
 * import reaches the data form's balance sheet and its stock and fixed-asset detail rows.
 * Uc_Mizandan keeps its results in static members, so tests reset Aktarildi around their use.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MizanTests
{
    /// <summary>
    /// Columns are code, name, debit, credit, debit balance and credit balance. The 153 parent row
    /// has no figures, the 320.01 row is separated by spaces instead of tabs, and the closing
    /// Toplam row has no code.
    /// </summary>
    const string Mizan =
        "100\tKASA\t10.000,00\t2.500,00\t7.500,00\t0,00\n" +
        "153\tTİCARİ MALLAR\t\t\t\t\n" +
        "153.01\tUn\t4.000,00\t1.000,00\t3.000,00\t0,00\n" +
        "153.02\tŞeker\t2.000,00\t0,00\t2.000,00\t0,00\n" +
        "253\tTESİS MAKİNE\t50.000,00\t0,00\t50.000,00\t0,00\n" +
        "253.01\tPres\t30.000,00\t0,00\t30.000,00\t0,00\n" +
        "253.02\tTorna\t20.000,00\t0,00\t20.000,00\t0,00\n" +
        "320.01    Satıcı A    0,00    4.000,00    0,00    4.000,00\n" +
        "Toplam\t\t66.000,00\t7.500,00";

    [Fact]
    public void YapiştirilanMizan_AnaHesapBakiyeleriVeAltHesaplar()
    {
        Assert.True(Uc_Mizandan.MizanOku(Mizan));
        // Balances are stored as positive amounts on either side: 100 keeps its debit balance of
        // 7.500, and 320 keeps its credit balance of 4.000.
        Assert.Equal(7500, Uc_Mizandan.AnaHesap["100"]);
        Assert.Equal(5000, Uc_Mizandan.AnaHesap["153"]);      // ana satırda rakam yok: alt hesapların toplamı
        // 253 carries its own figure, 50.000, which equals its sub-accounts' sum of 30.000 +
        // 20.000.
        Assert.Equal(50000, Uc_Mizandan.AnaHesap["253"]);
        Assert.Equal(4000, Uc_Mizandan.AnaHesap["320"]);      // boşluklarla ayrılmış satır
        // Sub-accounts keep their input order, and only dotted codes are listed; parent rows and
        // the Toplam row are left out.
        Assert.Equal(new[] { "153.01", "153.02", "253.01", "253.02", "320.01" }, System.Array.ConvertAll(Uc_Mizandan.AltHesap, A => A.HesapKodu));
        Assert.Equal("Şeker", Uc_Mizandan.AltHesap[1].HesapAdi);
        // Bakiye_Rakam for 153.01 is the 4.000 debit less the 1.000 credit.
        Assert.Equal(3000, Uc_Mizandan.AltHesap[0].Bakiye_Rakam);
    }

    [Fact]
    public void ExcelMizani_SayiOlanHesapKoduTutarSayilmaz()
    {
        // Excel stub'ının metin biçimi: "253" ve "153,01" kitapta sayı olarak tutulur
        string Dosya = Path.GetTempFileName();
        // The code 153,01 arrives with a comma, as a number would. It must still be read as code
        // 153.01 and not counted as an amount, and a name containing commas stays a name.
        File.WriteAllText(Dosya, "253\tTesis, Makine ve Cihazlar\t300.000,00\n253.01\tKompresör\t300.000,00\n153,01\tUn\t2.000,00\n");
        Assert.True(Uc_Mizandan.MizanOku(Uc_Mizandan.ExceldenMetin(Dosya)));
        Assert.Equal(300000, Uc_Mizandan.AnaHesap["253"]);
        Assert.Equal(2000, Uc_Mizandan.AnaHesap["153"]);
        Assert.Equal(new[] { "253.01", "153.01" }, Array.ConvertAll(Uc_Mizandan.AltHesap, A => A.HesapKodu));
    }

    [Theory]
    [InlineData("", "Aktarılacak mizan bulunamadı")]
    [InlineData("Hesap Adı\tBorç\nKasa\t100,00", "hesap kodu bulunamadı")]
    public void HataliGirdi_MesajVerir(string Metin, string Mesaj)
    {
        TestOrtam.MesajlariKapat();
        // Aktar returns false, and the first recorded message names the problem: empty input, or a
        // table with no account code column.
        Assert.False(Uc_Mizandan.Aktar(Metin, "Yapıştırılan metinde"));
        Assert.Contains(Mesaj, TestOrtam.Mesajlar[0]);
    }

    [Fact]
    public void Mizan_VeriEkranınaVeDetaylaraGelir()
    {
        // A data form is opened first so the import has a selected year and quarter column to
        // write into.
        var F = new Enflasyon.FrmVeri(null, "");
        F.Show();
        TestOrtam.Alan<ComboBox>(F, "CmbYil").SelectedItem = "2023";
        TestOrtam.Alan<ComboBox>(F, "CmbÇeyrek").SelectedIndex = 0;
        TestOrtam.MesajlariKapat();
        Assert.True(Uc_Mizandan.Aktar(Mizan, "Yapıştırılan metinde"));
        // KolonÖğren maps the selected quarter and year to the column index Kn in each account's
        // Rakam array.
        int Kn = MaliTablo.KolonÖğren(TestOrtam.Alan<ComboBox>(F, "CmbÇeyrek"), TestOrtam.Alan<ComboBox>(F, "CmbYil"), true);
        Enf_Düz._BlHs Stok = Array.Find(Ana.BlHs, H => H.Hs == "153"), Atik = Array.Find(Ana.BlHs, H => H.Hs == "253");
        Assert.Equal(7500, Array.Find(Ana.BlHs, H => H.Hs == "100").Rakam[Kn]);
        Assert.Equal(5000, TestOrtam.Alan<Enflasyon.Mt_Bilanço>(F, "Bl").RakamÖğren("153", 0));
        // Sub-accounts of 153 fill StokDetay rows in order, with the value in Rakam[0]: 3000 and
        // 2000, and the third row stays at 0.
        Assert.Equal(new double[] { 3000, 2000, 0 }, new[] { Stok.StokDetay[0, Kn].Rakam[0], Stok.StokDetay[1, Kn].Rakam[0], Stok.StokDetay[2, Kn].Rakam[0] });
        // The second sub-account of 253 goes to AtikDetay row 1, with its name in Ayrim and 20000
        // in Rakam[0].
        Assert.Equal("Torna", Atik.AtikDetay[1, Kn].Ayrim);
        Assert.Equal(20000, Atik.AtikDetay[1, Kn].Rakam[0]);
        Assert.Contains("Basit Ortalama", TestOrtam.Mesajlar[0]);
        F.Dispose();
        // Reset so state left by this import does not reach later tests.
        Uc_Mizandan.Aktarildi = null;
    }

    [Fact]
    public void EDefter_BakiyelerVeFirmaBilgisi()
    {
        Uc_Mizandan.Aktarildi = null;
        // Reads the sample ledger file placed under Veri next to the test binaries.
        Uc_Mizandan.EDefterdenAktar(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Veri", "edefter.xml"));
        // Expected balances come from that sample file. The import also fills the firm's tax
        // number and title in Ana.Bilgi.
        Assert.Equal(3799.5, Uc_Mizandan.AnaHesap["100"]);
        Assert.Equal(4200.5, Uc_Mizandan.AnaHesap["153"]);
        Assert.Equal(8000, Uc_Mizandan.AnaHesap["500"]);
        Assert.Equal(2, Uc_Mizandan.AltHesap.Length);
        Assert.Equal("1234567890", Ana.Bilgi.VergiNo);
        Assert.Equal("Örnek Ticaret A.Ş.", Ana.Bilgi.Unvan);
        // HesapListeleri then lists the imported accounts as code followed by name.
        Assert.Contains("153 TİCARİ MALLAR", e_Defter.HesapListeleri(""));
    }

    [Fact]
    public void EDefterOlmayanDosya_MesajVerir()
    {
        TestOrtam.MesajlariKapat();
        string Dosya = Path.GetTempFileName();
        // Well-formed XML that is not a journal file must produce a message rather than an
        // exception.
        File.WriteAllText(Dosya, "<a><b/></a>");
        Uc_Mizandan.EDefterdenAktar(Dosya);
        Assert.Contains("e-Defter (yevmiye) dosyası değil", TestOrtam.Mesajlar[0]);
    }
}
