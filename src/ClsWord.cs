using Microsoft.Office.Interop.Word;

public class ClsWord
{
    public static dynamic WordBelge;
    public static void Başlat() { }
    public static void Göster() { }
    public static void TabloEkle(int Satir, int Sütun) { }
    public static void HücreBirleştir(int Adet) { }
    public static void YazveYanaGeç(string Metin, bool Kalin, int Hizala, bool Yeni, WdColor Renk) { }
    public static void MetinYaz(string Metin, string Hizala, bool Kalin, string Font, int Punto, WdColor Renk) { }
}
