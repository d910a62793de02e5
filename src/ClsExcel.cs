/*
 * Wraps one Excel instance through COM interop, keeping the application, workbook and current
 * sheet in static fields that every other method uses. Aç must run first. Formatting methods work
 * on xlSheet with A1-style address strings, and SayfaSeç switches which sheet that is. PdfVer and
 * Yazdir end by calling Kapat, which clears the fields, so another Aç is needed before further
 * calls.
 */
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

// Excel ile çalışma: açılan kitap ve etkin sayfa burada tutulur...
public class ClsExcel
{
    public static Excel.Application xlApp;
    public static Excel.Workbook xlBook;
    public static Excel.Worksheet xlSheet;

    public static void Aç(string Dosya = "")   // Boşsa yeni kitap açılır...
    {
        xlApp = new Excel.Application();
        // Suppresses Excel's prompts, such as the overwrite question in SaveAs, so automation does
        // not wait on a dialog.
        xlApp.DisplayAlerts = false;
        if (string.IsNullOrEmpty(Dosya)) xlBook = xlApp.Workbooks.Add();
        else xlBook = xlApp.Workbooks.Open(Dosya);
        // Worksheet indexes are 1-based; the first sheet stays current until SayfaSeç is called.
        xlSheet = (Excel.Worksheet)xlBook.Worksheets[1];
    }
    public static void Göster()
    {
        xlApp.Visible = true;
    }
    public static void Kaydet(string Dosya)
    {
        xlBook.SaveAs(Dosya);
    }
    public static void Kapat()
    {
        // Closing with false discards unsaved changes, so save through Kaydet first if needed.
        xlBook.Close(false);
        xlApp.Quit();
        xlSheet = null; xlBook = null; xlApp = null;
    }
    public static void PdfVer(string Dosya)   // Etkin sayfa PDF olarak yazılır ve Excel kapatılır...
    {
        xlSheet.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF, Dosya);
        Kapat();
    }
    public static void Yazdir()   // Etkin sayfa varsayılan yazıcıya gönderilir ve Excel kapatılır...
    {
        xlSheet.PrintOut();
        Kapat();
    }

    // Sayfalar...
    public static void SayfaAdiDeğiştir(int Sayfa, string Ad)
    {
        ((Excel.Worksheet)xlBook.Worksheets[Sayfa]).Name = Ad;
    }
    public static void SayfaEkle(bool Sona)
    {
        // Adding a sheet does not change xlSheet; call SayfaSeç with the new index to format it.
        // With Sona false, the new sheet becomes index 1 and every existing index shifts up by
        // one.
        if (Sona) xlBook.Worksheets.Add(After: xlBook.Worksheets[xlBook.Worksheets.Count]);
        else xlBook.Worksheets.Add(Before: xlBook.Worksheets[1]);
    }
    public static void SayfaSeç(int Sayfa)
    {
        // xlSheet is reassigned so that later cell calls target this sheet.
        xlSheet = (Excel.Worksheet)xlBook.Worksheets[Sayfa];
        xlSheet.Select();
    }

    // Hücreler...
    public static string SütunHarfi(int Kolon)   // 1 = A, 27 = AA...
    {
        string Harf = "";
        // Bijective base 26: for 28, (28-1)%26 = 1 gives B; Kolon becomes 27/26 = 1, and (1-1)%26
        // = 0 gives A, so the result is AB. Zero or a negative number yields an empty string.
        for (; Kolon > 0; Kolon = (Kolon - 1) / 26) Harf = (char)('A' + (Kolon - 1) % 26) + Harf;
        return Harf;
    }
    public static void HücreBirleştir(string Alan)
    {
        xlSheet.Range[Alan].Merge();
    }
    public static void HücreOrtala(string Alan)
    {
        xlSheet.Range[Alan].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
    }
    public static void Yasla(string Alan, string Yön)   // "Sağa", "Sola", diğerleri ortaya...
    {
        // Any other Yön string, including an empty one, centers.
        Excel.XlHAlign Hiza = Excel.XlHAlign.xlHAlignCenter;
        if (Yön == "Sağa") Hiza = Excel.XlHAlign.xlHAlignRight;
        else if (Yön == "Sola") Hiza = Excel.XlHAlign.xlHAlignLeft;
        xlSheet.Range[Alan].HorizontalAlignment = Hiza;
    }
    public static void SayiFormatla(string Sütunlar, string Format)   // "C", "E:G"...
    {
        xlSheet.Columns[Sütunlar].NumberFormat = Format;
    }
    public static void KenarÇizgileri(string Alan, bool Kalin, bool IçÇizgiler)
    {
        Excel.Range Aralik = xlSheet.Range[Alan];
        // Sets only the four outer edges: medium when Kalin is set, thin otherwise.
        foreach (Excel.XlBordersIndex Kenar in new[] { Excel.XlBordersIndex.xlEdgeLeft, Excel.XlBordersIndex.xlEdgeTop, Excel.XlBordersIndex.xlEdgeBottom, Excel.XlBordersIndex.xlEdgeRight })
        {
            Aralik.Borders[Kenar].LineStyle = Excel.XlLineStyle.xlContinuous;
            Aralik.Borders[Kenar].Weight = Kalin ? Excel.XlBorderWeight.xlMedium : Excel.XlBorderWeight.xlThin;
        }
        // Inside lines are thin regardless of Kalin.
        if (IçÇizgiler)
            foreach (Excel.XlBordersIndex Kenar in new[] { Excel.XlBordersIndex.xlInsideVertical, Excel.XlBordersIndex.xlInsideHorizontal })
            {
                Aralik.Borders[Kenar].LineStyle = Excel.XlLineStyle.xlContinuous;
                Aralik.Borders[Kenar].Weight = Excel.XlBorderWeight.xlThin;
            }
    }
    public static int RenkÖğren(string Ad)   // Excel'in renk değeri (BGR)...
    {
        Color Renk = Color.White;
        // This is the only name recognized; any other gives white. ToOle turns the color into the
        // integer Excel expects, with red in the low byte.
        if (Ad == "Yeşil-1") Renk = Color.FromArgb(198, 239, 206);
        return ColorTranslator.ToOle(Renk);
    }
    public static void Renklendir(string Alan, int Renk)
    {
        xlSheet.Range[Alan].Interior.Color = Renk;
    }
    public static void PuntoKüçültveRenklendir(int Satir, int Punto)   // Punto 0 ise yazı boyu değişmez, yalnız griye döner...
    {
        if (Punto > 0) xlSheet.Rows[Satir].Font.Size = Punto;
        xlSheet.Rows[Satir].Font.Color = ColorTranslator.ToOle(Color.Gray);
    }
    public static void SütunGenişlik(string Sütunlar, double Genişlik)
    {
        xlSheet.Columns[Sütunlar].ColumnWidth = Genişlik;
    }
    public static void EnUygunGenişlik(string Sütunlar)
    {
        xlSheet.Columns[Sütunlar].AutoFit();
    }
    public static void Konumlan(string Hücre)
    {
        xlSheet.Range[Hücre].Select();
    }
    public static void BölmeleriDondur(string Hücre)   // Hücrenin üstü ve solu kayarken sabit kalır...
    {
        // Freeze panes splits at the active cell, so the cell must be selected first.
        xlSheet.Range[Hücre].Select();
        xlApp.ActiveWindow.FreezePanes = true;
    }
    public static void SonDüzenlemeler(bool Göster)   // Sütunlar sığdırılır, A1'e gelinir...
    {
        // Only the columns of the used range are fitted.
        xlSheet.UsedRange.Columns.AutoFit();
        xlSheet.Range["A1"].Select();
        // Qualified with the class name because the bool parameter Göster hides the method name
        // here.
        if (Göster) ClsExcel.Göster();
    }
}
