/*
 * Builds the layout of several FrmVeri tab pages and the panels on them. Three panels are grids:
 * column headers, a vertical scroll bar and a totals caption. Three floating panels start hidden
 * on one page, a journal panel starts hidden on another, and a last panel only receives its child
 * list. Each step only sets properties, adds children to containers and subscribes the form's own
 * event handlers; nothing here computes amounts. Each handler is attached after that control's
 * initial values are set, so the checked states and dates assigned here raise no events while the
 * form is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon {
public partial class FrmVeri : Form
{
    /// <summary>
    /// InitializeComponent'in üçüncü parçası: detay panelleri (Pnl_Genel, Pnl_Dem, Pnl_Amort), stok ara pencereleri
    /// (Pnl_SDH, Pnl_AyStok, Rofm), yevmiye ara penceresi (Pnl_Yevmiye) ve Pnl_AmortDetay'ın başı.
    /// </summary>
    private void InitializeComponent_DetayVeAraPencereler()
    {
        // Reads embedded objects from the resource file tied to FrmVeri. Below it is used only for
        // the images of three journal-panel buttons, each looked up by the key "<control
        // name>.Image". ResourceManager.GetObject returns null for a key it cannot find, and the
        // button is then left without an image.
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVeri));
        // Children are added before their own properties are set. The order of Add calls sets the
        // z-order: the earliest-added child is frontmost, the last one backmost. This matters only
        // where two children overlap.
        Pnl_Genel.Controls.Add(label45);
        Pnl_Genel.Controls.Add(label44);
        Pnl_Genel.Controls.Add(label46);
        Pnl_Genel.Controls.Add(label47);
        Pnl_Genel.Controls.Add(label48);
        Pnl_Genel.Controls.Add(label49);
        Pnl_Genel.Controls.Add(Lbl_Genel);
        Pnl_Genel.Controls.Add(label53);
        Pnl_Genel.Controls.Add(VSc_Genel);
        Pnl_Genel.Controls.Add(label54);
        Pnl_Genel.Controls.Add(label55);
        Pnl_Genel.Controls.Add(label56);
        // The 572x321 size is filled exactly by the layout below. The scroll bar ends at x
        // 557+15=572, and the totals caption ends at y 301+20=321.
        Pnl_Genel.Location = new System.Drawing.Point(6, 3);
        Pnl_Genel.Name = "Pnl_Genel";
        Pnl_Genel.Size = new System.Drawing.Size(572, 321);
        Pnl_Genel.TabIndex = 2;
        //
        // label45
        //
        label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Caption band from x 6 to 6+549=555, spanning the five column headers on the row beneath
        // it, which together cover the same 6 to 555.
        label45.ForeColor = System.Drawing.Color.DarkBlue;
        label45.Location = new System.Drawing.Point(6, 60);
        label45.Name = "label45";
        label45.Size = new System.Drawing.Size(549, 17);
        label45.TabIndex = 171;
        label45.Text = "Düzeltme Kapsamındaki Aylar İçinde Kaydedilen Girişler";
        label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label44
        //
        label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label44.ForeColor = System.Drawing.Color.DarkBlue;
        // The second header row sits at y 76. The band above it ends at 60+17=77, so the two rows
        // overlap by one pixel and their single borders merge into one line.
        label44.Location = new System.Drawing.Point(155, 76);
        label44.Name = "label44";
        label44.Size = new System.Drawing.Size(80, 17);
        label44.TabIndex = 168;
        label44.Text = "Düz. Katsayısı";
        label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label46
        //
        label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label46.ForeColor = System.Drawing.Color.DarkBlue;
        // Leftmost header, x 6 to 6+147=153. label44 starts at 155 and ends at 235, leaving a gap
        // before the amount columns start at 247.
        label46.Location = new System.Drawing.Point(6, 76);
        label46.Name = "label46";
        label46.Size = new System.Drawing.Size(147, 17);
        label46.TabIndex = 167;
        label46.Text = "Düzeltmeye Esas Dönem";
        label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label47
        //
        label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label47.ForeColor = System.Drawing.Color.DarkBlue;
        label47.Location = new System.Drawing.Point(453, 76);
        label47.Name = "label47";
        label47.Size = new System.Drawing.Size(102, 17);
        label47.TabIndex = 163;
        label47.Text = "Fark";
        label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label48
        //
        label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label48.ForeColor = System.Drawing.Color.DarkBlue;
        // The three amount headers are 102 wide at x 247, 350 and 453. Each ends one pixel before
        // the next begins (247+102=349, 350+102=452), and the last ends at 555, two pixels before
        // the scroll bar at 557.
        label48.Location = new System.Drawing.Point(350, 76);
        label48.Name = "label48";
        label48.Size = new System.Drawing.Size(102, 17);
        label48.TabIndex = 162;
        label48.Text = "Düzeltilmiş Tutar";
        label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label49
        //
        label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label49.ForeColor = System.Drawing.Color.DarkBlue;
        label49.Location = new System.Drawing.Point(247, 76);
        label49.Name = "label49";
        label49.Size = new System.Drawing.Size(102, 17);
        label49.TabIndex = 161;
        label49.Text = "Bilanço Değeri";
        label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // Lbl_Genel
        //
        Lbl_Genel.AutoSize = true;
        // With AutoSize on, the 245x13 size is recomputed from Text and Font at runtime. Replacing
        // Text therefore changes the label's width, and a longer text grows to the right from x 3.
        Lbl_Genel.ForeColor = System.Drawing.Color.DarkBlue;
        Lbl_Genel.Location = new System.Drawing.Point(3, 20);
        Lbl_Genel.Name = "Lbl_Genel";
        Lbl_Genel.Size = new System.Drawing.Size(245, 13);
        Lbl_Genel.TabIndex = 160;
        Lbl_Genel.Text = "31.12.2004 Tarihli bilançodan değişmeden gelen->";
        Lbl_Genel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // label53
        //
        label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Bold 9.75-point text sets the totals caption apart from the 8.25-point headers. It spans
        // x 155 to 246, so its right-aligned text ends one pixel before the first amount column at
        // 247.
        label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label53.ForeColor = System.Drawing.Color.DarkBlue;
        label53.Location = new System.Drawing.Point(155, 301);
        label53.Name = "label53";
        label53.Size = new System.Drawing.Size(91, 20);
        label53.TabIndex = 28;
        label53.Text = "Toplamlar...";
        label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // VSc_Genel
        //
        VSc_Genel.Location = new System.Drawing.Point(557, 92);
        // Fills the 15-pixel strip right of the last column, from y 92 to 92+209=301. That is the
        // gap between the header row ending at 93 and the totals caption starting at 301.
        VSc_Genel.Name = "VSc_Genel";
        VSc_Genel.Size = new System.Drawing.Size(15, 209);
        VSc_Genel.TabIndex = 27;
        // No Minimum, Maximum or Value is set here, so the bar keeps the ScrollBar defaults of 0
        // to 100 until code changes them. VSc_Amort below is wired to this same method, so the
        // handler runs for either bar and gets the moving bar as sender.
        VSc_Genel.ValueChanged += VSc_Genel_ValueChanged;
        //
        // label54
        //
        label54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label54.ForeColor = System.Drawing.Color.DarkBlue;
        // The top header trio at y 0 repeats the 247/350/453 column grid of the row at y 76, so
        // the upper and lower blocks line up vertically.
        label54.Location = new System.Drawing.Point(453, 0);
        label54.Name = "label54";
        label54.Size = new System.Drawing.Size(102, 17);
        label54.TabIndex = 26;
        label54.Text = "Fark";
        label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label55
        //
        label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label55.ForeColor = System.Drawing.Color.DarkBlue;
        label55.Location = new System.Drawing.Point(350, 0);
        label55.Name = "label55";
        label55.Size = new System.Drawing.Size(102, 17);
        label55.TabIndex = 25;
        label55.Text = "Taşınan Tutar";
        label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label56
        //
        label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label56.ForeColor = System.Drawing.Color.DarkBlue;
        label56.Location = new System.Drawing.Point(247, 0);
        label56.Name = "label56";
        label56.Size = new System.Drawing.Size(102, 17);
        label56.TabIndex = 22;
        label56.Text = "Bilanço Değeri";
        label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // tabPage14
        //
        tabPage14.BackColor = System.Drawing.Color.PowderBlue;
        // Every tab page in this method gets location 4,22 and size 853x434. A TabControl sizes
        // its pages to its own display area, so these values mirror that area rather than place
        // the page.
        tabPage14.Controls.Add(Pnl_Dem);
        tabPage14.Location = new System.Drawing.Point(4, 22);
        tabPage14.Name = "tabPage14";
        tabPage14.Size = new System.Drawing.Size(853, 434);
        tabPage14.TabIndex = 9;
        tabPage14.Text = "Page10";
        //
        // Pnl_Dem
        //
        Pnl_Dem.Controls.Add(label10);
        // Across the top at y 0, eight header labels run from x 0 to 814. VSc_Dem follows directly
        // at 814 to 829, inside the 830-pixel panel width.
        Pnl_Dem.Controls.Add(label57);
        Pnl_Dem.Controls.Add(label59);
        Pnl_Dem.Controls.Add(label60);
        Pnl_Dem.Controls.Add(VSc_Dem);
        Pnl_Dem.Controls.Add(label61);
        Pnl_Dem.Controls.Add(label62);
        Pnl_Dem.Controls.Add(label64);
        Pnl_Dem.Controls.Add(label65);
        Pnl_Dem.Controls.Add(label66);
        Pnl_Dem.Controls.Add(LblAktif_Dem);
        Pnl_Dem.Location = new System.Drawing.Point(6, 3);
        Pnl_Dem.Name = "Pnl_Dem";
        // The panel's own Anchor is left at the default, so its size stays as set unless code
        // changes it. If it does change, the Bottom|Left and Top|Right anchors below keep the
        // totals caption and the right-hand headers at their edges.
        Pnl_Dem.Size = new System.Drawing.Size(830, 321);
        Pnl_Dem.TabIndex = 2;
        //
        // label10
        //
        label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label10.ForeColor = System.Drawing.Color.DarkBlue;
        // Spans x 83 to 83+71=154, which is exactly where label66's column (52 to 154) ends. The
        // right-aligned caption therefore closes under the second column.
        label10.Location = new System.Drawing.Point(83, 301);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(71, 20);
        label10.TabIndex = 207;
        label10.Text = "Toplam...";
        label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // label57
        //
        label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        // This label gets an explicit regular 8.25-point font, while its neighbours in the row
        // inherit the panel's font.
        label57.ForeColor = System.Drawing.Color.DarkBlue;
        label57.Location = new System.Drawing.Point(486, 0);
        label57.Name = "label57";
        label57.Size = new System.Drawing.Size(102, 17);
        label57.TabIndex = 206;
        label57.Text = "Düzeltilmiş Tutar";
        label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label59
        //
        label59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label59.ForeColor = System.Drawing.Color.DarkBlue;
        label59.Location = new System.Drawing.Point(156, 0);
        label59.Name = "label59";
        label59.Size = new System.Drawing.Size(102, 17);
        label59.TabIndex = 205;
        label59.Text = "Bilanço Değeri";
        label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label60
        //
        label60.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        // Anchored Top|Right like VSc_Dem, so the last header and the scroll bar keep their place
        // against the right edge together.
        label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label60.ForeColor = System.Drawing.Color.DarkBlue;
        // 120 wide, from x 694 to 814, ending exactly where VSc_Dem begins.
        label60.Location = new System.Drawing.Point(694, 0);
        label60.Name = "label60";
        label60.Size = new System.Drawing.Size(120, 17);
        label60.TabIndex = 204;
        label60.Text = "Birikmiş Amortismanlar";
        label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // VSc_Dem
        //
        VSc_Dem.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        // Runs from y 16 to 16+285=301, where the totals row starts. Starting at 16 puts its top
        // one pixel inside the 17-high header row.
        VSc_Dem.Location = new System.Drawing.Point(814, 16);
        VSc_Dem.Name = "VSc_Dem";
        VSc_Dem.Size = new System.Drawing.Size(15, 285);
        VSc_Dem.TabIndex = 198;
        // This bar has its own handler, separate from the method shared by VSc_Genel and
        // VSc_Amort. Like those bars it keeps the default 0 to 100 range until code sets another.
        VSc_Dem.ValueChanged += VSc_Dem_ValueChanged;
        //
        // label61
        //
        label61.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label61.ForeColor = System.Drawing.Color.DarkBlue;
        // Column 590 to 692. label60 starts two pixels later at 694, the same spacing as between
        // most columns in this row.
        label61.Location = new System.Drawing.Point(590, 0);
        label61.Name = "label61";
        label61.Size = new System.Drawing.Size(102, 17);
        label61.TabIndex = 203;
        label61.Text = "Enflasyon Farkı";
        label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label62
        //
        label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label62.ForeColor = System.Drawing.Color.DarkBlue;
        label62.Location = new System.Drawing.Point(382, 0);
        label62.Name = "label62";
        label62.Size = new System.Drawing.Size(102, 17);
        label62.TabIndex = 202;
        label62.Text = "Düzeltmeye Esas";
        label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label64
        //
        label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label64.ForeColor = System.Drawing.Color.DarkBlue;
        // The columns left to right are: label64 0–51, label66 52–154, label59 156–258, label65
        // 260–380, label62 382–484, label57 486–588, label61 590–692 and label60 694–814. label65
        // and label60 are 120 wide, label64 is 51, and the rest are 102.
        label64.Location = new System.Drawing.Point(0, 0);
        label64.Name = "label64";
        label64.Size = new System.Drawing.Size(51, 17);
        label64.TabIndex = 199;
        label64.Text = "Ayrım No";
        label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label65
        //
        label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label65.ForeColor = System.Drawing.Color.DarkBlue;
        label65.Location = new System.Drawing.Point(260, 0);
        label65.Name = "label65";
        label65.Size = new System.Drawing.Size(120, 17);
        label65.TabIndex = 201;
        label65.Text = "R.O.F.M.";
        label65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label66
        //
        label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label66.ForeColor = System.Drawing.Color.DarkBlue;
        label66.Location = new System.Drawing.Point(52, 0);
        label66.Name = "label66";
        label66.Size = new System.Drawing.Size(102, 17);
        label66.TabIndex = 200;
        label66.Text = "Defter Kayıt Tarihi";
        label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // LblAktif_Dem
        //
        LblAktif_Dem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        // Auto-sized at x 2 and anchored Bottom|Left. Its width follows its Text, so a text wider
        // than 81 pixels reaches label10, which starts at x 83.
        LblAktif_Dem.AutoSize = true;
        LblAktif_Dem.ForeColor = System.Drawing.Color.DarkBlue;
        LblAktif_Dem.Location = new System.Drawing.Point(2, 305);
        LblAktif_Dem.Name = "LblAktif_Dem";
        LblAktif_Dem.Size = new System.Drawing.Size(59, 13);
        LblAktif_Dem.TabIndex = 198;
        LblAktif_Dem.Text = "Detay satırı";
        LblAktif_Dem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // tabPage15
        //
        tabPage15.BackColor = System.Drawing.Color.PowderBlue;
        // Pnl_Amort is placed at 3,3 on this page. Pnl_Genel sits at 6,3 on its own parent.
        tabPage15.Controls.Add(Pnl_Amort);
        tabPage15.Location = new System.Drawing.Point(4, 22);
        tabPage15.Name = "tabPage15";
        tabPage15.Size = new System.Drawing.Size(853, 434);
        tabPage15.TabIndex = 13;
        tabPage15.Text = "tabPage15";
        //
        // Pnl_Amort
        //
        Pnl_Amort.Controls.Add(label67);
        // Pnl_Amort uses the same 572x321 grid as Pnl_Genel. Amount columns sit at 247, 350 and
        // 453, and the scroll bar runs from 557 to 572 and from y 92 to 301.
        Pnl_Amort.Controls.Add(Txt_A3);
        Pnl_Amort.Controls.Add(Txt_A2);
        Pnl_Amort.Controls.Add(Txt_A1);
        Pnl_Amort.Controls.Add(label68);
        Pnl_Amort.Controls.Add(LblAktif_Amort);
        Pnl_Amort.Controls.Add(label69);
        Pnl_Amort.Controls.Add(label70);
        Pnl_Amort.Controls.Add(label71);
        Pnl_Amort.Controls.Add(label72);
        Pnl_Amort.Controls.Add(label73);
        Pnl_Amort.Controls.Add(label74);
        Pnl_Amort.Controls.Add(Lbl_Amort);
        Pnl_Amort.Controls.Add(label75);
        Pnl_Amort.Controls.Add(VSc_Amort);
        Pnl_Amort.Controls.Add(label76);
        Pnl_Amort.Controls.Add(label77);
        Pnl_Amort.Controls.Add(label78);
        Pnl_Amort.Location = new System.Drawing.Point(3, 3);
        Pnl_Amort.Name = "Pnl_Amort";
        Pnl_Amort.Size = new System.Drawing.Size(572, 321);
        Pnl_Amort.TabIndex = 3;
        //
        // label67
        //
        label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label67.ForeColor = System.Drawing.Color.DarkBlue;
        // The lower header row at y 76 is label71 at 6–100, label74 at 101–191, label72 at
        // 283–373, label67 at 374–464 and label73 at 465–555. All are 90 wide except label71,
        // which is 94.
        label67.Location = new System.Drawing.Point(374, 76);
        label67.Name = "label67";
        label67.Size = new System.Drawing.Size(90, 17);
        label67.TabIndex = 228;
        label67.Text = "Şimdi Ayrılan";
        label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // Txt_A3
        //
        Txt_A3.BackColor = System.Drawing.Color.Bisque;
        // Txt_A1, Txt_A2 and Txt_A3 sit on row y 16 at x 247, 350 and 453. They are placed under
        // the top headers label78, label77 and label76, one box per column.
        Txt_A3.Location = new System.Drawing.Point(453, 16);
        Txt_A3.Name = "Txt_A3";
        // ReadOnly lets the user select and copy the value but not edit it, and the explicit
        // Bisque BackColor keeps the box from showing the usual grey read-only background.
        Txt_A3.ReadOnly = true;
        Txt_A3.Size = new System.Drawing.Size(102, 20);
        Txt_A3.TabIndex = 227;
        // TabStop false makes the Tab key skip the box; together with ReadOnly it matches the
        // notice in label68 that no data can be entered on this screen.
        Txt_A3.TabStop = false;
        Txt_A3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //
        // Txt_A2
        //
        Txt_A2.BackColor = System.Drawing.Color.Bisque;
        Txt_A2.Location = new System.Drawing.Point(350, 16);
        Txt_A2.Name = "Txt_A2";
        Txt_A2.ReadOnly = true;
        Txt_A2.Size = new System.Drawing.Size(102, 20);
        Txt_A2.TabIndex = 226;
        Txt_A2.TabStop = false;
        Txt_A2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //
        // Txt_A1
        //
        Txt_A1.BackColor = System.Drawing.Color.Bisque;
        Txt_A1.Location = new System.Drawing.Point(247, 16);
        Txt_A1.Name = "Txt_A1";
        Txt_A1.ReadOnly = true;
        Txt_A1.Size = new System.Drawing.Size(102, 20);
        Txt_A1.TabIndex = 225;
        Txt_A1.TabStop = false;
        Txt_A1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        //
        // label68
        //
        label68.AutoSize = true;
        // Bold DarkRed, auto-sized at y 44, between the amount row ending at 36 and the caption
        // band at 60.
        label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label68.ForeColor = System.Drawing.Color.DarkRed;
        label68.Location = new System.Drawing.Point(3, 44);
        label68.Name = "label68";
        label68.Size = new System.Drawing.Size(510, 13);
        label68.TabIndex = 173;
        // The literal is split with + only for line length; the compiler joins the two parts into
        // one constant string.
        label68.Text = "Bilgi verme amaçlıdır, veri girişi yapılamaz. Gerekirse önceki ekranlarda düzelt" +
    "me yapınız.";
        label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // label69
        //
        label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label69.ForeColor = System.Drawing.Color.DarkBlue;
        // Same full-width band as label45 in Pnl_Genel, from x 6 to 555, sitting over the lower
        // header row.
        label69.Location = new System.Drawing.Point(6, 60);
        label69.Name = "label69";
        label69.Size = new System.Drawing.Size(549, 17);
        label69.TabIndex = 171;
        label69.Text = "Önceki Amortismana Tabi İktisadi Kıymet Ekranlarında Girilen Amortisman Bilgileri" +
    " ve Hesaplama";
        label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label71
        //
        label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label71.ForeColor = System.Drawing.Color.DarkBlue;
        label71.Location = new System.Drawing.Point(6, 76);
        label71.Name = "label71";
        label71.Size = new System.Drawing.Size(94, 17);
        label71.TabIndex = 167;
        label71.Text = "Alt Ayrım";
        label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label72
        //
        label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label72.ForeColor = System.Drawing.Color.DarkBlue;
        label72.Location = new System.Drawing.Point(283, 76);
        label72.Name = "label72";
        label72.Size = new System.Drawing.Size(90, 17);
        label72.TabIndex = 163;
        label72.Text = "Taşıma Farkı";
        label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label73
        //
        label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label73.ForeColor = System.Drawing.Color.DarkBlue;
        label73.Location = new System.Drawing.Point(465, 76);
        label73.Name = "label73";
        label73.Size = new System.Drawing.Size(90, 17);
        label73.TabIndex = 162;
        label73.Text = "Toplam Değeri";
        label73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label74
        //
        label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label74.ForeColor = System.Drawing.Color.DarkBlue;
        label74.Location = new System.Drawing.Point(101, 76);
        label74.Name = "label74";
        label74.Size = new System.Drawing.Size(90, 17);
        label74.TabIndex = 161;
        label74.Text = "Bilanço Değeri";
        label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // Lbl_Amort
        //
        Lbl_Amort.AutoSize = true;
        // Auto-sized like Lbl_Genel, starting at y 19. Its text ends in an arrow toward Txt_A1,
        // which starts at x 247 in the same row.
        Lbl_Amort.ForeColor = System.Drawing.Color.DarkBlue;
        Lbl_Amort.Location = new System.Drawing.Point(3, 19);
        Lbl_Amort.Name = "Lbl_Amort";
        Lbl_Amort.Size = new System.Drawing.Size(245, 13);
        Lbl_Amort.TabIndex = 160;
        Lbl_Amort.Text = "Bu (31.03.2020 Tarihli) bilançoda bulunan rakam->";
        Lbl_Amort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // label75
        //
        label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Spans x 36 to 36+64=100, the same right edge as label71's column (6 to 100). The
        // right-aligned Toplam text therefore closes under the first column.
        label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label75.ForeColor = System.Drawing.Color.DarkBlue;
        label75.Location = new System.Drawing.Point(36, 301);
        label75.Name = "label75";
        label75.Size = new System.Drawing.Size(64, 20);
        label75.TabIndex = 28;
        label75.Text = "Toplam";
        label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // VSc_Amort
        //
        VSc_Amort.Location = new System.Drawing.Point(557, 92);
        // Same position and size as VSc_Genel in Pnl_Genel: from y 92 to 301 in the strip from 557
        // to 572.
        VSc_Amort.Name = "VSc_Amort";
        VSc_Amort.Size = new System.Drawing.Size(15, 209);
        VSc_Amort.TabIndex = 27;
        // Wired to VSc_Genel_ValueChanged, the same method VSc_Genel uses. A change to that method
        // affects scrolling in both Pnl_Genel and Pnl_Amort.
        VSc_Amort.ValueChanged += VSc_Genel_ValueChanged;
        //
        // label76
        //
        label76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label76.ForeColor = System.Drawing.Color.DarkBlue;
        label76.Location = new System.Drawing.Point(453, 0);
        label76.Name = "label76";
        label76.Size = new System.Drawing.Size(102, 17);
        label76.TabIndex = 26;
        label76.Text = "Toplam Fark";
        label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label77
        //
        label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label77.ForeColor = System.Drawing.Color.DarkBlue;
        label77.Location = new System.Drawing.Point(350, 0);
        label77.Name = "label77";
        label77.Size = new System.Drawing.Size(102, 17);
        label77.TabIndex = 25;
        label77.Text = "Yeni Değeri";
        label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // label78
        //
        label78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label78.ForeColor = System.Drawing.Color.DarkBlue;
        label78.Location = new System.Drawing.Point(247, 0);
        label78.Name = "label78";
        label78.Size = new System.Drawing.Size(102, 17);
        label78.TabIndex = 22;
        label78.Text = "Bilanço Değeri";
        label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // tabPage16
        //
        tabPage16.BackColor = System.Drawing.Color.PowderBlue;
        // This page holds three floating panels, all hidden at start, placed so that none overlaps
        // another. Rofm covers x 3–433 and y 3–174, Pnl_AyStok x 439–699 and y 10–174, and Pnl_SDH
        // x 440–795 and y 180–387. All three fit inside the 853x434 page.
        tabPage16.Controls.Add(Pnl_SDH);
        tabPage16.Controls.Add(Pnl_AyStok);
        tabPage16.Controls.Add(Rofm);
        tabPage16.Location = new System.Drawing.Point(4, 22);
        tabPage16.Name = "tabPage16";
        tabPage16.Size = new System.Drawing.Size(853, 434);
        tabPage16.TabIndex = 10;
        tabPage16.Text = "Page11";
        //
        // Pnl_SDH
        //
        Pnl_SDH.BackColor = System.Drawing.Color.LightSkyBlue;
        // A single border and LightSkyBlue background mark the panel as a floating box over the
        // PowderBlue page.
        Pnl_SDH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Lbl_Başlik_SDH is added last, so it is backmost. Pic_Kapat_SDH, added just before it,
        // draws in front of the header wherever the two overlap.
        Pnl_SDH.Controls.Add(Lbl_SDH_4);
        Pnl_SDH.Controls.Add(Lbl_SDH_3);
        Pnl_SDH.Controls.Add(Lbl_SDH_2);
        Pnl_SDH.Controls.Add(Lbl_SDH_1);
        Pnl_SDH.Controls.Add(label80);
        Pnl_SDH.Controls.Add(Lbl_SDH_6);
        Pnl_SDH.Controls.Add(Lbl_SDH_5);
        Pnl_SDH.Controls.Add(label63);
        Pnl_SDH.Controls.Add(BtnVazgeç_7);
        Pnl_SDH.Controls.Add(BtnAktar_7);
        Pnl_SDH.Controls.Add(Txt_SDH_2);
        Pnl_SDH.Controls.Add(Txt_SDH_1);
        Pnl_SDH.Controls.Add(Pic_Kapat_SDH);
        Pnl_SDH.Controls.Add(Lbl_Başlik_SDH);
        // Placed at 440,180 with size 355x207, directly below Pnl_AyStok, which ends at y 174.
        Pnl_SDH.Location = new System.Drawing.Point(440, 180);
        Pnl_SDH.Name = "Pnl_SDH";
        Pnl_SDH.Size = new System.Drawing.Size(355, 207);
        Pnl_SDH.TabIndex = 200;
        // Hidden until code sets Visible. While hidden, the panel and its children receive no
        // mouse or keyboard input.
        Pnl_SDH.Visible = false;
        //
        // Lbl_SDH_4
        //
        Lbl_SDH_4.AutoSize = true;
        // The result lines Lbl_SDH_1 to Lbl_SDH_5 sit at y 83, 103, 123, 143 and 162, in steps of
        // 20 pixels except the last, which is 19.
        Lbl_SDH_4.Location = new System.Drawing.Point(3, 143);
        Lbl_SDH_4.Name = "Lbl_SDH_4";
        Lbl_SDH_4.Size = new System.Drawing.Size(175, 13);
        Lbl_SDH_4.TabIndex = 240;
        Lbl_SDH_4.Text = "Aktife Giriş= Aralık 2020 (Endeks=x)";
        //
        // Lbl_SDH_3
        //
        Lbl_SDH_3.AutoSize = true;
        Lbl_SDH_3.Location = new System.Drawing.Point(3, 123);
        Lbl_SDH_3.Name = "Lbl_SDH_3";
        Lbl_SDH_3.Size = new System.Drawing.Size(227, 13);
        Lbl_SDH_3.TabIndex = 239;
        Lbl_SDH_3.Text = "Ortalama Stokda Kalma Süresi=(365/x)= x Gün";
        //
        // Lbl_SDH_2
        //
        Lbl_SDH_2.AutoSize = true;
        Lbl_SDH_2.Location = new System.Drawing.Point(3, 103);
        Lbl_SDH_2.Name = "Lbl_SDH_2";
        Lbl_SDH_2.Size = new System.Drawing.Size(150, 13);
        Lbl_SDH_2.TabIndex = 238;
        Lbl_SDH_2.Text = "Stok Devir Hızı=(D+C)= x Defa";
        //
        // Lbl_SDH_1
        //
        Lbl_SDH_1.AutoSize = true;
        Lbl_SDH_1.Location = new System.Drawing.Point(3, 83);
        Lbl_SDH_1.Name = "Lbl_SDH_1";
        Lbl_SDH_1.Size = new System.Drawing.Size(147, 13);
        Lbl_SDH_1.TabIndex = 237;
        Lbl_SDH_1.Text = "Ortalama Stok=(A+B)/2= x TL";
        //
        // label80
        //
        label80.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        // Anchored Top|Right and ending at 73+174=247, one pixel before Txt_SDH_2 at 248. label63
        // above ends at the same x (158+89=247) beside Txt_SDH_1, so the captions form a column
        // against the input boxes.
        label80.AutoSize = true;
        label80.Location = new System.Drawing.Point(73, 51);
        label80.Name = "label80";
        label80.Size = new System.Drawing.Size(174, 13);
        label80.TabIndex = 236;
        label80.Text = "Dönem İçinde Satılan Malın Maliyeti";
        //
        // Lbl_SDH_6
        //
        Lbl_SDH_6.AutoSize = true;
        // Bold DarkRed value shown right after Lbl_SDH_5, which spans x 3 to 208. It starts at
        // 207, overlapping by one pixel.
        Lbl_SDH_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_SDH_6.ForeColor = System.Drawing.Color.DarkRed;
        Lbl_SDH_6.Location = new System.Drawing.Point(207, 162);
        Lbl_SDH_6.Name = "Lbl_SDH_6";
        Lbl_SDH_6.Size = new System.Drawing.Size(60, 13);
        Lbl_SDH_6.TabIndex = 235;
        Lbl_SDH_6.Text = "10,78967";
        //
        // Lbl_SDH_5
        //
        Lbl_SDH_5.AutoSize = true;
        Lbl_SDH_5.Location = new System.Drawing.Point(3, 162);
        Lbl_SDH_5.Name = "Lbl_SDH_5";
        Lbl_SDH_5.Size = new System.Drawing.Size(205, 13);
        Lbl_SDH_5.TabIndex = 234;
        Lbl_SDH_5.Text = "Hesaplanan Katsayı (1.34567 / 2.34567=)";
        //
        // label63
        //
        label63.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label63.AutoSize = true;
        label63.ForeColor = System.Drawing.Color.Black;
        label63.Location = new System.Drawing.Point(158, 30);
        label63.Name = "label63";
        label63.Size = new System.Drawing.Size(89, 13);
        label63.TabIndex = 233;
        label63.Text = "Dönem Başı Stok";
        //
        // BtnVazgeç_7
        //
        BtnVazgeç_7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        // AutoSize with GrowAndShrink lets the button width follow its text. The & in Text makes
        // the next letter an Alt-key mnemonic.
        BtnVazgeç_7.AutoSize = true;
        BtnVazgeç_7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        BtnVazgeç_7.Cursor = System.Windows.Forms.Cursors.Hand;
        BtnVazgeç_7.ForeColor = System.Drawing.Color.DarkRed;
        // The Cancel and Confirm pair sit at the bottom right: BtnVazgeç_7 at 248–301 and
        // BtnAktar_7 at 300–350. Both are anchored Bottom|Right, so they stay in that corner if
        // the panel is resized.
        BtnVazgeç_7.Location = new System.Drawing.Point(248, 179);
        BtnVazgeç_7.Name = "BtnVazgeç_7";
        BtnVazgeç_7.Size = new System.Drawing.Size(53, 23);
        BtnVazgeç_7.TabIndex = 7;
        BtnVazgeç_7.Text = "&Vazgeç";
        BtnVazgeç_7.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        BtnVazgeç_7.UseVisualStyleBackColor = true;
        // Cancel is wired to Pic_Kapat_SDH_Click, so pressing it runs the method named for the
        // panel's close picture.
        BtnVazgeç_7.Click += Pic_Kapat_SDH_Click;
        //
        // BtnAktar_7
        //
        BtnAktar_7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        BtnAktar_7.AutoSize = true;
        BtnAktar_7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        BtnAktar_7.Cursor = System.Windows.Forms.Cursors.Hand;
        BtnAktar_7.ForeColor = System.Drawing.Color.DarkGreen;
        BtnAktar_7.Location = new System.Drawing.Point(300, 179);
        BtnAktar_7.Name = "BtnAktar_7";
        BtnAktar_7.Size = new System.Drawing.Size(50, 23);
        BtnAktar_7.TabIndex = 8;
        BtnAktar_7.Text = "&Onayla";
        BtnAktar_7.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        BtnAktar_7.UseVisualStyleBackColor = true;
        // TabIndex 8 is the highest among the focusable SDH controls, so Confirm is reached last
        // when tabbing through the panel.
        BtnAktar_7.Click += BtnAktar_7_Click;
        //
        // Txt_SDH_2
        //
        Txt_SDH_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        // The two input boxes share x 248 to 350 and are anchored Top|Right together with their
        // captions.
        Txt_SDH_2.BackColor = System.Drawing.Color.White;
        Txt_SDH_2.Location = new System.Drawing.Point(248, 48);
        Txt_SDH_2.Name = "Txt_SDH_2";
        Txt_SDH_2.Size = new System.Drawing.Size(102, 20);
        Txt_SDH_2.TabIndex = 4;
        Txt_SDH_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // Txt_SDH_2 uses Txt_SDH_1_TextChanged, so editing either amount runs the same method,
        // with the edited box as sender. Neither SDH box has a KeyDown handler, unlike the four
        // Txt_Stok boxes.
        Txt_SDH_2.TextChanged += Txt_SDH_1_TextChanged;
        //
        // Txt_SDH_1
        //
        Txt_SDH_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Txt_SDH_1.BackColor = System.Drawing.Color.White;
        // TabIndex 3 puts this box before Txt_SDH_2, which has 4, so tabbing moves down the
        // column.
        Txt_SDH_1.Location = new System.Drawing.Point(248, 27);
        Txt_SDH_1.Name = "Txt_SDH_1";
        Txt_SDH_1.Size = new System.Drawing.Size(102, 20);
        Txt_SDH_1.TabIndex = 3;
        Txt_SDH_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        Txt_SDH_1.TextChanged += Txt_SDH_1_TextChanged;
        //
        // Lbl_Başlik_SDH
        //
        Lbl_Başlik_SDH.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        // The header spans the full 355-pixel width and is anchored Top|Left|Right, so it
        // stretches with the panel.
        Lbl_Başlik_SDH.BackColor = System.Drawing.Color.Lavender;
        Lbl_Başlik_SDH.ForeColor = System.Drawing.Color.DarkBlue;
        Lbl_Başlik_SDH.Location = new System.Drawing.Point(0, 0);
        Lbl_Başlik_SDH.Name = "Lbl_Başlik_SDH";
        Lbl_Başlik_SDH.Size = new System.Drawing.Size(355, 18);
        Lbl_Başlik_SDH.TabIndex = 1;
        Lbl_Başlik_SDH.Text = "Stok Devir Hızı";
        Lbl_Başlik_SDH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // Lbl_Başlik_SDH, LblAylarStok and Lbl_YevmiyeBaşlik all send MouseMove to
        // LblAylarBaşlik_MouseMove. The handler receives the header under the mouse as sender.
        Lbl_Başlik_SDH.MouseMove += LblAylarBaşlik_MouseMove;
        //
        // Pnl_AyStok
        //
        Pnl_AyStok.BackColor = System.Drawing.Color.LightSkyBlue;
        Pnl_AyStok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Pnl_AyStok lays out four rows at y 27, 48, 69 and 90, each 21 pixels apart. Each row has
        // an Ayseç_Stok date selector at x 3–150 and a Txt_Stok amount box at x 153–255, inside
        // the 260-pixel panel.
        Pnl_AyStok.Controls.Add(Lbl_Stok_Katsayi);
        Pnl_AyStok.Controls.Add(label6);
        Pnl_AyStok.Controls.Add(Ayseç_Stok_1);
        // Lbl_DönemBaşi shares row 1 with Ayseç_Stok_1, at x 61–150 against 3–150. Because
        // Ayseç_Stok_1 was added earlier, it draws in front of the label wherever the two overlap.
        Pnl_AyStok.Controls.Add(Lbl_DönemBaşi);
        Pnl_AyStok.Controls.Add(BtnVazgeç_6);
        Pnl_AyStok.Controls.Add(BtnAktar_6);
        Pnl_AyStok.Controls.Add(Txt_Stok_3);
        Pnl_AyStok.Controls.Add(Ayseç_Stok_3);
        Pnl_AyStok.Controls.Add(Txt_Stok_2);
        Pnl_AyStok.Controls.Add(Ayseç_Stok_2);
        Pnl_AyStok.Controls.Add(Txt_Stok_4);
        Pnl_AyStok.Controls.Add(Ayseç_Stok_4);
        Pnl_AyStok.Controls.Add(Txt_Stok_1);
        Pnl_AyStok.Controls.Add(Pic_Kapat_Stok);
        Pnl_AyStok.Controls.Add(LblAylarStok);
        // Placed at 439,10 with size 260x164, to the right of Rofm, which ends at x 433.
        Pnl_AyStok.Location = new System.Drawing.Point(439, 10);
        Pnl_AyStok.Name = "Pnl_AyStok";
        Pnl_AyStok.Size = new System.Drawing.Size(260, 164);
        Pnl_AyStok.TabIndex = 0;
        // Hidden at start like Pnl_SDH and Rofm, so its controls take no input until code shows
        // it.
        Pnl_AyStok.Visible = false;
        //
        // Lbl_Stok_Katsayi
        //
        Lbl_Stok_Katsayi.AutoSize = true;
        // Bold DarkRed value placed right after label6, which spans x 84 to 197. It starts at 195,
        // overlapping by two pixels.
        Lbl_Stok_Katsayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Stok_Katsayi.ForeColor = System.Drawing.Color.DarkRed;
        Lbl_Stok_Katsayi.Location = new System.Drawing.Point(195, 116);
        Lbl_Stok_Katsayi.Name = "Lbl_Stok_Katsayi";
        Lbl_Stok_Katsayi.Size = new System.Drawing.Size(60, 13);
        Lbl_Stok_Katsayi.TabIndex = 235;
        Lbl_Stok_Katsayi.Text = "10,78967";
        //
        // label6
        //
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(84, 116);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(113, 13);
        label6.TabIndex = 234;
        label6.Text = "Hesaplanan Katsayı ->";
        //
        // Ayseç_Stok_1
        //
        Ayseç_Stok_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // The selector spans x 3 to 150 in row 1. The three other selectors use the same width,
        // bounds and start value.
        Ayseç_Stok_1.Location = new System.Drawing.Point(3, 27);
        Ayseç_Stok_1.MaxTarih = new System.DateTime(2900, 1, 1, 0, 0, 0, 0);
        // MinTarih and MaxTarih bound the values the selector accepts. The four selectors in this
        // panel get identical bounds.
        Ayseç_Stok_1.MinTarih = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
        Ayseç_Stok_1.Name = "Ayseç_Stok_1";
        Ayseç_Stok_1.Size = new System.Drawing.Size(147, 20);
        Ayseç_Stok_1.TabIndex = 2;
        // Tarih is assigned before Değişti is subscribed on the next line, so this start value
        // does not run Ayseç_Stok_1_Değişti while the form is built.
        Ayseç_Stok_1.Tarih = new System.DateTime(2021, 12, 10, 14, 6, 24, 530);
        // All four Ayseç_Stok selectors use this one handler, so a change in any row runs the same
        // method, with that selector as sender.
        Ayseç_Stok_1.Değişti += Ayseç_Stok_1_Değişti;
        //
        // Lbl_DönemBaşi
        //
        Lbl_DönemBaşi.AutoSize = true;
        Lbl_DönemBaşi.ForeColor = System.Drawing.Color.Black;
        Lbl_DönemBaşi.Location = new System.Drawing.Point(61, 30);
        Lbl_DönemBaşi.Name = "Lbl_DönemBaşi";
        Lbl_DönemBaşi.Size = new System.Drawing.Size(89, 13);
        Lbl_DönemBaşi.TabIndex = 233;
        Lbl_DönemBaşi.Text = "Dönem Başı Stok";
        //
        // BtnVazgeç_6
        //
        BtnVazgeç_6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        // Unlike the SDH buttons, this pair is anchored Top|Right. BtnVazgeç_6 spans 153–206 and
        // BtnAktar_6 205–255, at y 136.
        BtnVazgeç_6.AutoSize = true;
        BtnVazgeç_6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        BtnVazgeç_6.Cursor = System.Windows.Forms.Cursors.Hand;
        BtnVazgeç_6.ForeColor = System.Drawing.Color.DarkRed;
        BtnVazgeç_6.Location = new System.Drawing.Point(153, 136);
        BtnVazgeç_6.Name = "BtnVazgeç_6";
        BtnVazgeç_6.Size = new System.Drawing.Size(53, 23);
        BtnVazgeç_6.TabIndex = 7;
        BtnVazgeç_6.Text = "&Vazgeç";
        BtnVazgeç_6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        BtnVazgeç_6.UseVisualStyleBackColor = true;
        // Cancel here runs Pic_Kapat_Stok_Click, the method named for this panel's close picture,
        // in the same way BtnVazgeç_7 does for Pnl_SDH.
        BtnVazgeç_6.Click += Pic_Kapat_Stok_Click;
        //
        // BtnAktar_6
        //
        BtnAktar_6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        BtnAktar_6.AutoSize = true;
        BtnAktar_6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        BtnAktar_6.Cursor = System.Windows.Forms.Cursors.Hand;
        BtnAktar_6.ForeColor = System.Drawing.Color.DarkGreen;
        BtnAktar_6.Location = new System.Drawing.Point(205, 136);
        BtnAktar_6.Name = "BtnAktar_6";
        BtnAktar_6.Size = new System.Drawing.Size(50, 23);
        BtnAktar_6.TabIndex = 8;
        BtnAktar_6.Text = "&Onayla";
        BtnAktar_6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        BtnAktar_6.UseVisualStyleBackColor = true;
        BtnAktar_6.Click += BtnAktar_6_Click;
        //
        // Txt_Stok_3
        //
        Txt_Stok_3.BackColor = System.Drawing.Color.White;
        // Tab order in this panel is Ayseç_Stok_1 (2), then Txt_Stok_1 to Txt_Stok_4 (3 to 6),
        // then the buttons (7 and 8). Ayseç_Stok_4, _2 and _3 carry 227, 231 and 233, so Tab
        // reaches them only after Confirm, in that order.
        Txt_Stok_3.Location = new System.Drawing.Point(153, 69);
        Txt_Stok_3.Name = "Txt_Stok_3";
        Txt_Stok_3.Size = new System.Drawing.Size(102, 20);
        Txt_Stok_3.TabIndex = 5;
        Txt_Stok_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        Txt_Stok_3.TextChanged += Txt_Stok_1_TextChanged;
        // The four Txt_Stok boxes share both Txt_Stok_1_TextChanged and Txt_Stok_1_KeyDown. A
        // change to either method affects every row.
        Txt_Stok_3.KeyDown += Txt_Stok_1_KeyDown;
        //
        // Ayseç_Stok_3
        //
        Ayseç_Stok_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        Ayseç_Stok_3.Location = new System.Drawing.Point(3, 69);
        Ayseç_Stok_3.MaxTarih = new System.DateTime(2900, 1, 1, 0, 0, 0, 0);
        Ayseç_Stok_3.MinTarih = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
        Ayseç_Stok_3.Name = "Ayseç_Stok_3";
        Ayseç_Stok_3.Size = new System.Drawing.Size(147, 20);
        Ayseç_Stok_3.TabIndex = 233;
        Ayseç_Stok_3.Tarih = new System.DateTime(2021, 12, 10, 14, 6, 24, 530);
        Ayseç_Stok_3.Değişti += Ayseç_Stok_1_Değişti;
        //
        // Txt_Stok_2
        //
        Txt_Stok_2.BackColor = System.Drawing.Color.White;
        Txt_Stok_2.Location = new System.Drawing.Point(153, 48);
        Txt_Stok_2.Name = "Txt_Stok_2";
        Txt_Stok_2.Size = new System.Drawing.Size(102, 20);
        Txt_Stok_2.TabIndex = 4;
        Txt_Stok_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        Txt_Stok_2.TextChanged += Txt_Stok_1_TextChanged;
        Txt_Stok_2.KeyDown += Txt_Stok_1_KeyDown;
        //
        // Ayseç_Stok_2
        //
        Ayseç_Stok_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        Ayseç_Stok_2.Location = new System.Drawing.Point(3, 48);
        Ayseç_Stok_2.MaxTarih = new System.DateTime(2900, 1, 1, 0, 0, 0, 0);
        Ayseç_Stok_2.MinTarih = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
        Ayseç_Stok_2.Name = "Ayseç_Stok_2";
        Ayseç_Stok_2.Size = new System.Drawing.Size(147, 20);
        Ayseç_Stok_2.TabIndex = 231;
        Ayseç_Stok_2.Tarih = new System.DateTime(2021, 12, 10, 14, 6, 24, 530);
        Ayseç_Stok_2.Değişti += Ayseç_Stok_1_Değişti;
        //
        // Txt_Stok_4
        //
        Txt_Stok_4.BackColor = System.Drawing.Color.White;
        Txt_Stok_4.Location = new System.Drawing.Point(153, 90);
        Txt_Stok_4.Name = "Txt_Stok_4";
        Txt_Stok_4.Size = new System.Drawing.Size(102, 20);
        Txt_Stok_4.TabIndex = 6;
        Txt_Stok_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        Txt_Stok_4.TextChanged += Txt_Stok_1_TextChanged;
        Txt_Stok_4.KeyDown += Txt_Stok_1_KeyDown;
        //
        // Ayseç_Stok_4
        //
        Ayseç_Stok_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        Ayseç_Stok_4.Location = new System.Drawing.Point(3, 90);
        Ayseç_Stok_4.MaxTarih = new System.DateTime(2900, 1, 1, 0, 0, 0, 0);
        Ayseç_Stok_4.MinTarih = new System.DateTime(2005, 1, 1, 0, 0, 0, 0);
        Ayseç_Stok_4.Name = "Ayseç_Stok_4";
        Ayseç_Stok_4.Size = new System.Drawing.Size(147, 20);
        Ayseç_Stok_4.TabIndex = 227;
        Ayseç_Stok_4.Tarih = new System.DateTime(2021, 12, 10, 14, 6, 24, 530);
        Ayseç_Stok_4.Değişti += Ayseç_Stok_1_Değişti;
        //
        // Txt_Stok_1
        //
        Txt_Stok_1.BackColor = System.Drawing.Color.White;
        Txt_Stok_1.Location = new System.Drawing.Point(153, 27);
        Txt_Stok_1.Name = "Txt_Stok_1";
        Txt_Stok_1.Size = new System.Drawing.Size(102, 20);
        Txt_Stok_1.TabIndex = 3;
        Txt_Stok_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // Text is never assigned here, so the TextChanged handler subscribed on this line does not
        // run during construction.
        Txt_Stok_1.TextChanged += Txt_Stok_1_TextChanged;
        Txt_Stok_1.KeyDown += Txt_Stok_1_KeyDown;
        //
        // LblAylarStok
        //
        LblAylarStok.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        // The header spans the panel's full 260-pixel width and stretches with it through its
        // Top|Left|Right anchor.
        LblAylarStok.BackColor = System.Drawing.Color.Lavender;
        LblAylarStok.ForeColor = System.Drawing.Color.DarkBlue;
        LblAylarStok.Location = new System.Drawing.Point(0, 0);
        LblAylarStok.Name = "LblAylarStok";
        LblAylarStok.Size = new System.Drawing.Size(260, 18);
        LblAylarStok.TabIndex = 1;
        LblAylarStok.Text = "D.Başı Stok + Aylık Girişler     ";
        LblAylarStok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // Shares LblAylarBaşlik_MouseMove with the other two header labels in this method.
        LblAylarStok.MouseMove += LblAylarBaşlik_MouseMove;
        //
        // Rofm
        //
        Rofm.ArkaRenk = System.Drawing.Color.LightSkyBlue;
        // ArkaRenk and BackColor are both set to LightSkyBlue, matching the two other floating
        // panels on this page. BaşlikZeminRenk uses the same Bisque as the read-only boxes in
        // Pnl_Amort.
        Rofm.BackColor = System.Drawing.Color.LightSkyBlue;
        Rofm.BaşlikZeminRenk = System.Drawing.Color.Bisque;
        Rofm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        Rofm.Location = new System.Drawing.Point(3, 3);
        // MaxTarih sets the upper bound of the control's date input. Unlike the Ayseç_Stok
        // selectors, no MinTarih is set here.
        Rofm.MaxTarih = new System.DateTime(2020, 4, 23, 0, 0, 0, 0);
        Rofm.Name = "Rofm";
        Rofm.Size = new System.Drawing.Size(430, 171);
        // Hidden at start. Its Tamam event is subscribed below, so code can react to it once the
        // control is shown.
        Rofm.TabIndex = 199;
        Rofm.Visible = false;
        // The control's Tamam event runs the form's Rofm_Tamam method.
        Rofm.Tamam += Rofm_Tamam;
        //
        // tabPage17
        //
        tabPage17.BackColor = System.Drawing.Color.PowderBlue;
        // The journal panel is the only child of this page and starts hidden, so the page shows
        // only its PowderBlue background until code sets Pnl_Yevmiye visible.
        tabPage17.Controls.Add(Pnl_Yevmiye);
        tabPage17.Location = new System.Drawing.Point(4, 22);
        tabPage17.Name = "tabPage17";
        tabPage17.Size = new System.Drawing.Size(853, 434);
        tabPage17.TabIndex = 11;
        tabPage17.Text = "Page12";
        //
        // Pnl_Yevmiye
        //
        Pnl_Yevmiye.BackColor = System.Drawing.Color.White;
        // White background with a single border, 800x324 at 3,3 on the 853x434 page.
        Pnl_Yevmiye.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Pnl_Yevmiye stacks a header at y 0–18, the YevMadde area at 20–283, a progress strip at
        // 282–297 and a row of buttons and checkboxes from 296 to 321.
        Pnl_Yevmiye.Controls.Add(BtnMercek);
        Pnl_Yevmiye.Controls.Add(Btn_Yev_Excel);
        Pnl_Yevmiye.Controls.Add(YevMadde);
        Pnl_Yevmiye.Controls.Add(Yev_Süreç);
        Pnl_Yevmiye.Controls.Add(Chk_Yev_Detay);
        Pnl_Yevmiye.Controls.Add(Pic_Kapat_3);
        Pnl_Yevmiye.Controls.Add(Btn_Yev_Yazdir);
        Pnl_Yevmiye.Controls.Add(Btn_Yev_Word);
        Pnl_Yevmiye.Controls.Add(Btn_Yev_Ekle);
        Pnl_Yevmiye.Controls.Add(Lbl_YevmiyeBaşlik);
        Pnl_Yevmiye.Controls.Add(Chk_Yev_Açiklama);
        Pnl_Yevmiye.Location = new System.Drawing.Point(3, 3);
        Pnl_Yevmiye.Name = "Pnl_Yevmiye";
        Pnl_Yevmiye.Size = new System.Drawing.Size(800, 324);
        Pnl_Yevmiye.TabIndex = 199;
        // Hidden at start. Every button here is reachable only after code shows the panel.
        Pnl_Yevmiye.Visible = false;
        //
        // Btn_Yev_Excel
        //
        Btn_Yev_Excel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        // Width is fixed at 93x25 because AutoSize is not set; GrowAndShrink takes effect only
        // when AutoSize is true.
        Btn_Yev_Excel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Btn_Yev_Excel.Cursor = System.Windows.Forms.Cursors.Hand;
        Btn_Yev_Excel.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        Btn_Yev_Excel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
        Btn_Yev_Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
        Btn_Yev_Excel.ForeColor = System.Drawing.Color.Black;
        // The image comes from the resources object created at the top of the method, under the
        // key Btn_Yev_Excel.Image.
        Btn_Yev_Excel.Image = (System.Drawing.Image)resources.GetObject("Btn_Yev_Excel.Image");
        Btn_Yev_Excel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        // The bottom button row runs Btn_Yev_Ekle 430–535, Btn_Yev_Word 541–634, Btn_Yev_Excel
        // 636–729 and Btn_Yev_Yazdir 730–795. All are anchored Bottom|Right and sit at y 296 to
        // 321.
        Btn_Yev_Excel.Location = new System.Drawing.Point(636, 296);
        Btn_Yev_Excel.Margin = new System.Windows.Forms.Padding(1);
        Btn_Yev_Excel.Name = "Btn_Yev_Excel";
        Btn_Yev_Excel.Size = new System.Drawing.Size(93, 25);
        Btn_Yev_Excel.TabIndex = 159;
        Btn_Yev_Excel.TabStop = false;
        Btn_Yev_Excel.Text = "Excele Aktar";
        Btn_Yev_Excel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        Btn_Yev_Excel.UseCompatibleTextRendering = true;
        Btn_Yev_Excel.UseVisualStyleBackColor = true;
        // Wired to Btn_Yev_Word_Click, the same method as the Word button. The method receives
        // whichever button was clicked as sender.
        Btn_Yev_Excel.Click += Btn_Yev_Word_Click;
        //
        // YevMadde
        //
        YevMadde.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        // Anchored Top|Bottom|Left, so it grows in height with the panel but keeps its 794-pixel
        // width.
        YevMadde.BackColor = System.Drawing.Color.White;
        YevMadde.ForeColor = System.Drawing.Color.Black;
        YevMadde.Location = new System.Drawing.Point(2, 20);
        YevMadde.Name = "YevMadde";
        // Spans y 20 to 20+263=283, just under the 18-high header and above the bottom strip.
        YevMadde.Size = new System.Drawing.Size(794, 263);
        YevMadde.TabIndex = 158;
        //
        // Yev_Süreç
        //
        Yev_Süreç.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        // Shown in Metin mode with the Metin text set below. Starting hidden means it is seen only
        // when code sets Visible.
        Yev_Süreç.GösterimModu = GModu.Metin;
        // At x 541–729 it spans exactly the Word and Excel buttons. At y 282–297 it overlaps their
        // top edge at 296 by one pixel.
        Yev_Süreç.Location = new System.Drawing.Point(541, 282);
        Yev_Süreç.Metin = "Bekleyiniz...";
        Yev_Süreç.Name = "Yev_Süreç";
        Yev_Süreç.Size = new System.Drawing.Size(188, 15);
        Yev_Süreç.TabIndex = 4;
        Yev_Süreç.Visible = false;
        //
        // Chk_Yev_Detay
        //
        Chk_Yev_Detay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Chk_Yev_Detay.AutoSize = true;
        // Checked and CheckState are both set to Checked before the handler is attached, so the
        // starting state raises no event.
        Chk_Yev_Detay.Checked = true;
        Chk_Yev_Detay.CheckState = System.Windows.Forms.CheckState.Checked;
        Chk_Yev_Detay.Cursor = System.Windows.Forms.Cursors.Hand;
        Chk_Yev_Detay.ForeColor = System.Drawing.Color.Black;
        Chk_Yev_Detay.Location = new System.Drawing.Point(117, 302);
        Chk_Yev_Detay.Name = "Chk_Yev_Detay";
        Chk_Yev_Detay.Size = new System.Drawing.Size(65, 17);
        Chk_Yev_Detay.TabIndex = 157;
        Chk_Yev_Detay.Text = "Detaylar";
        Chk_Yev_Detay.UseVisualStyleBackColor = true;
        // Both checkboxes use Chk_Yev_Açiklama_CheckedChanged on CheckStateChanged. ThreeState is
        // left false, so each click toggles Checked and CheckState together and the handler runs
        // once per click.
        Chk_Yev_Detay.CheckStateChanged += Chk_Yev_Açiklama_CheckedChanged;
        //
        // Btn_Yev_Yazdir
        //
        Btn_Yev_Yazdir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Btn_Yev_Yazdir.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Btn_Yev_Yazdir.Cursor = System.Windows.Forms.Cursors.Hand;
        Btn_Yev_Yazdir.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        Btn_Yev_Yazdir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
        Btn_Yev_Yazdir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
        Btn_Yev_Yazdir.ForeColor = System.Drawing.Color.Black;
        Btn_Yev_Yazdir.Image = (System.Drawing.Image)resources.GetObject("Btn_Yev_Yazdir.Image");
        Btn_Yev_Yazdir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        // The rightmost button, 730 to 795, leaving five pixels to the 800-pixel panel edge.
        Btn_Yev_Yazdir.Location = new System.Drawing.Point(730, 296);
        Btn_Yev_Yazdir.Margin = new System.Windows.Forms.Padding(1);
        Btn_Yev_Yazdir.Name = "Btn_Yev_Yazdir";
        Btn_Yev_Yazdir.Size = new System.Drawing.Size(65, 25);
        Btn_Yev_Yazdir.TabIndex = 2;
        Btn_Yev_Yazdir.TabStop = false;
        Btn_Yev_Yazdir.Text = "Yazdır";
        Btn_Yev_Yazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        Btn_Yev_Yazdir.UseCompatibleTextRendering = true;
        Btn_Yev_Yazdir.UseVisualStyleBackColor = true;
        // TabStop false on every journal button keeps them out of the Tab sequence, so they are
        // reached by mouse or by code.
        Btn_Yev_Yazdir.Click += Btn_Yev_Yazdir_Click;
        //
        // Btn_Yev_Word
        //
        Btn_Yev_Word.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Btn_Yev_Word.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Btn_Yev_Word.Cursor = System.Windows.Forms.Cursors.Hand;
        Btn_Yev_Word.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        Btn_Yev_Word.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
        Btn_Yev_Word.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
        Btn_Yev_Word.ForeColor = System.Drawing.Color.Black;
        Btn_Yev_Word.Image = (System.Drawing.Image)resources.GetObject("Btn_Yev_Word.Image");
        Btn_Yev_Word.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        // The same column as Yev_Süreç's left edge at 541.
        Btn_Yev_Word.Location = new System.Drawing.Point(541, 296);
        Btn_Yev_Word.Margin = new System.Windows.Forms.Padding(1);
        Btn_Yev_Word.Name = "Btn_Yev_Word";
        Btn_Yev_Word.Size = new System.Drawing.Size(93, 25);
        Btn_Yev_Word.TabIndex = 5;
        Btn_Yev_Word.TabStop = false;
        Btn_Yev_Word.Text = "Worde Aktar";
        Btn_Yev_Word.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        Btn_Yev_Word.UseCompatibleTextRendering = true;
        Btn_Yev_Word.UseVisualStyleBackColor = true;
        // Its own handler, also shared by Btn_Yev_Excel.
        Btn_Yev_Word.Click += Btn_Yev_Word_Click;
        //
        // Btn_Yev_Ekle
        //
        Btn_Yev_Ekle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Btn_Yev_Ekle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Btn_Yev_Ekle.Cursor = System.Windows.Forms.Cursors.Hand;
        Btn_Yev_Ekle.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        Btn_Yev_Ekle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
        Btn_Yev_Ekle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
        Btn_Yev_Ekle.ForeColor = System.Drawing.Color.Black;
        Btn_Yev_Ekle.Image = (System.Drawing.Image)resources.GetObject("Btn_Yev_Ekle.Image");
        Btn_Yev_Ekle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        // At 430–535 it would fill the space left of the Word button.
        Btn_Yev_Ekle.Location = new System.Drawing.Point(430, 296);
        Btn_Yev_Ekle.Margin = new System.Windows.Forms.Padding(1);
        Btn_Yev_Ekle.Name = "Btn_Yev_Ekle";
        Btn_Yev_Ekle.Size = new System.Drawing.Size(105, 25);
        Btn_Yev_Ekle.TabIndex = 4;
        Btn_Yev_Ekle.TabStop = false;
        Btn_Yev_Ekle.Text = "Örneklere Ekle";
        Btn_Yev_Ekle.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        Btn_Yev_Ekle.UseCompatibleTextRendering = true;
        Btn_Yev_Ekle.UseVisualStyleBackColor = true;
        // Starts hidden, and a hidden button receives no clicks, so Btn_Yev_Ekle_Click runs only
        // after code shows it.
        Btn_Yev_Ekle.Visible = false;
        Btn_Yev_Ekle.Click += Btn_Yev_Ekle_Click;
        //
        // Lbl_YevmiyeBaşlik
        //
        Lbl_YevmiyeBaşlik.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        // The Bisque header is 800 wide and anchored Top|Left|Right, spanning the panel width. Its
        // 9.75-point regular font makes it larger than the body text.
        Lbl_YevmiyeBaşlik.BackColor = System.Drawing.Color.Bisque;
        Lbl_YevmiyeBaşlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_YevmiyeBaşlik.ForeColor = System.Drawing.Color.Black;
        Lbl_YevmiyeBaşlik.Location = new System.Drawing.Point(0, 0);
        Lbl_YevmiyeBaşlik.Name = "Lbl_YevmiyeBaşlik";
        Lbl_YevmiyeBaşlik.Size = new System.Drawing.Size(800, 18);
        Lbl_YevmiyeBaşlik.TabIndex = 10;
        Lbl_YevmiyeBaşlik.Text = "Yevmiye Kaydı Önerisi";
        Lbl_YevmiyeBaşlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // Shares LblAylarBaşlik_MouseMove with the SDH and stock headers.
        Lbl_YevmiyeBaşlik.MouseMove += LblAylarBaşlik_MouseMove;
        //
        // Chk_Yev_Açiklama
        //
        Chk_Yev_Açiklama.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Chk_Yev_Açiklama.AutoSize = true;
        // Like Chk_Yev_Detay, this box starts checked. It sits at x 5–113, and Chk_Yev_Detay
        // begins at 117.
        Chk_Yev_Açiklama.Checked = true;
        Chk_Yev_Açiklama.CheckState = System.Windows.Forms.CheckState.Checked;
        Chk_Yev_Açiklama.Cursor = System.Windows.Forms.Cursors.Hand;
        Chk_Yev_Açiklama.ForeColor = System.Drawing.Color.Black;
        Chk_Yev_Açiklama.Location = new System.Drawing.Point(5, 302);
        Chk_Yev_Açiklama.Name = "Chk_Yev_Açiklama";
        Chk_Yev_Açiklama.Size = new System.Drawing.Size(108, 17);
        Chk_Yev_Açiklama.TabIndex = 3;
        Chk_Yev_Açiklama.Text = "Açıklamayı göster";
        Chk_Yev_Açiklama.UseVisualStyleBackColor = true;
        // Both checkboxes use the same method, so it receives whichever box changed as sender.
        Chk_Yev_Açiklama.CheckStateChanged += Chk_Yev_Açiklama_CheckedChanged;
        //
        // tabPage18
        //
        tabPage18.BackColor = System.Drawing.Color.PowderBlue;
        // Pnl_AmortDetay is the only child of this page. The page's Text reads tabPage13 although
        // its Name is tabPage18.
        tabPage18.Controls.Add(Pnl_AmortDetay);
        tabPage18.Location = new System.Drawing.Point(4, 22);
        tabPage18.Name = "tabPage18";
        tabPage18.Size = new System.Drawing.Size(853, 434);
        tabPage18.TabIndex = 12;
        tabPage18.Text = "tabPage13";
        //
        // Pnl_AmortDetay
        //
        Pnl_AmortDetay.BackColor = System.Drawing.Color.LightSkyBlue;
        // LightSkyBlue with a single border, the same look as the floating panels on tabPage16.
        Pnl_AmortDetay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // The panel receives 36 children in this one block, and their Add order sets their
        // z-order. Txt_AH8, added first, is frontmost, and Lbl_AmortDetay, added last, is
        // backmost.
        Pnl_AmortDetay.Controls.Add(Txt_AH8);
        Pnl_AmortDetay.Controls.Add(Lbl_AmortHesap_2);
        Pnl_AmortDetay.Controls.Add(Txt_AH7);
        Pnl_AmortDetay.Controls.Add(Txt_AH6);
        Pnl_AmortDetay.Controls.Add(label38);
        Pnl_AmortDetay.Controls.Add(label84);
        Pnl_AmortDetay.Controls.Add(label89);
        Pnl_AmortDetay.Controls.Add(label90);
        Pnl_AmortDetay.Controls.Add(Txt_AH3);
        Pnl_AmortDetay.Controls.Add(label88);
        Pnl_AmortDetay.Controls.Add(Txt_AH2);
        Pnl_AmortDetay.Controls.Add(label86);
        Pnl_AmortDetay.Controls.Add(label51);
        Pnl_AmortDetay.Controls.Add(Txt_AH1);
        Pnl_AmortDetay.Controls.Add(label39);
        Pnl_AmortDetay.Controls.Add(Chk_IzBedeli);
        Pnl_AmortDetay.Controls.Add(Lbl_GünHesap);
        Pnl_AmortDetay.Controls.Add(Cmb_GünSayisi);
        Pnl_AmortDetay.Controls.Add(Chk_Günlük);
        Pnl_AmortDetay.Controls.Add(CmbBinekTip);
        Pnl_AmortDetay.Controls.Add(Lbl_AmortHesap);
        Pnl_AmortDetay.Controls.Add(BtnVazgeç_5);
        Pnl_AmortDetay.Controls.Add(BtnTamam);
        Pnl_AmortDetay.Controls.Add(Chk_Manuel);
        Pnl_AmortDetay.Controls.Add(label82);
        Pnl_AmortDetay.Controls.Add(RB_31);
        Pnl_AmortDetay.Controls.Add(Lbl_Oran);
        Pnl_AmortDetay.Controls.Add(Cmb_Ömür);
        Pnl_AmortDetay.Controls.Add(label83);
        Pnl_AmortDetay.Controls.Add(Chk_Kist);
        Pnl_AmortDetay.Controls.Add(Dt_Iktisap);
        Pnl_AmortDetay.Controls.Add(label85);
        Pnl_AmortDetay.Controls.Add(RB_30);
        Pnl_AmortDetay.Controls.Add(Pic_Yardim_1);
        Pnl_AmortDetay.Controls.Add(Pic_Kapat_2);
        Pnl_AmortDetay.Controls.Add(Lbl_AmortDetay);
        // Only the panel's colours, border, children, location and name are set in this method.
        Pnl_AmortDetay.Location = new System.Drawing.Point(3, 3);
        Pnl_AmortDetay.Name = "Pnl_AmortDetay";
    }
}
}
