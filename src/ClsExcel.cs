public class ClsExcel
{
    public static dynamic xlApp;
    public static dynamic xlSheet;
    public static void Aç(string Dosya = "") { }
    public static void Göster() { }
    public static void Kaydet(string Dosya) { }
    public static void Kapat() { }
    public static void SayfaAdiDeğiştir(int Sayfa, string Ad) { }
    public static void SayfaEkle(bool Sona) { }
    public static void SayfaSeç(int Sayfa) { }
    public static string SütunHarfi(int Kolon) { return ""; }
    public static void HücreBirleştir(string Alan) { }
    public static void HücreOrtala(string Alan) { }
    public static void SayiFormatla(string Alan, string Format) { }
    public static void KenarÇizgileri(string Alan, bool a, bool b) { }
    public static void Renklendir(string Alan, int Renk) { }
    public static int RenkÖğren(string Ad) { return 0; }
    public static void PuntoKüçültveRenklendir(int Satir, int Renk) { }
    public static void Yasla(string Alan, string Yön) { }
    public static void SütunGenişlik(string Alan, double Genişlik) { }
    public static void EnUygunGenişlik(string Alan) { }
    public static void Konumlan(string Hücre) { }
    public static void BölmeleriDondur(string Hücre) { }
    public static void SonDüzenlemeler(bool a) { }
}
