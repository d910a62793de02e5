/*
 * Builds empty account tables and per-column balance dates, and loads a project file written by
 * Ana.Proje_Kaydet. Each account carries one value per column in Rakam and Rakam_S; stock and
 * fixed-asset accounts also get detail grids of DetaySatirSayisi rows by column. Loading reads the
 * version string, then the header, accounts and dates in the order they were saved. On a mismatch
 * or error it warns, and if the caller had no accounts it falls back to a fresh table and the
 * default header.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public partial class Enf_Düz
{
    [Serializable]
    public partial struct _BlHs
    {
        public string Hs;
        public double[] Rakam;
        public double[] Rakam_S;
        public bool Stok;
        public bool Atik;
        /// <summary>
        /// Indexed [detail row, column]; null unless Stok or Atik is set.
        /// </summary>
        public _Stok[,] StokDetay;
        public _Atik[,] AtikDetay;
    }

    /// <summary>
    /// Column k belongs to year IlkSene + k / 4 and to quarter k % 4 + 1.
    /// </summary>
    public const int IlkSene = 2020;          // İlk kolonun yılı; her yıl dört çeyrek (kolon)
    public const int DetaySatirSayisi = 50;   // Stok ve ATİK hesaplarında detay satırı sayısı

    // Bilanço hesapları: stok (150-157) ve ATİK (arazi 250, amortismana tabi 251-264, 267) hesapları işaretli
    public static _BlHs[] Bl_HesapBilgileri()
    {
        string[] Hesaplar = MaliTablo.BilançoHesapAdlari(true, false);
        _BlHs[] BlHs = new _BlHs[Hesaplar.Length];
        for (int i = 0; i < Hesaplar.Length; i++)
        {
            // The account code is the name up to its first space.
            BlHs[i].Hs = Hesaplar[i].Split(' ')[0];
            BlHs[i].Rakam = new double[MaliTablo.KolonSayisi];
            BlHs[i].Rakam_S = new double[MaliTablo.KolonSayisi];
            int No = Genel.SayiDeğeri(BlHs[i].Hs);
            BlHs[i].Stok = No >= 150 && No <= 157;
            // 257 and 259 fall inside the range but are not marked.
            BlHs[i].Atik = (No >= 250 && No <= 264 && No != 257 && No != 259) || No == 267;
            if (BlHs[i].Stok)
            {
                BlHs[i].StokDetay = new _Stok[DetaySatirSayisi, MaliTablo.KolonSayisi];
                for (int s = 0; s < DetaySatirSayisi; s++)
                    for (int k = 0; k < MaliTablo.KolonSayisi; k++) BlHs[i].StokDetay[s, k] = YeniStok();
            }
            if (BlHs[i].Atik)
            {
                BlHs[i].AtikDetay = new _Atik[DetaySatirSayisi, MaliTablo.KolonSayisi];
                for (int s = 0; s < DetaySatirSayisi; s++)
                    for (int k = 0; k < MaliTablo.KolonSayisi; k++) BlHs[i].AtikDetay[s, k] = YeniAtik();
            }
        }
        return BlHs;
    }

    // Her kolonun bilanço tarihi: çeyreğin son günü
    public static DateTime[] Bl_TarihBilgileri()
    {
        DateTime[] Tarih = new DateTime[MaliTablo.KolonSayisi];
        for (int k = 0; k < Tarih.Length; k++)
            Tarih[k] = new DateTime(IlkSene + k / 4, (k % 4 + 1) * 3, 1).AddMonths(1).AddDays(-1);
        return Tarih;
    }

    // Proje dosyasını okur: Ana.Bilgi, hesaplar (detaylarıyla) ve bilanço tarihleri
    public static void EnflasyonBilançolariniOku(string Dosya, ref _BlHs[] BlHs, ref DateTime[] BlTarih)
    {
        string Hata = "";
        try
        {
            using (FileStream f = new FileStream(Dosya, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(f))
                {
                    string Dzn = br.ReadString();
                    // Only an exact version match is read; any other version gets the message
                    // below.
                    if (Dzn == Ana.DosyaVersiyon)
                    {
                        IFormatter bf = new BinaryFormatter();
                        bf.Binder = TypeOnlyBinder.Default;
                        Ana._Bilgi Bilgi = (Ana._Bilgi)bf.Deserialize(f);
                        _BlHs[] Hs = (_BlHs[])bf.Deserialize(f);
                        DateTime[] Tarih = (DateTime[])bf.Deserialize(f);
                        // Results are assigned only after all three reads succeed, so an exception
                        // partway through leaves Ana.Bilgi and the ref arguments unchanged.
                        Ana.Bilgi = Bilgi;
                        BlHs = Hs;
                        BlTarih = Tarih;
                    }
                    else Hata = "Bu proje dosyası, programın başka bir sürümüne ait olduğundan açılamadı!";
                }
            }
        }
        catch (Exception)
        {
            Hata = "Proje dosyası bozuk ya da okunamıyor!";
        }
        if (string.IsNullOrEmpty(Hata)) return;
        Genel.Uyar(Hata + "\n\n" + Dosya, "Hata");
        // Existing data is kept on failure; defaults are built only when nothing was loaded.
        if (BlHs == null)
        {
            BlHs = Bl_HesapBilgileri();
            BlTarih = Bl_TarihBilgileri();
            Ana.ProjeVarsayilanBilgileri();
        }
    }
}
