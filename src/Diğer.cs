/*
 * Fetches documents and helper programs from a server into the user's application-data folder and
 * opens them, registers the running program with shortcuts and registry entries, and keeps and
 * draws a recent-projects list. Documents are downloaded asynchronously and opened from the
 * completion handler. Helper programs are checked against an MD5 text on the server before they
 * start. The recent list lives in a binary Proje.Ini file in PrgA.ÇalişmaKlasörü, which Listele
 * reads and rewrites whole on each change. Lst_Dosya builds one clickable row per entry, calls
 * Listele.Kaydet from its buttons, then raises Değişti so the owner can redraw.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.Security.Principal;
using System.ComponentModel;
using Microsoft.Win32;
using IWshRuntimeLibrary;

/// <summary>
/// Downloads a document by name into a per-category cache folder and opens it, or opens the cached
/// copy directly.
/// </summary>
internal class Harici_Belge
{
    /// <summary>
    /// Overwritten by every call to Dosya; Yükleme_Bitti does not read them.
    /// </summary>
    private static string YerelDosya = "";
    private static string Belge = "";

    /// <summary>
    /// Uzanti picks both the local subfolder and the URL segment: "Pdf", "Excel", "Word" and
    /// "Sunum" map to same-named folders, and any other value maps to Diger. Example:
    /// Dosya("a.pdf") gives ...\Belge\Pdf\a.pdf locally and Dradeto_Adres.UrlDosya + "Pdf/a.pdf"
    /// remotely.
    /// </summary>
    public static void Dosya(string Dosya, string Uzanti = "Pdf")
    {
        Cursor.Current = Cursors.WaitCursor;
        string BUrl = Dradeto_Adres.UrlDosya;
        YerelDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dradeto\Dradeto_Tools\Belge\";
        if (Uzanti == "Pdf") { YerelDosya += @"Pdf\"; BUrl += "Pdf/"; }
        else if (Uzanti == "Excel") { YerelDosya += @"Excel\"; BUrl += "Excel/"; }
        else if (Uzanti == "Word") { YerelDosya += @"Word\"; BUrl += "Word/"; }
        else if (Uzanti == "Sunum") { YerelDosya += @"Sunum\"; BUrl += "Sunum/"; }
        else { YerelDosya += @"Diger\"; BUrl += "Diger/"; }
        Belge = Dosya;
        YerelDosya += Belge;
        BUrl += Belge;

        // The download branch runs only when Genel.GüncelDeğil returns true for this pair;
        // otherwise the local file is opened at once.
        if (Genel.GüncelDeğil(YerelDosya, BUrl))
        {
            WebClient Sunucu = new WebClient();
            try
            {
                // The folder is created and any old copy removed before the download starts
                // writing to the same path.
                Genel.KlasörOluştur(Path.GetDirectoryName(YerelDosya));
                Genel.DosyaSil(YerelDosya);
                // Opening or warning happens in Yükleme_Bitti once the asynchronous download ends;
                // this method returns right after starting it.
                Sunucu.DownloadFileCompleted += Yükleme_Bitti;
                Sunucu.DownloadFileAsync(new Uri(BUrl), YerelDosya, new string[] { YerelDosya, Belge });   // aynı anda başka bir belge istenirse yolu karışmasın
            }
            catch { }
        }
        else Genel.AdresiAç(YerelDosya);
    }

    /// <summary>
    /// Runs when the asynchronous download ends, whether it succeeded, failed or was cancelled. On
    /// success it opens the file; otherwise it shows a warning naming the document.
    /// </summary>
    private static void Yükleme_Bitti(object sender, AsyncCompletedEventArgs e)
    {
        string[] Indirilen = (string[])e.UserState;   // { yerel dosya, belge adı }
        if (e.Error == null && Genel.DosyaVar(Indirilen[0]))   // başarısız indirme boş bir dosya bırakır
        { 
            Genel.AdresiAç(Indirilen[0]);
        }
        else
            Genel.Uyar(Indirilen[1] + " isimli dosya indirilemedi!" + "\n\n" + "İnternet bağlantınızın en azından bir seferlik sorunsuz olması gerekir.", "Hata");
    }

}

/// <summary>
/// Starts helper programs kept under the Yavru folder, re-downloading them first when their MD5
/// differs from the server's.
/// </summary>
internal class Harici_Program
{
    /// <summary>
    /// Root folder for helper programs; each one lives in its own subfolder named after the
    /// program.
    /// </summary>
    public static string KökÖğren()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dradeto\Dradeto_Tools\Yavru\";
    }

    /// <summary>
    /// Example: Program("Doviz") looks for Yavru\Doviz\Doviz.exe. An empty Parametre is replaced by
    /// a fixed marker argument, which switches to a different marker after a re-download.
    /// </summary>
    public static void Program(string Program, string Parametre = "")
    {
        Cursor.Current = Cursors.WaitCursor;
        string YerelDosya = KökÖğren() + Program + "\\" + Program + ".exe";
        if (string.IsNullOrEmpty(Parametre)) Parametre = " -|dradeto|";

        WebClient Sunucu = new WebClient();
        try
        {
            // DownloadData throws when the server can't be reached, so the catch below runs and
            // even an existing local copy is not started.
            byte[] Yazi = Sunucu.DownloadData(Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/" + Program + "_md5.txt");
            // The server text is compared with Genel.HashHesapla of the local exe. On a mismatch
            // FrmIndir is shown modally, so the launch below waits until it closes.
            if (Yazi != null)
                if (Genel.ByteMetneÇevir(Yazi) != Genel.HashHesapla(YerelDosya, "Md5"))
                {
                    new FrmIndir(Program, true).ShowDialog();
                    Parametre = " -|dradeto_res|";
                }
            string Uyg;
            // Maps the program key to the display name used for the rating request and the
            // warnings. Keys not listed fall back to the key itself, and Mevduat and Mevduat_2
            // share one name.
            switch (Program)
            {
                case "Doviz":
                    Uyg = "TCMB Döviz Kurları";
                    break;
                case "Maktu":
                    Uyg = "Maktu Bilgiler";
                    break;
                case "Enf_Hesap":
                    Uyg = "Enflasyon Düzeltmesi Hesap Makinesi";
                    break;
                case "Finansman":
                    Uyg = "Finansman Gider Kısıtlaması";
                    break;
                case "Metin":
                    Uyg = "Hazır Metinler";
                    break;
                case "Tuccar":
                    Uyg = "Tüccar Sınıfı Belirleme";
                    break;
                case "Bordro":
                    Uyg = "Mini Bordro";
                    break;
                case "Gecici":
                    Uyg = "Geçici Vergi Hesaplama";
                    break;
                case "Ornek":
                    Uyg = "Örnek Yevmiye Kayıtları";
                    break;
                case "Onizle":
                    Uyg = "Ön izleme";
                    break;
                case "Sifre":
                    Uyg = "Şifre Yöneticisi";
                    break;
                case "Stopaj":
                    Uyg = "KDV ve Kesintiler";
                    break;
                case "Tevkif":
                    Uyg = "KDV Kısmi Tevkifat";
                    break;
                case "Thp":
                    Uyg = "Tekdüzen Hesap Planı";
                    break;
                case "Degerleme_1":
                    Uyg = "Yeniden Değerleme (VUK Geç. 31)";
                    break;
                case "Degerleme_3":
                    Uyg = "Yeniden Değerleme (VUK Mük. 298/Ç)";
                    break;
                case "Mevduat":
                case "Mevduat_2":
                    Uyg = "Kur Korumalı Mevduat";
                    break;
                case "Usulsuzluk":
                    Uyg = "Usulsüzlük Cetveli";
                    break;
                case "Kv":
                    Uyg = "Kurumlar Vergisi Hesaplama";
                    break;
                default:
                    Uyg = Program;
                    break;
            }
            // The file check runs after any re-download, so a download that left no exe falls
            // through to the warnings below.
            if (Genel.DosyaVar(YerelDosya))
            {
                // Usage is recorded and the rating request sent before the process starts; the
                // rating call swallows its own errors.
                PrgA.KullanimIşle();
                GoogleRating(Uyg);
                Process.Start(YerelDosya, Parametre);
            }
            else if (Environment.UserDomainName.ToLower() == "vdk")
                Genel.Uyar("\"" + Uyg + "\"" + " uygulaması indirilemedi!" + "\n\n" + "İnternet bağlantısı algılanamadı, Kurul bilgisayarlarında, bunun için; " + "\"" + "Google Chrome" + "\"" + " uygulamasını açınız ve " + "\"" + "Google Chrome" + "\"" + " uygulaması açık iken aynı istemi tekrarlayınız.", "Hata");
            else
                Genel.Uyar("\"" + Uyg + "\"" + " uygulaması indirilemedi!" + "\n\n" + "İnternet bağlantınızın (veya yetkilerinizin) en azından bir seferlik sorunsuz olması gerekir.", "Hata");
        }
        catch { Genel.Uyar("İnternet bağlatınız yok ya da sorunlu!", "Dikkat"); }
        // Reached both after a normal run and after the catch, so the wait cursor set at the start
        // is cleared either way.
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Sends a GET to Dradeto_Adres.ŞirketRating with the display name appended and discards the
    /// reply; any failure is ignored so it never stops the launch.
    /// </summary>
    private static void GoogleRating(string Uygulama)
    {
        try
        {
            WebClient Sunucu = new WebClient();
            Sunucu.DownloadData(Dradeto_Adres.ŞirketRating + Uygulama);
        }
        catch { }
    }
}

/// <summary>
/// Registers the running executable with a desktop shortcut for the current user, plus App Paths
/// and Uninstall entries under LocalMachine when the process has administrator rights.
/// </summary>
internal class Kurma
{
    private static _BelgeTürü[] BelgeTürü;

    /// <summary>
    /// Hedef joins PrgA.ÇalişmaKlasörü with the running executable's file name. Bilgi, taken from
    /// ProductName, names both the shortcut and the registry keys; unknown products use ProductName
    /// itself. Any exception is swallowed.
    /// </summary>
    public static void KurBeni()
    {
        try
        {
            BelgeTürü = new _BelgeTürü[1];
            string Hedef = PrgA.ÇalişmaKlasörü + Path.GetFileName(Application.ExecutablePath);
            string Bilgi = "";
            switch (Application.ProductName)
            {
                case "Dradeto_Tools":
                    Bilgi = "Dradeto Tools";
                    break;
                case "Denetim":
                    Bilgi = "e-Denetim Çalışmaları";
                    break;
                case "Enflasyon":
                    Bilgi = "Enflasyon Düzeltmesi";
                    break;
                case "Analiz":
                    Bilgi = "Mali Analiz";
                    break;
                case "Degerleme":
                    Bilgi = "Yeniden Değerleme";
                    break;
                case "Tesvik":
                    Bilgi = "Teşvikli Yatırımlarda Vergi İndirimi";
                    break;
                default:
                    Bilgi = Application.ProductName;
                    break;
            }
            if (!string.IsNullOrEmpty(Bilgi))
            {
                KisayollariÜret(Hedef, Bilgi, true);
                // Writing under LocalMachine needs elevation. Under UAC, IsInRole returns false
                // for a non-elevated token, so in that case only the shortcut is made.
                if (AdminYetkisiVar())
                {
                    KurmaKaydi(Hedef, Bilgi);
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// Each true flag puts "Tanim.lnk" into the matching special folder (Programs, Desktop or
    /// Startup); KurBeni asks only for the desktop one.
    /// </summary>
    private static void KisayollariÜret(string Hedef, string Tanim, bool Masaüstü = false, bool Programlar = false, bool Başlangiç = false)
    {
        if (Programlar)
        {
            string ToplamYol = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
            KisayolOluştur(Hedef, ToplamYol + "\\" + Tanim + ".lnk", Tanim);
        }
        if (Masaüstü)
        {
            string ToplamYol = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            KisayolOluştur(Hedef, ToplamYol + "\\" + Tanim + ".lnk", Tanim);
        }

        if (Başlangiç)
        {
            string ToplamYol = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            KisayolOluştur(Hedef, ToplamYol + "\\" + Tanim + ".lnk", Tanim);
        }
    }

    /// <summary>
    /// True only when the current Windows identity is in the built-in Administrators role.
    /// </summary>
    public static bool AdminYetkisiVar()
    {
        using (WindowsIdentity KullanıcıKimlik = WindowsIdentity.GetCurrent())
        {
            WindowsPrincipal KöprüKimlik = new WindowsPrincipal(KullanıcıKimlik);
            return KöprüKimlik.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }

    /// <summary>
    /// Any existing shortcut with that name is deleted first, then a new one is saved whose working
    /// folder is the target's folder. Errors show in a message box instead of propagating.
    /// </summary>
    static void KisayolOluştur(string ExeProg, string KisayolAd, string Açiklama)
    {
        try
        {
            Genel.DosyaSil(KisayolAd);
            WshShell wShell = new WshShell();
            IWshShortcut KisayolProg = (IWshShortcut)wShell.CreateShortcut(KisayolAd);
            KisayolProg.Description = Açiklama;
            KisayolProg.WorkingDirectory = Path.GetDirectoryName(ExeProg);
            KisayolProg.TargetPath = ExeProg;
            KisayolProg.Save();
        }
        catch (Exception ex) { MessageBox.Show(ex.Message); }
    }

    /// <summary>
    /// Picks the CurrentVersion base path by process bitness. It then writes an App Paths key
    /// (default value = exe path, Path = its folder) and an Uninstall key, both named by
    /// TaniticiBilgi.
    /// </summary>
    static void KurmaKaydi(string Hedef, string TaniticiBilgi)
    {
        string bAna = "";
        if (Environment.Is64BitProcess) bAna = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\"; else bAna = @"SOFTWARE\Microsoft\Windows\CurrentVersion\";
        string bAnaUn = bAna + @"App Paths\" + TaniticiBilgi;
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "", Hedef);
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "Path", Path.GetDirectoryName(Hedef));
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "Versiyon", Application.ProductVersion);

        bAnaUn = bAna + @"Uninstall\" + TaniticiBilgi;
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "DisplayName", TaniticiBilgi);
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "DisplayVersion", Application.ProductVersion);
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "DisplayIcon", Hedef);
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "Publisher", "Örnek Yayıncı");
        // The uninstall command is the same exe with " uninstall" appended as its argument.
        KayitDefteriVeriYaz(Registry.LocalMachine, bAnaUn, "Uninstallstring", Hedef + " uninstall");
    }

    /// <summary>
    /// Associates an extension in ClassesRoot: its default value names the type, DefaultIcon holds
    /// the icon, and the open command passes the opened file as a quoted %1 so paths with spaces
    /// stay whole.
    /// </summary>
    private static void BelgeTürüKaydet(string Uzanti, string TaniticiBilgi, string Simgesi, string Programi)
    {
        RegistryKey RKayıt = Registry.ClassesRoot.OpenSubKey(Uzanti, true);
        if (RKayıt == null) RKayıt = Registry.ClassesRoot.CreateSubKey(Uzanti);
        RKayıt.SetValue("", TaniticiBilgi);
        RKayıt.Close();

        RKayıt = Registry.ClassesRoot.CreateSubKey(Uzanti + "\\DefaultIcon");
        RKayıt.SetValue("", Simgesi);
        RKayıt.Close();

        RKayıt = Registry.ClassesRoot.CreateSubKey(Uzanti + "\\shell\\open\\command");
        RKayıt.SetValue("", "\"" + Programi + "\" \"%1\"");
        RKayıt.Close();
    }

    /// <summary>
    /// Opens the subkey writable, or creates it when missing, then sets one value and closes the
    /// key; registry errors propagate to the caller.
    /// </summary>
    private static void KayitDefteriVeriYaz(RegistryKey AnaAnahtar, string AltAnahtar, string DeğerAdi, object Değer)
    {
        RegistryKey Anahtar = AnaAnahtar.OpenSubKey(AltAnahtar, true);
        if (Anahtar == null) Anahtar = AnaAnahtar.CreateSubKey(AltAnahtar);
        Anahtar.SetValue(DeğerAdi, Değer);
        Anahtar.Close();
    }

    private struct _BelgeTürü
    {
        public string Uzanti, Simge;
    }
}

/// <summary>
/// Recent-project list stored in Proje.Ini. The format is a "1.00" version string, an Int32 count,
/// then for each entry the path, the time as a string and the pinned flag.
/// </summary>
internal class Listele
{
    private static string ProjeListesi = PrgA.ÇalişmaKlasörü + "Proje.Ini";
    
    public struct _Dosya
    {
        public string DosyaAd;
        public DateTime Zaman;
        public bool Sabit;
    }

    /// <summary>
    /// Returns null when the file is missing, its version string isn't "1.00" or it holds no
    /// entries, so callers see null rather than an empty array. Times are parsed back with
    /// Convert.ToDateTime, matching the culture-dependent ToString used in Kaydet.
    /// </summary>
    public static _Dosya[] Oku()
    {
        if (Genel.DosyaVar(ProjeListesi))
        {
            using (FileStream fs = new FileStream(ProjeListesi, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    _Dosya[] Dosyalar = new _Dosya[0];
                    if (br.ReadString() == "1.00")
                    {
                        Dosyalar = new _Dosya[br.ReadInt32()];
                        for (int i = 0; i < Dosyalar.Length; i++)
                        {
                            Dosyalar[i].DosyaAd = br.ReadString();
                            Dosyalar[i].Zaman = Convert.ToDateTime(br.ReadString());
                            Dosyalar[i].Sabit = br.ReadBoolean();
                        }
                    }
                    br.Close();
                    if (Dosyalar.Length != 0) return Dosyalar;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Exact, case-sensitive match on the stored path; returns -1 when not found.
    /// </summary>
    private static int ListeKonumÖğren(_Dosya[] Dosyalar, string Proje)
    {
        for (int i = 0; i < Dosyalar.Length; i++) if (Dosyalar[i].DosyaAd == Proje) return i;
        return -1;
    }

    /// <summary>
    /// Işlem "Ekle" adds or refreshes an entry, "Değiştir" toggles its pin and "Sil" removes it;
    /// any other value just re-sorts and rewrites the list. The whole file is rewritten each time.
    /// </summary>
    public static void Kaydet(string Proje, string Işlem = "Ekle", bool Sabit = false)
    {
        _Dosya[] Dosyalar = Oku();

        if (Işlem == "Ekle")
        {
            if (Dosyalar == null) Dosyalar = new _Dosya[0];
            _Dosya Dosya = new _Dosya();
            Dosya.DosyaAd = Proje; Dosya.Zaman = DateTime.Now; Dosya.Sabit = false;

            // A re-added project gets the current time but keeps its existing pin; a new project
            // is appended unpinned.
            int i = ListeKonumÖğren(Dosyalar, Proje);
            if (i == -1)
            {
                Array.Resize(ref Dosyalar, Dosyalar.Length + 1);
                i = Dosyalar.Length - 1;
            }
            else Dosya.Sabit = Dosyalar[i].Sabit;
            Dosyalar[i] = Dosya;
        }
        else if (Işlem == "Değiştir")
        {
            int p = ListeKonumÖğren(Dosyalar, Proje);
            if (p > -1) Dosyalar[p].Sabit = !Dosyalar[p].Sabit;
        }
        else if (Işlem == "Sil")
        {
            int b = ListeKonumÖğren(Dosyalar, Proje);
            if (b > -1)
            {
                // Removing the last entry deletes the file and returns without rewriting it, so
                // Oku then returns null.
                if (Dosyalar.Length == 1)
                {
                    Genel.DosyaSil(ProjeListesi); return;
                }
                _Dosya[] Yeni = new _Dosya[Dosyalar.Length - 1];
                // Copies every entry except index b. With three entries and b = 1, x = 0 goes to
                // slot 0 and x = 2 goes to slot 1.
                for (int i = -1, x = 0; x < Dosyalar.Length; x++)
                    if (x != b) { i++; Yeni[i] = Dosyalar[x]; }
                Dosyalar = Yeni;
            }
        }

        // Sorts newest first by Zaman only, then keeps just the first 50 entries whatever their
        // pin.
        Array.Sort(Dosyalar, (x, y) => y.Zaman.CompareTo(x.Zaman));
        if (Dosyalar.Length > 50) Array.Resize(ref Dosyalar, 50);
        using (FileStream fs = new FileStream(ProjeListesi, FileMode.Create, FileAccess.Write))
        {
            using (BinaryWriter bw = new BinaryWriter(fs))
            {
                string Versiyon = "1.00";
                bw.Write(Versiyon);
                bw.Write(Dosyalar.Length);
                for (int i = 0; i < Dosyalar.Length; i++)
                {
                    bw.Write(Dosyalar[i].DosyaAd); bw.Write(Dosyalar[i].Zaman.ToString()); bw.Write(Dosyalar[i].Sabit);
                }
                bw.Close();
            }
        }
    }
}

/// <summary>
/// Builds one 45-pixel row panel per list entry. Clicking a row raises Tiklandi with the entry
/// path; the pin and remove buttons update Listele and then raise Değişti.
/// </summary>
internal class Lst_Dosya : Panel
{
    #region Public

    public delegate void Bildir(string Ad);
    public event Bildir Tiklandi;
    public event EventHandler Değişti;

    /// <summary>
    /// Konum is the row's vertical offset in Sahip. The pin button appears when Sabitler is true or
    /// the entry is not pinned, and the remove button only when Ad is not a directory.
    /// </summary>
    public Panel Oluştur(Panel Sahip, string Ad, int Konum, bool Sabit = false, bool Sabitler = false)
    {
        Panel P = new Panel();
        SinifiOluştur(Sahip, P, Konum);
        ÜstÇizgiOluştur(P);
        DosyaLabelOluştur(P, Ad);
        if (Sabitler || !Sabit) DüğmeOluştur(P, "Sabit", Sabit);
        if (!(new DirectoryInfo(Ad).Attributes).HasFlag(FileAttributes.Directory)) DüğmeOluştur(P, "Sil");
        return P;
    }
    #endregion

    #region Private Procedures

    /// <summary>
    /// Rows match the owner's width and stretch with it; the hover and leave handlers highlight the
    /// row and restore the owner's colour.
    /// </summary>
    private void SinifiOluştur(Panel Sahip, Panel P, int Konum)
    {
        P.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        P.Cursor = Cursors.Hand;
        P.Size = new System.Drawing.Size(Sahip.Width, 45);
        P.Location = new System.Drawing.Point(0, Konum);
        P.Visible = true;
        P.Parent = Sahip;
        P.BringToFront();
        P.MouseLeave += P_Liste_MouseLeave;
        P.MouseHover += P_Liste_MouseHover;
        P.MouseClick += P_Liste_MouseClick;
    }

    private void P_Liste_MouseClick(object sender, MouseEventArgs e)
    {
        Panel P = sender as Panel;
        // Tag holds the full path set by DosyaLabelOluştur.
        Tiklandi((string)P.Tag);
    }

    private void P_Liste_MouseLeave(object sender, EventArgs e)
    {
        Panel P = sender as Panel;
        P.BackColor = P.Parent.BackColor;
    }

    private void P_Liste_MouseHover(object sender, EventArgs e)
    {
        Panel P = sender as Panel;
        P.BackColor = System.Drawing.Color.LightCyan;
    }

    /// <summary>
    /// A 1-pixel line across the top of the row separates it from the row above.
    /// </summary>
    private void ÜstÇizgiOluştur(Panel P)
    {
        Label Çizgi = new Label();
        Çizgi.Parent = P;
        Çizgi.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Çizgi.BackColor = System.Drawing.Color.CadetBlue;
        Çizgi.Location = new System.Drawing.Point(0, 0);
        Çizgi.Size = new System.Drawing.Size(Çizgi.Parent.Width, 1);
        Çizgi.Visible = true;
    }

    /// <summary>
    /// Draws the whole row onto a bitmap used as the panel background: the icon at y 12, the name
    /// at x 25, the folder path below it and the last write time at the right.
    /// </summary>
    private void DosyaLabelOluştur(Panel P, string Ad)
    {
        P.Tag = Ad;
        System.Drawing.Bitmap Resim = new System.Drawing.Bitmap(P.Width, P.Height);
        System.Drawing.Graphics Ciz = System.Drawing.Graphics.FromImage(Resim);
        System.Drawing.Image Img;
        // Paths ending in ":)" or pointing at a directory get the folder icon; anything else gets
        // the other icon.
        if (Ad.EndsWith(":)") || (new DirectoryInfo(Ad).Attributes).HasFlag(FileAttributes.Directory))
            Img = Lst_Img.ImgAl("Klasör");
        else
            Img = Lst_Img.ImgAl("Analiz");

        Ciz.DrawImage(Img, 0, 12);

        System.Drawing.Font Yazi = new System.Drawing.Font("Times New Roman", 14);
        System.Drawing.Brush FrcFnt = System.Drawing.Brushes.Black;
        Ciz.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        // Drive roots ending in ":\" keep their full text as the name and get no folder line or
        // date.
        string Isim = Ad.EndsWith(":\\") ? Ad : Path.GetFileName(Ad);
        Ciz.DrawString(Isim, Yazi, FrcFnt, new System.Drawing.Rectangle(25, 2, P.Width - 144, 22));

        Yazi.Dispose();
        Yazi = new System.Drawing.Font("Times New Roman", 12);
        FrcFnt = System.Drawing.Brushes.DimGray;
        // The folder line replaces the Personal and Desktop folder paths with short labels and
        // each backslash with "» ". A file in the Personal folder's Proje subfolder shows as
        // "Belgeler» Proje".
        Ciz.DrawString(Ad.EndsWith(":\\") ? "" : Path.GetDirectoryName(Ad).Replace(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Belgeler").Replace(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Masaüstü").Replace("\\", "» "), Yazi, FrcFnt, new System.Drawing.Rectangle(25, 23, P.Width - 144, 22));

        // For a missing path LastWriteTime returns a date in 1601, so the year test leaves the
        // date out.
        if (!Ad.EndsWith(":\\") && new DirectoryInfo(Ad).LastWriteTime.Year > 1900)
        {
            string Tarih = new DirectoryInfo(Ad).LastWriteTime.ToString("dd.MM.yyyy HH:mm");
            FrcFnt = System.Drawing.Brushes.Black;
            Ciz.DrawString(Tarih , Yazi, FrcFnt, P.Width - 120, 2);
        }
        Yazi.Dispose();
        Ciz.Dispose();

        P.BackgroundImage = Resim;
    }

    /// <summary>
    /// Makes 22x22 flat transparent buttons anchored top-right. Sil sits at the far right and Sabit
    /// 28 pixels to its left, with a tooltip that matches the current pin state.
    /// </summary>
    private void DüğmeOluştur(Panel P, string Ad, bool Sabit = false)
    {
        Button Düğme = new Button();
        Düğme.Name = Ad;
        Düğme.Parent = P;
        Düğme.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Düğme.BackColor = System.Drawing.Color.Transparent;
        Düğme.Cursor = Cursors.Hand;
        Düğme.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
        Düğme.FlatAppearance.BorderSize = 0;
        Düğme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        Düğme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
        Düğme.FlatStyle = FlatStyle.Flat;
        Düğme.Size = new System.Drawing.Size(22, 22);
        if (Ad == "Sil")
        {
            Düğme.Image = Lst_Img.ImgAl("Sil");
            Düğme.Location = new System.Drawing.Point(Düğme.Parent.Width - 22, 20);
            TBilgi.SetToolTip(Düğme, "Bu projeyi, proje listesinden kaldır");
        }
        else if (Ad == "Sabit")
        {
            Düğme.Image = Lst_Img.ImgAl("Sabit");
            Düğme.Location = new System.Drawing.Point(Düğme.Parent.Width - 50, 20);
            if (Sabit)
                TBilgi.SetToolTip(Düğme, "Bu projeyi, sabitlenmiş listesinden kaldır");
            else
                TBilgi.SetToolTip(Düğme, "Bu projeyi, listeye sabitle");
        }
        Düğme.MouseHover += Btn_Liste_MouseHover;
        Düğme.MouseClick += Btn_Liste_MouseClick;
        Düğme.BringToFront();
    }

    /// <summary>
    /// One ToolTip per row builder, shared by every button it creates.
    /// </summary>
    private ToolTip TBilgi = new ToolTip();

    private void Btn_Liste_MouseClick(object sender, MouseEventArgs e)
    {
        Button Düğme = sender as Button;
        if (Düğme.Name == "Sil")
            Listele.Kaydet((string)Düğme.Parent.Tag, "Sil");
        else if (Düğme.Name == "Sabit")
            Listele.Kaydet((string)Düğme.Parent.Tag, "Değiştir");
        // Raised after the list file has changed so the owner can rebuild its rows.
        Değişti?.Invoke(this, null);
    }

    private void Btn_Liste_MouseHover(object sender, EventArgs e)
    {
        Button Düğme = sender as Button;
        // Keeps the row highlighted while the pointer is over one of its buttons.
        Düğme.Parent.BackColor = System.Drawing.Color.LightCyan;
    }
    #endregion
}
