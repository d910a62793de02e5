using System.Windows.Forms;

public class MaliTablo
{
    public const int KolonSayisi = 28;   // 2020-2026 arası her yılın dört çeyreği

    public static int KolonÖğren(ComboBox Çeyrek, ComboBox Yil, bool Cari) { return 0; }
    public static string[] BilançoHesapAdlari(bool Kisa, bool Gruplar) { return new string[0]; }
}
