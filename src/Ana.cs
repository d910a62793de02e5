/*
 * Holds the open project's shared state in static fields (header info, account array, balance
 * dates) and saves it. A version string is written first, then the three objects are serialized
 * into the same stream in a fixed order, which Enf_Düz.EnflasyonBilançolariniOku reads back in
 * that order. ProjeVarsayilanBilgileri resets the header for a new project.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public class Ana
{
    [Serializable]
    public partial struct _Bilgi
    {
        public string Unvan;
        public string VergiNo;
        public bool Düzeltilmiş;
        public string Veri_Sene;
        public int Veri_Dönem;
        public bool Rakamsizlar;
        public bool Kilit;
        public DateTime ÖncekiTarih;   // Önceki (düzeltilmiş) bilançonun tarihi
    }
    public static _Bilgi Bilgi;
    public static Enf_Düz._BlHs[] BlHs;
    public static DateTime[] BlTarih;

    public const string DosyaVersiyon = "1.00";

    public static void Proje_Kaydet(string Dosya)
    {
        // With no name given, one is asked for through Genel; if that also gives an empty name,
        // nothing is written.
        if (string.IsNullOrEmpty(Dosya)) Dosya = Genel.KaydedilecekDosyaAdiÖğren("Enflasyon", "", "", Bilgi.Unvan);
        if (string.IsNullOrEmpty(Dosya)) return;
        try
        {
            using (FileStream f = new FileStream(Dosya, FileMode.Create, FileAccess.Write))
            {
                using (BinaryWriter bw = new BinaryWriter(f))
                {
                    bw.Write(DosyaVersiyon);
                    IFormatter bf = new BinaryFormatter();
                    bf.Binder = TypeOnlyBinder.Default;
                    // The order Bilgi, BlHs, BlTarih must match the reading order in
                    // Enf_Düz.EnflasyonBilançolariniOku.
                    bf.Serialize(f, Bilgi);
                    bf.Serialize(f, BlHs);
                    bf.Serialize(f, BlTarih);
                }
            }
        }
        catch (Exception hata)
        {
            // A failed write returns here, so AktifDosya and the Listele entry stay as they were.
            Genel.Uyar("Proje kaydedilemedi!\n\n" + hata.Message, "Hata");
            return;
        }
        Proje.AktifDosya = Dosya;
        Listele.Kaydet(Dosya);
    }

    // Yeni projenin varsayılanları: son yıl sonu bilançosu
    public static void ProjeVarsayilanBilgileri()
    {
        // Takes last calendar year, kept between IlkSene and the last year the columns cover at
        // four per year: with 24 columns in 2025, min(2024, 2025) = 2024, then max(2020, 2024) =
        // 2024.
        int Sene = Math.Max(Enf_Düz.IlkSene, Math.Min(DateTime.Today.Year - 1, Enf_Düz.IlkSene + MaliTablo.KolonSayisi / 4 - 1));
        Bilgi = new _Bilgi();
        Bilgi.Unvan = "";
        Bilgi.VergiNo = "";
        Bilgi.Veri_Sene = Sene.ToString();
        Bilgi.Veri_Dönem = 0;   // 4. Çeyrek (yıllık)
        Bilgi.Rakamsizlar = true;
        Bilgi.ÖncekiTarih = new DateTime(Sene - 1, 12, 31);
    }
}
