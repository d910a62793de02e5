using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

public class MaliTablo
{
    public const int KolonSayisi = 28;   // 2020-2026 arası her yılın dört çeyreği; kolon = (yıl - Enf_Düz.IlkSene) * 4 + çeyrek - 1

    public struct _Hesap
    {
        public string Kod;   // 1 hane ana grup, 2 hane grup, 3 hane hesap
        public string Ad;
        public bool Ters;    // adı "(-)" ile biten düzenleyici hesap: toplamlardan düşülür
    }

    // Seçilen dönemin Rakam[] kolonu. Cari == false: önceki bilançonun, yani bir önceki yıl sonunun
    // (önceki yılın 4. çeyreği) kolonu; 2020'den önceyse -1.
    // CmbÇeyrek: 0 = "4. Çeyrek" ... 3 = "1. Çeyrek"; CmbYil: yıl metni
    public static int KolonÖğren(ComboBox Çeyrek, ComboBox Yil, bool Cari)
    {
        int Sene = Genel.SayiDeğeri(Yil.Text) - Enf_Düz.IlkSene;
        if (!Cari) return Sene * 4 - 1;
        return Sene * 4 + 3 - Math.Max(Çeyrek.SelectedIndex, 0);
    }

    private static _Hesap[] Plan;

    // Tekdüzen Hesap Planı'nın bilanço kısmı (ana gruplar, gruplar, hesaplar) plandaki sırasıyla
    public static _Hesap[] HesapPlani()
    {
        if (Plan == null)
        {
            var L = new List<_Hesap>();
            foreach (string Satir in Encoding.UTF8.GetString(Enflasyon.Properties.Resources.Thp).Split('\n'))
            {
                string[] P = Satir.TrimEnd('\r').Split('\t');
                if (P.Length < 2 || P[0].StartsWith("#")) continue;
                L.Add(new _Hesap { Kod = P[0], Ad = P[1], Ters = P[0].Length == 3 && P[1].EndsWith("(-)") });
            }
            Plan = L.ToArray();
        }
        return Plan;
    }

    // Kisa: "NNN Ad" (kodu ile), değilse yalnız ad; Gruplar: ana grup ve grup satırları da katılır
    public static string[] BilançoHesapAdlari(bool Kisa, bool Gruplar)
    {
        var L = new List<string>();
        foreach (_Hesap H in HesapPlani())
            if (Gruplar || H.Kod.Length == 3) L.Add(Kisa ? H.Kod + " " + H.Ad : H.Ad);
        return L.ToArray();
    }
}
