/*
 * Exercises the grid control through its public methods. Each test builds a grid, usually with the
 * general ledger layout from GridTasarla, fills it from a 2D array or from tab-and-CR text, and
 * reads cell text back through MetinÖğren. Sorting, editing and handle recreation are tested on a
 * grid placed on a shown Form, since they act on a live window. Numbers are written and expected
 * in Turkish style: comma for decimals and dot for thousands.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ExGridTests
{
    /// <summary>
    /// Builds a fresh grid for each test, so column layout and row state are not shared between
    /// tests. With ReadOnly set, the trailing new-record row is absent, as the row count check in
    /// the first theory shows.
    /// </summary>
    static Ex_Grid Hesaplar(bool SaltOkunur = false)   // Hesap Kodu (Rakam), Hesap Adı (Metin), Tutar (Para)
    {
        var G = new Ex_Grid { ReadOnly = SaltOkunur };
        GridTasarla.Genel_Izgara(G);
        return G;
    }
    /// <summary>
    /// Turns every row, including the new-record row, into its cell texts joined by pipes, so
    /// callers take only the data rows they need. For example, row 0 below becomes
    /// 100|Kasa|1.234,50.
    /// </summary>
    static string[] Satırlar(Ex_Grid G) => Enumerable.Range(0, G.RowCount).Select(i => string.Join("|", Enumerable.Range(0, G.ColumnCount).Select(k => G.MetinÖğren(k, i)))).ToArray();

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void VerileriGöster_TümSatırlarBiçimlenir(bool SaltOkunur)
    {
        var G = Hesaplar(SaltOkunur);
        // The money column is reformatted with two decimals and thousands grouping: 1234,5 is read
        // as 1234.5 and shown as 1.234,50, and -20 is shown as -20,00.
        G.VerileriGöster(new[,] { { "100", "Kasa", "1234,5" }, { "102", "Bankalar", "-20" } });
        Assert.Equal(new[] { "100|Kasa|1.234,50", "102|Bankalar|-20,00" }, Satırlar(G).Take(2));
        // An editable grid keeps one extra empty row for a new record, so two data rows give three
        // rows; a read-only grid gives two.
        Assert.Equal(SaltOkunur ? 2 : 3, G.RowCount);
    }

    [Fact]
    public void VerileriYerleştir_VerileriÖğren_GidipGelir()
    {
        var G = Hesaplar();
        // Rows end with a CR and cells end with a tab, so every cell, including the last one, has
        // a trailing tab. The second row has an empty code cell.
        G.VerileriYerleştir("100\tKasa\t10\t\r\tBoş kod\t5\t\r102\tBankalar\t2,5\t\r");
        Assert.Equal(4, G.RowCount);   // 3 satır + yeni kayıt satırı
        // Export uses the same tab-and-CR layout as the input but gives the money text as
        // displayed, so 10 comes back as 10,00 and 2,5 as 2,50.
        Assert.Equal("100\tKasa\t10,00\t\r102\tBankalar\t2,50\t\r", G.VerileriÖğren());   // Kodu boş satır alınmaz
    }

    [Fact]
    public void Sirala_ParaSütunuDeğereGöre()
    {
        var G = Hesaplar(true);
        G.VerileriGöster(new[,] { { "1", "a", "1.234,5" }, { "2", "b", "-20" }, { "3", "c", "5" } });
        using (var F = new Form())
        {
            F.Controls.Add(G);
            F.Show();
            // With no arguments the rows are sorted ascending by the numeric value of the money
            // column: -20 < 5 < 1234.5 gives codes 2, 3, 1.
            G.Sirala();
            Assert.Equal(new[] { "2", "3", "1" }, Enumerable.Range(0, 3).Select(i => G.MetinÖğren(0, i)));
            // Column 1 with false sorts descending, so the names come out c, b, a.
            G.Sirala(1, false);
            Assert.Equal(new[] { "c", "b", "a" }, Enumerable.Range(0, 3).Select(i => G.MetinÖğren(1, i)));
        }
    }

    [Fact]
    public void TutamaçYenidenOluşunca_OlaylarBirKezÇalışır()
    {
        var G = Hesaplar();
        G.VerileriGöster(new[,] { { "100", "Kasa", "10" } });
        int Değişim = 0;
        bool Oluştu = false;
        G.Değişti += (s, e) => Değişim++;
        G.HandleCreated += (s, e) => Oluştu = true;
        using (var F = new Form())
        {
            F.Controls.Add(G);
            F.Show();
            // The handle is recreated through reflection after the form is shown. The edit below
            // is then expected to raise Değişti exactly once, not once for each handle the grid
            // has had.
            TestOrtam.Çağır(G, "RecreateHandle");
            G.CurrentCell = G[1, 0];
            G.BeginEdit(true);
            G.EditingControl.Text = "Kasa TL";
            // Moving the current cell away ends the edit and commits the typed text; that commit
            // is the change Değişti counts.
            G.CurrentCell = G[0, 0];
            Assert.True(Oluştu);
            Assert.Equal(1, Değişim);
        }
    }

    [Fact]
    public void ToplamSatırı()
    {
        var G = new Ex_Grid();
        GridTasarla.Atik_Amort_Liste(G);
        G.VerileriGöster(new[,] { { "2024/I", "10", "", "", "", "10" }, { "2024/II", "2,5", "", "", "", "12,5" }, { "", "", "", "", "", "" } });
        // Prepares the last, empty row as the total row; SonSatirToplamAl then writes column
        // totals into it.
        G.SonSatirToplamaHazirla();
        // Column 1 sums 10 and 2,5 to 12,50. The call for column 2 with both flags true is
        // expected to leave that cell empty here, where the column holds no values.
        G.SonSatirToplamAl(1);
        G.SonSatirToplamAl(2, true, true);
        // Column 0 of the total row receives the label Toplam..., and the total row becomes
        // read-only.
        Assert.Equal("Toplam...|12,50||", string.Join("|", Enumerable.Range(0, 4).Select(k => G.MetinÖğren(k, 2))));
        Assert.True(G.Rows[2].ReadOnly);
    }

    [Fact]
    public void YeniSatırdaBitenDüzenleme_YazılanıSilmez()   // satır henüz yeni satırken biten düzenleme hücreyi boşaltmaz
    {
        var G = new Ex_Grid();
        GridTasarla.Atik_Liste(G);
        using (var F = new Form())
        {
            F.Controls.Add(G);
            F.Show();
            // Editing starts on NewRowIndex, so once the new row is committed the value lands in
            // row 0.
            G.CurrentCell = G[0, G.NewRowIndex];
            G.BeginEdit(true);
            G.EditingControl.Text = "Torna";
            G.CurrentCell = G[1, 0];
            Assert.Equal("Torna", G[0, 0].Value);
        }
    }

    [Fact]
    public void ExceleVer_SayfayaBaşlıkVeSatırlarYazılır()
    {
        var G = Hesaplar();
        G.VerileriGöster(new[,] { { "100", "Kasa", "1234,5" }, { "102", "Bankalar", "-20" } });
        var Çıktı = new StringWriter();
        var Eski = Console.Out;
        // Console output is redirected because the export writes the created file's path there.
        // The text after the last ': ' is taken as that path.
        Console.SetOut(Çıktı);
        try { G.ExceleVer("Mizan"); } finally { Console.SetOut(Eski); }
        string Dosya = Çıktı.ToString().Trim().Split(new[] { ": " }, StringSplitOptions.None).Last();
        // The file holds a sheet marker line, the column headers, and then the raw values as
        // loaded (1234,5, not the grid's 1.234,50), separated by tabs.
        Assert.Equal(new[] { "# Sheet: Mizan", "Hesap Kodu\tHesap Adı\tTutar", "100\tKasa\t1234,5", "102\tBankalar\t-20" }, File.ReadAllLines(Dosya));
        // Cell C2 is expected to hold the number 1234.5, so money cells are exported as numbers
        // rather than as display text.
        Assert.Equal(1234.5, ClsExcel.xlSheet.Range["C2"].Value2);
        File.Delete(Dosya);
    }
}
