/*
 * Takes balance figures from pasted trial-balance text, from an Excel sheet or from an e-Defter
 * ledger file and turns them into account balances. Göster picks the route by its number: 2 turns
 * the sheet's used range into tab-separated text, 3 sums ledger lines per account, and any other
 * number opens a paste window built by the constructor. Pasted text and Excel text both go through
 * Aktar and MizanOku, while ledger sums go straight to Hesaplaştır. Hesaplaştır fills the static
 * AnaHesap and AltHesap that the rest of the program reads, and Aktarildi is raised only after
 * that has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

//|------------------------------------------------------------------|
//|   Bilanço rakamlarını dışarıdan alır: 1 Mizandan Yapıştır,        |
//|   2 Excelden Aktar, 3 Genel Aktarma (e-Defter).                   |
//|   Ana hesap bakiyeleri AnaHesap'a, alt hesaplar AltHesap'a gelir; |
//|   Aktarildi ile veri ekranı haberdar edilir.                      |
//|------------------------------------------------------------------|
public class Uc_Mizandan : UserControl
{
    /// <summary>
    /// One account row: its code, its name and its balance, which is always stored in this file as
    /// an absolute value rounded to two decimals.
    /// </summary>
    public struct _AltHesap
    {
        public string HesapKodu;
        public string HesapAdi;
        public double Bakiye_Rakam;
    }

    /// <summary>
    /// Holds only lowest-level accounts, meaning no other row's code extends theirs. It is null
    /// when that list comes out empty.
    /// </summary>
    public static _AltHesap[] AltHesap;
    /// <summary>
    /// Maps each three-character main account code to its balance. It is rebuilt on every
    /// successful Hesaplaştır call.
    /// </summary>
    public static Dictionary<string, double> AnaHesap;
    /// <summary>
    /// Raised with a null sender and empty arguments after a successful import.
    /// </summary>
    public static EventHandler Aktarildi;       // Veri ekranı atar...

    TextBox Txt_Mizan = new TextBox();
    Label Lbl_Bilgi = new Label();
    Button Btn_Aktar = new Button();
    Button Btn_Vazgeç = new Button();

    public static void Göster(int Yöntem)
    {
        string Dosya;
        switch (Yöntem)
        {
            case 2:
                Dosya = Genel.AçilacakDosyaAdiÖğren("Excel", "Mizan Excel Dosyası");
                // Nothing is imported when no file name comes back. The second argument only names
                // the source in Aktar's warning text.
                if (!string.IsNullOrEmpty(Dosya)) Aktar(ExceldenMetin(Dosya), "Excel dosyasında");
                break;
            case 3:
                Dosya = Genel.AçilacakDosyaAdiÖğren("_Xml", "e-Defter (Yevmiye) Dosyası");
                if (!string.IsNullOrEmpty(Dosya)) EDefterdenAktar(Dosya);
                break;
            default:
                // Any number other than 2 or 3, including 1, opens the paste window modally. A
                // form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after the call returns.
                Form F = new Form { Text = "Mizandan Yapıştır", Size = new Size(640, 460), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
                Uc_Mizandan Uc = new Uc_Mizandan { Dock = DockStyle.Fill };
                F.Controls.Add(Uc);
                F.ShowDialog();
                F.Dispose();
                break;
        }
    }

    public Uc_Mizandan()
    {
        Lbl_Bilgi.Text = "Mizanı (Hesap Kodu, Hesap Adı, Borç, Alacak, Borç Bakiye, Alacak Bakiye) muhasebe programınızdan kopyalayıp aşağıya yapıştırınız.";
        Lbl_Bilgi.Dock = DockStyle.Top;
        Lbl_Bilgi.Height = 36;
        Txt_Mizan.Multiline = true;
        Txt_Mizan.ScrollBars = ScrollBars.Both;
        Txt_Mizan.WordWrap = false;
        Txt_Mizan.AcceptsTab = true;
        Txt_Mizan.AcceptsReturn = true;
        Txt_Mizan.Dock = DockStyle.Fill;
        Panel Alt = new Panel { Dock = DockStyle.Bottom, Height = 34 };
        Btn_Aktar.Text = "Aktar";
        Btn_Aktar.Location = new Point(8, 5);
        Btn_Vazgeç.Text = "Vazgeç";
        Btn_Vazgeç.Location = new Point(90, 5);
        Btn_Aktar.Click += Btn_Aktar_Click;
        Btn_Vazgeç.Click += (s, e) => FindForm().Close();
        Alt.Controls.Add(Btn_Aktar);
        Alt.Controls.Add(Btn_Vazgeç);
        // Docked controls are laid out in reverse order of adding, so the bottom panel and the top
        // label, added later, take their edges first and the text box fills what is left.
        Controls.Add(Txt_Mizan);
        Controls.Add(Alt);
        Controls.Add(Lbl_Bilgi);
    }

    private void Btn_Aktar_Click(object sender, EventArgs e)
    {
        // On a failed import the window stays open, so the text can be corrected.
        if (Aktar(Txt_Mizan.Text, "Yapıştırılan metinde")) FindForm().Close();
    }

    //====
    public static bool Aktar(string Metin, string Kaynak)
    {
        // Text made only of whitespace counts as empty.
        if (string.IsNullOrEmpty(Metin.Trim()))
        {
            Genel.Uyar("Aktarılacak mizan bulunamadı!\nÖnce mizanı yapıştırınız.", "Dikkat", "");
            return false;
        }
        // MizanOku fails only when no line yields an account row, so that failure is reported as a
        // missing account code.
        if (!MizanOku(Metin))
        {
            Genel.Uyar(Kaynak + " hesap kodu bulunamadı!", "Dikkat", "");
            return false;
        }
        // Listeners are told only after AnaHesap and AltHesap have been filled.
        if (Aktarildi != null) Aktarildi(null, EventArgs.Empty);
        return true;
    }

    public static bool MizanOku(string Metin)
    {
        var Satirlar = new List<_AltHesap>();
        // Carriage returns are dropped, so text with CR LF line ends splits the same way as text
        // with LF only.
        foreach (string Satir in Metin.Replace("\r", "").Split('\n'))
        {
            string[] P = Satir.Split('\t');
            // A line without tabs is split on runs of two or more spaces, or on a single space
            // that comes before a number with a decimal comma. For example, "100 Kasa 1.250,00
            // 300,00" becomes "100 Kasa", "1.250,00" and "300,00".
            if (P.Length < 2) P = System.Text.RegularExpressions.Regex.Split(Satir.Trim(), @"\s{2,}|\s(?=-?[\d\.]+,\d{2}\b)");
            string Kod = P[0].Trim();
            int Boşluk = Kod.IndexOf(' ');
            // When the first cell holds the code and the name together, the code is cut at the
            // first space and the rest stays in P[0] as part of the name. Otherwise P[0] is
            // emptied, so the code is not read a second time as a name or a figure.
            if (Boşluk > 0) { P[0] = Kod.Substring(Boşluk); Kod = Kod.Substring(0, Boşluk); }
            else P[0] = "";
            // A line whose code does not start with three digits, such as a heading line, is
            // skipped.
            if (Kod.Length < 3 || !char.IsDigit(Kod[0]) || !char.IsDigit(Kod[1]) || !char.IsDigit(Kod[2])) continue;
            string Ad = "";
            var Rk = new List<double>();
            for (int i = 0; i < P.Length; i++)
            {
                string S = P[i].Trim();
                if (S == "") continue;
                // Cells such as 1.250,00 or -300 are read as figures. A text cell that comes
                // before the first figure joins the name, and text after a figure is ignored.
                if (System.Text.RegularExpressions.Regex.IsMatch(S, @"^-?[\d\.]*,?\d+$")) Rk.Add(Genel.RakamDeğeri(S));
                else if (Rk.Count == 0) Ad = (Ad + " " + S).Trim();
            }
            // A line that has a code but no figure is dropped.
            if (Rk.Count == 0) continue;
            // Borç, Alacak, Borç Bakiye, Alacak Bakiye / Borç, Alacak, Bakiye / Borç, Alacak / Bakiye
            double Bakiye = Rk.Count >= 4 ? Rk[2] - Rk[3] : Rk.Count == 3 ? Rk[2] : Rk.Count == 2 ? Rk[0] - Rk[1] : Rk[0];
            // The sign is dropped here, so a credit balance is stored the same way as a debit
            // balance.
            Satirlar.Add(new _AltHesap { HesapKodu = Kod.Replace(" ", "."), HesapAdi = Ad, Bakiye_Rakam = Math.Round(Math.Abs(Bakiye), 2) });
        }
        return Hesaplaştır(Satirlar);
    }

    // Ana hesapların bakiyeleri (yoksa alt hesapların toplamı) ile en alt düzeydeki alt hesaplar ayrılır...
    private static bool Hesaplaştır(List<_AltHesap> Satirlar)
    {
        // An empty list leaves the earlier AnaHesap and AltHesap untouched and reports failure.
        if (Satirlar.Count == 0) return false;
        AnaHesap = new Dictionary<string, double>();
        var Alt = new List<_AltHesap>();
        foreach (_AltHesap S in Satirlar)
            if (S.HesapKodu.Length == 3) AnaHesap[S.HesapKodu] = S.Bakiye_Rakam;
        foreach (_AltHesap S in Satirlar)
        {
            if (S.HesapKodu.Length == 3) continue;
            bool EnAlt = true;
            foreach (_AltHesap D in Satirlar)
                if (D.HesapKodu.Length > S.HesapKodu.Length && D.HesapKodu.StartsWith(S.HesapKodu)) EnAlt = false;
            if (!EnAlt) continue;
            Alt.Add(S);
            string Ana = S.HesapKodu.Substring(0, 3);
            // A main account that has no row of its own gets the sum of its kept rows. For
            // example, 320.01 at 400 and 320.02 at 100 give AnaHesap["320"] = 500. Because the
            // balances are absolute values, so is the sum.
            if (!Satirlar.Exists(D => D.HesapKodu == Ana))
                AnaHesap[Ana] = (AnaHesap.ContainsKey(Ana) ? AnaHesap[Ana] : 0) + S.Bakiye_Rakam;
        }
        AltHesap = Alt.Count > 0 ? Alt.ToArray() : null;
        return true;
    }

    //====
    internal static string ExceldenMetin(string Dosya)
    {
        // ClsExcel opens the file, and its xlSheet is the sheet read below. Kapat is called once
        // the text is built.
        ClsExcel.Aç(Dosya);
        // Value2 of the used range is taken as a two-dimensional array, and its bounds are read
        // from the array rather than assumed.
        object[,] Hücre = ClsExcel.xlSheet.UsedRange.Value2;
        var Metin = new System.Text.StringBuilder();
        if (Hücre != null)
            for (int r = Hücre.GetLowerBound(0); r <= Hücre.GetUpperBound(0); r++)
            {
                for (int c = Hücre.GetLowerBound(1); c <= Hücre.GetUpperBound(1); c++)
                {
                    object H = Hücre[r, c];
                    // ilk sütun hesap kodudur: sayı olarak tutulan kod (253, 153.01) tutar gibi yazılmaz
                    Metin.Append(H is double && c > Hücre.GetLowerBound(1) ? Genel.RakamYaz((double)H, true) : Convert.ToString(H, System.Globalization.CultureInfo.InvariantCulture)).Append('\t');
                }
                Metin.Append('\n');
            }
        ClsExcel.Kapat();
        return Metin.ToString();
    }

    //====
    internal static void EDefterdenAktar(string Dosya)
    {
        try
        {
            // Any exception while resetting or reading is shown as a wrong-file warning.
            e_Defter.EDefter_Resetle();
            e_Defter.EDefter_Oku(Dosya);
        }
        catch (Exception)
        {
            Genel.Uyar("Seçilen dosya e-Defter (yevmiye) dosyası değil!", "Dikkat", "");
            return;
        }
        e_Defter.Defter_ D = e_Defter.Senelik;
        // A file that reads without error but lacks entries or accounts gets the same warning.
        if (D.Yevmiyeler == null || D.Hesaplar == null)
        {
            Genel.Uyar("Seçilen dosya e-Defter (yevmiye) dosyası değil!", "Dikkat", "");
            return;
        }
        var Bakiye = new Dictionary<string, _AltHesap>();
        foreach (e_Defter.YevKaydi Y in D.Yevmiyeler)
            for (int j = 0; Y.Detay != null && j < Y.Detay.Length; j++)
            {
                e_Defter.YDetay Det = Y.Detay[j];
                // Debit lines (Tip "D") add and all other lines subtract, so each sum is debit
                // minus credit. For example, D 1000 and A 400 leave 600.
                double Tutar = Det.Tip == "D" ? Det.Tutar : -Det.Tutar;
                // Each amount goes to the main account and, when the sub-account has a number,
                // also to the sub-account. Spaces in that sub-account number become dots.
                e_Defter.Hesaplar_ H = D.Hesaplar[Det.Hesap];
                e_Defter.Hesaplar_ A = D.Hesaplar[Det.AltHesap];
                BakiyeEkle(Bakiye, H.HsNo, H.HsAdi, Tutar);
                if (!string.IsNullOrEmpty(A.HsNo)) BakiyeEkle(Bakiye, A.HsNo.Replace(" ", "."), A.HsAdi, Tutar);
            }
        var Satirlar = new List<_AltHesap>();
        foreach (_AltHesap S in Bakiye.Values)
            Satirlar.Add(new _AltHesap { HesapKodu = S.HesapKodu, HesapAdi = S.HesapAdi, Bakiye_Rakam = Math.Round(Math.Abs(S.Bakiye_Rakam), 2) });
        if (!Hesaplaştır(Satirlar))
        {
            Genel.Uyar("e-Defter dosyasında hesap kodu bulunamadı!", "Dikkat", "");
            return;
        }
        // The company name and tax number overwrite Ana.Bilgi only when the file supplies them.
        e_Defter.Mükellef_ M = e_Defter.IşletmeBilgisiniÖğren(Dosya);
        if (!string.IsNullOrEmpty(M.AdSoyad)) Ana.Bilgi.Unvan = M.AdSoyad;
        if (!string.IsNullOrEmpty(M.VergiNo)) Ana.Bilgi.VergiNo = M.VergiNo;
        if (Aktarildi != null) Aktarildi(null, EventArgs.Empty);
    }

    /// <summary>
    /// _AltHesap is a struct, so the changed copy has to be written back into the dictionary. The
    /// name comes from the first posting to a code, and empty codes are ignored.
    /// </summary>
    private static void BakiyeEkle(Dictionary<string, _AltHesap> Bakiye, string Kod, string Ad, double Tutar)
    {
        if (string.IsNullOrEmpty(Kod)) return;
        _AltHesap S;
        if (!Bakiye.TryGetValue(Kod, out S)) S = new _AltHesap { HesapKodu = Kod, HesapAdi = Ad };
        S.Bakiye_Rakam += Tutar;
        Bakiye[Kod] = S;
    }
}
