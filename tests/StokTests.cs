using System;
using System.Reflection;
using System.Windows.Forms;
using Enflasyon;
using Xunit;

// Stok hesabı (153) detayları: basit ortalama, aylık girişler, stok devir hızı, R.O.F.M.
public class StokTests : IDisposable
{
    const int Kn = 15;
    readonly FrmVeri F = new FrmVeri(null, "");

    public StokTests()
    {
        var Detay = new Enf_Düz._Stok[20, MaliTablo.KolonSayisi];
        for (int r = 0; r < 20; r++) for (int k = 0; k < MaliTablo.KolonSayisi; k++) Detay[r, k] = Enf_Düz.YeniStok();
        Ana.BlHs = new[] { new Enf_Düz._BlHs { Hs = "153", Stok = true, StokDetay = Detay,
            Rakam = new double[MaliTablo.KolonSayisi], Rakam_S = new double[MaliTablo.KolonSayisi] } };
        Ana.BlTarih = new DateTime[MaliTablo.KolonSayisi];
        Ana.BlTarih[Kn] = new DateTime(2023, 12, 31);
        Yaz("AktifHs", 0);
        Yaz("DnmKonum", Kn);
        Yaz("BasitOrtKatSayisi", 1.5);
        Al<DateTimePicker>("DtTarih_O").Value = new DateTime(2022, 12, 31);
        Çağir("StokEkrani");
    }

    public void Dispose() { F.Dispose(); }

