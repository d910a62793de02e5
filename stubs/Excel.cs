// Stand-in for Microsoft Excel's object model (Microsoft.Office.Interop.Excel): there is no Office here.
// Only the members the program calls. It keeps cell values and sheet names (formatting is accepted and
// dropped). Showing the application (Visible = true) writes each workbook as tab-separated text to a temp
// file whose name is printed on standard output; SaveAs and ExportAsFixedFormat write the same text to the
// named file; PrintOut writes it to a file in the folder named by ENFLASYON_YAZICI (default: temp folder).
// The text form: a line "# Sheet: <name>" before each sheet, then one line per row, cells split by tabs.
// Workbooks.Open reads that form (a file without "# Sheet:" lines is one sheet).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFixedFormatType { xlTypePDF = 0, xlTypeXPS = 1 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlThin = 2, xlMedium = -4138 }

    public class Application
    {
        public Workbooks Workbooks { get; }
        public Range Selection { get; internal set; }
        public Window ActiveWindow { get; } = new Window();
        public bool DisplayAlerts { get; set; } = true;
        public Application() { Workbooks = new Workbooks(this); }

        bool visible;
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) return;
                foreach (Workbook B in Workbooks.List)
                {
                    string File = Path.Combine(Path.GetTempPath(), "Excel_" + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".txt");
                    B.Write(File, B.Worksheets.List);
                    Console.WriteLine("Excel workbook written to: " + File);
                }
            }
        }
        public void Quit() { Workbooks.List.Clear(); }
    }

    public class Window { public bool FreezePanes { get; set; } }

    public class Workbooks
    {
        internal readonly List<Workbook> List = new List<Workbook>();
        readonly Application App;
        internal Workbooks(Application A) { App = A; }

        /// <summary>
        /// Template is ignored here, while in Excel it can name a file to base the new workbook on.
        /// </summary>
        public Workbook Add(object Template = null)
        {
            var B = new Workbook(App);
            B.Worksheets.Add();
            List.Add(B);
            return B;
        }

        public Workbook Open(string Filename)
        {
            var B = new Workbook(App) { FullName = Filename };
            Worksheet S = null;
            int Row = 1;
            foreach (string Line in File.ReadAllLines(Filename))
            {
                if (Line.StartsWith("# Sheet: ")) { S = B.Worksheets.Add(After: B.Worksheets.Count > 0 ? B.Worksheets[B.Worksheets.Count] : null); S.Name = Line.Substring(9); Row = 1; continue; }
                if (S == null) S = B.Worksheets.Add();
                string[] Parts = Line.Split('\t');
                for (int c = 0; c < Parts.Length; c++)
                {
                    if (Parts[c] == "") continue;
                    double d;
                    S.Cells_[(Row, c + 1)] = double.TryParse(Parts[c], NumberStyles.Float, CultureInfo.CurrentCulture, out d) ? (object)d : Parts[c];
                }
                Row++;
            }
            if (B.Worksheets.Count == 0) B.Worksheets.Add();
            List.Add(B);
            return B;
        }
    }

    public class Workbook
    {
        internal readonly Application App;
        public Sheets Worksheets { get; }
        public string FullName { get; internal set; } = "";
        internal Workbook(Application A) { App = A; Worksheets = new Sheets(this); }

        public void SaveAs(object Filename) { FullName = Filename.ToString(); Write(FullName, Worksheets.List); }
        /// <summary>
        /// SaveChanges is ignored and nothing is written here, unlike Excel, which saves the
        /// workbook when it is true.
        /// </summary>
        public void Close(object SaveChanges = null) { App.Workbooks.List.Remove(this); }

        internal void Write(string File, IEnumerable<Worksheet> Sheets)
        {
            var T = new StringBuilder();
            foreach (Worksheet S in Sheets)
            {
                T.Append("# Sheet: " + S.Name + "\r\n");
                int Rows = S.Cells_.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
                int Cols = S.Cells_.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
                for (int r = 1; r <= Rows; r++)
                {
                    var Line = new string[Cols];
                    for (int c = 1; c <= Cols; c++)
                    {
                        object V;
                        Line[c - 1] = S.Cells_.TryGetValue((r, c), out V) && V != null ? Convert.ToString(V, CultureInfo.CurrentCulture).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ') : "";
                    }
                    T.Append(string.Join("\t", Line) + "\r\n");
                }
            }
            System.IO.File.WriteAllText(File, T.ToString(), Encoding.UTF8);
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();
        readonly Workbook Book;
        internal Sheets(Workbook B) { Book = B; }
        public int Count => List.Count;
        /// <summary>
        /// Only a number works as an index here. Excel also accepts a sheet name, but a name throws
        /// in Convert.ToInt32 in this stub.
        /// </summary>
        public Worksheet this[object Index] => List[Convert.ToInt32(Index) - 1];

        public Worksheet Add(object Before = null, object After = null)
        {
            // With neither Before nor After, the sheet goes first here, while Excel puts it before
            // the active sheet.
            var S = new Worksheet(Book) { Name = "Sheet" + (List.Count + 1) };
            if (Before != null) List.Insert(List.IndexOf((Worksheet)Before), S);
            else if (After != null) List.Insert(List.IndexOf((Worksheet)After) + 1, S);
            else List.Insert(0, S);
            return S;
        }
    }

    public class Worksheet
    {
        internal const int MaxRow = 1048576, MaxCol = 16384;
        internal readonly Dictionary<(int, int), object> Cells_ = new Dictionary<(int, int), object>();
        internal readonly Workbook Book;
        internal Worksheet(Workbook B) { Book = B; }

        public string Name { get; set; }
        public RangeIndexer Range => new RangeIndexer((a, b) => Range_(a, b));
        public Range Cells => new Range(this, 1, 1, MaxRow, MaxCol);
        public Range Rows => new Range(this, 1, 1, MaxRow, MaxCol, 'R');
        public Range Columns => new Range(this, 1, 1, MaxRow, MaxCol, 'C');
        /// <summary>
        /// The used range always starts at A1 here, while Excel's used range starts at the first
        /// used cell.
        /// </summary>
        public Range UsedRange => new Range(this, 1, 1, Math.Max(1, Cells_.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max()), Math.Max(1, Cells_.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max()));

        /// <summary>
        /// This does nothing here, unlike Excel, which makes the sheet active.
        /// </summary>
        public void Select(object Replace = null) { }

        // Pastes the clipboard's text (rows by line, cells by tab) from the selected cell on.
        public void Paste(object Destination = null)
        {
            // Destination is ignored here, while in Excel it names the range to paste into.
            Range At = Book.App.Selection != null && Book.App.Selection.Sheet == this ? Book.App.Selection : Range_("A1", null);
            string[] Lines = System.Windows.Forms.Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            for (int r = 0; r < Lines.Length; r++)
            {
                string[] Parts = Lines[r].Split('\t');
                for (int c = 0; c < Parts.Length; c++) Cells_[(At.R1 + r, At.C1 + c)] = Parts[c];
            }
        }

        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename = null) { Book.Write(Filename.ToString(), new[] { this }); }

        public void PrintOut()
        {
            string Folder = Environment.GetEnvironmentVariable("ENFLASYON_YAZICI");
            if (string.IsNullOrEmpty(Folder)) Folder = Path.GetTempPath();
            string File = Path.Combine(Folder, "PrintOut_" + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".txt");
            Book.Write(File, new[] { this });
            Console.WriteLine("Excel sheet printed to: " + File);
        }

        // "A1", "B1:G1", "E:G" (columns), "2:3" (rows).
        internal Range Range_(object Cell1, object Cell2)
        {
            string[] P = Cell1.ToString().ToUpperInvariant().Split(':');
            int r1, c1, r2, c2;
            Address(P[0], out r1, out c1, true);
            Address(P.Length > 1 ? P[1] : P[0], out r2, out c2, false);
            // A Cell2 that is a Range is ignored here, while Excel extends the range to that cell.
            if (Cell2 is string) Address((string)Cell2, out r2, out c2, false);
            return new Range(this, r1, c1, r2, c2);
        }

        static void Address(string A, out int Row, out int Col, bool Start)
        {
            string Letters = new string(A.TakeWhile(char.IsLetter).ToArray());
            string Digits = A.Substring(Letters.Length);
            Col = Letters == "" ? (Start ? 1 : MaxCol) : Letters.Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);
            Row = Digits == "" ? (Start ? 1 : MaxRow) : int.Parse(Digits);
        }
    }

    public class RangeIndexer
    {
        readonly Func<object, object, Range> Get;
        internal RangeIndexer(Func<object, object, Range> G) { Get = G; }
        public Range this[object Cell1, object Cell2 = null] => Get(Cell1, Cell2);
    }

    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        readonly char Kind;   // 'R' rows, 'C' columns, else cells
        internal Range(Worksheet S, int r1, int c1, int r2, int c2, char K = ' ') { Sheet = S; R1 = r1; C1 = c1; R2 = r2; C2 = c2; Kind = K; }

        public object NumberFormat { get; set; }
        public object HorizontalAlignment { get; set; }
        public object WrapText { get; set; }
        public object RowHeight { get; set; }
        public object ColumnWidth { get; set; }
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public Borders Borders { get; } = new Borders();
        /// <summary>
        /// This counts cells even on a Rows or Columns range, while in Excel Rows.Count gives rows
        /// and Columns.Count gives columns.
        /// </summary>
        public int Count => (R2 - R1 + 1) * (C2 - C1 + 1);
        public Range Columns => new Range(Sheet, R1, C1, R2, C2, 'C');

        // Rows[n], Columns[n] / Columns["E:G"], Cells[r, c] (1-based, from the range's corner).
        public Range this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (Kind == 'C' && RowIndex is string) return Sheet.Range_((string)RowIndex, null);
                int i = Convert.ToInt32(RowIndex);
                if (Kind == 'R') return new Range(Sheet, R1 + i - 1, C1, R1 + i - 1, C2);
                if (Kind == 'C') return new Range(Sheet, R1, C1 + i - 1, R2, C1 + i - 1);
                int j = Convert.ToInt32(ColumnIndex);
                return new Range(Sheet, R1 + i - 1, C1 + j - 1, R1 + i - 1, C1 + j - 1);
            }
        }

        public RangeIndexer Resize => new RangeIndexer((r, c) => new Range(Sheet, R1, C1, R1 + Convert.ToInt32(r) - 1, C1 + Convert.ToInt32(c) - 1));

        // An array fills the range from its corner (a 1-D array is one row); cells past the array get
        // #N/A as in Excel. A single value goes into every cell. Reading gives a 1-based object[,].
        // dynamic, as the real object model's object results are seen from C# (embedded interop types).
        public dynamic Value { get { return Get(); } set { Set((object)value); } }
        public dynamic Value2 { get { return Get(); } set { Set((object)value); } }

        object Get()
        {
            if (Count == 1) { object V; Sheet.Cells_.TryGetValue((R1, C1), out V); return V; }
            var A = (object[,])Array.CreateInstance(typeof(object), new[] { R2 - R1 + 1, C2 - C1 + 1 }, new[] { 1, 1 });
            for (int r = R1; r <= R2; r++) for (int c = C1; c <= C2; c++) { object V; Sheet.Cells_.TryGetValue((r, c), out V); A[r - R1 + 1, c - C1 + 1] = V; }
            return A;
        }
        void Set(object value)
        {
            var A = value as Array;
            for (int r = R1; r <= R2; r++)
                for (int c = C1; c <= C2; c++)
                {
                    object V = value;
                    if (A != null && A.Rank == 2) V = r - R1 < A.GetLength(0) && c - C1 < A.GetLength(1) ? A.GetValue(r - R1 + A.GetLowerBound(0), c - C1 + A.GetLowerBound(1)) : "#N/A";
                    else if (A != null) V = c - C1 < A.Length ? A.GetValue(c - C1 + A.GetLowerBound(0)) : "#N/A";
                    if (V == null) Sheet.Cells_.Remove((r, c)); else Sheet.Cells_[(r, c)] = V;
                }
        }

        /// <summary>
        /// This merges nothing here, unlike Excel, which joins the cells into one.
        /// </summary>
        public object Merge(object Across = null) { return null; }
        public object Select() { Sheet.Book.App.Selection = this; return null; }
        /// <summary>
        /// Columns and rows are not resized here, unlike Excel, which fits them to their contents.
        /// </summary>
        public object AutoFit() { return null; }
    }

    public class Font { public object Size { get; set; } public object Color { get; set; } public object Bold { get; set; } }
    public class Interior { public object Color { get; set; } }
    public class Border { public object LineStyle { get; set; } public object Weight { get; set; } }
    public class Borders { public Border this[XlBordersIndex Index] => new Border(); }
}
