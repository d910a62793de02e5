/*
 * Ex_Grid is a DataGridView that fills its cells from a two-dimensional array or from tab- and
 * '\r'-separated text, and reads them back as text, numbers or dates. Each value passes through
 * DeğerFormatla, where the column's Tag string picks the format. The same Tag drives sorting,
 * alignment and Excel export. It draws row numbers in the row headers, can style and fill a totals
 * row, and builds a right-click menu whose actions Delete, Insert, Ctrl+C and Ctrl+V also trigger.
 * ReadOnly is shared state read throughout: an editable grid is treated as having one extra
 * trailing row that is skipped when counting data. VarsayilanÖnDeğerler clears columns and sets
 * sizes, while SonAyarlar styles the columns present and reads ReadOnly when it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class Ex_Grid : DataGridView
{
    /// <summary>
    /// When true, _RowPostPaint leaves the last row (RowCount - 1) unnumbered, which is the row
    /// SonSatirToplamaHazirla styles by default.
    /// </summary>
    public bool ToplamVar { get; set; }
    /// <summary>
    /// Only acts in _CellEnter, and only for a read-only grid in cell-selection mode.
    /// </summary>
    public bool SatirinTamaminiSeç { get; set; }
    public bool BaşlikKalin { get; set; }
    /// <summary>
    /// Used both for the column headers in SonTasarimDokunuşlari and for the totals row in
    /// SonSatirToplamaHazirla.
    /// </summary>
    public Color BaşlikArkaRenk { get; set; }
    public Color BaşlikÖnRenk { get; set; }

    /// <summary>
    /// Değişti follows a single edit, row insert, paste, delete or Temizle. TümüDeğişti follows
    /// only paste, delete, clearing of selected cells and Temizle. Some raises pass null as the
    /// EventArgs.
    /// </summary>
    public event EventHandler Değişti;
    public event EventHandler TümüDeğişti;

    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        // Tutamaç yeniden oluşturulunca olaylar ikinci kez bağlanmasın
        RowPostPaint -= _RowPostPaint;
        RowPostPaint += _RowPostPaint;
        CellEndEdit -= _CellEndEdit;
        CellEndEdit += _CellEndEdit;
        CellMouseDown -= _CellMouseDown;
        CellMouseDown += _CellMouseDown;
        CellEnter -= _CellEnter;
        CellEnter += _CellEnter;
        SortCompare -= _SortCompare;
        SortCompare += _SortCompare;
        KeyDown -= _KeyDown;
        KeyDown += _KeyDown;
    }

    /// <summary>
    /// Every row of Veri is shown; an editable grid keeps its new-row placeholder after them.
    /// Every row is routed through DeğerFormatla, so each column's Tag decides how the cell is
    /// written.
    /// </summary>
    public void VerileriGöster(string[,] Veri)
    {
        var SatirSayisi = Veri.GetLength(0);
        var SütunSayisi = Veri.GetLength(1);

        Rows.Clear();
        if (SatirSayisi > 0) {
            // Rows are created before any value is written, so the indexer in DeğerFormatla finds
            // them. Columns are not created here, so the grid must already have at least
            // SütunSayisi columns. Example: 3 data rows give RowCount 3 when read-only and 4 when
            // editable.
            RowCount = ReadOnly ? SatirSayisi : SatirSayisi + 1;
            for (int Satir = 0; Satir < SatirSayisi; Satir++)
            {
                for (int Kolon = 0; Kolon < SütunSayisi; Kolon++)
                {
                    DeğerFormatla(Kolon, Satir, Veri[Satir, Kolon]);
                }
            }
        }
    }

    /// <summary>
    /// Reads the text that VerileriÖğren produces: each cell is followed by a tab and each row by
    /// '\r'. For example, "a\tb\t\r" splits into ["a\tb\t", ""], which gives 2 columns (3 tab
    /// pieces minus the trailing empty one). The last '\r' piece is empty, so the loop stops one
    /// short of Satirlar.Length.
    /// </summary>
    public void VerileriYerleştir(string Veri)
    {
        Rows.Clear();
        if (!string.IsNullOrEmpty(Veri))
        {
            var Satirlar = Veri.Split('\r');
            var KolonSayisi = Satirlar[0].Split('\t').Length - 1;
            // Unlike VerileriGöster, this sizes the columns from the text itself.
            ColumnCount = KolonSayisi;
            // For "a\tb\t\r" there are 2 pieces, so RowCount is 2; a read-only grid drops it to 1,
            // and an editable grid keeps the extra row after the data.
            RowCount = Satirlar.Length;
            if (ReadOnly) RowCount--;
            for (int y = 0; y < Satirlar.Length - 1; y++)
            {
                var Hücreler = Satirlar[y].Split('\t');
                for (int z = 0; z < KolonSayisi; z++) DeğerFormatla(z, y, Hücreler[z]);
            }
        }
    }

    /// <summary>
    /// An empty (null) cell gives 0.0; otherwise the result is whatever Genel.RakamDeğeri returns
    /// for the cell's text.
    /// </summary>
    public double RakamÖğren (int Sütun, int Satir)
    {
        var x = 0.0;
        if (this[Sütun, Satir].Value != null) x = Genel.RakamDeğeri(this[Sütun, Satir].Value.ToString());
        return x;
    }

    /// <summary>
    /// A null cell gives "" rather than null, so callers can use the result directly.
    /// </summary>
    public string MetinÖğren(int Sütun, int Satir)
    {
        var x = "";
        if (this[Sütun, Satir].Value != null) x = this[Sütun, Satir].Value.ToString();
        return x;
    }

    /// <summary>
    /// Falls back to 1 January 1900 when the cell is null or Genel.TarihGeçerli rejects its text;
    /// otherwise Convert.ToDateTime parses with the current culture.
    /// </summary>
    public DateTime TarihÖğren(int Sütun, int Satir)
    {
        var x = new DateTime(1900, 1, 1);
        if (this[Sütun, Satir].Value != null)
        {
            if (Genel.TarihGeçerli(this[Sütun, Satir].Value.ToString())) x = Convert.ToDateTime(this[Sütun, Satir].Value.ToString());
        }

        return x;
    }

    /// <summary>
    /// Produces the format VerileriYerleştir reads: every cell, the last one included, ends with a
    /// tab and every row ends with '\r'. Rows whose first cell is null or blank are skipped, which
    /// also leaves out an empty new-row placeholder.
    /// </summary>
    public string VerileriÖğren()
    {
        var s = new System.Text.StringBuilder();
        try
        {
            for (int Satir = 0; Satir < Rows.Count; Satir++)
            {
                if (Rows[Satir].Cells[0].Value != null && Rows[Satir].Cells[0].Value.ToString().Trim() != "")
                {
                    for (int Kolon = 0; Kolon < Rows[Satir].Cells.Count; Kolon++)
                    {
                        // Column 0 is already known to be non-null here, so only later columns are
                        // checked. Null cells are written back into the grid as "", so reading
                        // also changes the grid.
                        if (Kolon > 0 & Rows[Satir].Cells[Kolon].Value == null) Rows[Satir].Cells[Kolon].Value = "";
                        var x = Rows[Satir].Cells[Kolon].Value.ToString();
                        s.Append(x + "\t");
                    }
                    s.Append('\r');
                }
            }
        }
        catch { }
        return s.ToString();
    }

    /// <summary>
    /// The header row is copied along with the cells. The copy mode stays set after the call, so
    /// MnKopyala also copies headers from then on. With Tümünü false, only the current selection is
    /// copied.
    /// </summary>
    public void GridiHafizayaKopyala(bool Tümünü = true)
    {
        ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
        if (Tümünü) SelectAll();
        Clipboard.SetDataObject(GetClipboardContent());
    }

    /// <summary>
    /// Goes through the clipboard: the selection and its headers are copied, replacing whatever the
    /// clipboard held, and then pasted into the first sheet.
    /// </summary>
    public void SeçimiExceleVer (string SayfaAd)
    {
        ClsExcel.Aç("");
        ClsExcel.SayfaAdiDeğiştir(1, SayfaAd);
        GridiHafizayaKopyala(false);
        ClsExcel.xlSheet.Paste();
        ClsExcel.SonDüzenlemeler(false);
        ClsExcel.Göster();
    }

    /// <summary>
    /// Writes cell by cell instead of through the clipboard. Headers go in sheet row 1, so grid row
    /// Satir lands in sheet row Satir + 2; grid row 0 goes to row 2.
    /// </summary>
    public void ExceleVer (string SayfaAd, Ex_Süreç Süreç = null)
    {
        ClsExcel.Aç("");
        ClsExcel.SayfaAdiDeğiştir(1, SayfaAd);
        var KolonSayisi = Columns.Count;
        var SatirSayisi = Rows.Count;
        // In an editable grid the last row is the new-row placeholder, so it is not exported.
        if (!ReadOnly) SatirSayisi--;
        string SonKolonHarfi = ClsExcel.SütunHarfi(KolonSayisi);

        // Süreç shows progress, with Maximum set to the exported row count and Value set to the
        // current row index. Application.DoEvents lets the window repaint and handle input during
        // a long export.
        if (Süreç != null)
        {
            Süreç.Visible = true;
            Süreç.Maximum = SatirSayisi;
        }

        for (int Satir = 0; Satir < SatirSayisi; Satir++)
        {
            if (Süreç != null)
            {
                Süreç.Value = Satir;
                Application.DoEvents();
            }

            for (int Kolon = 0; Kolon < KolonSayisi; Kolon++)
            {
                if (this[Kolon,Satir].Value != null)
                {
                    var Metin = this[Kolon, Satir].Value.ToString();
                    // Null or empty cells are left blank on the sheet.
                    if (!string.IsNullOrEmpty(Metin))
                    {
                        ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(Kolon+1) + (Satir + 2).ToString(), Type.Missing].Value2 = Genel.RakamDeğeri(Metin);
                        // A column without a Tag counts as "Metin". "Dönem" and "Para" cells end
                        // up as the number Genel.RakamDeğeri returns, and every other format ends
                        // up as the cell's text.
                        var Biçim = "Metin";
                        if (Columns[Kolon].Tag != null) Biçim = Columns[Kolon].Tag.ToString();
                        switch (Biçim)
                        {
                            case "Dönem":
                            case "Para":
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(Kolon+1) + (Satir + 2).ToString(), Type.Missing].Value2 = Genel.RakamDeğeri(Metin);
                                break;
                            case "Tarih":
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(Kolon+1) + (Satir + 2).ToString(), Type.Missing].Value2 = Metin;
                                break;
                            default:
                                ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(Kolon+1) + (Satir + 2).ToString(), Type.Missing].Value2 = Metin;
                                break;
                        }
                    }
                }
            }
        }


        // Headers are written after the data rows, and "Para" columns get a number format for the
        // whole sheet column.
        for (int Kolon = 0; Kolon < KolonSayisi; Kolon++)
        {
            ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(Kolon+1) + "1", Type.Missing].Value2 = Columns[Kolon].HeaderText;
            var Biçim = "Metin";
            if (Columns[Kolon].Tag != null) Biçim = Columns[Kolon].Tag.ToString();
            switch (Biçim)
            {
                case "Para":
                    ClsExcel.SayiFormatla(ClsExcel.SütunHarfi(Kolon+1), "#.##0,00");
                    break;
            }
        }

        ClsExcel.HücreOrtala("A1:" + SonKolonHarfi + "1");
        ClsExcel.EnUygunGenişlik("A:" + SonKolonHarfi);
        // Borders cover the header plus SatirSayisi data rows. With 10 data rows the range is
        // "A1:<last>11".
        ClsExcel.KenarÇizgileri("A1:" + SonKolonHarfi + (SatirSayisi + 1).ToString(), false, true);
        ClsExcel.BölmeleriDondur("A2");
        ClsExcel.Renklendir("A1:" + SonKolonHarfi + "1", ClsExcel.RenkÖğren("Yeşil-1"));
        ClsExcel.Göster();
        ClsExcel.Konumlan("A2");

        if (Süreç != null)
        {
            Süreç.Visible = false;
        }
    }

    /// <summary>
    /// The default -1 means the last column. DataGridView.Sort raises SortCompare for an unbound
    /// grid, so _SortCompare decides the order.
    /// </summary>
    public void Sirala(int KolonNo = -1, bool AtoZ = true)
    {
        if (KolonNo == -1) KolonNo = Columns.Count - 1;
        
        ListSortDirection c;

        if (AtoZ) c = ListSortDirection.Ascending; else c = ListSortDirection.Descending;
        Sort(Columns[KolonNo], c);
    }

    /// <summary>
    /// Entering column 0 also selects the rest of the row (columns 1 onward), so a cell-selection
    /// grid looks as if it had full-row selection.
    /// </summary>
    void _CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        if (SatirinTamaminiSeç)
        {
            if (ReadOnly & SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                if (e.ColumnIndex == 0)
                {
                    for (int x = 1; x < ColumnCount; x++) this[x, e.RowIndex].Selected = true;
                }
            }
        }
    }

    /// <summary>
    /// With Ne "Satır", a full-row-selection grid turns MultiSelect off for good and moves to
    /// column 1 of row Konum, which needs at least two columns. Other modes keep the current column
    /// and do nothing when there is no current cell (X is -1). Any Ne other than "Satır" or "Kolon"
    /// is ignored.
    /// </summary>
    public void Konumlan (string Ne, int Konum)
    {
        if (Ne == "Satır")
        {
            if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                MultiSelect = false;
                CurrentCell = this[1, Konum];
                Rows[Konum].Selected = true;
            }
            else
            {
                if (CurrentCellAddress.X > -1) CurrentCell = this[CurrentCellAddress.X, Konum];
            }

        }
        else if (Ne == "Kolon") Columns[Konum].Selected = true;
    }

    /// <summary>
    /// Raises both events with null args once all rows are gone.
    /// </summary>
    public void Temizle()
    {
        Rows.Clear();
        Değişti?.Invoke(this, null);
        TümüDeğişti?.Invoke(this, null);
    }

    /// <summary>
    /// A right-click moves the current cell to the clicked cell unless two or more cells are
    /// selected, so a multi-cell selection survives for copy or delete. A click on a column header
    /// has row index -1, so the indexer throws, the catch returns, and no menu is shown.
    /// </summary>
    void _CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            try
            {
                if (SelectedCells.Count < 2) CurrentCell = this[e.ColumnIndex, e.RowIndex];
            }
            catch
            {
                return;
            }

            // PopUp only has items after SonAyarlar has run PopUpMenüOluştur.
            if (PopUpAktif) PopUp.Show(Cursor.Position);
        }
    }

    /// <summary>
    /// Setting e.Handled makes the grid use the SortResult set here instead of its own comparison.
    /// </summary>
    void _SortCompare(object sender, DataGridViewSortCompareEventArgs e)
    {
        switch(e.Column.Tag?.ToString())
        {
            case "Tarih":
                // Boş ya da tarih olmayan hücre en küçük tarih sayılır
                DateTime.TryParse(e.CellValue1?.ToString(), out DateTime T1);
                DateTime.TryParse(e.CellValue2?.ToString(), out DateTime T2);
                if (T1 > T2)
                    e.SortResult = 1;
                else
                    e.SortResult = -1;
                break;
            // Numeric tags compare through the local RakamDeğeri, not Genel.RakamDeğeri.
            case "Para":
            case "Rakam":
            case "Not":
            case "Oran":
                if (RakamDeğeri(e.CellValue1) > RakamDeğeri(e.CellValue2))
                    e.SortResult = 1;
                else
                    e.SortResult = -1;
                break;
            // Null cells count as "", and string.Compare uses the current culture.
            default:
                string Metin2 = "";
                if (e.CellValue2 != null) Metin2 = e.CellValue2.ToString();
                string Metin1 = "";
                if (e.CellValue1 != null) Metin1 = e.CellValue1.ToString();
                e.SortResult = string.Compare(Metin1, Metin2);
                break;
        }
        e.Handled = true;
    }

    /// <summary>
    /// Keeps only the digits and the first comma, then converts with the current culture. Example:
    /// "1.234,56" becomes "1234,56", "12,34,5" becomes "12,345", and "-5" becomes 5. Null or a text
    /// with no digits or comma gives 0.
    /// </summary>
    double RakamDeğeri (object Gelen)
    {
        if (Gelen == null) return 0;
        var s = "";
        for (int x = 0; x < Gelen.ToString().Length; x++)
        {
            var c = Convert.ToChar(Gelen.ToString().Substring(x, 1));
            if ("1234567890".IndexOf(c) > -1) s += c.ToString();
            if (c == ',' & s.IndexOf(',') == -1) s += c.ToString();
        }

        if (string.IsNullOrEmpty(s)) return 0;

        return Convert.ToDouble(s);
    }

    /// <summary>
    /// Rewrites the edited value through DeğerFormatla, so typed text takes the column's format. It
    /// uses CurrentCell.Value and skips the new-row placeholder.
    /// </summary>
    void _CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        if (CurrentCell != null && !Rows[e.RowIndex].IsNewRow)
        {
            DeğerFormatla(e.ColumnIndex, e.RowIndex, CurrentCell.Value);
            Değişti?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Every write in the class goes through here. A null Tag, an unknown Tag or a null value
    /// writes Değer unchanged.
    /// </summary>
    void DeğerFormatla(int Kolon, int Satir, object Değer)
    {
        object DeğerX = Değer;
        if (Columns[Kolon].Tag != null)
        {
            switch (Columns[Kolon].Tag.ToString())
            {
                case "Rakam":
                    // "Rakam" passes false as RakamYaz's second argument, while the "Para" group
                    // passes true.
                    if (Değer != null) DeğerX = Genel.RakamYaz(Genel.RakamDeğeri(Değer.ToString()), false, true);
                    break;
                case "Kur":
                    if (Değer != null) DeğerX = Genel.RakamDeğeri(Değer.ToString()).ToString();
                    break;
                case "Para":
                case "Not":
                case "Oran":
                case "Puan":
                    if (Değer != null) DeğerX = Genel.RakamYaz(Genel.RakamDeğeri(Değer.ToString()), true, true);
                    break;
                // A value that does not parse as a date is written unchanged; a valid one is
                // rewritten as day.month.year, for example 05.03.2024.
                case "Tarih":
                    if (Değer != null && TarihGeçerli(Değer))
                    {
                        var x = Convert.ToDateTime(Değer);
                        DeğerX = x.ToString("dd.MM.yyyy");
                    }
                    break;
                case "TCNo":
                    if (Değer != null) DeğerX = Genel.TCKimlikNoFormatli(Değer.ToString());
                    break;
                case "VNo":
                    if (Değer != null) DeğerX = Genel.VergiNoFormatli(Değer.ToString());
                    break;
                default:
                    break;
            }
        }
        this[Kolon, Satir].Value = DeğerX;
    }

    /// <summary>
    /// Parses with the current culture. Gelen must not be null, because ToString is called on it;
    /// DeğerFormatla checks for null first.
    /// </summary>
    bool TarihGeçerli(object Gelen)
    {
        DateTime x;
        return DateTime.TryParse(Gelen.ToString(), out x);
    }

    /// <summary>
    /// Draws the 1-based row number, right-aligned 4 pixels from the header's right edge and
    /// centred vertically; row index 0 shows "1". For a read-only grid, each paint also sets the
    /// row headers' padding to the full header width.
    /// </summary>
    void _RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
        if (RowHeadersVisible)
        {
            if (ReadOnly)
            {
                RowHeadersDefaultCellStyle.Padding = new Padding(RowHeadersWidth);
            }
            if (e.RowIndex < RowCount - 1 | !ToplamVar)
            {
                string x = (e.RowIndex + 1).ToString();
                Font f = DefaultCellStyle.Font;
                float w = e.RowBounds.Location.X + (RowHeadersWidth - e.Graphics.MeasureString(x, f).Width) - 4;
                float h = e.RowBounds.Location.Y + (e.RowBounds.Height - e.Graphics.MeasureString(x, f).Height) / 2;
                using (SolidBrush Fırça = new SolidBrush(Color.DarkBlue)) e.Graphics.DrawString(x, f, Fırça, w, h);
            }
        }
    }

    /// <summary>
    /// Styles row SonSatir, or the last row by default, with the header colours, writes Metin into
    /// column Kolon, right-aligns every cell from Kolon to the end, and locks the row against
    /// editing. Bold uses the grid's Font, not the cell font.
    /// </summary>
    public void SonSatirToplamaHazirla(int Kolon = 0, string Metin = "Toplam...", bool Kalin = false, int SonSatir = -1)
    {
        int i = (SonSatir == -1 ? RowCount - 1 : SonSatir);
        DataGridViewRow r = Rows[i];
        DataGridViewCellStyle cs = r.DefaultCellStyle;

        cs.BackColor = BaşlikArkaRenk;
        cs.ForeColor = BaşlikÖnRenk;
        if (Kalin) cs.Font = new Font(Font, FontStyle.Bold);

        r.Cells[Kolon].Value = Metin;

        for (int x = Kolon; x < ColumnCount; x++) r.Cells[x].Style.Alignment = DataGridViewContentAlignment.MiddleRight;

        r.ReadOnly = true;
    }

    /// <summary>
    /// Adds up column Kolon over every row above the totals row, skipping null cells; rows below
    /// SonSatir are not counted. Example: cells 10, null and 5 give 15, which RakamYaz writes into
    /// the totals row. TBilgi becomes the tooltip when non-empty.
    /// </summary>
    public void SonSatirToplamAl(int Kolon = 1, bool Kuruşlu = true, bool BoşBirak = false, string TBilgi = "", int SonSatir = -1)
    {
        var x = 0.0;
        if (SonSatir == -1) SonSatir = RowCount - 1; 
        DataGridViewRow r = Rows[SonSatir];

        for (int i = 0; i < SonSatir; i++)
            if (this[Kolon, i].Value != null) x += Genel.RakamDeğeri(this[Kolon, i].Value.ToString());

        r.Cells[Kolon].Value = Genel.RakamYaz(x, Kuruşlu, BoşBirak);
        if (!string.IsNullOrEmpty(TBilgi)) r.Cells[Kolon].ToolTipText = TBilgi;
    }

    /// <summary>
    /// Sets K3 = K1 − K2 in the last row; 100 and 40 give 60. Both source cells must be non-null,
    /// because ToString is called on them directly.
    /// </summary>
    public void SonSatirBakiye(int K1 = 1, int K2 = 2, int K3 = 3)
    {
        DataGridViewRow r = Rows[RowCount - 1];
        r.Cells[K3].Value = Genel.RakamYaz((Genel.RakamDeğeri(r.Cells[K1].Value.ToString()) - Genel.RakamDeğeri(r.Cells[K2].Value.ToString())), true, false);
    }

    /// <summary>
    /// Applies the final per-column styling based on each column's type and Tag.
    /// </summary>
    void SonTasarimDokunuşlari(bool EnSabit = false)
    {
        var s1 = 20;
        if (BorderStyle == BorderStyle.None) s1 = 18;
        if (RowHeadersVisible) s1 += RowHeadersWidth;

        for (int i = 0; i < ColumnCount; i++)
        {
            DataGridViewColumn c = Columns[i];
            s1 += c.Width;
            if (c.GetType().ToString().EndsWith("DataGridViewComboBoxColumn"))
            {
                DataGridViewComboBoxColumn c1 = (DataGridViewComboBoxColumn)c;
                // An editable combo column shows its first item when a cell is null, so it needs
                // at least one item. The drop-down button appears only on the current cell.
                if (!c1.ReadOnly) c1.DefaultCellStyle.NullValue = c1.Items[0];
                c1.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                c1.DisplayStyleForCurrentCellOnly = true;
            }

            if (c.ReadOnly) c.SortMode = DataGridViewColumnSortMode.Automatic;
            else           c.SortMode = DataGridViewColumnSortMode.Automatic;

            c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomCenter;

            if (c.Tag != null)
            {
                switch (c.Tag.ToString())
                {
                    // "Dönem" columns are centred only when their header is "Yılı".
                    case "Dönem":
                          if (c.HeaderText == "Yılı") c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                    case "Rakam":
                    case "Para":
                    case "Not":
                    case "Kur":
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        break;
                    case "Tarih":
                    case "Oran":
                    case "Yıl":
                    case "Kod":
                    case "TCNo":
                    case "VNo":
                    case "Katsayı":
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        break;
                }
            }
        }

        // A read-only grid switches to full-row selection and fixed sizes, with no new-row
        // placeholder. Both modes get alternating row colours.
        if (ReadOnly)
        {
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
            ForeColor = Color.DarkBlue;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }
        else
        {
            AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;
        }

        // Must be false, or the header colours set below are ignored in favour of visual styles.
        EnableHeadersVisualStyles = false;

        var h = ColumnHeadersDefaultCellStyle;
        h.BackColor = BaşlikArkaRenk;
        h.ForeColor = BaşlikÖnRenk;
        if (BaşlikKalin) h.Font = new Font(Font, FontStyle.Bold);
    }

    /// <summary>
    /// The default header width of 42 leaves room for the numbers _RowPostPaint draws.
    /// </summary>
    public void VarsayilanÖnDeğerler(int IlkEn = 42)
    {
        CurrentCell = null;   // düzenlenen hücreden çıkılır: Mono sütunlar silinirken eski hücreden ayrılmaya çalışır
        Columns.Clear();
        RowHeadersWidth = IlkEn;
        ColumnHeadersHeight = 18;
        RowTemplate.Height = 18;
        DefaultCellStyle.Font = new Font(Font, FontStyle.Regular);
    }

    /// <summary>
    /// Must run after columns are added and ReadOnly is set, because both helpers read them.
    /// </summary>
    public void SonAyarlar(bool EnSabit = false)
    {
        PopUpMenüOluştur();
        SonTasarimDokunuşlari(EnSabit);
    }

    /// <summary>
    /// Only controls whether a right-click opens the menu; the key handling in _KeyDown does not
    /// check it.
    /// </summary>
    public bool PopUpAktif
    {
        get { return _PopUpAktif; }
        set { _PopUpAktif = value; }
    }

    bool _PopUpAktif = false;
    ContextMenuStrip PopUp = new ContextMenuStrip();
    ToolStripMenuItem MnTümünüSeç = new ToolStripMenuItem();
    ToolStripSeparator MnBoş1 = new ToolStripSeparator();
    ToolStripMenuItem MnKopyala = new ToolStripMenuItem();
    ToolStripMenuItem MnYapiştir = new ToolStripMenuItem();
    ToolStripSeparator MnBoş2 = new ToolStripSeparator();
    public ToolStripMenuItem MnEkle = new ToolStripMenuItem();
    public ToolStripMenuItem MnTemizle = new ToolStripMenuItem();
    public ToolStripMenuItem MnSil = new ToolStripMenuItem();
    ToolStripSeparator MnBoş3 = new ToolStripSeparator();
    ToolStripMenuItem MnExceleVer = new ToolStripMenuItem();

    /// <summary>
    /// The AddRange order is the order the items appear in the menu. Removing each handler before
    /// adding it keeps it from being attached twice if this runs again.
    /// </summary>
    private void PopUpMenüOluştur()
    {
        PopUp.Items.AddRange(new ToolStripItem[] { MnTümünüSeç, MnBoş1, MnKopyala, MnYapiştir, MnBoş2, MnEkle, MnTemizle, MnSil, MnBoş3, MnExceleVer });
        PopUp.Name = "PopUp";
        PopUp.Size = new Size(184, 154);

        MnTümünüSeç.Name = "MnTümünüSeç";
        // The shortcut keys are shown in the menu text, but the keys themselves are handled in
        // _KeyDown.
        MnTümünüSeç.ShortcutKeys = Keys.Control | Keys.A;
        MnTümünüSeç.Size = new Size(183, 22);
        MnTümünüSeç.Text = "&Tümünü Seç";
        MnTümünüSeç.Click -= MnTümünüSeç_Click;
        MnTümünüSeç.Click += MnTümünüSeç_Click;

        MnBoş1.Name = "MnBoş1";
        MnBoş1.Size = new Size(180, 6);

        MnKopyala.Name = "MnKopyala";
        MnKopyala.ShortcutKeys = Keys.Control | Keys.C;
        MnKopyala.Size = new Size(183, 22);
        MnKopyala.Text = "K&opyala";
        MnKopyala.Click -= MnKopyala_Click;
        MnKopyala.Click += MnKopyala_Click;

        MnYapiştir.Name = "MnYapiştir";
        MnYapiştir.ShortcutKeys = Keys.Control | Keys.V;
        MnYapiştir.Size = new Size(183, 22);
        MnYapiştir.Text = "&Yapıştır";
        MnYapiştir.Click -= MnYapiştir_Click;
        MnYapiştir.Click += MnYapiştir_Click;

        MnBoş2.Name = "MnBoş2";
        MnBoş2.Size = new Size(180, 6);

        MnEkle.Name = "MnEkle";
        MnEkle.ShortcutKeys = Keys.Insert;
        MnEkle.Size = new Size(183, 22);
        MnEkle.Text = "Satır &Ekle";
        MnEkle.Click -= MnEkle_Click;
        MnEkle.Click += MnEkle_Click;

        MnTemizle.Name = "MnTemizle";
        MnTemizle.ShortcutKeys = Keys.Delete;
        MnTemizle.Size = new Size(183, 22);
        MnTemizle.Text = "Seçimi Temizle";
        MnTemizle.Click -= MnTemizle_Click;
        MnTemizle.Click += MnTemizle_Click;

        MnSil.Name = "MnSil";
        MnSil.ShortcutKeys = Keys.Delete;
        MnSil.Size = new Size(183, 22);
        MnSil.Text = "&Sil";
        MnSil.Click -= MnSil_Click;
        MnSil.Click += MnSil_Click;

        MnBoş3.Name = "MnBoş3";
        MnBoş3.Size = new System.Drawing.Size(180, 6);

        MnExceleVer.Name = "MnExceleVer";
        MnExceleVer.Size = new Size(183, 22);
        MnExceleVer.Text = "Excele &Ver";
        MnExceleVer.Click -= MnExceleVer_Click;
        MnExceleVer.Click += MnExceleVer_Click;

        // A read-only grid hides adding, pasting and deleting. MnTemizle is always hidden, so for
        // an editable grid Delete goes to MnSil.
        MnEkle.Visible = !ReadOnly;
        MnTemizle.Visible = false;
        MnSil.Visible = !ReadOnly;
        MnYapiştir.Visible = !ReadOnly;
        MnBoş3.Visible = !ReadOnly;
    }

    /// <summary>
    /// Delete is marked handled so the grid's own delete does not also run. It deletes rows when
    /// MnSil is available (set visible, even while the menu is closed) and otherwise only empties
    /// the cells. The other keys go through the same menu items, so they follow the menu's
    /// visibility rules.
    /// </summary>
    void _KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            e.Handled = true;
            if (MnSil.Available) MnSil.PerformClick(); else MnTemizle.PerformClick();
        }

        if (e.KeyCode == Keys.Insert) MnEkle.PerformClick();
        if (e.KeyCode == Keys.V & e.Control) MnYapiştir.PerformClick();
        if (e.KeyCode == Keys.C & e.Control) MnKopyala.PerformClick();
    }

    /// <summary>
    /// Runs only when the clipboard text contains at least one '\r'. Each piece starts at the
    /// current cell; a leading '\n' left over from "\r\n" endings is removed, and cells past the
    /// last column are dropped. Rows are added as needed: at row 2 with 3 pieces, RowCount becomes
    /// at least 5. A current cell is required.
    /// </summary>
    public void MnYapiştir_Click(object sender, EventArgs e)
    {
        var Satirlar = Clipboard.GetText().Split('\r');
        if (Satirlar.Length > 1)
        {
            int Satir = CurrentCell.RowIndex;
            int Kolon = CurrentCell.ColumnIndex;
            if (RowCount < Satir + Satirlar.Length) RowCount = Satir + Satirlar.Length;
            for (int x = 0; x < Satirlar.Length; x++)
            {
                var Hücreler = Satirlar[x].Split('\t');
                for (int y = 0; y < Hücreler.Length; y++)
                {
                    if (y + Kolon < ColumnCount)
                    {
                        if (Hücreler[y].StartsWith('\n'.ToString())) Hücreler[y] = Hücreler[y].Substring(1);
                        DeğerFormatla(y + Kolon, Satir + x, Hücreler[y]);
                    }
                }
            }
            Değişti?.Invoke(this, e);
            TümüDeğişti?.Invoke(this, null);
        }
    }

    void MnEkle_Click(object sender, EventArgs e)
    {
        // Inserts one empty row above the current row, so a current cell is required; with at most
        // one row it appends instead.
        if (RowCount > 1) Rows.Insert(CurrentCell.RowIndex, 1); else Rows.Add();
        Değişti?.Invoke(this, e);
    }


    void MnExceleVer_Click(object sender, EventArgs e)
    {
        // Exports only the current selection, through the clipboard.
        SeçimiExceleVer("Dradeto");
    }


    void MnKopyala_Click(object sender, EventArgs e)
    {
        // Uses whatever ClipboardCopyMode is set, which includes headers once GridiHafizayaKopyala
        // has run.
        Clipboard.SetDataObject(GetClipboardContent());
    }
    void MnSil_Click(object sender, EventArgs e)
    {
        // Does nothing when Application.ProductName equals the compared string.
        if (System.Windows.Forms.Application.ProductName != "EnfJust")
        {
            if (SelectedRows.Count > 0)
            {
                // Clears everything when every row is selected or there is only one row.
                if (SelectedRows.Count == RowCount | RowCount == 1) Rows.Clear(); else
                {
                    int x = 0;
                    // After a removal, x is stepped back so the row that moved into that index is
                    // checked too. RowCount is read again on each pass. Example: with rows 1 and 2
                    // selected, removing row 1 shifts old row 2 down to index 1, which is then
                    // removed as well.
                    do
                    {
                        if (Rows[x].Selected) if (!Rows[x].IsNewRow)
                            {
                                Rows.RemoveAt(x);
                                x--;
                            }
                        x++;
                    } while (x < RowCount);
                }
            }
            else
            {
                // With no whole row selected, only the selected cells are emptied and the rows
                // stay.
                foreach (DataGridViewCell c in SelectedCells) c.Value = null;
            }

            Değişti?.Invoke(this, e);
            TümüDeğişti?.Invoke(this, null);
        }
    }

    void MnTemizle_Click(object sender, EventArgs e)
    {
        // Empties the selected cells and leaves the rows in place.
        foreach (DataGridViewCell c in SelectedCells) c.Value = null;
        Değişti?.Invoke(this, e);
        TümüDeğişti?.Invoke(this, null);
    }
    void MnTümünüSeç_Click(object sender, EventArgs e)
    {
        SelectAll();
    }
}
