/*
 * Drives the FrmVeri correction wizard through reflection on a 31.12.2023 balance: correction
 * coefficients, stepping through the wizard, the check that details add up to the balance, lists
 * pasted into an account's entries and the capital split, rebuilding the outside list, and help
 * texts. Hazirla writes the "Hs=Rakam" pairs into the selected period's column before the
 * correction menu and the index calculations run; most tests then build the stages and show the
 * stage 1 screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class DüzeltmeTests
{
    // 31.12.2023 bilançosu (önceki bilanço 31.12.2022): "Hs=Rakam" hesapları
    static Enflasyon.FrmVeri Hazirla(params string[] Hesaplar)
    {
        var F = new Enflasyon.FrmVeri(null, "");
        F.Show();
        Kontrol<ComboBox>(F, "CmbYil").SelectedItem = "2023";
        Kontrol<ComboBox>(F, "CmbÇeyrek").SelectedIndex = 0;
        int Kn = MaliTablo.KolonÖğren(Kontrol<ComboBox>(F, "CmbÇeyrek"), Kontrol<ComboBox>(F, "CmbYil"), true);
        foreach (string H in Hesaplar)
            Ana.BlHs[Hesap(H.Split('=')[0])].Rakam[Kn] = double.Parse(H.Split('=')[1]);
        Çağır(F, "MnDosya_Click", Kontrol<ToolStripMenuItem>(F, "MnDüzeltme"), EventArgs.Empty);
        Çağır(F, "EndeksHesaplamalari");
        return F;
    }

    static int Hesap(string Hs) => Array.FindIndex(Ana.BlHs, H => H.Hs == Hs);

    // Olay yöntemleri parametresiz çağrılırsa (null, EventArgs.Empty) alır
    static object Çağır(object F, string Ad, params object[] P)
    {
        // Only a call with no arguments to a two-parameter non-public instance method gets the
        // event pair; a missing name makes GetMethod return null, and GetParameters then throws.
        bool Olay = P.Length == 0 && F.GetType().GetMethod(Ad, BindingFlags.NonPublic | BindingFlags.Instance).GetParameters().Length == 2;
        return TestOrtam.Çağır(F, Ad, Olay ? new object[] { null, EventArgs.Empty } : P);
    }

    static T Kontrol<T>(object F, string Ad) => TestOrtam.Alan<T>(F, Ad);

    static void Ayarla(object F, string Ad, object Değer) => TestOrtam.AlanYaz(F, Ad, Değer);

    /// <summary>
    /// Each expected value is the same numerator over the value of the base month picked by date
    /// and YDTip, compared after rounding to 6 places as the form rounds.
    /// </summary>
    [Theory]
    [InlineData("2023-03-15", 0, 2915.02 / 2147.44)]   // bu dönem girişi: giriş ayından
    [InlineData("2023-12-05", 0, 1.0)]                 // bilanço ayında giriş
    [InlineData("2010-05-01", 1, 2915.02 / 354.85)]    // 2018'de değerlenmiş eski kıymet: değerleme ayından
    [InlineData("2019-01-10", 1, 2915.02 / 424.86)]    // değerlemeden sonra alınmış: giriş ayından
    [InlineData("2019-01-10", 2, 2915.02 / 693.54)]    // 2021'de değerlenmiş
    public void Katsayi_BilançoAyiEndeksiBölüGirişAyiEndeksi(string Tarih, int YDTip, double Beklenen)
    {
        var F = Hazirla("500=1");
        Assert.Equal(Math.Round(Beklenen, 6), (double)Çağır(F, "ÖzelKatsayiÖğren", DateTime.Parse(Tarih), YDTip));
        // The simple-average coefficient is the last value over the mean of the twelve monthly
        // values, rounded to 6 places.
        Assert.Equal(Math.Round(2915.02 / (new[] { 2105.17, 2138.04, 2147.44, 2164.94, 2179.02, 2320.72, 2511.75, 2659.60, 2749.98, 2803.29, 2882.04, 2915.02 }.Average()), 6),
            Kontrol<double>(F, "BasitOrtKatSayisi"));
        F.Dispose();
    }

    [Fact]
    public void Sihirbaz_ParasalOlmayanHesaplaraUğrar_GeriVeEnBaşaDöner()
    {
        var F = Hazirla("100=500", "153=300", "250=200", "252=400", "257=100", "320=601", "500=700", "590=0");
        TestOrtam.MesajlariKapat();
        // Aktif is 500 + 300 + 200 + 400 - 100 = 1300 and pasif 601 + 700 = 1301, so the wizard
        // stays at stage 0 with one message; setting 320 to 600 then balances both sides.
        Çağır(F, "BtnIleri_Click");   // toplamlar tutmuyor: başlamaz
        Assert.Equal(0, Kontrol<int>(F, "Aşama"));
        Assert.StartsWith("Bilanço toplamları eşit değil!", TestOrtam.Mesajlar.Single());
        Ana.BlHs[Hesap("320")].Rakam[Kontrol<int>(F, "DnmKonum")] = 600;
        Çağır(F, "BtnIleri_Click");
        var Gezilen = new System.Collections.Generic.List<string>();
        // Chk_Kontrolsüz is ticked on every screen so the detail check never stops the loop; the
        // loop ends when Pnl_4 is hidden.
        while (Kontrol<Panel>(F, "Pnl_4").Visible)
        {
            Gezilen.Add(Ana.BlHs[Kontrol<int>(F, "AktifHs")].Hs);
            Kontrol<CheckBox>(F, "Chk_Kontrolsüz").Checked = true;
            Çağır(F, "BtnIleri_Click");
        }
        // Only 153, 250, 252, 257 and 500 get a screen; 100, 320 and the zero 590 are skipped.
        Assert.Equal(new[] { "153", "250", "252", "257", "500" }, Gezilen);
        Assert.True(Kontrol<Panel>(F, "Pnl_5").Visible);
        Assert.Equal("#7 Düzeltme Tamamlandı", Kontrol<Label>(F, "LblEkran").Text);
        Çağır(F, "BtnGeri_Click");
        Assert.Equal("500", Ana.BlHs[Kontrol<int>(F, "AktifHs")].Hs);
        Çağır(F, "BtnEnBaşa_Click");
        Assert.True(Kontrol<Panel>(F, "Pnl_3").Visible);
        Assert.Equal("#1 Ne Yapmak İstiyorsunuz?", Kontrol<Label>(F, "LblEkran").Text);
        F.Dispose();
    }

    [Theory]
    [InlineData(false, 1)]
    [InlineData(true, 2)]
    public void Ileri_DetaylarBilançoDeğeriniTutmalı(bool Kontrolsüz, int SonrakiAşama)
    {
        var F = Hazirla("500=1000000", "540=50000");
        Çağır(F, "AşamalariBelirle");
        Ayarla(F, "Aşama", 1);
        Çağır(F, "AşamasınaGöreEkran");
        // Değişmeden gelen kısım önceki bilanço tarihinden düzeltilir
        Assert.Equal(Genel.RakamYaz(Math.Round(1000000 * Math.Round(2915.02 / 2021.19, 6), 2), true), Kontrol<TextBox>(F, "Txt_Oz2").Text);
        Kontrol<TextBox>(F, "Gnl_D1").Text = "900.000,00";
        Kontrol<CheckBox>(F, "Chk_Kontrolsüz").Checked = Kontrolsüz;
        TestOrtam.MesajlariKapat();
        Çağır(F, "BtnIleri_Click");
        // A detail total of 900000 against the 1000000 balance keeps stage 1 with a message unless
        // Chk_Kontrolsüz is ticked, which moves on to stage 2 without one.
        Assert.Equal(SonrakiAşama, Kontrol<int>(F, "Aşama"));
        Assert.Equal(Kontrolsüz ? 0 : 1, TestOrtam.Mesajlar.Count(M => M.StartsWith("Girilen detayların toplamı (900.000,00)")));
        F.Dispose();
    }

    [Fact]
    public void YapiştirilanListe_HesabinGirişleriOlur_SermayeFarki502ye()
    {
        var F = Hazirla("500=1000000", "502=0");
        Çağır(F, "AşamalariBelirle");
        Ayarla(F, "Aşama", 1);
        Çağır(F, "AşamasınaGöreEkran");
        Çağır(F, "Lbl_Içeri_Click", Kontrol<Label>(F, "Lbl_Içeri"), EventArgs.Empty);
        Clipboard.SetText("15.03.2023\t400.000,00\r\n10.07.2023\t600.000,00\r\n");
        Çağır(F, "Lbl_ExceldenYapiştir_Click");
        Çağır(F, "Lbl_IçeriAktar_Click");
        var G = Ana.BlHs[Hesap("500")].GenelDetay[Kontrol<int>(F, "DnmKonum")];
        Assert.Equal(new[] { new DateTime(2023, 3, 15), new DateTime(2023, 7, 10) }, G.Ay);
        Assert.Equal(0, G.Devreden);
        // Each entry is corrected with its own month's coefficient, rounded to 6 places, and each
        // result is rounded to cents before the two are summed.
        double Yeni = Math.Round(400000 * Math.Round(2915.02 / 2147.44, 6), 2) + Math.Round(600000 * Math.Round(2915.02 / 2511.75, 6), 2);
        Assert.Equal(Yeni, Ana.BlHs[Hesap("500")].Rakam_S[Kontrol<int>(F, "DnmKonum")], 2);
        Assert.Equal(Kontrol<TextBox>(F, "Txt_Oz3").Text, Kontrol<TextBox>(F, "Txt_Oz4").Text);
        // Sermaye nominal kalır, düzeltme farkı 502'ye; ikinci hesaplama sonucu değiştirmez
        Çağır(F, "ÖdenmişSermayeHesapla");
        Çağır(F, "ÖdenmişSermayeHesapla");
        int Kn = Kontrol<int>(F, "DnmKonum");
        Assert.Equal(1000000, Ana.BlHs[Hesap("500")].Rakam_S[Kn]);
        Assert.Equal(Yeni - 1000000, Ana.BlHs[Hesap("502")].Rakam_S[Kn], 2);
        F.Dispose();
    }

    [Fact]
    public void DışListedenAl_HücresiDüzenlenenListeyiYenidenKurar()
    {
        var F = Hazirla("500=1000000");
        Çağır(F, "AşamalariBelirle");
        Ayarla(F, "Aşama", 1);
        Çağır(F, "AşamasınaGöreEkran");
        Çağır(F, "Lbl_Içeri_Click", Kontrol<Label>(F, "Lbl_Içeri"), EventArgs.Empty);
        var G = Kontrol<Ex_Grid>(F, "Grid_Liste");
        // Cell [1,4] is left in edit mode without being committed; clicking Lbl_Içeri again must
        // still rebuild the list with its two columns.
        G.CurrentCell = G[1, 4];
        G.BeginEdit(true);
        G.EditingControl.Text = "123";
        Çağır(F, "Lbl_Içeri_Click", Kontrol<Label>(F, "Lbl_Içeri"), EventArgs.Empty);
        Assert.Equal(2, G.ColumnCount);
        F.Dispose();
    }

    [Fact]
    public void Yardim_HesabinYaDaGrubununMetniniGösterir_MevzuatMenüsüAçılır()
    {
        var F = Hazirla("153=300");
        Çağır(F, "AşamalariBelirle");
        Ayarla(F, "Aşama", 1);
        Çağır(F, "AşamasınaGöreEkran");
        Çağır(F, "Lbl_Yardim_Click");
        // The help window is the one open form whose only control is a TextBox; Single throws if
        // there is none or more than one.
        var P = Application.OpenForms.Cast<Form>().Single(f => f.Controls.Count == 1 && f.Controls[0] is TextBox);
        Assert.StartsWith("Stoklar parasal olmayan", P.Controls[0].Text);
        Assert.StartsWith("Birikmiş amortismanlar", Yardim.Metin("257"));
        // A code with no text of its own gets the "Genel" text.
        Assert.Equal(Yardim.Metin("Genel"), Yardim.Metin("999"));
        Çağır(F, "Lbl_Mevzuat_Click");
        // The Mevzuat label opens the shared Enf_Düz.EnfYardim window, which is closed here so it
        // does not carry over to later tests.
        Assert.True(Enf_Düz.EnfYardim.Visible);
        Enf_Düz.EnfYardim.Close();
        P.Close();
        F.Dispose();
    }
}
