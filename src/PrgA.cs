/*
 * Runs the startup steps. An "uninstall" argument removes the shortcut and registry entries and
 * stops the program. Otherwise it creates the working folders under AppData, copies the executable
 * there and installs it when it is newer than the copy, and writes a bundled document. License
 * checks, subscriber details and usage reports go to LisansSunucusu under the Windows user name;
 * Abone is fetched when the class is first used.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

// Programın başlangıç işleri, çalışma klasörü, lisans ve abonelik bilgileri
public class PrgA
{
    public struct _Abone { public string AdSoyad; public string Unvan; public int User_Id; public DateTime Bitir_Tarih; }
    /// <summary>
    /// As a static initializer, this server lookup runs when PrgA is first accessed.
    /// </summary>
    public static _Abone Abone = AboneÖğren();
    // Proje.Ini, Belge\, Veri\ ve programın kopyası burada durur
    public static string ÇalişmaKlasörü = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Enflasyon\";

    // false dönerse program sessizce kapanır
    public static bool IlkBaşlama(string[] Args)
    {
        // Without arguments the process command line is searched, and that includes the executable
        // path.
        if (Args == null) Args = Environment.GetCommandLineArgs();
        if (Array.IndexOf(Args, "uninstall") > -1)
        {
            Kaldir();
            return false;
        }

        Genel.KlasörOluştur(ÇalişmaKlasörü + "Belge");
        Genel.KlasörOluştur(ÇalişmaKlasörü + "Veri");
        // İlk çalışmada ya da program güncellendiğinde kopyası çalışma klasörüne alınır ve kurulur
        string Hedef = ÇalişmaKlasörü + Path.GetFileName(Application.ExecutablePath);
        // When the copy does not exist, GetLastWriteTime returns a 1601 date, so a first run
        // always installs.
        bool Kur = File.GetLastWriteTime(Application.ExecutablePath) > File.GetLastWriteTime(Hedef);
        if (Kur)
        {
            File.Copy(Application.ExecutablePath, Hedef, true);
            Kurma.KurBeni();
        }
        string Belge = ÇalişmaKlasörü + @"Belge\Kuyumcu.rtf";
        // The document is rewritten on every install, and also whenever it is missing.
        if (Kur || !Genel.DosyaVar(Belge)) File.WriteAllText(Belge, Enflasyon.Properties.Resources.Kuyumcu);
        return true;
    }

    // Kurulumda yazılan masaüstü kısayolu ve kayıt defteri bilgileri silinir
    private static void Kaldir()
    {
        string Bilgi = "Enflasyon Düzeltmesi";
        Genel.DosyaSil(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + Bilgi + ".lnk");
        // The registry base path depends on whether the process is 64-bit.
        string bAna = Environment.Is64BitProcess ? @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\" : @"SOFTWARE\Microsoft\Windows\CurrentVersion\";
        try
        {
            // With false, a missing key does not throw, and any other error is caught below, so
            // uninstalling always goes on.
            Registry.LocalMachine.DeleteSubKeyTree(bAna + @"App Paths\" + Bilgi, false);
            Registry.LocalMachine.DeleteSubKeyTree(bAna + @"Uninstall\" + Bilgi, false);
        }
        catch { }
    }

    public static bool Lisansli(string Program)
    {
        return LisansSunucusu.LisansVar(Program, Environment.UserName);
    }

    private static _Abone AboneÖğren()
    {
        LisansSunucusu._Abone K = LisansSunucusu.AboneÖğren(Environment.UserName);
        return new _Abone { AdSoyad = K.AdSoyad, Unvan = K.Unvan, User_Id = K.User_Id, Bitir_Tarih = K.Bitir_Tarih };
    }

    public static void KullanimIşle()
    {
        LisansSunucusu.KullanimBildir(Application.ProductName, Environment.UserName);
    }
}
