using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

public class BaşlaTests
{
    // Bu iş parçacığında açılan kalıcı pencereleri yanıtlar (mesaj kutusu: Cevap, dosya penceresi: Vazgeç)
    private static Timer Cevapla(DialogResult Cevap, List<string> Görülen)
    {
        Timer T = new Timer { Interval = 100 };
        T.Tick += (s, e) =>
        {
            foreach (Form F in Application.OpenForms.Cast<Form>().ToList())
                if (F.Modal && !F.InvokeRequired)
                {
                    Görülen.Add(F.GetType().Name);
                    F.DialogResult = F.GetType().Name == "MessageBoxForm" ? Cevap : DialogResult.Cancel;
                }
        };
        T.Start();
        return T;
    }

    private static T Alan<T>(object Nesne, string Ad) => (T)Nesne.GetType().GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Nesne);

    private static FrmVeri YeniProjeyiAç()
    {
        var Görülen = new List<string>();
        using (Cevapla(DialogResult.OK, Görülen))
        {
            Assert.False(PrgA.IlkBaşlama(new[] { "uninstall" }));
            Assert.True(PrgA.IlkBaşlama(null));
        }
        Assert.Empty(Görülen);
        Assert.True(File.Exists(PrgA.ÇalişmaKlasörü + @"Belge\Kuyumcu.rtf"));

        var G = new FrmGiriş();
        G.Show();
        Assert.True(G.Visible);
        typeof(FrmGiriş).GetMethod("Lbl_Yeni_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(G, new object[] { null, null });
        var V = Application.OpenForms.OfType<FrmVeri>().Last(F => F.Visible);
        Assert.False(G.Visible);
        Assert.True(Alan<Panel>(V, "Pnl_Önce").Visible);
        return V;
    }

    [Fact]
    public void Başlangiç_GirişEkrani_YeniProje_DosyaMenüsüGeriDöner()
    {
        var V = YeniProjeyiAç();
        var G = Alan<Form>(V, "FGiriş");
        Assert.IsType<FrmGiriş>(G);
        Alan<ToolStripMenuItem>(V, "MnDosya").PerformClick();
        Assert.False(V.Visible);
        Assert.True(G.Visible);
        G.Dispose();    // veri ekranını bir sonraki açılış kapatır
    }

    [Fact]
    public void DüzeltmeSonrasi_LisanssizReddedilir_ÖncesineDöner()
    {
        var V = YeniProjeyiAç();
        var Sonrasi = Alan<ToolStripMenuItem>(V, "MnSonrasi");
        Sonrasi.Enabled = true;
        Sonrasi.PerformClick();
        Assert.True(Alan<Panel>(V, "Pnl_Önce").Visible);
        Assert.False(Alan<Panel>(V, "Pnl_Sonra").Visible);
        Alan<Form>(V, "FGiriş").Dispose();
    }

    [Fact]
    public void Listele_EkleSabitleSil()
    {
        Directory.CreateDirectory(PrgA.ÇalişmaKlasörü);
        string Ini = PrgA.ÇalişmaKlasörü + "Proje.Ini";
        byte[] Yedek = File.Exists(Ini) ? File.ReadAllBytes(Ini) : null;
        try
        {
            File.Delete(Ini);
            Listele.Kaydet("a.Enz");
            Listele.Kaydet("b.Enz");
            Listele.Kaydet("a.Enz", "Değiştir");     // sabitlenir
            Listele.Kaydet("a.Enz");                 // yeniden açılan: tekrar eklenmez, sabit kalır
            Assert.Equal(2, Listele.Oku().Length);
            Assert.True(Listele.Oku().Single(D => D.DosyaAd == "a.Enz").Sabit);
            Listele.Kaydet("b.Enz", "Sil");
            Assert.Equal(new[] { "a.Enz" }, Listele.Oku().Select(D => D.DosyaAd));
            Listele.Kaydet("a.Enz", "Sil");          // son kayıt silinince liste de silinir
            Assert.Null(Listele.Oku());
            for (int i = 0; i < 51; i++) Listele.Kaydet(i + ".Enz");
            Assert.Equal(50, Listele.Oku().Length);  // en çok 50 proje tutulur
        }
        finally
        {
            if (Yedek != null) File.WriteAllBytes(Ini, Yedek); else File.Delete(Ini);
        }
    }

    [Theory]
    [InlineData(false, DialogResult.Yes, "x.Enz", false)]   // değişiklik yok: sorulmaz
    [InlineData(true, DialogResult.No, "x.Enz", false)]     // hayır: kaydedilmez
    [InlineData(true, DialogResult.Yes, "x.Enz", true)]     // evet: kaydedilir, listeye girer
    [InlineData(true, DialogResult.Yes, "", false)]         // adsız proje: dosya adı sorulur, vazgeçilir
    public void KaydetmeSorusu_YalnizDeğişiklikVarsaSorar(bool Değişti, DialogResult Cevap, string Ad, bool Kaydedilir)
    {
        Directory.CreateDirectory(PrgA.ÇalişmaKlasörü);
        Ana.BlHs = Enf_Düz.Bl_HesapBilgileri();
        Ana.BlTarih = Enf_Düz.Bl_TarihBilgileri();
        Ana.ProjeVarsayilanBilgileri();
        string Dosya = Ad == "" ? "" : Path.Combine(Path.GetTempPath(), "BaşlaTests_" + Cevap + Ad);
        Proje.AktifDosya = Dosya;
        Proje.KaydetSorusuAktif = Değişti;
        var Görülen = new List<string>();
        using (Cevapla(Cevap, Görülen)) Proje.KaydetmeSorusu();

        Assert.Equal(Değişti, Görülen.Contains("MessageBoxForm"));
        Assert.Equal(Değişti && Cevap == DialogResult.Yes && Ad == "", Görülen.Count == 2);
        Assert.False(Proje.KaydetSorusuAktif);
        var Liste = Listele.Oku();
        Assert.Equal(Kaydedilir, Liste != null && Liste.Any(D => D.DosyaAd == Dosya));
        if (Kaydedilir) Listele.Kaydet(Dosya, "Sil");
        File.Delete(Dosya == "" ? "yok" : Dosya);
    }
}
