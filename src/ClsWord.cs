/*
 * Drives one Word instance through COM interop. Başlat creates the application and a new document,
 * and every other method types or formats at the current selection, so calls must come in the
 * order the text should appear. Biçimle sets formatting on the selection before text is typed, so
 * that formatting carries over to later text until it is changed.
 */
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;

// Word ile çalışma: yeni bir belge açılır, seçimin bulunduğu yere yazılır...
public class ClsWord
{
    public static Word.Application WordBelge;

    public static void Başlat()
    {
        WordBelge = new Word.Application();
        WordBelge.Documents.Add();
    }
    public static void Göster()
    {
        WordBelge.Visible = true;
    }
    public static void TabloEkle(int Satir, int Sütun)   // Yazılan metnin altına, kenar çizgili...
    {
        // A new paragraph first, so the table sits under the text already typed.
        WordBelge.Selection.TypeParagraph();
        Table Tablo = WordBelge.ActiveDocument.Tables.Add(WordBelge.Selection.Range, Satir, Sütun);
        // 1 turns on the table's borders.
        Tablo.Borders.Enable = 1;
    }
    public static void HücreBirleştir(int Adet)   // Seçili hücre sağındaki hücrelerle birleşir (yalnız imleç varsa ilk adım hücrenin kendisini seçer)...
    {
        WordBelge.Selection.MoveRight(WdUnits.wdCharacter, Adet, WdMovementType.wdExtend);
        WordBelge.Selection.Cells.Merge();
    }
    // Hizala: 0 sola, 1 ortaya, 2 sağa, 3 iki yana...
    public static void YazveYanaGeç(string Metin, bool Kalin, int Hizala, bool Yeni, WdColor Renk)
    {
        // Hizala is cast to the enum without a check; an empty font name and a size of 0 leave the
        // current ones.
        Biçimle(Kalin, "", 0, Renk, (WdParagraphAlignment)Hizala);
        if (Yeni) WordBelge.Selection.TypeParagraph();   // Hücrede yeni satıra...
        WordBelge.Selection.TypeText(Metin);
        WordBelge.Selection.Move(WdUnits.wdCell, 1);
    }
    public static void MetinYaz(string Metin, string Hizala, bool Kalin, string Font, int Punto, WdColor Renk)
    {
        WdParagraphAlignment Hiza = WdParagraphAlignment.wdAlignParagraphLeft;
        // Any other text keeps left alignment.
        if (Hizala == "Sağa Yasla") Hiza = WdParagraphAlignment.wdAlignParagraphRight;
        else if (Hizala == "Ortala") Hiza = WdParagraphAlignment.wdAlignParagraphCenter;
        else if (Hizala == "İki Yana Yasla") Hiza = WdParagraphAlignment.wdAlignParagraphJustify;
        Biçimle(Kalin, Font, Punto, Renk, Hiza);
        WordBelge.Selection.TypeText(Metin);
    }
    static void Biçimle(bool Kalin, string Font, int Punto, WdColor Renk, WdParagraphAlignment Hiza)
    {
        // Bold, color and alignment are always set; an empty Font or a Punto of zero or less keeps
        // the current name or size.
        WordBelge.Selection.Font.Bold = Kalin ? 1 : 0;
        if (!string.IsNullOrEmpty(Font)) WordBelge.Selection.Font.Name = Font;
        if (Punto > 0) WordBelge.Selection.Font.Size = Punto;
        WordBelge.Selection.Font.Color = Renk;
        WordBelge.Selection.ParagraphFormat.Alignment = Hiza;
    }
}
