/*
 * Covers start-up and project files: the first-run setup, the entry form opening a new project and
 * getting it back, the recent-project list kept in Proje.Ini, and the save prompt. Message boxes
 * go through TestOrtam so their count and the chosen answer can be controlled and checked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

public class BaşlaTests
{
    private static FrmVeri YeniProjeyiAç()
    {
        TestOrtam.MesajlariKapat();
        // An "uninstall" argument returns false; a normal start returns true, sets up the working
        // folder without showing any message and places Kuyumcu.rtf there.
        Assert.False(PrgA.IlkBaşlama(new[] { "uninstall" }));
        Assert.True(PrgA.IlkBaşlama(null));
        Assert.Empty(TestOrtam.Mesajlar);      // kurulum sessiz geçer
        Assert.True(File.Exists(PrgA.ÇalişmaKlasörü + @"Belge\Kuyumcu.rtf"));

        var G = new FrmGiriş();
        G.Show();
        Assert.True(G.Visible);
        TestOrtam.Çağır(G, "Lbl_Yeni_Click", null, null);
        // The last visible FrmVeri is taken because forms from earlier tests may still be open.
        var V = Application.OpenForms.OfType<FrmVeri>().Last(F => F.Visible);
        Assert.False(G.Visible);
        Assert.True(TestOrtam.Alan<Panel>(V, "Pnl_Önce").Visible);
        return V;
    }

    [Fact]
    public void Başlangiç_GirişEkrani_YeniProje_DosyaMenüsüGeriDöner()
    {
        var V = YeniProjeyiAç();
        var G = TestOrtam.Alan<Form>(V, "FGiriş");
        Assert.IsType<FrmGiriş>(G);
        TestOrtam.Alan<ToolStripMenuItem>(V, "MnDosya").PerformClick();
        Assert.False(V.Visible);
        Assert.True(G.Visible);
        G.Dispose();    // veri ekranını bir sonraki açılış kapatır
    }

    [Fact]
    public void Listele_EkleSabitleSil()
    {
        Directory.CreateDirectory(PrgA.ÇalişmaKlasörü);
        string Ini = PrgA.ÇalişmaKlasörü + "Proje.Ini";
        // The existing list is backed up as bytes and restored in finally, or deleted if there was
        // none, so the run leaves Proje.Ini as it found it.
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
    [InlineData(false, DialogResult.Yes, false)]   // değişiklik yok: sorulmaz
    [InlineData(true, DialogResult.No, false)]     // hayır: kaydedilmez
    [InlineData(true, DialogResult.Yes, true)]     // evet: kaydedilir, listeye girer
    public void KaydetmeSorusu_YalnizDeğişiklikVarsaSorar(bool Değişti, DialogResult Cevap, bool Kaydedilir)
    {
        Directory.CreateDirectory(PrgA.ÇalişmaKlasörü);
        Ana.BlHs = Enf_Düz.Bl_HesapBilgileri();
        Ana.BlTarih = Enf_Düz.Bl_TarihBilgileri();
        Ana.ProjeVarsayilanBilgileri();
        // The file name carries the answer, so the theory cases never share a file.
        string Dosya = Path.Combine(Path.GetTempPath(), "BaşlaTests_" + Cevap + ".Enz");
        Proje.AktifDosya = Dosya;
        Proje.KaydetSorusuAktif = Değişti;
        TestOrtam.MesajlariKapat(Cevap);
        Proje.KaydetmeSorusu();

        // A message appears only when something changed; the flag is cleared whatever the answer,
        // and only Yes writes the file and adds it to the list.
        Assert.Equal(Değişti, TestOrtam.Mesajlar.Count == 1);
        Assert.False(Proje.KaydetSorusuAktif);
        Assert.Equal(Kaydedilir, File.Exists(Dosya));
        var Liste = Listele.Oku();
        Assert.Equal(Kaydedilir, Liste != null && Liste.Any(D => D.DosyaAd == Dosya));
        // The list entry and the file are removed so later runs start without them.
        if (Kaydedilir) Listele.Kaydet(Dosya, "Sil");
        File.Delete(Dosya);
    }
}
