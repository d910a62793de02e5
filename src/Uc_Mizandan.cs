public class Uc_Mizandan
{
    public struct _AltHesap { public string HesapKodu; public string HesapAdi; public double Bakiye_Rakam; }
    public static _AltHesap[] AltHesap;
    public static void Göster(int Yöntem) { }
}
