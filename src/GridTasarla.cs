/*
 * Builds the column layouts of Ex_Grid grids for fixed-asset and general account lists. Each
 * method calls VarsayilanÖnDeğerler(42), appends columns one at a time and sets each one's width,
 * Tag and tooltip, then calls SonAyarlar(false) once all columns exist and sets header height
 * last. The "// n" markers give column indexes, and some of them move when optional columns are
 * skipped.
 */
using System.Windows.Forms;

/*

Enflasyon çalışmasında kullanılan gridlerin ilk açılış görünüm atamaları

*/

class GridTasarla
{
  /// <summary>
  /// Atık Amortisman Listesi aramasından sonra listeye çekilir.
  /// </summary>
  /// <param name="G">Grid</param>  
  public static void Atik_Amort_Liste(Ex_Grid G)
  {
    G.ReadOnly = true;

    G.VarsayilanÖnDeğerler(42);

    G.Columns.Add("", "Dönem"); // 0
    // Reads back the column just added as the last one in the collection, so each Add must append
    // at the end.
    DataGridViewColumn C00 = G.Columns[G.Columns.Count - 1];
    C00.Width = 50;
    C00.Tag = "Metin";

    G.Columns.Add("", "Bu Dönem" + "\nAmortismanı"); // 1
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Bu dönem ayrılması gereken {kıst amortisman (VUK 320) ve KKEG (GVK 40/7) dâhil} amortisman tutarı";
    C00.Width = 92;
    C00.Tag = "Para";

    G.Columns.Add("", "Amortisman" + "\n(Yasal Gider)"); // 2
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Bu dönem gider yazılabilir amortisman kısmı";
    C00.Width = 92;
    C00.Tag = "Para";

    G.Columns.Add("", "Ertelenmiş" + "\nKıst Amortisman"); // 3
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "İlk yıl 280 hesaba, sonra 180 hesaba ve son yıl gidere yazılacak kıst (VUK 320) amortisman";
    C00.Width = 92;
    C00.Tag = "Para";

    G.Columns.Add("", "Amortisman" + "\n(KKEG)"); // 4
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Binek oto amortisman limitlerini geçmesi (GVK Md. 40/7) nedeniyle KKEG amortisman";
    C00.Width = 92;
    C00.Tag = "Para";

    G.Columns.Add("", "Birikmiş" + "\nAmortisman"); // 5
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Birikmiş amortismanların kümülatif toplamı";
    C00.Width = 92;
    C00.Tag = "Para";

    G.SonAyarlar(false);

    // Runs after SonAyarlar, so these two settings are applied last to every column: headers
    // cannot sort the period rows, and column widths cannot be dragged.
    for (int i = 0; i < G.ColumnCount; i++)
    {
      G.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
      G.Columns[i].Resizable = DataGridViewTriState.False;
    }

    G.AllowUserToResizeRows = false;
    G.ColumnHeadersHeight = 32;
  }

