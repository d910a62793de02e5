using System.Windows.Forms;

class Dradeto_Adres
{
    // Site ayarı: ENFLASYON_SITE ortam değişkeni verilmişse (ör. stubs/Site'daki yerel site, "http://127.0.0.1:8765/") adresler ona gider
    static string Site = System.Environment.GetEnvironmentVariable("ENFLASYON_SITE");
    public static string Şirket = "Örnek Firma Bilişim Ltd.";
    public static string Şirket_k = "Örnek Firma Ltd.";
    public static string ŞirketRating = Site == null ? "https://www.google.com.tr/search?q=site:ornekfirma.example" : Site + "search?q=";
    /// <summary>
    /// The later fields are concatenated onto Url and static initializers run in textual order. So
    /// Site must stay declared first, and ENFLASYON_SITE must end with a slash.
    /// </summary>
    public static string Url = Site ?? "https://ornekfirma.example/";                  // Resmi Site
    public static string UrlKök = Url + "assets/program/";              // Program Sitesi
    public static string GeriBildirimMailAdres = "destek@ornekfirma.example";    // Bilgi Gelirse
    public static string VeriGöndermeMailAdres = "destek@ornekfirma.example";    // Excel Data Verme 
    public static string UrlDosya = Url + "assets/belge/";                 // Belgeler Bulunan Adres
    public static string UrlFilm = Url + "prog-video/";             // Filmler Bulunan Adres
    public static string UzakIp = Url + "bilgi.aspx?t=Ip";                 // Ip Numarası Bulma 
    public static string MB_Data = Url + "assets/program/analiz/MB_Data.Zip";  //Data Dosyası 
}
