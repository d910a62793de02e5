using System.Windows.Forms;
using Enflasyon;

// Açık proje: veri ekranını açar, kaydetme sorusunu sorar
public class Proje
{
    public static string AktifDosya = "";
    public static bool KaydetSorusuAktif;
    private static FrmVeri Ekran;

    // Dosya boşsa yeni proje açılır; Sor: açık projenin kaydedilmesi sorulur
    public static void VeriEkrani(string Dosya, bool Sor)
    {
        FrmVeri Eski = Ekran;
        if (Eski != null && Sor) KaydetmeSorusu();
        AktifDosya = "";
        KaydetSorusuAktif = false;
        Form Giriş = Application.OpenForms["FrmGiriş"];
        Ekran = new FrmVeri(Giriş, string.IsNullOrEmpty(Dosya) ? "Yeni Proje" : Dosya);
        Ekran.Show();
        if (Giriş != null) Giriş.Hide();
        // Eski ekran Close ile değil Dispose ile kapanır (FormClosed programı bitirir); kendi olayı bitince
        if (Eski != null && !Eski.IsDisposed)
        {
            Eski.Hide();
            Eski.BeginInvoke(new MethodInvoker(Eski.Dispose));
        }
    }

    public static void ProjeAç(string Dosya, bool Sor)
    {
        if (!Genel.DosyaVar(Dosya))
        {
            Listele.Kaydet(Dosya, "Sil");
            Genel.Uyar(Dosya + "\n\nisimli proje dosyası bulunamadı!", "Hata");
            return;
        }
        Listele.Kaydet(Dosya);
        VeriEkrani(Dosya, Sor);
    }

    // Kaydedilmemiş değişiklik varsa kaydetmek istenip istenmediği sorulur
    public static void KaydetmeSorusu()
    {
        if (!KaydetSorusuAktif) return;
        if (MessageBox.Show("Projede kaydedilmemiş değişiklikler var.\n\nKaydetmek ister misiniz?", "Enflasyon Düzeltmesi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            Ana.Proje_Kaydet(AktifDosya);     // adsız projede dosya adı sorulur, kaydedilen listeye girer
        KaydetSorusuAktif = false;
    }
}
