using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

// Yİ-ÜFE endeksi, düzeltme katsayıları, parasal olmayan hesaplar ve mevzuat menüsü
public partial class Enf_Düz
{
    // Pnl_Genel: düzeltme dönemi içinde kaydedilen girişler ve önceki bilançodan değişmeden gelen kısım
    [Serializable]
    public struct _Genel
    {
        public double Devreden;     // önceki bilançodan değişmeden gelen (bilanço değeri)
        public DateTime[] Ay;       // girişlerin ayları
        public double[] Rakam;      // girişlerin bilanço değerleri
        public double Yeni;         // hesap ekranında bulunan (ya da elle girilen) yeni bilanço değeri
    }

    public partial struct _BlHs
    {
        public _Genel[] GenelDetay; // kolon başına
        public bool[] Elle;         // kolon başına: yeni değer elle girildi
    }

    // Parasal olmayan kıymetler (VUK mük. 298/A, TMS 29): kodu bu öneklerden biriyle başlayan hesaplar.
    // 502/503 sermaye düzeltmesi farkları ÖdenmişSermayeHesapla ile tamamlanır; 590/591 dönem sonucu düzeltilmez.
    static readonly string[] ParasalOlmayanlar = {
        "110",                                                  // hisse senetleri
        "15", "17", "180",                                      // stoklar, yıllara yaygın inşaat, gelecek aylara ait giderler
        "240", "241", "242", "244", "245", "247", "248", "249", // mali duran varlıklar (sermaye taahhütleri parasaldır)
        "25", "26", "27", "280", "293", "294", "298", "299",    // maddi, maddi olmayan ve tükenmeye tabi varlıklar, avanslar
        "340", "349", "35", "380", "440", "449", "480",         // alınan avanslar, hakedişler, gelecek dönemlere ait gelirler
        "50", "52", "54", "570", "580" };                       // özkaynaklar

    public static bool ParasalOlmayan(string Hs)
    {
        foreach (string P in ParasalOlmayanlar) if (Hs.StartsWith(P)) return true;
        return false;
    }

    public static bool AmortismanHesabi(string Hs)
    {
        return Hs == "257" || Hs == "268" || Hs == "278";
    }

    //====== Endeks
    public static string EndeksDosyasi = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dradeto\Dradeto_Tools\Yavru\Endeks\Veri\YIUfe.Mrb";
    public static Dictionary<int, double> Endeks = new Dictionary<int, double>();  // anahtar: yıl * 12 + ay - 1
    // Daha önce yapılan yeniden değerlemenin ayı: kanunun yayımlandığı ay (YDTip 1: 7144 SK, 2018; 2: 7326 SK, 2021)
    public static DateTime[] YDTarihi = { DateTime.MinValue, new DateTime(2018, 5, 31), new DateTime(2021, 6, 30) };

    // Her satır "yyyy-MM<TAB>endeks" (ondalık nokta); başlık ve okunamayan satırlar atlanır
    public static void EndeksOku(string Dosya)
    {
        Endeks.Clear();
        foreach (string Satir in File.ReadAllLines(Dosya))
        {
            string[] S = Satir.Split('\t');
            DateTime Ay;
            double E;
            if (S.Length > 1 && DateTime.TryParseExact(S[0].Trim(), "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out Ay)
                && double.TryParse(S[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out E))
                Endeks[Ay.Year * 12 + Ay.Month - 1] = E;
        }
    }

    // Dosyanın kapsadığı aylardan önceki ya da sonraki bir ay ilk ya da son ayın endeksini alır
    public static double EndeksDeğeri(DateTime Tarih)
    {
        if (Endeks.Count == 0 && File.Exists(EndeksDosyasi)) EndeksOku(EndeksDosyasi);
        if (Endeks.Count == 0) return 1;
        int Ay = Math.Min(Math.Max(Tarih.Year * 12 + Tarih.Month - 1, Endeks.Keys.Min()), Endeks.Keys.Max());
        return Endeks.ContainsKey(Ay) ? Endeks[Ay] : 1;
    }

    // Bilanço ayının endeksi / giriş ayının endeksi; yeniden değerlenmiş kıymette giriş ayı en erken değerleme ayıdır
    public static double Katsayi(DateTime BlTarih, DateTime Tarih, int YDTip = 0)
    {
        if (YDTip > 0 && YDTarihi[YDTip] > Tarih) Tarih = YDTarihi[YDTip];
        return Math.Round(EndeksDeğeri(BlTarih) / EndeksDeğeri(Tarih), 6);
    }

    // Bilanço ayının endeksi / önceki bilançodan sonraki ayların endekslerinin basit ortalaması
    public static double BasitOrtKatsayi(DateTime Önceki, DateTime BlTarih)
    {
        double Toplam = 0;
        int Adet = 0;
        for (DateTime Ay = new DateTime(Önceki.Year, Önceki.Month, 1).AddMonths(1); Ay <= BlTarih; Ay = Ay.AddMonths(1))
        {
            Toplam += EndeksDeğeri(Ay);
            Adet++;
        }
        return Adet == 0 ? 1 : Math.Round(EndeksDeğeri(BlTarih) / (Toplam / Adet), 6);
    }

    //====== Mevzuat menüsü: her madde belgesini Harici_Belge ile açar
    public static ContextMenuStrip EnfYardim = MevzuatMenüsü();

    static ContextMenuStrip MevzuatMenüsü()
    {
        string[,] Belgeler = {
            { "VUK Mükerrer 298. Madde (Enflasyon Düzeltmesi)", "vuk_mukerrer_298.pdf" },
            { "VUK Geçici 33. Madde", "vuk_gecici_33.pdf" },
            { "VUK Genel Tebliği (Sıra No: 555)", "vuk_teblig_555.pdf" },
            { "TMS 29 Yüksek Enflasyonlu Ekonomilerde Finansal Raporlama", "tms_29.pdf" } };
        var Mn = new ContextMenuStrip();
        for (int i = 0; i < Belgeler.GetLength(0); i++)
        {
            string Belge = Belgeler[i, 1];
            Mn.Items.Add(Belgeler[i, 0], null, (s, e) => Harici_Belge.Dosya(Belge, "Pdf"));
        }
        return Mn;
    }
}
