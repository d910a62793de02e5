/*
 * Tests the post-adjustment page of the data form, which is reached through the MnSonrasi menu.
 * One form is created and shown per test and disposed afterwards. The helpers read its private
 * members through TestOrtam. They take a fully adjusted project from YevmiyeTests.Düzeltilmiş and
 * use that class's column Kn.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

// Düzeltme Sonrası sayfası: lisans denetiminin önü ve arkası
public class SonraTests : IDisposable
{
    const int Kn = YevmiyeTests.Kn;
    FrmVeri F = new FrmVeri(null, "");

    public SonraTests() { F.Show(); }
    public void Dispose() => F.Dispose();

    T Al<T>(string Ad) => TestOrtam.Alan<T>(F, Ad);
    void Çağır(string Ad, params object[] P) => TestOrtam.Çağır(F, Ad, P);
    static double Rakam_S(string Hs) => Ana.BlHs[YevmiyeTests.Hesap(Hs)].Rakam_S[Kn];

    [Fact]
    public void Lisanssız_MenüReddedilir_DüzeltmeÖncesiGösterilir()
    {
        YevmiyeTests.Düzeltilmiş(F);
        Al<ToolStripMenuItem>("MnSonrasi").Enabled = true;
        // Clicking the menu without a license must keep the pre-adjustment panel visible.
        Al<ToolStripMenuItem>("MnSonrasi").PerformClick();
        Assert.False(Al<Panel>("Pnl_Sonra").Visible);
        Assert.True(Al<Panel>("Pnl_Önce").Visible);
        Assert.Equal(0, Rakam_S("590"));   // DüzeltmeSonrasi çalışmadı
    }

    // Kaydedilip açılan düzeltilmiş projede sayfanın lisanstan sonra çalıştırdıkları: 698'in 60 alacak kalanı dönem sonucuna
    [Theory]
    [InlineData(500, 0, 60, 0)]      // önceki kâr yok: 590 = 60
    [InlineData(400, 100, 0, 40)]    // önceki zarar 100: 591 = 40
    public void DüzeltmeSonrası_DüzeltilmişRakamlar_DenkBilanço(double Kasa, double Zarar, double Kâr_S, double Zarar_S)
    {
        YevmiyeTests.Düzeltilmiş(F);
        Ana.BlHs[YevmiyeTests.Hesap("100")].Rakam[Kn] = Kasa;
        Ana.BlHs[YevmiyeTests.Hesap("591")].Rakam[Kn] = Zarar;
        Al<ToolStripMenuItem>("MnSonrasi").Enabled = true;   // sihirbaz tamamlandı
        string Dosya = Path.Combine(Path.GetTempPath(), "SonraTest.Enz");
        // The project is saved and reopened so the page runs on data read from file; the enabled
        // menu state must survive that round trip.
        Ana.Proje_Kaydet(Dosya);
        F.Dispose();
        F = new FrmVeri(null, Dosya);
        F.Show();
        Assert.True(Al<ToolStripMenuItem>("MnSonrasi").Enabled);
        // DnmKonum is set to Kn first so the steps called after it act on that column: the panel
        // is shown, the adjustment runs, and the results are displayed.
        TestOrtam.AlanYaz(F, "DnmKonum", Kn);
        Çağır("PanelAktif", Al<Panel>("Pnl_Sonra"));
        Çağır("DüzeltmeSonrasi");
        Çağır("SonuçlariGöster");
        // Cash keeps its plain amount, while the other adjusted amounts are the same in both
        // cases; only 590 and 591 change.
        Assert.Equal(new[] { Kasa, 650, 360, 520, 130, 600, Kâr_S, Zarar_S },
            new[] { "100", "320", "153", "253", "257", "500", "590", "591" }.Select(Rakam_S));
        var B = Al<Mt_Bilanço>("Bl_2");
        Assert.Equal(360, B.RakamÖğren("153", 0));
        // For the first case, 500 + 60 + 360 + 520 - 130 = 1310, which matches the other side: 650
        // + 600 + 60.
        Assert.Equal(Kasa + 60 + 360 + 520 - 130, B.RakamÖğren("Aktif", 0));
        Assert.Equal(B.RakamÖğren("Aktif", 0), B.RakamÖğren("Pasif", 0));
        Assert.True(Ana.Bilgi.Düzeltilmiş);
        Assert.True(B.Visible);
        // Switching to the journal view hides the balance sheet and shows the journal entries,
        // five of them in total.
        Al<RadioButton>("RB_23").Checked = true;   // yevmiye kayıtları
        Assert.False(B.Visible);
        Assert.True(Al<YevMadde>("YevMadde_2").Visible);
        Assert.Equal(5, Al<YevMadde._Olay>("Olay").Yevmiye.Length);
    }
}
