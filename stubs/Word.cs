namespace Microsoft.Office.Interop.Word
{
    public enum WdColor { wdColorAutomatic, wdColorGray20, wdColorGray50, wdColorLightGreen }
    public enum WdBorderType { wdBorderTop, wdBorderBottom, wdBorderLeft, wdBorderRight }
    public enum WdLineStyle { wdLineStyleNone, wdLineStyleSingle }
    public enum WdLineWidth { wdLineWidth025pt }
    public enum WdRulerStyle { wdAdjustNone }
    public class Border { public WdColor Color; public WdLineStyle LineStyle; public WdLineWidth LineWidth; }
    public class Cell { public dynamic Borders; public dynamic Shading; public void Select() { } }
    public class Table { public Cell Cell(int r, int c) { return null; } public dynamic Rows; public dynamic Columns; }
}
