/*
 * Tests the Mt_Bilanço balance grid and the MaliTablo and YevMadde helpers: amounts typed into the
 * grid as a user would, group and side totals, the equality check in FrmVeri, grouping views and
 * empty rows, the entry lock, the period-to-column mapping, account names and the printed export.
 * Bilanço hosts a new control in its own form, with every three-digit account at zero.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

public class BilançoTests
{
    static DataGridView Izgara(Mt_Bilanço B) { return (DataGridView)B.Controls[0]; }
    static object Üye(object O, string Ad) { return TestOrtam.Alan<object>(O, Ad); }
    static object Çağır(object O, string Ad, params object[] P) { return TestOrtam.Çağır(O, Ad, P); }

    // Kullanıcı gibi hesabın hücresine yazar; giriş reddedilirse false
    static bool Gir(Mt_Bilanço B, string Hs, string Metin)
    {
        var G = Izgara(B);
        // Rows carry the account code in Tag, and column 1 holds the amount; First throws if the
        // code has no row.
        G.CurrentCell = G.Rows.Cast<DataGridViewRow>().First(R => (string)R.Tag == Hs).Cells[1];
        // A read-only cell refuses BeginEdit, and that refusal is how locked or total rows report
        // a rejected entry.
        if (!G.BeginEdit(true)) return false;
        G.EditingControl.Text = Metin;
        return G.EndEdit();
    }

    static Mt_Bilanço Bilanço(params string[] Dolu)
    {
        var F = new Form();
        var B = new Mt_Bilanço { Dock = DockStyle.Fill, VeriGirilebilir = true, BoşlariGöster = true };
        F.Controls.Add(B);
        F.Show();
        string[] Hs = MaliTablo.HesapPlani().Where(H => H.Kod.Length == 3).Select(H => H.Kod).ToArray();
        B.RakamlariAktar(Hs, new double[Hs.Length, 1]);
        foreach (string D in Dolu) Gir(B, D, "100");
        return B;
    }

    [Fact]
    public void GirilenRakamlar_AnaBlHsVeToplamlar_EşitlikKontrolü()
    {
        var F = new FrmVeri(null, "");
        F.Show();
        ((ComboBox)Üye(F, "CmbYil")).SelectedItem = "2023";
        ((ComboBox)Üye(F, "CmbÇeyrek")).SelectedIndex = 0;
        var B = (Mt_Bilanço)Üye(F, "Bl");
        foreach (var G in new[] { "100:1.000", "153:2.000", "250:500", "252:3.000", "257:600", "320:1.900", "500:4.000,00" })
            Gir(B, G.Split(':')[0], G.Split(':')[1]);
        Assert.Equal(600, Ana.BlHs.First(H => H.Hs == "257").Rakam[15]);   // 2023 4. çeyrek: 15. kolon
        // Group 1 is 1000 + 2000; group 25 is 500 + 3000 - 600, with the 257 amount subtracted;
        // each side totals 5900, the pasif side being 1900 + 4000.
        Assert.Equal(new[] { 3000, 2900, 5900, 5900.0 }, new[] { "1", "25", "Aktif", "Pasif" }.Select(K => B.RakamÖğren(K, 0)));
        Assert.Equal("", Çağır(F, "AktifPasifKontrolu", false));
        Gir(B, "500", "4.100");
        // Raising 500 by 100 makes the pasif side 6000, so the check reports aktif minus pasif.
        Assert.Contains("Fark: -100,00", (string)Çağır(F, "AktifPasifKontrolu", false));
        F.Dispose();
    }

    [Theory]
    [InlineData("Ana", true, "1 2 Aktif 3 4 5 Pasif")]
    [InlineData("Ana", false, "1 2 Aktif 5 Pasif")]
    [InlineData("Grup", false, "1 10 2 25 Aktif 5 50 Pasif")]
    [InlineData("Hesap", false, "1 10 100 2 25 257 Aktif 5 50 500 Pasif")]
    public void Görünümler_VeBoşSatirlar(string G, bool Boşlar, string Görünen)
    {
        // With 100, 257 and 500 filled, hiding empty rows drops groups 3 and 4; Grup and Hesap add
        // lower levels, but only rows with amounts.
        var B = Bilanço("100", "257", "500");
        B.GrupGösterimi(G);
        B.BoşlarinGösterimi(Boşlar);
        Assert.Equal(Görünen, string.Join(" ", Izgara(B).Rows.Cast<DataGridViewRow>().Select(R => R.Tag)));
        B.FindForm().Close();
    }

    [Theory]
    [InlineData(true, "100", true)]
    [InlineData(false, "100", false)]
    [InlineData(true, "10", false)]
    public void Kilit_VeToplamSatirlari_GirişKabulEtmez(bool Girilebilir, string Hs, bool Girer)
    {
        var B = Bilanço();
        B.VeriGirilebilirDurumu(Girilebilir);
        // Entry succeeds only on an unlocked account row; a refused entry leaves the amount at 0.
        Assert.Equal(Girer, Gir(B, Hs, "5"));
        Assert.Equal(Girer ? 5 : 0, B.RakamÖğren(Hs, 0));
        B.FindForm().Close();
    }

    /// <summary>
    /// Quarter index 0 is the 4th quarter. For current periods each quarter from 2020/1 is one
    /// column: 2023/4 = 3 x 4 + 3 = 15 and 2024/2 = 17; the non-current 2023/2 gives 11.
    /// </summary>
    [Theory]
    [InlineData("2020", 3, true, 0)]
    [InlineData("2023", 0, true, 15)]
    [InlineData("2024", 2, true, 17)]
    [InlineData("2023", 2, false, 11)]
    public void KolonÖğren_Dönemler(string Yil, int Çeyrek, bool Cari, int Kolon)
    {
        var Y = new ComboBox { Text = Yil };
        var Ç = new ComboBox();
        Ç.Items.AddRange(new object[] { "4. Çeyrek", "3. Çeyrek", "2. Çeyrek", "1. Çeyrek" });
        Ç.SelectedIndex = Çeyrek;
        Assert.Equal(Kolon, MaliTablo.KolonÖğren(Ç, Y, Cari));
    }

    [Theory]
    [InlineData("257", false, "257 Birikmiş Amortismanlar (-)")]
    [InlineData("103", true, "103 Verilen Çekler ve Öd. Emirleri (-)")]
    [InlineData("999", false, "999")]
    public void HesapPlani_YevmiyeHesapAdlari(string Hs, bool Kisa, string Ad)
    {
        // An unknown code comes back as the code itself.
        Assert.Equal(Ad, YevMadde.HesapAdiÖğren(Hs, Kisa));
    }

    [Theory]
    [InlineData("Bilanço.pdf")]
    [InlineData("-.-")]
    public void ExceleVer_PdfVeYazici_RakamlariYazar(string O)
    {
        var B = Bilanço();
        B.Unvan = "Deneme A.Ş.";
        B.Tarih = new DateTime(2023, 12, 31);
        B.ÜstLabeliTasarla();
        Gir(B, "100", "1.234,5");
        Gir(B, "257", "200");
        string Klasör = Path.Combine(Path.GetTempPath(), "BilançoTest");
        if (Directory.Exists(Klasör)) Directory.Delete(Klasör, true);
        Directory.CreateDirectory(Klasör);
        // Output goes to the folder named by ENFLASYON_YAZICI, and both a file name and "-.-" must
        // leave exactly one file there. Amounts are written without grouping and with a decimal
        // comma: 1234,5 - 200 = 1034,5.
        Environment.SetEnvironmentVariable("ENFLASYON_YAZICI", Klasör);
        B.ExceleVer(O == "-.-" ? O : Path.Combine(Klasör, O));
        Environment.SetEnvironmentVariable("ENFLASYON_YAZICI", null);
        string Metin = File.ReadAllText(Directory.GetFiles(Klasör).Single());
        Assert.Contains("Deneme A.Ş.", Metin);
        Assert.Contains("31.12.2023 Tarihli Bilanço", Metin);
        Assert.Contains("100 Kasa\t1234,5", Metin);
        Assert.Contains("257 Birikmiş Amortismanlar (-)\t200", Metin);
        Assert.Contains("AKTİF (VARLIKLAR) TOPLAMI\t1034,5", Metin);
        B.FindForm().Close();
    }
}
