using System;

public class PrgA
{
    public struct _Abone { public string AdSoyad; public string Unvan; public int User_Id; public DateTime Bitir_Tarih; }
    public static _Abone Abone;
    public static string ÇalişmaKlasörü = AppDomain.CurrentDomain.BaseDirectory;
    public static bool IlkBaşlama(string[] Args) { return true; }
    public static bool Lisansli(string Program) { return false; }
    public static void KullanimIşle() { }
}
