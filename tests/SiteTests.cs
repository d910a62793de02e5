/*
 * Tests the network helpers against a local HTTP server started on a free port for each test and
 * stopped in Dispose. The constructor points the program at that server, and at a temporary launch
 * log, through environment variables. It then reruns the address type's static initializer so the
 * root URL is read again. Tests cover remote MD5 comparison, a document download handed to the
 * system opener, the download form for data and program files, and the wizard step that needs the
 * index file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Sitenin yerine geçen sunucu (stubs/Site) her test için 127.0.0.1'de boş bir kapıda açılır, sonra kapanır.
public class SiteTests : IDisposable
{
    readonly Sunucu Site;
    /// <summary>
    /// Each test gets its own log file, into which launched commands are expected to be written.
    /// </summary>
    readonly string Günlük = Path.GetTempFileName();
    static readonly string Dosyalar = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dosyalar", "assets");
    static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

    public SiteTests()
    {
        // Binding to port 0 lets the system choose a free port; it is released so the server can
        // take it.
        var Boş = new TcpListener(IPAddress.Loopback, 0);
        Boş.Start();
        int Port = ((IPEndPoint)Boş.LocalEndpoint).Port;
        Boş.Stop();
        Site = new Sunucu(Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dosyalar"));
        Environment.SetEnvironmentVariable("ENFLASYON_SITE", "http://127.0.0.1:" + Port + "/");
        Environment.SetEnvironmentVariable("ACILANLAR_LOG", Günlük);
        // Rerunning the static constructor makes the address type pick up the environment values
        // set just above.
        typeof(Dradeto_Adres).TypeInitializer.Invoke(null, null);
    }

    /// <summary>
    /// Also runs after tests that have already stopped the server themselves.
    /// </summary>
    public void Dispose() { Site.Durdur(); File.Delete(Günlük); }

    [Theory]
    [InlineData("aynı", false)]
    [InlineData("değişmiş", true)]
    [InlineData("sunucusuz", true)]
    public void GüncelDeğil_YerelDosyayiSitedekiMd5İleKarşilaştirir(string Durum, bool Beklenen)
    {
        string Kaynak = Path.Combine(Dosyalar, "program", "dradeto_tools", "yavru", "yiufe.hlp");
        string Uzak = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/YIUfe.Hlp";
        string Yerel = Path.GetTempFileName();
        File.Copy(Kaynak, Yerel, true);
        // Appending a line makes the local copy differ from the served file.
        if (Durum == "değişmiş") File.AppendAllText(Yerel, "2026-04\t1.00\n");
        if (Durum == "sunucusuz") Site.Durdur();

        // UzakMd5Öğren gives the served file's MD5, or empty text when no server answers.
        // GüncelDeğil is expected to be true when the hashes differ and also when the remote hash
        // cannot be fetched.
        Assert.Equal(Durum == "sunucusuz" ? "" : Genel.HashHesapla(Kaynak, "Md5"), Genel.UzakMd5Öğren(Uzak));
        Assert.Equal(Beklenen, Genel.GüncelDeğil(Yerel, Uzak));
    }

    [Fact]
    public void HariciBelge_İndirilirVeGöstericiyeVerilir()
    {
        string Yerel = AppData + @"\Dradeto\Dradeto_Tools\Belge\Pdf\uyelik_sozlesme.pdf";
        Genel.DosyaSil(Yerel);
        SynchronizationContext.SetSynchronizationContext(null);   // indirme bitişi iş parçacığı havuzunda gelir

        // Returns before the download finishes; the loop below polls the log for up to about ten
        // seconds, 100 tries of 100 ms each.
        Harici_Belge.Dosya("uyelik_sozlesme.pdf", "Pdf");

        for (int i = 0; i < 100 && !(File.Exists(Günlük) && File.ReadAllText(Günlük).Contains("uyelik_sozlesme.pdf")); i++) Thread.Sleep(100);
        // The downloaded file is passed to xdg-open, which is recorded in the log, and its bytes
        // must match the served file.
        Assert.StartsWith("xdg-open ", File.ReadAllText(Günlük));
        Assert.Equal(File.ReadAllBytes(Path.Combine(Dosyalar, "belge", "pdf", "uyelik_sozlesme.pdf")), File.ReadAllBytes(Yerel));
    }

    [Fact]
    public void FrmIndir_EndeksDosyasiniYerineİndirir()
    {
        string Yerel = AppData + @"\Dradeto\Dradeto_Tools\Yavru\Endeks\Veri\YIUfe.Mrb";
        Genel.DosyaSil(Yerel);

        // The form is shown modally and is expected to close by itself once the download ends.
        using (var F = new FrmIndir("Endeks Dosyası", false)) F.ShowDialog();

        // The local index file has a different name from the served help file, but its content
        // must be the same.
        Assert.Equal(File.ReadAllText(Path.Combine(Dosyalar, "program", "dradeto_tools", "yavru", "yiufe.hlp")), File.ReadAllText(Yerel));
    }

    [Fact]
    public void FrmIndir_İndirilemeyenProgramYerindekiniBozmaz()
    {
        string Exe = Harici_Program.KökÖğren() + @"Deneme\Deneme.exe";
        Genel.KlasörOluştur(Path.GetDirectoryName(Exe));
        File.WriteAllText(Exe, "kurulu sürüm");
        // With the server down the download fails, and the installed file must keep its content.
        Site.Durdur();

        bool Takıldı = false;
        using (var F = new FrmIndir("Deneme", true))
        using (var Süre = new System.Windows.Forms.Timer { Interval = 10000, Enabled = true })
        {
            Süre.Tick += (s, e) => { Takıldı = true; F.Close(); };
            F.ShowDialog();
        }

        Assert.False(Takıldı);   // indirme bitince form kendiliğinden kapanır
        Assert.Equal("kurulu sürüm", File.ReadAllText(Exe));
    }

    [Fact]
    public void Ileri_EndeksİndirilemezseUyarıpDurur_SiteDönünceİndirir()
    {
        // An empty index file must not be taken as a valid one.
        File.WriteAllText(Enf_Düz.EndeksDosyasi, "");   // önceki başarısız indirmenin bıraktığı boş dosya
        Enf_Düz.Endeks.Clear();
        Site.Durdur();
        var F = new Enflasyon.FrmVeri(null, "");
        F.Show();
        TestOrtam.Alan<System.Windows.Forms.ComboBox>(F, "CmbYil").SelectedItem = "2025";
        TestOrtam.Alan<System.Windows.Forms.ComboBox>(F, "CmbÇeyrek").SelectedIndex = 0;
        int Kn = MaliTablo.KolonÖğren(TestOrtam.Alan<System.Windows.Forms.ComboBox>(F, "CmbÇeyrek"), TestOrtam.Alan<System.Windows.Forms.ComboBox>(F, "CmbYil"), true);
        // Both 153 and 500 get 120000 in the current column, so there is something to adjust.
        Ana.BlHs[Array.FindIndex(Ana.BlHs, H => H.Hs == "153")].Rakam[Kn] = Ana.BlHs[Array.FindIndex(Ana.BlHs, H => H.Hs == "500")].Rakam[Kn] = 120000;
        // The adjustment page is selected through its menu handler; Ileri is then pressed with the
        // server down.
        TestOrtam.Çağır(F, "MnDosya_Click", TestOrtam.Alan<object>(F, "MnDüzeltme"), EventArgs.Empty);
        TestOrtam.MesajlariKapat();
        TestOrtam.Çağır(F, "BtnIleri_Click", null, EventArgs.Empty);
        Assert.StartsWith("Endeks Dosyası isimli dosya indirilemedi!", Assert.Single(TestOrtam.Mesajlar));
        // The step stays at 0 and the empty index file is removed, so the next attempt downloads
        // it again.
        Assert.Equal(0, TestOrtam.Alan<int>(F, "Aşama"));
        Assert.False(Genel.DosyaVar(Enf_Düz.EndeksDosyasi));

        // A new server is opened on the port the program already points to.
        var Yeniden = new Sunucu(new Uri(Dradeto_Adres.Url).Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dosyalar"));
        try { TestOrtam.Çağır(F, "BtnIleri_Click", null, EventArgs.Empty); } finally { Yeniden.Durdur(); }
        Assert.Equal("153", Ana.BlHs[TestOrtam.Alan<int>(F, "AktifHs")].Hs);
        // With the index now downloaded, the wizard moves to account 153 and computes the simple
        // average coefficient expected here.
        Assert.Equal(1.097115, TestOrtam.Alan<double>(F, "BasitOrtKatSayisi"));
        F.Dispose();
    }
}
