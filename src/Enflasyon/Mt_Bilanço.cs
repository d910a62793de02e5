/*
 * Shows a balance sheet in a grid. Figures are kept per three-character account code in a
 * dictionary of column arrays. The rows for main groups, groups and accounts come from
 * MaliTablo.HesapPlani and are rebuilt whenever the display level, the empty-row setting or the
 * figures change. Group, main-group and Aktif/Pasif totals are never stored; RakamÖğren sums the
 * accounts each time it is asked, subtracting those marked Ters. Editing a cell writes into the
 * dictionary, rewrites every displayed value and raises Değişti. RakamlariÖğren returns figures
 * only for the accounts, and in the order, last passed to RakamlariAktar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon
{
    // Bilanço: Tekdüzen Hesap Planı'nın bilanço hesapları, grup, ana grup ve aktif/pasif toplamları.
    // Rakam yalnız hesap satırlarına girilir; düzenleyici (-) hesaplar toplamlardan düşülür.
    public class Mt_Bilanço : UserControl
    {
        public enum Gösterim_Modu { Cari_Dönem, Önceki_Dönem }
        public bool BoşlariGöster { get; set; }
        public Font Font_Ana { get; set; }
        public Font Font_Grup { get; set; }
        public Font Font_Hesap { get; set; }
        public Gösterim_Modu Görünüm { get; set; }
        public DateTime Tarih { get; set; }
        public string Unvan { get; set; }
        public string VKN { get; set; }
        public bool VeriGirilebilir { get; set; }
        public event EventHandler Değişti;

        private Label LblÜst = new Label();
        private DataGridView Grid = new DataGridView();
        /// <summary>
        /// An account typed into the grid but missing from this array is kept in Rakam, but
        /// RakamlariÖğren does not return it.
        /// </summary>
        private string[] Hesaplar = new string[0];   // RakamlariAktar'ın hesap sırası
        /// <summary>
        /// The key is a three-character account code and the array holds one value per amount
        /// column; an account with no entry counts as 0.
        /// </summary>
        private Dictionary<string, double[]> Rakam = new Dictionary<string, double[]>();
        private int KolonAdet = 1;
        /// <summary>
        /// A plan row is shown only when its code length is at most this value, so 2 shows codes
        /// such as "1" and "10" but not "100".
        /// </summary>
        private int Seviye = 3;   // 1: ana gruplar, 2: gruplar, 3: hesaplar

        public Mt_Bilanço()
        {
            LblÜst.Dock = DockStyle.Top;
            LblÜst.Height = 50;
            LblÜst.TextAlign = ContentAlignment.MiddleCenter;
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.RowHeadersVisible = false;
            Grid.MultiSelect = false;
            Grid.BackgroundColor = Color.White;
            Grid.CellBeginEdit += Grid_CellBeginEdit;
            Grid.CellEndEdit += Grid_CellEndEdit;
            // The grid is added before the label so the label, docked first, takes the top strip
            // and Fill gets what is left.
            Controls.Add(Grid);
            Controls.Add(LblÜst);
            // One amount column is built up front so the grid has a usable layout before any
            // figures arrive.
            KolonlariKur(1);
        }

        public void ÜstLabeliTasarla()
        {
            // The text has three lines; ExceleVer takes everything after the last newline as the
            // sheet's date title.
            LblÜst.Text = Unvan + "\nVKN: " + Genel.VergiNoFormatli(VKN) + "\n" + Tarih.ToString("dd.MM.yyyy")
                + (Görünüm == Gösterim_Modu.Önceki_Dönem ? " Tarihli Önceki Dönem Bilançosu" : " Tarihli Bilanço");
        }

        // Hs sırasındaki hesapların rakamları; Rk'nin her kolonu bir rakam kolonu olur
        public void RakamlariAktar(string[] Hs, double[,] Rk)
        {
            Hesaplar = Hs;
            Rakam.Clear();
            for (int i = 0; i < Hs.Length; i++)
            {
                // Row i of Rk belongs to Hs[i]; if a code appears twice in Hs, the later row
                // replaces the earlier one.
                Rakam[Hs[i]] = new double[Rk.GetLength(1)];
                for (int k = 0; k < Rk.GetLength(1); k++) Rakam[Hs[i]][k] = Rk[i, k];
            }
            // KolonlariKur clears rows and columns, so it runs only when the column count actually
            // changes.
            if (KolonAdet != Rk.GetLength(1)) KolonlariKur(Rk.GetLength(1));
            SatirlariKur();
        }

        public double[,] RakamlariÖğren()
        {
            // Columns beyond an account's stored array, and accounts with no entry, come back as 0
            // through Değer.
            double[,] Rk = new double[Hesaplar.Length, KolonAdet];
            for (int i = 0; i < Hesaplar.Length; i++)
                for (int k = 0; k < KolonAdet; k++) Rk[i, k] = Değer(Hesaplar[i], k);
            return Rk;
        }

        // Hs: hesap ("100"), grup ("10"), ana grup ("1"), "Aktif" ya da "Pasif" toplamı
        public double RakamÖğren(string Hs, int Kolon)
        {
            // A three-character code is read directly and is not rounded.
            if (Hs.Length == 3) return Değer(Hs, Kolon);
            double T = 0;
            // Only three-character accounts are summed. "Aktif" takes codes whose first digit is
            // at most 2 and "Pasif" those from 3 up; any other code matches by prefix. For
            // example, if account A in group "10" holds 500 and a Ters account B in the same group
            // holds 200, "10" returns 300.
            foreach (MaliTablo._Hesap H in MaliTablo.HesapPlani())
                if (H.Kod.Length == 3 && (Hs == "Aktif" ? H.Kod[0] <= '2' : Hs == "Pasif" ? H.Kod[0] >= '3' : H.Kod.StartsWith(Hs)))
                    T += H.Ters ? -Değer(H.Kod, Kolon) : Değer(H.Kod, Kolon);
            // Rounding to two decimals removes floating-point residue left by the additions.
            return Math.Round(T, 2);
        }

        public void GrupGösterimi(string G)
        {
            // Any string other than "Ana" or "Grup" falls back to the account level.
            Seviye = G == "Ana" ? 1 : G == "Grup" ? 2 : 3;
            SatirlariKur();
        }

        public void BoşlarinGösterimi(bool Göster)
        {
            BoşlariGöster = Göster;
            SatirlariKur();
        }

        public void VeriGirilebilirDurumu(bool Durum)
        {
            VeriGirilebilir = Durum;
            // Only the colour changes here; editing itself is blocked in Grid_CellBeginEdit, which
            // reads VeriGirilebilir.
            Grid.DefaultCellStyle.BackColor = Durum ? Color.White : Color.WhiteSmoke;
        }

        // O: "" Excel'de göster, "-.-" yazdır, diğerleri PDF dosyasının yolu
        public void ExceleVer(string O)
        {
            ClsExcel.Aç("");
            ClsExcel.xlSheet.Range["A1"].Value2 = Unvan;
            ClsExcel.xlSheet.Range["A2"].Value2 = "VKN: " + Genel.VergiNoFormatli(VKN);
            // This keeps only the date line of the header label.
            ClsExcel.xlSheet.Range["A3"].Value2 = LblÜst.Text.Substring(LblÜst.Text.LastIndexOf('\n') + 1);
            int S = 5;
            foreach (DataGridViewRow R in Grid.Rows)
            {
                // Trim removes the indentation that SatirlariKur puts in front of group and
                // account names.
                ClsExcel.xlSheet.Range["A" + S].Value2 = R.Cells[0].Value.ToString().Trim();
                for (int k = 0; k < KolonAdet; k++)
                {
                    double D = SatirDeğeri((string)R.Tag, k);
                    // Zero amounts leave the cell empty. Amount column k goes to sheet column k +
                    // 2, to the right of the names in column A.
                    if (D != 0) ClsExcel.xlSheet.Range[ClsExcel.SütunHarfi(k + 2) + S].Value2 = D;
                }
                S++;
            }
            ClsExcel.SayiFormatla("B:" + ClsExcel.SütunHarfi(KolonAdet + 1), "#,##0.00");
            ClsExcel.EnUygunGenişlik("A:" + ClsExcel.SütunHarfi(KolonAdet + 1));
            if (O == "") ClsExcel.Göster();
            else if (O == "-.-") ClsExcel.Yazdir();
            else ClsExcel.PdfVer(O);
        }

        //=============
        private double Değer(string Hs, int Kolon)
        {
            double[] D;
            // Unknown accounts, and column indexes past the end of the stored array, give 0.
            return Rakam.TryGetValue(Hs, out D) && Kolon < D.Length ? D[Kolon] : 0;
        }

        private double SatirDeğeri(string Kod, int Kolon)
        {
            // "Aktif" and "Pasif" are longer than three characters, so they go to RakamÖğren
            // together with group codes.
            return Kod.Length == 3 ? Değer(Kod, Kolon) : RakamÖğren(Kod, Kolon);
        }

        private void KolonlariKur(int Kolon)
        {
            KolonAdet = Kolon;
            // Rows go with the columns, so callers must rebuild the rows afterwards, as
            // RakamlariAktar does through SatirlariKur.
            Grid.Rows.Clear();
            Grid.Columns.Clear();
            Grid.Columns.Add("Hesap", "Hesap");
            Grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            for (int k = 0; k < Kolon; k++)
            {
                Grid.Columns.Add("Tutar" + k, "Tutar");
                Grid.Columns[k + 1].Width = 110;
                Grid.Columns[k + 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            // Sorting is turned off so the plan order and the positions of the total rows stay
            // fixed.
            foreach (DataGridViewColumn C in Grid.Columns) C.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        // Görünüme (ana grup / grup / hesap) ve boşların gösterimine göre satırlar; gizlemek yerine
        // yeniden kurulur (Mono'da gizli satırlar kaydırmayı bozuyor). Toplam satırları hep vardır.
        private void SatirlariKur()
        {
            Grid.Rows.Clear();
            foreach (MaliTablo._Hesap H in MaliTablo.HesapPlani())
            {
                // The Aktif total is inserted just before main group "3", so it closes the asset
                // side.
                if (H.Kod == "3") SatirEkle("Aktif", "AKTİF (VARLIKLAR) TOPLAMI", Font_Ana);
                bool Dolu = false;
                // A row counts as filled when any stored account whose code starts with the row's
                // code has a non-zero value in any column; for example, a value in "102" fills
                // "1", "10" and "102".
                foreach (var D in Rakam)
                    if (D.Key.StartsWith(H.Kod)) foreach (double d in D.Value) Dolu |= d != 0;
                // Each level below the main group is indented by three spaces and gets its own
                // font.
                if (H.Kod.Length <= Seviye && (BoşlariGöster || Dolu))
                    SatirEkle(H.Kod, new string(' ', (H.Kod.Length - 1) * 3) + H.Kod + " " + H.Ad,
                        H.Kod.Length == 1 ? Font_Ana : H.Kod.Length == 2 ? Font_Grup : Font_Hesap);
            }
            // Both total rows are added at every level, whether or not they are empty.
            SatirEkle("Pasif", "PASİF (KAYNAKLAR) TOPLAMI", Font_Ana);
            DeğerleriYaz();
        }

        private void SatirEkle(string Kod, string Ad, Font F)
        {
            int i = Grid.Rows.Add(Ad);
            // The tag carries the code that SatirDeğeri and the edit handlers use to find the
            // row's figures.
            Grid.Rows[i].Tag = Kod;
            if (F != null) Grid.Rows[i].DefaultCellStyle.Font = F;
            if (Kod.Length != 3) Grid.Rows[i].DefaultCellStyle.BackColor = Color.Gainsboro;
        }

        private void DeğerleriYaz()
        {
            // Every total is recomputed from the dictionary on each write.
            foreach (DataGridViewRow R in Grid.Rows)
                for (int k = 0; k < KolonAdet; k++) R.Cells[k + 1].Value = Genel.RakamYaz(SatirDeğeri((string)R.Tag, k), true, true);
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only amount cells of rows whose tag has exactly three characters can be edited, so
            // group and total rows cannot be typed into.
            e.Cancel = !VeriGirilebilir || e.ColumnIndex == 0 || ((string)Grid.Rows[e.RowIndex].Tag).Length != 3;
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string Kod = (string)Grid.Rows[e.RowIndex].Tag;
            // An account edited for the first time gets an array sized to the current column
            // count.
            if (!Rakam.ContainsKey(Kod)) Rakam[Kod] = new double[KolonAdet];
            // The index is reduced by 1 because column 0 holds the names.
            Rakam[Kod][e.ColumnIndex - 1] = Genel.RakamDeğeri(Convert.ToString(Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            // Every row is rewritten so that the groups and totals reflect the new figure, and the
            // typed cell is reformatted.
            DeğerleriYaz();
            Değişti?.Invoke(this, EventArgs.Empty);
        }
    }
}