  /// <summary>
  /// Atık aktifleri aktarımından sonra liste görünümü
  /// </summary>
  /// <param name="G">Grid</param>  
  public static void Atik_Liste(Ex_Grid G, string Tip = "Ilk")
  {
    // Editable, unlike the other lists, because the combo box columns below are meant to be chosen
    // by the user.
    G.ReadOnly = false;

    G.SelectionMode = DataGridViewSelectionMode.CellSelect;
    G.VarsayilanÖnDeğerler(42);
    G.RowTemplate.Height = 22;

    G.Columns.Add("", "İktisadi Kıymet"); // 0
    DataGridViewColumn C00 = G.Columns[G.Columns.Count - 1];
    C00.Width = 192;
    C00.Tag = "Metin";

    G.Columns.Add("", "Deftere Kayıt Tarihi"); // 1
    C00 = G.Columns[G.Columns.Count - 1];
    C00.Width = 70;
    C00.Tag = "Tarih";

    G.Columns.Add("", "Ön Bilanço ATİK Değeri"); // 2
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Ön bilançoda yazılı değer";
    C00.Width = 112;
    C00.Tag = "Para";

    // The == test is case-sensitive, and "Ilk" is the default. With it, the revaluation combo
    // becomes column 3 and every later "// n" marker moves up by one (R.O.F.M. is 4), giving 10
    // columns instead of 9.
    if (Tip == "Ilk")
    {
      DataGridViewComboBoxColumn CbYenidenDeğerleme = new DataGridViewComboBoxColumn();
      CbYenidenDeğerleme.HeaderText = "Yeniden Değerleme";
      // A combo cell whose value is not one of these exact strings makes DataGridView raise its
      // DataError event.
      CbYenidenDeğerleme.Items.AddRange("Yapılmadı", "YD-2021", "YD-2018");
      CbYenidenDeğerleme.Width = 90;
      G.Columns.Add(CbYenidenDeğerleme);
    }
      
    G.Columns.Add("", "R.O.F.M."); // 3
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Reel Olmayan Finansman Maliyeti";
    C00.Width = 90;
    C00.Tag = "Para";

    // A narrow, untitled column tagged "Boşluk" that only separates the asset-value group from the
    // depreciation group.
    G.Columns.Add("", ""); // 4
    C00 = G.Columns[G.Columns.Count - 1];
    C00.Width = 10;
    C00.Tag = "Boşluk";

    G.Columns.Add("", "Ön Bilançoda Birikmiş "+ "Amortisman Değeri"); // 5
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Ön bilançoda yazılı değer";
    C00.Width = 112;
    C00.Tag = "Para";

    // Combo columns get no Tag, unlike the text columns built through C00.
    DataGridViewComboBoxColumn CbFaydaliÖmür = new DataGridViewComboBoxColumn();
    CbFaydaliÖmür.HeaderText = "Faydalı Ömrü";
    // Adds the strings "2" through "50", which is 49 items; the values are text, not numbers.
    for (int i = 2; i < 51; i++) CbFaydaliÖmür.Items.Add(i.ToString());
    CbFaydaliÖmür.Width = 40;
    G.Columns.Add(CbFaydaliÖmür);

    DataGridViewComboBoxColumn CbYöntem = new DataGridViewComboBoxColumn();
    CbYöntem.HeaderText = "Amortisman Yöntemi";
    CbYöntem.Items.Add("Normal");
    CbYöntem.Items.Add("Azalan Bakiye");
    CbYöntem.Width = 94;
    G.Columns.Add(CbYöntem);

    G.SonAyarlar(false);
    G.RowHeadersVisible = false;
  
    // DisableResizing is needed so the fixed header height of 31 is kept rather than sized
    // automatically.
    G.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
    G.ColumnHeadersHeight = 31;
  }

