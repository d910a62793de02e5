using System;

// Stand-in for the licence / subscription server that the program asks through PrgA.Lisansli,
// PrgA.Abone and PrgA.KullanimIşle. There is no such server here: every licence question is
// refused and there is no subscriber, so the licence check stays in force.
public static class LisansSunucusu
{
    public class _Abone
    {
        public string AdSoyad = "";
        public string Unvan = "";
        public int User_Id;
        public DateTime Bitir_Tarih;
    }

    // Kullanım bildirimleri (sunucu yalnız sayar)
    public static int KullanimSayisi;

    // Programın lisansı sorulur: hep reddedilir
    public static bool LisansVar(string Program, string Kullanici) { return false; }

    // Kullanıcının abonelik kaydı: abone yok, bitiş tarihi boş
    public static _Abone AboneÖğren(string Kullanici) { return new _Abone { AdSoyad = "Abone yok" }; }

    public static void KullanimBildir(string Program, string Kullanici) { KullanimSayisi++; }
}