    T Al<T>(string Ad) => (T)typeof(FrmVeri).GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F);
    void Yaz(string Ad, object D) => typeof(FrmVeri).GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F, D);
    object Çağir(string Ad, params object[] P) => typeof(FrmVeri).GetMethod(Ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, P);
    void Tikla(string Ad) => Çağir(Ad, null, EventArgs.Empty);
    double Kat(DateTime T) => (double)Çağir("ÖzelKatsayiÖğren", T, 0);
    double[] Satir0 => Ana.BlHs[0].StokDetay[0, Kn].Rakam;
    void Gir(string Ad, string Metin) => Al<TextBox>(Ad).Text = Metin;
    void BlGir(string Metin) => Al<TextBox[]>("Stok_Bl")[0].Text = Metin;

    [Theory]
    [InlineData("1.000,00", 1000, 1500)]
    [InlineData("abc", 0, 0)]
    public void BilançoDeğeri_BasitOrtalamaKatsayisiylaDüzeltilir(string Metin, double Değer, double Düzeltilen)
    {
        BlGir(Metin);
        Assert.Equal(new[] { Değer, 0, Değer, Düzeltilen, Düzeltilen - Değer }, Satir0);
        Assert.Equal(0, Ana.BlHs[0].StokDetay[0, Kn].Yöntem);
        Assert.Equal(Genel.RakamYaz(Düzeltilen, true), Al<Label[]>("Stok_Toplam")[3].Text);
    }

    [Fact]
    public void Rofm_KatsayidanÖnceDüşülür()
    {
        BlGir("1.000");
        Çağir("IndirilecekGöster", 0);
        Gir("Txt_I4", "200,00");
        Tikla("BtnAktar_4_Click");
        Assert.Equal(new double[] { 1000, 200, 800, 1200, 400 }, Satir0);
        Assert.False(Al<Panel>("Pnl_Indirilecek").Visible);
    }

    [Theory]
    [InlineData(5000, 3, 4000)]     // 10.000 x %40
    [InlineData(3000, 3, 3000)]     // finansman giderini aşamaz
    [InlineData(5000, 12, 0)]       // kullanım ile ekleme aynı ay
    public void RofmHesaplayici_KrediTutariKezEndeksDeğişimi(double Gider, int KrediAyi, double Beklenen)
    {
        var R = new Enf_Rofm { KatsayiÖğren = T => T.Month == 3 ? 1.4 : 1.0, MaxTarih = new DateTime(2023, 12, 31) };
        Func<string, object> Üye = Ad => typeof(Enf_Rofm).GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(R);
        double Sonuç = -1;
        R.Tamam += (s, e) => Sonuç = R.Tutar;
        ((TextBox)Üye("TxtKredi")).Text = "10.000";
        ((TextBox)Üye("TxtGider")).Text = Genel.RakamYaz(Gider, true);
        ((DateTimePicker)Üye("DtKredi")).Value = new DateTime(2023, KrediAyi, 1);
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Üye("BtnTamam"), new object[] { EventArgs.Empty });
        Assert.Equal(Beklenen, Sonuç);
    }

    [Fact]
    public void AylikGirişler_TutarAğirlikliKatsayiylaDüzeltilir()
    {
        BlGir("1.000");
        Çağir("AyStokGöster", 0);
        var Ay = new[] { new DateTime(2022, 12, 1), new DateTime(2023, 3, 1), new DateTime(2023, 6, 1), new DateTime(2023, 12, 1) };
        Al<Enf_Ayseç>("Ayseç_Stok_2").Tarih = Ay[1];
        Al<Enf_Ayseç>("Ayseç_Stok_3").Tarih = Ay[2];
        Gir("Txt_Stok_1", "400"); Gir("Txt_Stok_2", "300"); Gir("Txt_Stok_3", "200"); Gir("Txt_Stok_4", "100");
        double K = (400 * Kat(Ay[0]) + 300 * Kat(Ay[1]) + 200 * Kat(Ay[2]) + 100 * Kat(Ay[3])) / 1000;
        Assert.Equal(K.ToString("0.00000"), Al<Label>("Lbl_Stok_Katsayi").Text);
        Tikla("BtnAktar_6_Click");
        Assert.Equal(1, Ana.BlHs[0].StokDetay[0, Kn].Yöntem);
        Assert.Equal(Ay, Ana.BlHs[0].StokDetay[0, Kn].GirişAy);
        Assert.Equal(Math.Round(1000 * K, 2), Satir0[3]);
    }

    [Fact]
    public void StokDevirHizi_GirişAyininKatsayisiylaDüzeltilir()
    {
        BlGir("1.000");
        Çağir("SdhGöster", 0);
        Gir("Txt_SDH_1", "1.000");
        Gir("Txt_SDH_2", "4.000");      // ortalama 1.000, 4 devir, 91 gün: 1 Ekim 2023
        Assert.Equal("Stok Devir Hızı=(D÷C)= 4,00 Defa", Al<Label>("Lbl_SDH_2").Text);
        Assert.EndsWith("= 91 Gün", Al<Label>("Lbl_SDH_3").Text);
        Assert.StartsWith("Aktife Giriş= Ekim 2023", Al<Label>("Lbl_SDH_4").Text);
        Tikla("BtnAktar_7_Click");
        Assert.Equal(2, Ana.BlHs[0].StokDetay[0, Kn].Yöntem);
        Assert.Equal(Math.Round(1000 * Kat(new DateTime(2023, 10, 1)), 2), Satir0[3]);
    }

    [Fact]
    public void Vazgeç_RakamlariDeğiştirmez()
    {
        BlGir("1.000");
        Çağir("AyStokGöster", 0);
        Gir("Txt_Stok_1", "500");
        Tikla("Pic_Kapat_Stok_Click");
        Çağir("SdhGöster", 0);
        Gir("Txt_SDH_2", "4.000");
        Tikla("Pic_Kapat_SDH_Click");
        Çağir("IndirilecekGöster", 0);
        Gir("Txt_I4", "300");
        Tikla("Pic_Kapat_4_Click");
        Assert.Equal(new double[] { 1000, 0, 1000, 1500, 500 }, Satir0);
        Assert.Equal(0, Ana.BlHs[0].StokDetay[0, Kn].Yöntem);
        Assert.Equal(0, Al<ComboBox[]>("Stok_Yöntem")[0].SelectedIndex);
    }
}