  /// <summary>
  /// Atık aktifleri excele yaz
  /// </summary>
  /// <param name="G">Grid</param>  
  public static void Atik_Excele(Ex_Grid G, string Hesap, string Tip = "Ilk")
  {
    G.ReadOnly = true;
    G.VarsayilanÖnDeğerler(42);

    G.Columns.Add("", "Ayrım No"); // 0
    DataGridViewColumn C00 = G.Columns[G.Columns.Count - 1];
    // The first column is 90 wide for any account but "250". For "250" it is 164 with Tip "Ilk"
    // and 224 otherwise, since that account gets no depreciation columns.
    if (Hesap != "250") C00.Width = 90; else C00.Width = Tip == "Ilk" ? 164 : 224;
    C00.Tag = "Metin";

    G.Columns.Add("", "Deftere Kayıt Tarihi"); // 1
    C00 = G.Columns[G.Columns.Count - 1];
    C00.Width = 70;
    C00.Tag = "Tarih";

    G.Columns.Add("", "Ön Bilanço Değeri (A)"); // 2
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Ön bilançoda yazılı değer";
    C00.Width = 90;
    C00.Tag = "Para";

    G.Columns.Add("", "R.O.F.M. (B)"); // 3
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Reel Olmayan Fiansman Maliyeti";
    C00.Width = 90;
    C00.Tag = "Para";

    // The letters in the headers (C=A-B, E=CxD, F=E-A) only label the columns; this method
    // computes no values.
    G.Columns.Add("", "Düzeltmeye Esas (C=A-B)"); // 4
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Enflasyon düzeltmesine tabi tutulacak";
    C00.Width = 90;
    C00.Tag = "Para";

    // Without Tip "Ilk" this column is skipped, so Katsayı becomes column 5 and the later "// n"
    // markers are one too high.
    if (Tip == "Ilk")
    {
      G.Columns.Add("", "Yeniden Değerleme"); // 5
      C00 = G.Columns[G.Columns.Count - 1];
      C00.Width = 60;
      C00.Tag = "Metin";
    }

    G.Columns.Add("", "Katsayı (D)"); 
    C00 = G.Columns[G.Columns.Count - 1]; // 6
    C00.ToolTipText = "Düzeltme katsayısı";
    C00.Width = 54;
    C00.Tag = "Katsayı";

    G.Columns.Add("", "Düzeltme Sonucu (E=CxD)"); 
    C00 = G.Columns[G.Columns.Count - 1]; // 7
    C00.ToolTipText = "Düzeltme sonucu hesaplanan yeni değer";
    C00.Width = 102;
    C00.Tag = "Para";

    G.Columns.Add("", "Düzeltme Farkı (F=E-A)"); // 8
    C00 = G.Columns[G.Columns.Count - 1];
    C00.ToolTipText = "Enflasyon düzeltmesi farkı";
    C00.Width = 90;
    C00.Tag = "Para";
     
    // Only accounts other than "250" get the accumulated-depreciation group (columns 9–16 under
    // "Ilk"). The total is 17 columns (Ilk) or 16 for other accounts, and 9 or 8 for "250".
    if (Hesap != "250")
    {
      G.Columns.Add("", ""); // 9
      C00 = G.Columns[G.Columns.Count - 1];
      C00.Width = 10;
      C00.Tag = "Boşluk";

      G.Columns.Add("", "Birikmiş Amortisman (M)"); // 10
      C00 = G.Columns[G.Columns.Count - 1];
      C00.ToolTipText = "Ön bilançoda yazılı değer";
      C00.Width = 90;
      C00.Tag = "Para";

      G.Columns.Add("", "Katsayı (N)");  // 11
      C00 = G.Columns[G.Columns.Count - 1];
      C00.ToolTipText = "Birikmiş amortisman düzeltme katsayısı";
      C00.Width = 54;
      C00.Tag = "Katsayı";

      G.Columns.Add("", "Taşıma Sonucu (O=MxN)"); // 12
      C00 = G.Columns[G.Columns.Count - 1];
      C00.ToolTipText = "Taşıma sonucu hesaplanan yeni birikmiş amortisman değeri";
      C00.Width = 90;
      C00.Tag = "Para";

      G.Columns.Add("", "Taşıma Farkı (P=O-M)"); // 13
      C00 = G.Columns[G.Columns.Count - 1];
      C00.ToolTipText = "Taşıma sonucu birikmiş amortisman farkı";
      C00.Width = 90;
      C00.Tag = "Para";

      G.Columns.Add("", "Şimdi Ayrılan Amortisman (R)");
      C00 = G.Columns[G.Columns.Count - 1];  // 14
      C00.ToolTipText = "Bu dönem ayrılan amortisman";
      C00.Width = 90;
      C00.Tag = "Para";

      G.Columns.Add("", "B. Amortisman Farkı (S=P+R)");
      C00 = G.Columns[G.Columns.Count - 1];  // 15 
      C00.ToolTipText = "Bu dönem toplam birikmiş amortisman artışı";
      C00.Width = 90;
      C00.Tag = "Para";

      G.Columns.Add("", "B. Amortisman Toplamı (T=M+S)"); // 16
      C00 = G.Columns[G.Columns.Count - 1];
      C00.ToolTipText = "Birikmiş amortismanların taşınması ve bu dönem amortisman ayrılması sonucunda oluşan yeni bilanço değeri";
      C00.Width = 96;
      C00.Tag = "Para";
    }

    G.SonAyarlar(false);
    G.RowHeadersVisible = false;
    
    G.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
    G.ColumnHeadersHeight = 31;
  }

  /// <summary>
  /// Genel sütun görünüm dizaynı
  /// </summary>
  /// <param name="G">Grid</param>  
  public static void Genel_Izgara(Ex_Grid G, bool HsBitişik = false, int HsAdEn = 432)
  {
    G.VarsayilanÖnDeğerler(42);    

    DataGridViewColumn C00;
    // A separate code column 40 wide is added only when HsBitişik is false, and its 40 is taken
    // from HsAdEn so that the two columns keep the given total. With the default 432, that gives
    // 40 + 392.
    if (!HsBitişik)
    {
      G.Columns.Add("", "Hesap Kodu"); C00 = G.Columns[G.Columns.Count - 1];
      C00.Width = 40; C00.Tag = "Rakam";
      HsAdEn = HsAdEn - 40;
    }

    // Hesap Adı
    G.Columns.Add("", "Hesap Adı"); C00 = G.Columns[G.Columns.Count - 1];
    // When code and name share one column, that column gets the full HsAdEn width and only its
    // header is renamed.
    if (HsBitişik) C00.HeaderText = "Hesap No + Hesap Adı";
    C00.Width = HsAdEn; C00.Tag = "Metin";

    // Tutar
    G.Columns.Add("", "Tutar"); C00 = G.Columns[G.Columns.Count - 1];
    C00.Width = 95; C00.Tag = "Para";

    G.SonAyarlar(false);
    G.RowHeadersVisible = false;

    G.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
    G.ColumnHeadersHeight = 31;
    // Set after the columns are added, since DataGridView refuses a positive RowCount while it has
    // no columns; it leaves the grid with ten empty rows.
    G.RowCount = 10;
  }
}
