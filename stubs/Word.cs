// Stand-in for Microsoft Word's object model (Microsoft.Office.Interop.Word): there is no Office here.
// Only the members the program calls. It keeps the text typed and the tables (cells, merges); fonts,
// borders and shading are accepted and dropped. Showing the application (Visible = true) writes each
// document as text to a temp file whose name is printed on standard output: one line per paragraph, one
// line per table row with its cells split by tabs (a merged cell is followed by empty cells it spans).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdColor { wdColorAutomatic = -16777216, wdColorGray20 = 13421772, wdColorGray50 = 8421504, wdColorLightGreen = 13434828 }
    public enum WdBorderType { wdBorderTop = -1, wdBorderLeft = -2, wdBorderBottom = -3, wdBorderRight = -4 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }
    public enum WdLineWidth { wdLineWidth025pt = 2 }
    public enum WdRulerStyle { wdAdjustNone = 0 }
    public enum WdUnits { wdCharacter = 1, wdCell = 12 }
    public enum WdMovementType { wdMove = 0, wdExtend = 1 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }

    public class Application
    {
        public Documents Documents { get; }
        public Document ActiveDocument => Documents.List.LastOrDefault();
        public Selection Selection { get; }
        public Application() { Selection = new Selection(this); Documents = new Documents(this); }

        bool visible;
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) return;
                foreach (Document D in Documents.List)
                {
                    string File = Path.Combine(Path.GetTempPath(), "Word_" + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".txt");
                    System.IO.File.WriteAllText(File, D.Text(), Encoding.UTF8);
                    Console.WriteLine("Word document written to: " + File);
                }
            }
        }
        public void Quit() { Documents.List.Clear(); }
    }

    public class Documents
    {
        internal readonly List<Document> List = new List<Document>();
        readonly Application App;
        internal Documents(Application A) { App = A; }
        public int Count => List.Count;
        public Document Add() { var D = new Document(App); List.Add(D); return D; }
    }

    public class Document
    {
        internal readonly List<object> Blocks = new List<object>();   // StringBuilder (paragraph) or Table
        internal readonly Application App;
        public Tables Tables { get; }
        internal Document(Application A) { App = A; Tables = new Tables(this); }

        internal string Text()
        {
            var T = new StringBuilder();
            foreach (object B in Blocks)
                if (B is Table) foreach (List<Cell> Row in ((Table)B).Grid) T.Append(string.Join("\t", Row.Select(c => c.Text + new string('\t', c.Span - 1))) + "\r\n");
                else T.Append(B + "\r\n");
            return T.ToString();
        }
    }

    public class Tables
    {
        readonly Document Doc;
        internal Tables(Document D) { Doc = D; }
        public int Count => Doc.Blocks.OfType<Table>().Count();
        public Table this[int Index] => Doc.Blocks.OfType<Table>().ElementAt(Index - 1);

        // The table goes at the end of the document (the program adds it where it is typing).
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            var T = new Table(Doc.App);
            for (int r = 0; r < NumRows; r++) T.Grid.Add(Enumerable.Range(0, NumColumns).Select(c => new Cell(T)).ToList());
            Doc.Blocks.Add(T);
            return T;
        }
    }

    public class Table
    {
        internal readonly List<List<Cell>> Grid = new List<List<Cell>>();
        internal readonly Application App;
        internal Table(Application A) { App = A; }
        public Borders Borders { get; } = new Borders();
        public Cell Cell(int Row, int Column) => Grid[Row - 1][Column - 1];
        public Rows Rows => new Rows(this);
        public Columns Columns => new Columns();
    }

    public class Rows
    {
        readonly Table T;
        internal Rows(Table t) { T = t; }
        public Row this[int Index] => new Row(T.Grid[Index - 1]);
    }

    public class Row
    {
        readonly List<Cell> Cells;
        internal Row(List<Cell> C) { Cells = C; }
        public Borders Borders { get; } = new Borders();
        public void Select() { Cells[0].Select(); }
    }

    public class Columns { public Column this[int Index] => new Column(); }
    public class Column { public void SetWidth(float ColumnWidth, WdRulerStyle RulerStyle) { } }

    public class Cell
    {
        internal readonly Table Owner;
        internal string Text = "";
        internal int Span = 1;
        internal Cell(Table T) { Owner = T; }
        public Borders Borders { get; } = new Borders();
        public Shading Shading { get; } = new Shading();
        public void Select() { Owner.App.Selection.Set(this, true); }
    }

    public class Borders
    {
        public Border this[WdBorderType Index] => new Border();
        public int Enable { get; set; }
    }
    public class Border { public WdColor Color { get; set; } public WdLineStyle LineStyle { get; set; } public WdLineWidth LineWidth { get; set; } }
    public class Shading { public WdColor BackgroundPatternColor { get; set; } }
    // Word's Font, under another name so that files importing System.Drawing too do not clash.
    public class WordFont { public float Size { get; set; } public WdColor Color { get; set; } public int Bold { get; set; } public string Name { get; set; } }
    public class ParagraphFormat { public WdParagraphAlignment Alignment { get; set; } }
    public class Range { }

    public class Cells
    {
        readonly Selection S;
        internal Cells(Selection s) { S = s; }
        // Merges the selected cells of the row into the first one.
        public void Merge()
        {
            if (S.Cell == null) return;
            List<Cell> Row = S.Cell.Owner.Grid.First(r => r.Contains(S.Cell));
            int i = Row.IndexOf(S.Cell);
            foreach (Cell C in Row.Skip(i + 1).Take(S.Extra).ToList()) { S.Cell.Text += C.Text; S.Cell.Span += C.Span; Row.Remove(C); }
            S.Extra = 0;
        }
    }

    // In a table: the cell it is in, whether the whole cell is selected, how many cells the selection
    // is extended over to the right. Outside a table it types at the end of the document.
    public class Selection
    {
        readonly Application App;
        internal Cell Cell;
        internal bool Whole;
        internal int Extra;
        internal Selection(Application A) { App = A; Cells = new Cells(this); }

        public WordFont Font { get; } = new WordFont();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
        public Range Range => new Range();
        public Cells Cells { get; }

        internal void Set(Cell C, bool W) { Cell = C; Whole = W; Extra = 0; }

        public void TypeText(string Text)
        {
            if (Cell != null) { Cell.Text = Whole ? Text : Cell.Text + Text; Whole = false; return; }
            var Blocks = App.ActiveDocument.Blocks;
            if (!(Blocks.LastOrDefault() is StringBuilder)) Blocks.Add(new StringBuilder());
            ((StringBuilder)Blocks.Last()).Append(Text);
        }

        public void TypeParagraph()
        {
            if (Cell != null) Cell.Text += " ";   // A new line in a cell: a space in the text form.
            else App.ActiveDocument.Blocks.Add(new StringBuilder());
        }

        // wdCharacter with wdExtend: the first step takes in the whole cell, each further step the next cell.
        public int MoveRight(WdUnits Unit, int Count = 1, WdMovementType Extend = WdMovementType.wdMove)
        {
            if (Cell == null || Unit != WdUnits.wdCharacter || Extend != WdMovementType.wdExtend) return 0;
            Extra += Whole ? Count : Count - 1;
            Whole = true;
            return Count;
        }

        // wdCell: to the start of the next cell (the next row's first cell after a row's last).
        public int Move(WdUnits Unit, int Count = 1)
        {
            if (Cell == null || Unit != WdUnits.wdCell) return 0;
            List<Cell> All = Cell.Owner.Grid.SelectMany(r => r).ToList();
            int i = All.IndexOf(Cell);
            if (i + Count >= All.Count) return 0;
            Set(All[i + Count], false);
            return Count;
        }
    }
}
