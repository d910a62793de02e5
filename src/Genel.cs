/*
 * Static helpers for a Windows Forms desktop app: parsing and formatting Turkish-style numbers,
 * writing amounts as Turkish words, date arithmetic with a built-in public-holiday calendar, file
 * and folder dialogs, hashing and process control. Number handling is layered. RakamDeğeri strips
 * text down to digits, one sign and one comma, and e_RakamDeğeri, RakamYaz and MetinRakamsal build
 * on it. Holiday logic runs from Bayram to Tatil to the business-day walkers. A freshness check
 * hashes the local file with HashHesapla, asks the server through UzakMd5Öğren and compares the
 * two strings. The class has no fields, and every member is static.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.Management;
using System.Diagnostics;
using System.Drawing;
using System.Security.Cryptography;
using System.IO;
using System.Net;

class Genel
{
    /// <summary>
    /// Returns the text as an int only when it is non-empty, contains no '.' or ',' and parses as a
    /// double under the current culture. Anything else, such as "4,5" or "abc", gives 0.
    /// </summary>
    public static int SayiDeğeri(string Gelen)
    {
        if (!string.IsNullOrEmpty(Gelen) && (Gelen.IndexOf(".") == -1 && Gelen.IndexOf(",") == -1 && isNumeric(Gelen))) return Convert.ToInt32(Gelen);
        else return 0;
    }
    // Yetki
    public static bool GarsarixYetki()
    {
        string MAC = Ek2.MacAdresÖğren();
        string UserPc = Environment.UserName + "*" + Environment.UserDomainName;

        // Returns true only when the value from Ek2.MacAdresÖğren equals one of the two listed
        // strings and the user and domain names, joined with '*', equal one of the two listed
        // pairs.
        return ((MAC == "00FF00000001" || MAC == "00FF00000002") && (UserPc == "User*WORKSTATION-A1" || UserPc == "Admin*DESKTOP-A1"));
    }

    // Uygulama Parametreleri
    public static string ParametreyiAl()
    {
        string Cikti = "";

        string[] Dizi = Environment.GetCommandLineArgs();
        for (int i = 0; i < Dizi.Length; i++) Cikti += " " + Dizi[i];
        // Argument zero is normally the executable path, so removing it leaves only the user
        // arguments, joined by single spaces. An argument that held spaces loses its quoting, so
        // "a b" and separate a and b look the same.
        Cikti = Cikti.Replace(Application.ExecutablePath, "").Trim();

        return Cikti;
    }

    // Yazıyla Yaz
    public static string YaziylaYaz(double Rakam)
    {
        // The amount is rounded to kuruş first, with Math.Round's default to-even rule (12.345 gives
        // 12.34), so a fraction that rounds up to a full lira carries into the lira part.
        Rakam = Math.Round(Rakam, 2);
        // A negative amount is written with "eksi" before it.
        if (Rakam < 0) return "eksi " + YaziylaYaz(-Rakam);
        // A whole amount skips the kuruş part, so 1250 gives "bin ikiyüzelli lira".
        if (Math.Truncate(Rakam) == Rakam)
        {
            // Sadece tamsayı ("0" biçimi büyük sayıları üslü yazmaz)
            string Cikti = RakamToYazi(Rakam.ToString("0")) + " lira";
            return Cikti;
        }
        else
        {
            double TamKisim = Math.Truncate(Rakam);
            // The fraction is scaled to kuruş; the rounding only removes the floating-point error of
            // the subtraction.
            double OndalikKisim = Math.Round(((Rakam - TamKisim) * 100), 0);

            // For 1250.5 the parts are 1250 and 50, giving "bin ikiyüzelli lira elli kuruş". An
            // amount under one lira starts with "sıfır lira".
            string Cikti = RakamToYazi(TamKisim.ToString("0")) + " lira " + RakamToYazi(OndalikKisim.ToString()) + " kuruş";
            return Cikti;
        }
    }
    /// <summary>
    /// Writes a string of decimal digits as Turkish words. It left-pads the string to 30 digits and
    /// reads ten groups of three, from oktilyon down to units. Each group's hundreds, tens and ones
    /// come from the tables, and the group's scale name is appended. An all-zero group produces
    /// nothing and is skipped. The input must hold only digits, as the "0" formatting and the
    /// rounded kuruş value in YaziylaYaz provide.
    /// </summary>
    private static string RakamToYazi(string sayi)
    {
        string[] birler = { "", "bir", "iki", "üç", "dört", "beş", "altı", "yedi", "sekiz", "dokuz" };
        string[] onlar = { "", "on", "yirmi", "otuz", "kırk", "elli", "altmış", "yetmiş", "seksen", "doksan" };
        string[] grublar = { "oktilyon", "septilyon", "seksilyon", "kentilyon", "katrilyon", "trilyon", "milyar", "milyon", "bin", "" };

        int[] rakamlar = new int[3];
        int uzunluk = 30;
        sayi = sayi.PadLeft(uzunluk, '0');

        string yazi = "";

        for (int i = 0; i < (uzunluk / 3); i++)
        {
            string islenenGrup = "";

            // Subtracting 48, the code of '0', turns each digit character into its value.
            rakamlar[0] = sayi[i * 3] - 48;
            rakamlar[1] = sayi[i * 3 + 1] - 48;
            rakamlar[2] = sayi[i * 3 + 2] - 48;

            // A hundreds digit of 1 is written as "yüz" alone, not "biryüz", so 150 reads
            // "yüzelli".
            if (rakamlar[0] == 0) islenenGrup = ""; else if (rakamlar[0] == 1) islenenGrup = "yüz"; else islenenGrup = birler[rakamlar[0]] + "yüz";
            islenenGrup = islenenGrup + onlar[rakamlar[1]] + birler[rakamlar[2]];
            if (!string.IsNullOrEmpty(islenenGrup)) islenenGrup += grublar[i];
            // In the thousands group a lone one becomes "bin", so 1000 reads "bin". Larger scales
            // keep "bir", so a million reads "birmilyon".
            if (i > 1 && islenenGrup.Equals("birbin")) islenenGrup = "bin";

            if (islenenGrup != "") yazi = yazi + islenenGrup + " ";
        }

        // An all-zero input, such as the whole part of 0.75, yields "sıfır".
        if (string.IsNullOrEmpty(yazi.Trim())) yazi = "sıfır";
        return yazi.Trim();
    }

    /// <summary>
    /// Shows a modal OK message box. With no Logo, the caption comes from Application.ProductName:
    /// known product names map to display titles, and any other name is used as is.
    /// </summary>
    public static void Uyar(string Mesaj, string Tip = "Dikkat", string Logo = "")
    {
        if (string.IsNullOrEmpty(Logo))
        {
            Logo = Application.ProductName;
            switch (Logo)
            {
                case "Dradeto_Tools":
                    Logo = "Dradeto Tools";
                    break;
                case "Enflasyon":
                case "EnfJust":
                    Logo = "Enflasyon Düzeltmesi";
                    break;
                case "Degerleme":
                    Logo = "Yeniden Değerleme";
                    break;
                case "Gecici":
                    Logo = "Geçici Vergi";
                    break;
                case "Denetim":
                    Logo = "e-Denetim";
                    break;
                case "Tesvik":
                    Logo = "İndirimli Kurumlar Vergisi";
                    break;
                case "Analiz":
                    Logo = "Mali Tablo Analizleri";
                    break;
            }
        }

        // Tip picks the icon. "Hata", "Bilgi", "Soru" and "Dur" get their own icons, while
        // "Dikkat" or any unrecognised value keeps the exclamation icon.
        MessageBoxIcon Ikon = MessageBoxIcon.Exclamation;
        if (Tip == "Hata") Ikon = MessageBoxIcon.Error;
        else if (Tip == "Bilgi") Ikon = MessageBoxIcon.Information;
        else if (Tip == "Soru") Ikon = MessageBoxIcon.Question;
        else if (Tip == "Dur") Ikon = MessageBoxIcon.Stop;

        // Mesaj
        MessageBox.Show(Mesaj, Logo, MessageBoxButtons.OK, Ikon);
    }

    /// <summary>
    /// Dots are turned into commas before cleaning, so a dot-decimal value like "12.5" reaches
    /// RakamDeğeri as "12,5".
    /// </summary>
    public static double e_RakamDeğeri(string Gelen)
    {
        return RakamDeğeri(Gelen.Replace(".", ","));
    }
    /// <summary>
    /// Extracts a number from free text by keeping the digits, one leading minus and the first
    /// comma, then converting with the current culture. Empty or digit-less text gives 0.
    /// </summary>
    public static double RakamDeğeri(string Gelen)
    {
        if (string.IsNullOrEmpty(Gelen)) return 0;
        else
        {
            // Scientific notation such as "1,5E-10" is kept whole when "E-" comes after a digit and
            // the text parses. Otherwise the letter would be stripped along with the exponent.
            if (Gelen.IndexOf("E-") > 0 && isNumeric(Gelen)) return Convert.ToDouble(Gelen);
            else
            {
                string Işaret = "";
                if (Gelen.StartsWith("-")) Işaret = "-";
                // Every minus sign is removed, and one is put back in front only when the text
                // began with it. So "12-3" reads as 123 and "-5" stays negative.
                Gelen = Işaret + Gelen.Replace("-", "");

                string Temiz = "";
                for (int i = 0; i < Gelen.Length; i++)
                {
                    char Kar = Convert.ToChar(Gelen.Substring(i, 1));
                    if ("-1234567890".IndexOf(Kar) > -1) Temiz += Kar.ToString();
                    // Only the first comma is kept. Later commas and every other character,
                    // including dots and letters, are dropped, so "-1.234,50 TL" becomes
                    // "-1234,50".
                    if ((Kar == ',') && Temiz.IndexOf(',') == -1) Temiz += Kar.ToString();
                }

                // A leftover that is only a sign or only a comma would not convert, so it is read
                // as 0.
                if (Temiz == "" || Temiz == "-" || Temiz == ",") return 0;
                else return Convert.ToDouble(Temiz);
            }
        }
    }
    /// <summary>
    /// Returns the last Adet characters, or the whole string when it is shorter. SüreYaz uses it to
    /// keep two digits of a zero-prefixed number.
    /// </summary>
    public static string SağdanAl(string Gelen, int Adet)
    {
        if (Adet > Gelen.Length) Adet = Gelen.Length;
        return Gelen.Substring(Gelen.Length - Adet, Adet);
    }
    public static string IlkHarflerBüyük(string Gelen, bool SoyAdiBüyült = false)
    {
        if (string.IsNullOrEmpty(Gelen)) return Gelen;
        else
        {
            // The text is lower-cased first so the current culture's title casing also fixes
            // all-caps words: "KARA kutu" becomes "Kara Kutu".
            Gelen = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Gelen.ToLower());

            // -- Büyük Yazım --
            if (SoyAdiBüyült)
            {
                string[] Dizi = Gelen.Split(' ');
                int DiziUz = Dizi.Length;
                // With SoyAdiBüyült, the last space-separated word is fully upper-cased, but only
                // when there are at least two words. So "kara kutu" becomes "Kara KUTU".
                if (DiziUz > 1)
                {
                    Dizi[DiziUz - 1] = Dizi[DiziUz - 1].ToUpper();
                    Gelen = string.Join(" ", Dizi);
                }
            }

            // Title casing capitalises every word, so common connectives are put back in lower
            // case and " Vd" is upper-cased. The spaces around "Veya", "Ve" and "İle" leave words
            // that merely start with them unchanged.
            Gelen = Gelen.Replace(" Vd", " VD").Replace(" Veya ", " veya ").Replace(" Ve ", " ve ").Replace(" Vb.", " vb.").Replace(" İle ", " ile ");
            return Gelen;
        }
    }
    /// <summary>
    /// Groups a phone number from the right. Digits are prepended one by one; a space is inserted
    /// when the built string reaches 2 or 5 characters, and ") " when it reaches 9. The result is
    /// an "NNN NN NN" tail with a parenthesised area code.
    /// </summary>
    public static string TelefonNoFormatli(string Metin)
    {
        string Sonuc = "";
        for (int i = Metin.Length; i > 0; i--)
        {
            Sonuc = Metin.Substring(i - 1, 1) + Sonuc;
            if (Sonuc.Length == 2 || Sonuc.Length == 5) Sonuc = " " + Sonuc;
            else if (Sonuc.Length == 9) Sonuc = ") " + Sonuc;
        }

        Sonuc = "(" + Sonuc;
        // For "02121234567" the loop yields "0212) 123 45 67". After the "(" is added, "(0" is
        // rewritten as "0 (", giving "0 (212) 123 45 67". A seven-digit input ends as "() 123 45
        // 67", and the empty parentheses are removed, leaving "123 45 67".
        return Sonuc.Replace("(0", "0 (").Replace("() ", "");
    }
    public static string VergiNoFormatli(string Gelen)
    {
        if (!string.IsNullOrEmpty(Gelen))
        {
            string Sonuc = Gelen.Replace(" ", "");
            // Only 7 to 10 characters, counted after removing spaces, are formatted. They are
            // zero-padded to 10 and split 3-3-4, so "123456789" becomes "012 345 6789". Other
            // lengths come back without spaces.
            if (Sonuc.Length < 11 && Sonuc.Length > 6)
            {
                Sonuc = Sonuc.PadLeft(10, '0');
                Sonuc = Sonuc.Substring(0, 3) + " " + Sonuc.Substring(3, 3) + " " + Sonuc.Substring(6, 4);
            }
            return Sonuc;
        }
        else return "";
    }
    public static string TCKimlikNoFormatli(string Gelen)
    {
        if (!string.IsNullOrEmpty(Gelen))
        {
            string Sonuc = Gelen.Replace(" ", "");
            // Exactly 11 characters are split 2-3-3-3, so "12345678901" becomes "12 345 678 901".
            // Other lengths are returned without spaces.
            if (!string.IsNullOrEmpty(Sonuc) && Sonuc.Length == 11) Sonuc = Sonuc.Substring(0, 2) + " " + Sonuc.Substring(2, 3) + " " + Sonuc.Substring(5, 3) + " " + Sonuc.Substring(8, 3);
            return Sonuc;
        }
        else return "";
    }

    /// <summary>
    /// Formats a value with grouped thousands, and with two decimals when Kuruşlu is set, using the
    /// current culture's separators. A value that RakamDeğeri reads as zero gives "", "0,00" or
    /// "0", depending on BoşBirak and Kuruşlu.
    /// </summary>
    public static string RakamYaz(object Gelen, bool Kuruşlu = false, bool BoşBirak = false)
    {
        if (Gelen == null) Gelen = "";

        if (RakamDeğeri(Gelen.ToString()) == 0)
        {
            if (BoşBirak) return "";
            else if (Kuruşlu) return "0,00";
            else return "0";
        }
        else
        {
            string Biçim = "{0:0,0}";
            if (Kuruşlu) Biçim = "{0:0,0.00}";

            string Cikti = string.Format(Biçim, Gelen);
            // The "0,0" pattern forces at least two integer digits, so 5 formats as "05", and 0.5
            // with Kuruşlu formats as "00,50" in a comma-decimal culture. One leading zero is
            // stripped, giving "5" and "0,50".
            if (Cikti.StartsWith("0")) Cikti = Cikti.Substring(1);
            // Negative values get the same treatment after the sign: -5 formats as "-05" and
            // becomes "-5".
            if (Cikti.StartsWith("-0")) Cikti = "-" + Cikti.Substring(2);

            return Cikti;
        }
    }
    /// <summary>
    /// Reformats a text box's content in place as a grouped two-decimal number, trying to keep the
    /// caret near where it was.
    /// </summary>
    public static void MetinRakamsal(TextBox T)
    {
        double Sonuc = RakamDeğeri(T.Text);
        if (Sonuc != 0)
        {
            // Caret-EskiUzunluk-Fark
            int Caret = T.SelectionStart;
            int EskiUzunluk = T.TextLength;
            T.Text = RakamYaz(Sonuc, true, false);

            int Fark = (T.TextLength - EskiUzunluk);
            // When the new text is one or two characters longer, the caret moves right by one. Any
            // other change in length leaves it at the old index.
            if ((Fark == 1) | (Fark == 2)) Caret++;
            T.SelectionStart = Caret;
        }
        else
        {
            // A zero value clears the box, except when the text starts with "-" or ",", so a sign
            // or a decimal part can be typed first.
            if (!T.Text.StartsWith("-") && !T.Text.StartsWith(",")) T.Text = "";
        }
    }

    /// <summary>
    /// Replaces a two-dimensional array with a new Satir x Kolon array, copying the rows that fit.
    /// Array.Copy treats both arrays as flat row-major sequences, so old row x's EskiKolon cells go
    /// to offset x * Kolon. Growing a 2x3 array to 4x5 fills the first three cells of new rows 0
    /// and 1, and every other cell keeps default(T).
    /// </summary>
    public static void YenidenBoyutlandir<T>(ref T[,] dizi, int Satir, int Kolon)
    {
        T[,] yeni = new T[Satir, Kolon];
        int EskiSatir = dizi.GetUpperBound(0) + 1;
        for (int i = EskiSatir > Satir ? Satir : EskiSatir, EskiKolon = dizi.GetLength(1), x = 0; x < i; x++) Array.Copy(dizi, x * EskiKolon, yeni, x * Kolon, EskiKolon);
        dizi = yeni;
    }
    /// <summary>
    /// Asks the server for a file's MD5 text and returns it as sent, or an empty string when the
    /// request fails.
    /// </summary>
    public static string UzakMd5Öğren(string UzakDosya)
    {
        string Md5 = "";
        WebClient WebCli = new WebClient();

        try
        {
            // The server is asked for the hash of a path relative to Dradeto_Adres.Url. Any
            // failure leaves the result empty.
            string EkYer = UzakDosya.Replace(Dradeto_Adres.Url, "");
            byte[] Veri = WebCli.DownloadData(Dradeto_Adres.Url + "bilgi.aspx?t=Md5&u=" + Uri.EscapeDataString(EkYer));
            // The reply bytes become text through the system default encoding, so callers compare
            // whatever text the server returned.
            if (Veri != null) Md5 = Genel.ByteMetneÇevir(Veri);
        }
        catch { }
        // The client is disposed after the try block, so it is released whether or not the
        // download succeeded.
        WebCli.Dispose();

        return Md5;
    }
    /// <summary>
    /// Returns true when the local file's lowercase hex MD5 differs from the server's text. A
    /// missing local file (null hash) or a failed lookup (empty text) therefore also counts as out
    /// of date. The comparison is case-sensitive.
    /// </summary>
    public static bool GüncelDeğil(string YerelDosya, string UzakDosya)
    {
        string Md5 = HashHesapla(YerelDosya, "Md5", "Hex");
        string UzakMd5 = UzakMd5Öğren(UzakDosya);

        return Md5 != UzakMd5;
    }

    public static DateTime YilinSonGünü(DateTime Tarih)
    {
        return new DateTime(Tarih.Year, 12, 31);
    }
    /// <summary>
    /// Parses with the current culture and reformats with Format. Text that does not parse gives an
    /// empty string.
    /// </summary>
    public static string KisaTarih(string Gelen, string Format = "dd.MM.yyyy")
    {
        if (TarihGeçerli(Gelen)) return Convert.ToDateTime(Gelen).ToString(Format);
        else return "";
    }
    /// <summary>
    /// Steps back one day at a time while Tatil reports a weekend or holiday. A working day comes
    /// back unchanged, and a Monday holiday walks back to Friday.
    /// </summary>
    public static DateTime ÖncekiIşGünü(DateTime Gün)
    {
        while (Tatil(Gün)) Gün = Gün.AddDays(-1);
        return Gün;
    }
    /// <summary>
    /// Steps forward over weekends and holidays, crossing the multi-day bayram ranges in Bayram one
    /// day at a time.
    /// </summary>
    public static DateTime SonrakiIşGünü(DateTime Gün)
    {
        while (Tatil(Gün)) Gün = Gün.AddDays(1);
        return Gün;
    }
    /// <summary>
    /// Same forward walk as SonrakiIşGünü.
    /// </summary>
    public static DateTime TakipEdenIşGünü(DateTime Gün)
    {
        while (Tatil(Gün)) Gün = Gün.AddDays(1);
        return Gün;
    }
    /// <summary>
    /// Saturdays, Sundays and any day that Bayram names are non-working. Bayram is called without
    /// ArifeDöndür, so eve days count as working days.
    /// </summary>
    public static bool Tatil(DateTime Gün)
    {
        if (Gün.DayOfWeek == DayOfWeek.Sunday | Gün.DayOfWeek == DayOfWeek.Saturday) return true;
        else return (Bayram(Gün) != "");
    }
    /// <summary>
    /// Names the official holiday falling on Gün, or returns an empty string. Fixed-date holidays
    /// are tested first, then the two tables of religious holidays' first days, which cover only
    /// the listed years. Table entries are parsed with the current culture and compared to Gün with
    /// ==, so Gün must carry no time of day to match them.
    /// </summary>
    public static string Bayram(DateTime Gün, bool ArifeDöndür = false)
    {
        string[] RamazanBayramlari = new string[] { "26.02.2028", "09.03.2027", "20.03.2026", "30.03.2025", "10.04.2024", "21.04.2023", "02.05.2022", "13.05.2021", "24.05.2020", "05.06.2019", "15.06.2018", "25.06.2017", "05.07.2016", "17.07.2015", "28.07.2014", "08.08.2013", "19.08.2012", "30.08.2011", "09.09.2010", "20.09.2009", "30.09.2008", "12.10.2007", "23.10.2006", "03.11.2005", "14.11.2004" };
        string[] KurbanBayramlari = new string[] { "05.05.2028", "16.05.2027", "27.05.2026", "06.06.2025", "16.06.2024", "28.06.2023", "09.07.2022", "20.07.2021", "31.07.2020", "11.08.2019", "21.08.2018", "01.09.2017", "12.09.2016", "24.09.2015", "04.10.2014", "15.10.2013", "25.10.2012", "06.11.2011", "16.11.2010", "27.11.2009", "08.12.2008", "20.12.2007", "31.12.2006", "10.01.2006", "20.01.2005", "01.02.2004" };

        if (Gün.DayOfYear == 1) return "Yılbaşı Tatili";
        else if (Gün.Day == 23 && Gün.Month == 4) return "Ulusal Egemenlik ve Çocuk Bayramı";
        else if (Gün.Day == 1 && Gün.Month == 5) return "Emek ve Dayanışma Günü";
        else if (Gün.Day == 19 && Gün.Month == 5) return "Gençlik ve Spor Bayramı";
        else if (Gün.Day == 15 && Gün.Month == 7 && Gün.Year > 2016) return "Demokrasi ve Milli Birlik Günü";
        else if (Gün.Day == 30 && Gün.Month == 8) return "Zafer Bayramı";
        else if (Gün.Day == 29 && Gün.Month == 10) return "Cumhuriyet Bayramı";
        else
        {
            // ==================================================
            // Ramazan Şekerbayramı

            for (int i = 0; i < RamazanBayramlari.Length; i++)
            {
                DateTime Sonuc = Convert.ToDateTime(RamazanBayramlari[i]);

                // The eve, one day before the first day, is named only when ArifeDöndür is set,
                // and it is checked before the holiday days.
                if (ArifeDöndür && Sonuc.AddDays(-1) == Gün) return "Arife (Ramazan Bayramı)";
                
                // Ramazan Bayramı spans the listed day and the two after it, numbered 1 to 3.
                for (int s = 0; s < 3; s++) if (Sonuc.AddDays(s) == Gün) return "Ramazan Bayramı " + (s + 1).ToString() + ". Gün";
            }

            // ==================================================
            // Kurban Bayramı

            for (int i = 0; i < KurbanBayramlari.Length; i++)
            {
                DateTime Sonuc = Convert.ToDateTime(KurbanBayramlari[i]);

                if (ArifeDöndür && Sonuc.AddDays(-1) == Gün) return "Arife (Kurban Bayramı)";
                // Kurban Bayramı spans four days from the listed day, numbered 1 to 4.
                for (int s = 0; s < 4; s++) if (Sonuc.AddDays(s) == Gün) return "Kurban Bayramı " + (s + 1).ToString() + ". Gün";
            }

            // A day outside every rule and table, including any year beyond the tables, is not a
            // holiday.
            return "";
        }
    }
    /// <summary>
    /// Splits seconds into minutes and seconds, and also into hours when Kisa is false. Each part
    /// is zero-padded to two characters, so 125 gives "02:05", and 3725 with Kisa false gives
    /// "01:02:05".
    /// </summary>
    public static string SüreYaz(int Saniye, bool Kisa = true)
    {
        int Dakika = Saniye / 60; Saniye %= 60;

        if (Kisa) return SağdanAl("0" + Dakika.ToString(), 2) + ":" + SağdanAl("0" + Saniye.ToString(), 2);
        else
        {
            int Saat = Dakika / 60; Dakika %= 60;
            return SağdanAl("0" + Saat.ToString(), 2) + ":" + SağdanAl("0" + Dakika.ToString(), 2) + ":" + SağdanAl("0" + Saniye.ToString(), 2);
        }
    }
    public static int SaniyeSayisi(DateTime IlkZaman, DateTime SonZaman)
    {
        // The cast truncates toward zero, so 90.9 seconds gives 90. A later IlkZaman gives a
        // negative count.
        return (int)(SonZaman - IlkZaman).TotalSeconds;
    }
    public static int GünSayisi(DateTime IlkTarih, DateTime SonTarih)
    {
        // Counts whole days, dropping any leftover hours, and is negative when SonTarih comes
        // first.
        return (SonTarih - IlkTarih).Days;
    }
    public static int AySayisi(DateTime IlkTarih, DateTime SonTarih)
    {
        // Counts calendar months through year*12+month and ignores the day. So the last day of one
        // month to the first of the next gives 1, and two days in the same month give 0.
        return ((SonTarih.Year * 12) + SonTarih.Month) - ((IlkTarih.Year * 12) + IlkTarih.Month);
    }
    public static string AyAdi(int Ay, bool Kisa = false)
    {
        // Month 0 is read as month 1. The name comes from formatting a date in that month with the
        // current culture, and the year only serves to build a valid date.
        if (Ay == 0) Ay = 1;
        return Kisa ? new DateTime(2020, Ay, 1).ToString("MMM") : new DateTime(2020, Ay, 1).ToString("MMMM");
    }
    public static bool TarihGeçerli(string Gelen)
    {
        DateTime TarihDeğeri;
        // Uses the current culture's date rules, the same ones KisaTarih and Convert.ToDateTime
        // rely on.
        return DateTime.TryParse(Gelen, out TarihDeğeri);
    }
    public static DateTime AyinSonGünü(DateTime Tarih)
    {
        // Returns midnight on the month's last day; DaysInMonth accounts for February in leap
        // years.
        return new DateTime(Tarih.Year, Tarih.Month, DateTime.DaysInMonth(Tarih.Year, Tarih.Month));
    }

    // Dosyalar, Klasörler...
    // =========================
    public static string AçilacakDosyaAdiÖğren(string Tip, string Title = "", string BelliKlasör = "", string DosyaAd = "")
    {
        string Filter = "";
        // Tip chooses the dialog title and filter. A filter is a list of "label|patterns" pairs
        // with patterns separated by ';', and an unknown Tip gets an all-files filter.
        switch (Tip)
        {
            case "Dbs":
                Title = "Defter Beyan Sistemi";
                Filter = "DBS Kayıtları|*.Dbs";
                break;
            case "eDefter":
                Title = "e-Defter/e-Belge Seçiniz";
                Filter = "Xml Dosyaları|*.xml";
                break;
            case "Denetim":
                Title = "e-Denetim Projesi Seçiniz";
                Filter = "Tüm Denetim Dosyaları|*.Dnt;*.Ypz|E-Denetim Projeleri|*.Dnt|e-Yevmiye Dosyaları|*.Ypz";
                break;
            case "EnfJust":
                Title = "Enflasyon Düzeltmesi Projesi Seçiniz";
                Filter = "Düzeltilmiş Bilançolar|*.enzx";
                break;
            case "Enflasyon":
                Title = "Enflasyon Düzeltmesi Projesi Seçiniz";
                Filter = "Düzeltilmiş Bilançolar|*.Enz";
                break;
            case "Excel":
                Title = "Excel Dosyası";
                Filter = "Excel Belgeleri (*.xlsx)|*.xlsx;*.xls;*.xlsb;*.xltx;*.xlt;*.xlsm";
                break;
            case "Kv":
                Title = "İndirimli Kurumlar Vergisi";
                Filter = "İndirimli Kurumlar Vergisi|*.ikv";
                break;
            case "VUK2TFRS":
                Title = "Finansal Raporlama Standardı Dosyaları";
                Filter = "Dönüştürülmüş Tablolar|*.Frz";
                break;
            case "Analiz":
                Title = "Mali Tablo Analiz Dosyaları";
                Filter = "Analiz Dosyaları|*.Mtz";
                break;
            case "Geçici Vergi":
                Title = "Geçici Vergi Bilgileri";
                Filter = "Geçici Vergi Bilgileri|*.Gec";
                break;
            case "Yeniden Değerleme #3":
                Title = "Yeniden Değerleme Bilgileri";
                Filter = "Yeniden Değerleme Bilgileri|*.Ydg3";
                break;
            case "Yeniden Değerleme":
                Title = "Yeniden Değerleme Bilgileri";
                Filter = "Yeniden Değerleme Bilgileri|*.Ydg";
                break;
            case "TL Mevduat #2":
                Title = "Kur Korumalı Mevduat Verileri";
                Filter = "Kur Korumalı Mevduat Verileri|*.Tld2";
                break;
            case "Teşvik Belgeli Yatırım":
                Title = "Teşvik Belgeli Yatırım";
                Filter = "Teşvik Belgeli Yatırım Bilgileri|*.ikv";
                break;
            case "Pdf":
                Title = "Pdf Dosya";
                Filter = "Pdf Uzantılı Dosyalar (*.pdf)|*.pdf";
                break;
            case "Resim":
                Title = "Resmi Seçiniz";
                Filter = "Resim Dosyaları|*.png;*.gif;*.bmp;*.jpeg;*.jpg|Png Formatında (*.png)|*.png|Bitmap Formatında (*.bmp)|*.bmp|Gif Formatında (*.gif)|*.gif|Jpeg Formatında (*.jpeg)|*.jpeg;*.jpg|Tüm dosyalar|*.*";
                break;
            case "Şifre":
                Title = "Şifreler Kayıt Dosyası";
                Filter = "Şifre Kayıtları|*.Sfr";
                break;
            case "Sahte Belge Kullanma":
                Title = "SBK Denetim Projeleri";
                Filter = "SBK Projeleri|*.Sbk";
                break;
            case "Word":
                Title = "Word Dosyası";
                Filter = "Word Belgeleri (*.docx)|*.docx;*.doc;*.rtf;*.dot;*.dotx";
                break;
            case "Xml":
                Title = "Dosya Seçiniz";
                Filter = "Xml ve Zip Dosyaları|*.xml;*.zip|Xml Dosyaları|*.xml|Sıkıştırılmış Dosyalar|*.zip";
                break;
            case "_Xml":
                Title = "Dosya Seçiniz";
                Filter = "Xml Dosyaları|*.xml";
                break;
            case "Zip":
                Title = "Sıkıştırılmış Dosyalar";
                Filter = "Paketlenmiş Dosyalar|*.zip";
                break;
            default:
                Title = "Dosya seçiniz";
                Filter = "Tüm Dosyalar (*.*)|*.*";
                break;
        }

        var FDiyalog = new OpenFileDialog() { Title = Title, RestoreDirectory = true, Filter = Filter };
        if (BelliKlasör != "") FDiyalog.InitialDirectory = BelliKlasör;
        if (DosyaAd != "") FDiyalog.FileName = DosyaAd;

        // Cancelling returns an empty string; otherwise the full chosen path is returned. An empty
        // BelliKlasör or DosyaAd leaves the dialog's default for that setting.
        if (FDiyalog.ShowDialog() != DialogResult.OK) return "";
        else return FDiyalog.FileName;
    }
    /// <summary>
    /// Asks for a save path through a SaveFileDialog set up by Tip, and returns an empty string on
    /// cancel. Branches such as "Pdf", "Resim", "Txt", "Zip" and the three output types set only
    /// the filter, so the Title argument is shown for them.
    /// </summary>
    public static string KaydedilecekDosyaAdiÖğren(string Tip, string Title = "", string BelliKlasör = "", string DosyaAd = "")
    {
        string Filter = "";
        switch (Tip)
        {
            case "Dbs":
                Title = "Defter Beyan Sistemi";
                Filter = "DBS Kayıtları|*.Dbs";
                break;
            case "Denetim":
                Title = "e-Denetim Projeleri";
                Filter = "e-Denetim Proje Dosyaları|*.Dnt";
                break;
            case "EnfJust":
                Title = "Enflasyon Düzeltmesi Projesi Kaydetme";
                Filter = "Düzeltilmiş Bilançoları|*.enzx";
                break;
            case "Enflasyon":
                Title = "Enflasyon Düzeltmesi Projesi Kaydetme";
                Filter = "Düzeltilmiş Bilançoları|*.Enz";
                break;
            case "Excel":
                Title = "Excel Dosyası";
                Filter = "Excel Belgeleri (*.xlsx)|*.xlsx;*.xls;*.xlsb;*.xltx;*.xlt";
                break;
            case "Kv":
                Title = "İndirimli Kurumlar Vergisi";
                Filter = "İndirimli Kurumlar Vergisi|*.ikv";
                break;
            case "Yeniden Değerleme #3":
                Title = "Yeniden Değerleme Bilgileri";
                Filter = "Yeniden Değerleme Bilgileri|*.Ydg3";
                break;
            case "Yeniden Değerleme":
                Title = "Yeniden Değerleme Bilgileri";
                Filter = "Yeniden Değerleme Bilgileri|*.Ydg";
                break;
            case "TL Mevduat #2":
                Title = "TL Dönüşüm Bilgileri";
                Filter = "TL Dönüşüm Bilgileri|*.tld2";
                break;
            case "TL Mevduat":
                Title = "TL Dönüşüm Bilgileri";
                Filter = "TL Dönüşüm Bilgileri|*.tld";
                break;
            case "Teşvik Belgeli Yatırım":
                Title = "Teşvik Belgeli Yatırım";
                Filter = "Teşvik Belgeli Yatırım Bilgileri|*.ikv";
                break;
            case "Geçici Vergi":
                Title = "Geçici Vergi Bilgileri";
                Filter = "Geçici Vergi Bilgileri|*.Gec";
                break;
            case "Pdf":
                Filter = "Pdf Uzantılı Dosyalar (*.pdf)|*.pdf";
                break;
            case "Resim":
                Filter = "Resim Dosyaları|*.png;*.gif;*.bmp;*.jpeg;*.jpg|Png Formatında (*.png)|*.png|Bitmap Formatında (*.bmp)|*.bmp|Gif Formatında (*.gif)|*.gif|Jpeg Formatında (*.jpeg)|*.jpeg;*.jpg|Ikon Formatında (*.ico)|*.ico";
                break;
            case "Şifre":
                Title = "Şifreler Kayıt Dosyası";
                Filter = "Şifre Kayıtları|*.Sfr";
                break;
            case "Txt":
                Filter = "Metin Dosyaları (*.txt)|*.txt";
                break;
            case "Csv":
                Title = "CSV Dosyası";
                Filter = "CSV (Virgülle ayrılmış) (*.csv)|*.csv";
                break;
            case "Zip":
                Filter = "Sıkıştırılmış Dosyalar (*.zip)|*.zip";
                break;
            case "Analiz":
                Title = "Mali Tablo Analiz Dosyaları";
                Filter = "Analiz Dosyaları|*.Mtz";
                break;
            case "VUK2TFRS":
                Title = "Finansal Raporlama Standardı Dosyaları";
                Filter = "Dönüştürülmüş Tablolar|*.Frz";
                break;
            case "Bordro Çıktısı":
            case "Gecikme Çıktısı":
            case "KKM Çıktısı":
                Filter = "Desteklenen Çıktılar|*.png;*.docx;*.pdf|Word Belgeleri (*.docx)|*.docx|Pdf Uzantılı Dosyalar (*.pdf)|*.pdf|Resim Dosyaları (*.png)|*.png";
                break;
            default:
                Title = "Dosya seçiniz";
                Filter = "Tüm Dosyalar (*.*)|*.*";
                break;
        }

        // CheckPathExists makes the dialog refuse a name whose folder does not exist, so a
        // returned path points into an existing folder.
        var FDiyalog = new SaveFileDialog() { Title = Title, Filter = Filter, RestoreDirectory = true, CheckPathExists = true };
        if (BelliKlasör != "") FDiyalog.InitialDirectory = BelliKlasör;
        if (DosyaAd != "") FDiyalog.FileName = DosyaAd;

        if (FDiyalog.ShowDialog() != DialogResult.OK) return "";
        else return FDiyalog.FileName;
    }

    // Klasör
    public static bool KlasörOluştur(string Klasör)
    {
        // CreateDirectory also succeeds when the folder already exists, so true means the folder
        // is there. Any failure shows a warning that suggests running as administrator, and
        // returns false.
        try { Directory.CreateDirectory(Klasör); return true; }
        catch { Uyar("Bir engel nedeniyle, aşağıdaki çalışma klasörü oluşturulamadı! \n" + Klasör + "\n\n Yönetici olarak çalıştırmayı deneyiniz.", "Dikkat"); }

        return false;
    }
    public static bool KlasörüSil(string Klasör)
    {
        if (!string.IsNullOrEmpty(Klasör))
        {
            // Deletes the folder with everything in it. An empty path or any failure returns false
            // without a message.
            try { Directory.Delete(Klasör, true); return true; }
            catch { }
        }

        return false;
    }

    // Dosya
    public static bool DosyaVar(string Dosya)
    {
        return File.Exists(Dosya);
    }
    public static void DosyaSil(string Dosya)
    {
        if (DosyaVar(Dosya))
        {
            try
            {
                // Attributes are reset first so a read-only file can be deleted. Failures are
                // ignored, and a missing file does nothing.
                File.SetAttributes(Dosya, FileAttributes.Normal);
                File.Delete(Dosya);
            }
            catch (Exception) { }
        }
    }
    public static string ExeYolu()
    {
        return Path.GetDirectoryName(Application.ExecutablePath);
    }
    public static string ExeAdi()
    {
        return Path.GetFileNameWithoutExtension(Application.ExecutablePath);
    }
    public static string GeçiciKlasörÖğren()
    {
        // Builds a random name under the temp folder without creating anything. GetTempPath ends
        // with a separator, so plain concatenation gives a valid path.
        return Path.GetTempPath() + Path.GetRandomFileName();
    }

    // Formlar
    public static void FormuOrtala(Form F)
    {
        // Only a window in the normal state is moved. The height is reduced by 50 pixels before
        // halving, so the form sits 25 pixels above the primary screen's centre.
        if (F.WindowState == FormWindowState.Normal)
        {
            F.Top = (Screen.PrimaryScreen.Bounds.Height - F.Height - 50) / 2;
            F.Left = (Screen.PrimaryScreen.Bounds.Width - F.Width) / 2;
        }
    }
    public static void Bekle(int Süre)
    {
        // Blocks the calling thread for Süre milliseconds; on the UI thread, forms stop repainting
        // meanwhile.
        Thread.Sleep(Süre);
    }

    // Dosya İşlemleri
    // ===================
    public static string HashHesapla_Veri(byte[] Veri, string Yöntem, string SonuçFormat = "Hex")
    {
        var Sb = new System.Text.StringBuilder();
        if (Veri != null)
        {
            byte[] data;
            // Yöntem picks the algorithm by exact name. Any other value, including an empty one,
            // falls back to SHA-256.
            switch (Yöntem)
            {
                case "Md5":
                    data = System.Security.Cryptography.MD5.Create().ComputeHash(Veri);
                    break;
                case "RipemD":
                    data = System.Security.Cryptography.RIPEMD160.Create().ComputeHash(Veri);
                    break;
                case "Sha1":
                    data = System.Security.Cryptography.SHA1.Create().ComputeHash(Veri);
                    break;
                case "Sha384":
                    data = System.Security.Cryptography.SHA384.Create().ComputeHash(Veri);
                    break;
                case "Sha512":
                    data = System.Security.Cryptography.SHA512.Create().ComputeHash(Veri);
                    break;
                default:
                    data = System.Security.Cryptography.SHA256.Create().ComputeHash(Veri);
                    break;
            }

            // "Hex" writes two lowercase hex digits per byte, so an MD5 gives 32 characters. Any
            // other SonuçFormat returns Base64 at once. Null data skips hashing and yields an
            // empty string.
            if (SonuçFormat == "Hex") { for (int i = 0; i < data.Length; i++) Sb.Append(data[i].ToString("x2")); }
            else return Convert.ToBase64String(data);
        }

        return Sb.ToString();
    }
    public static string HashHesapla(string Dosya, string Yöntem, string SonuçFormat = "Hex")
    {
        if (DosyaVar(Dosya))
        {
            // The whole file is read into memory. A missing file returns null, which callers can
            // tell apart from the empty string returned for null data.
            byte[] data = File.ReadAllBytes(Dosya);
            return HashHesapla_Veri(data, Yöntem, SonuçFormat);
        }
        else return null;
    }
    public static string ByteMetneÇevir(byte[] Gelen)
    {
        // Encoding.Default is the platform's default encoding, so text that round-trips through
        // these two methods can lose characters outside it.
        return System.Text.Encoding.Default.GetString(Gelen);
    }
    public static byte[] MetniByteÇevir(string Gelen)
    {
        return System.Text.Encoding.Default.GetBytes(Gelen);
    }
    public static bool ÇalişiyorsaKapat(string Dosya)
    {
        var Durum = false;
        // Processes are found by the file name without its extension. Only those whose main module
        // path equals Dosya exactly are killed, and WaitForExit makes sure each has ended before
        // the loop goes on.
        foreach (Process p in System.Diagnostics.Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Dosya)))
        {
            string Yol;
            try { Yol = p.MainModule.FileName; } catch { continue; }   // başka kullanıcının ya da erişilemeyen süreç atlanır
            if (Yol == Dosya)
            {
                Durum = true;
                p.Kill();
                p.WaitForExit();
            }
        }

        // True when at least one matching process was killed.
        return Durum;
    }
    /// <summary>
    /// The fallback turns backslashes into slashes and quotes the path before passing it to
    /// xdg-open.
    /// </summary>
    public static void AdresiAç(string Adres)
    {
        // Mono, Linux'ta bir adresi / belgeyi açacak programı kendisi aramıyor: o zaman xdg-open'a verilir.
        try { Process.Start(Adres); }
        catch (System.ComponentModel.Win32Exception) { Process.Start("xdg-open", "\"" + Adres.Replace('\\', '/') + "\""); }
    }
    /// <summary>
    /// Uses double.TryParse under the current culture, so what counts as numeric follows that
    /// culture's decimal and group separators. SayiDeğeri and RakamDeğeri rely on it.
    /// </summary>
    public static bool isNumeric(string Değer)
    {
        double Sonuc = 0;
        return double.TryParse(Değer, out Sonuc);
    }
}
