public class Proje
{
    public static string AktifDosya = "";
    public static bool KaydetSorusuAktif;
    public static void VeriEkrani(string Dosya, bool Yeni) { }
    public static void ProjeAç(string Dosya, bool Yeni) { }
    public static void KaydetmeSorusu() { }
}
