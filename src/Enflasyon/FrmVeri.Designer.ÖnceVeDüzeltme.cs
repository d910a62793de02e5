/*
 * Configures the controls of the form's first two outer tab pages and the first few inner step
 * pages. It loads icons and long texts from the form's resource file, places each control at fixed
 * pixel coordinates inside its parent, and attaches hover texts through the shared TBilgi tooltip
 * component. It also connects click, change and visibility events to handlers of the same partial
 * class. Every statement dereferences an existing control field, so all those fields must already
 * hold instances before this method runs. A control configured near the top, such as Lbl_Önceden,
 * only joins the layout when a later Controls.Add places it in its parent. Several containers
 * start hidden, so they stay invisible until other form code shows them.
 */
using System.Windows.Forms;

namespace Enflasyon {
public partial class FrmVeri : Form
{
    /// <summary>
    /// InitializeComponent'in ikinci parçası: Düzeltme Öncesi sayfası (Pnl_Önce, Bl, Pnl_Firma, Pnl_Mn1),
    /// Enflasyon Düzeltmesi sayfasının iskeleti ve adım ekranları (Pnl_3, Pnl_4, Pnl_5), Pnl_Stok.
    /// </summary>
    private void InitializeComponent_ÖnceVeDüzeltme()
    {
        // All image and text lookups below go through this manager, bound to the FrmVeri resource
        // set, using literal string keys such as "Lbl_Içeri.Image". Renaming a control does not
        // rename its resource entry, so each key must be kept in step with the resource file by
        // hand. A key with no entry makes GetObject return null, and the control then shows no
        // picture.
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVeri));
            // Lbl_Içeri is styled as a clickable text link with an icon on its right. It is placed
            // inside Pnl_Sağ further down, so its coordinates are relative to that panel rather
            // than to the form.
            this.Lbl_Içeri.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Içeri.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Içeri.Image")));
            this.Lbl_Içeri.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            // The y of 158 puts this label 38 px below Lbl_Önceden (y 120) in the same 118-px-wide
            // Pnl_Sağ column. The two links share x 12 and a 96-px width, so they line up as a
            // vertical list.
            this.Lbl_Içeri.Location = new System.Drawing.Point(12, 158);
            this.Lbl_Içeri.Name = "Lbl_Içeri";
            this.Lbl_Içeri.Size = new System.Drawing.Size(96, 16);
            this.Lbl_Içeri.TabIndex = 225;
            this.Lbl_Içeri.Text = "Dış Listeden Al";
            this.Lbl_Içeri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The hover text is stored on the TBilgi component, keyed by this label, not on the
            // label itself. Removing TBilgi would silently drop every tooltip in this method.
            this.TBilgi.SetToolTip(this.Lbl_Içeri, "Harici listeden içeri aktar");
            // The label starts hidden but its Click handler is attached anyway. A hidden control
            // receives no clicks, so the handler can only run after some other code sets Visible
            // to true.
            this.Lbl_Içeri.Visible = false;
            this.Lbl_Içeri.Click += new System.EventHandler(this.Lbl_Içeri_Click);
            //Pic_Kapat_5
            this.Pic_Kapat_5.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Pic_Kapat_5.BackColor = System.Drawing.Color.Bisque;
            this.Pic_Kapat_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat_5.BackgroundImage")));
            // With ImageLayout.None the background image is drawn once at the top-left at its own
            // size, with no tiling or stretching. Any part larger than the 16x16 box is cut off.
            this.Pic_Kapat_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat_5.Cursor = System.Windows.Forms.Cursors.Hand;
            // Nulling ErrorImage and InitialImage stops the picture box from drawing its built-in
            // placeholder graphics. Only the background image and the Bisque fill are ever visible
            // on this close icon.
            this.Pic_Kapat_5.ErrorImage = null;
            this.Pic_Kapat_5.InitialImage = null;
            // Because of the Top|Right anchor set just above, (629, 1) is only the starting
            // position. If the parent grows 100 px wider, the 16x16 close icon moves 100 px right
            // and keeps its gap to the right edge.
            this.Pic_Kapat_5.Location = new System.Drawing.Point(629, 1);
            this.Pic_Kapat_5.Name = "Pic_Kapat_5";
            this.Pic_Kapat_5.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat_5.TabIndex = 156;
            // TabStop false keeps the close icon out of the keyboard tab cycle, so closing this
            // inner window is mouse-only.
            this.Pic_Kapat_5.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat_5, "Bu İç Pencereyi Kapat");
            this.Pic_Kapat_5.Click += new System.EventHandler(this.Pic_Kapat_5_Click);
            //Lbl_Önceden
            this.Lbl_Önceden.Cursor = System.Windows.Forms.Cursors.Hand;
            // A new Font object is created for this label alone. Each Font holds its own system
            // handle, separate from the identical fonts built for other controls below.
            this.Lbl_Önceden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Lbl_Önceden.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Önceden.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Önceden.Image")));
            this.Lbl_Önceden.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Önceden.Location = new System.Drawing.Point(12, 120);
            this.Lbl_Önceden.Name = "Lbl_Önceden";
            this.Lbl_Önceden.Size = new System.Drawing.Size(96, 16);
            this.Lbl_Önceden.TabIndex = 226;
            this.Lbl_Önceden.Text = "Önceyi Aktar";
            this.Lbl_Önceden.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Like Lbl_Içeri, this label becomes a child of Pnl_Sağ later on. It starts hidden,
            // with its Click handler already wired.
            this.TBilgi.SetToolTip(this.Lbl_Önceden, "Listeyi önceki düzeltilen bilançodan aktar");
            this.Lbl_Önceden.Visible = false;
            this.Lbl_Önceden.Click += new System.EventHandler(this.Lbl_Önceden_Click);
            //Pic_Kapat_Stok
            this.Pic_Kapat_Stok.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Pic_Kapat_Stok.BackColor = System.Drawing.Color.Bisque;
            this.Pic_Kapat_Stok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat_Stok.BackgroundImage")));
            this.Pic_Kapat_Stok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat_Stok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Kapat_Stok.ErrorImage = null;
            this.Pic_Kapat_Stok.InitialImage = null;
            // The Top|Right anchor keeps this close icon at the right edge of its parent. An x of
            // 241 only fits a parent roughly 257 px wide (241 + 16).
            this.Pic_Kapat_Stok.Location = new System.Drawing.Point(241, 1);
            this.Pic_Kapat_Stok.Name = "Pic_Kapat_Stok";
            this.Pic_Kapat_Stok.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat_Stok.TabIndex = 155;
            this.Pic_Kapat_Stok.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat_Stok, "Bu Pencereyi Kapat");
            this.Pic_Kapat_Stok.Click += new System.EventHandler(this.Pic_Kapat_Stok_Click);
            //Lbl_AmortHesap
            this.Lbl_AmortHesap.Cursor = System.Windows.Forms.Cursors.Hand;
            // The label carries only an icon and has no Text. The tooltip is therefore the only
            // place where its purpose is written for the user.
            this.Lbl_AmortHesap.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_AmortHesap.Image")));
            this.Lbl_AmortHesap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The icon sits at x 478, immediately right of Txt_AH3, which spans 392 to 480. It is
            // 18 px tall, like the 18-px row of the read-only total box it sits next to.
            this.Lbl_AmortHesap.Location = new System.Drawing.Point(478, 117);
            this.Lbl_AmortHesap.Name = "Lbl_AmortHesap";
            this.Lbl_AmortHesap.Size = new System.Drawing.Size(18, 18);
            this.Lbl_AmortHesap.TabIndex = 239;
            this.Lbl_AmortHesap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_AmortHesap, "Ayrılması gereken birikmiş amortismanları tablo halinde göster");
            this.Lbl_AmortHesap.Click += new System.EventHandler(this.Lbl_AmortHesap_Click);
            //Lbl_GünHesap
            this.Lbl_GünHesap.Cursor = System.Windows.Forms.Cursors.Hand;
            // Another icon-only clickable label, but unlike Lbl_AmortHesap it starts hidden. Its
            // handler is already wired, so it stays idle until shown.
            this.Lbl_GünHesap.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_GünHesap.Image")));
            this.Lbl_GünHesap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_GünHesap.Location = new System.Drawing.Point(405, 161);
            this.Lbl_GünHesap.Name = "Lbl_GünHesap";
            this.Lbl_GünHesap.Size = new System.Drawing.Size(18, 18);
            this.Lbl_GünHesap.TabIndex = 243;
            this.Lbl_GünHesap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_GünHesap, "İktisap tarihinden yıl sonuna kadar kalan günleri hesapla");
            this.Lbl_GünHesap.Visible = false;
            this.Lbl_GünHesap.Click += new System.EventHandler(this.Lbl_GünHesap_Click);
            //BtnRofm
            this.BtnRofm.AutoEllipsis = true;
            // Color.FromArgb with three byte arguments yields an opaque colour with alpha 255. For
            // example (128, 128, 255) on the next lines gives a solid light violet-blue pressed
            // state.
            this.BtnRofm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnRofm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRofm.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.BtnRofm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb((System.Byte)128, (System.Byte)128, (System.Byte)255);
            this.BtnRofm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb((System.Byte)192, (System.Byte)255, (System.Byte)255);
            // The button is only 22x16 and has no Text. Its image and the tooltip are all the user
            // sees, and AutoEllipsis has no text to shorten.
            this.BtnRofm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.BtnRofm.Image = ((System.Drawing.Image)(resources.GetObject("BtnRofm.Image")));
            this.BtnRofm.Location = new System.Drawing.Point(293, 80);
            this.BtnRofm.Margin = new System.Windows.Forms.Padding(1);
            this.BtnRofm.Name = "BtnRofm";
            this.BtnRofm.Size = new System.Drawing.Size(22, 16);
            this.BtnRofm.TabIndex = 7;
            this.TBilgi.SetToolTip(this.BtnRofm, "R.O.F.M. Hesapla");
            // UseCompatibleTextRendering true makes any text on this button draw through GDI+
            // Graphics rather than TextRenderer. Glyph widths can differ slightly from
            // neighbouring controls drawn the other way.
            this.BtnRofm.UseCompatibleTextRendering = true;
            this.BtnRofm.UseVisualStyleBackColor = true;
            this.BtnRofm.Click += new System.EventHandler(this.BtnRofm_Click);
            //label39
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // label39, label86 and label88 form a three-column header row 102 px wide each,
            // starting at x 186, 289 and 392. Each header begins 1 px after the previous one ends
            // (186 + 102 + 1 = 289, and 289 + 102 + 1 = 392), so the 3D borders do not overlap.
            this.label39.ForeColor = System.Drawing.Color.DimGray;
            this.label39.Location = new System.Drawing.Point(186, 99);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(102, 17);
            this.label39.TabIndex = 247;
            this.label39.Text = "Maliyet Bedeli";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label39, "Düzeltme öncesi ön bilançoda görülen bu kaleme isabet eden maliyet bedeli");
            //Txt_AH3
            this.Txt_AH3.BackColor = System.Drawing.Color.Bisque;
            // Read-only, outside the tab order and tinted Bisque, this box can only be filled by
            // code. It sits directly under the label88 header at x 392.
            this.Txt_AH3.Location = new System.Drawing.Point(392, 115);
            this.Txt_AH3.Name = "Txt_AH3";
            this.Txt_AH3.ReadOnly = true;
            this.Txt_AH3.Size = new System.Drawing.Size(88, 20);
            this.Txt_AH3.TabIndex = 244;
            this.Txt_AH3.TabStop = false;
            this.Txt_AH3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TBilgi.SetToolTip(this.Txt_AH3, "Ön bilançoya göre ayrılmış olması gereken birikmiş amortismanlar toplamı");
            //label86
            this.label86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label86.ForeColor = System.Drawing.Color.DimGray;
            this.label86.Location = new System.Drawing.Point(289, 99);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(102, 17);
            this.label86.TabIndex = 253;
            this.label86.Text = "Birikmiş Amortisman";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip literal is split with + across two source lines. The user still sees it
            // as one unbroken sentence, because the compiler joins constant strings.
            this.TBilgi.SetToolTip(this.label86, "Düzeltme öncesi ön bilançoda görülen birikmiş amortismanlar içinde bu kaleme isab" +
        "et eden amortisman");
            //label88
            this.label88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label88.ForeColor = System.Drawing.Color.DimGray;
            this.label88.Location = new System.Drawing.Point(392, 99);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(102, 17);
            this.label88.TabIndex = 254;
            this.label88.Text = "Ayrılması Gereken";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label88, "Ön bilançoya göre ayrılmış olması gereken birikmiş amortismanlar toplamı");
            //label84
            this.label84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // A second header row at y 196, 97 px below the first row at y 99, reuses the same
            // column x positions. Its cells therefore stack exactly over the 186 and 289 columns
            // above.
            this.label84.ForeColor = System.Drawing.Color.DimGray;
            this.label84.Location = new System.Drawing.Point(289, 196);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(102, 17);
            this.label84.TabIndex = 257;
            this.label84.Text = "Düzeltilen B.Amort.";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip ends with \r\n, so the hover box shows one empty line after the text.
            this.TBilgi.SetToolTip(this.label84, "Önceki Birikmiş Amortismanların Düzeltilmiş Hali\r\n");
            //label90
            this.label90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label90.ForeColor = System.Drawing.Color.DimGray;
            this.label90.Location = new System.Drawing.Point(186, 196);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(102, 17);
            this.label90.TabIndex = 255;
            this.label90.Text = "Düzeltilen Maliyet";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label90, "ATİK Düzeltilen Yeni Bilanço Değeri");
            //Pic_Kapat_A
            this.Pic_Kapat_A.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            // This close icon uses a Teal background instead of Bisque, matching a different
            // parent colour. Its Top|Right anchor keeps it pinned 16 px from that parent's right
            // side whatever its width.
            this.Pic_Kapat_A.BackColor = System.Drawing.Color.Teal;
            this.Pic_Kapat_A.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat_A.BackgroundImage")));
            this.Pic_Kapat_A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat_A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Kapat_A.ErrorImage = null;
            this.Pic_Kapat_A.InitialImage = null;
            this.Pic_Kapat_A.Location = new System.Drawing.Point(551, 0);
            this.Pic_Kapat_A.Name = "Pic_Kapat_A";
            this.Pic_Kapat_A.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat_A.TabIndex = 229;
            this.Pic_Kapat_A.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat_A, "Bu İç Pencereyi Kapat");
            this.Pic_Kapat_A.Click += new System.EventHandler(this.Pic_Kapat_A_Click);
            //Lbl_AmortHesap_2
            this.Lbl_AmortHesap_2.Cursor = System.Windows.Forms.Cursors.Hand;
            // The y of 214 is 18 px below the second header row at 196, just as Lbl_AmortHesap's y
            // of 117 is 18 px below the first row at 99. Each icon therefore lines up with the
            // first data line under its header.
            this.Lbl_AmortHesap_2.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_AmortHesap_2.Image")));
            this.Lbl_AmortHesap_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_AmortHesap_2.Location = new System.Drawing.Point(478, 214);
            this.Lbl_AmortHesap_2.Name = "Lbl_AmortHesap_2";
            this.Lbl_AmortHesap_2.Size = new System.Drawing.Size(18, 18);
            this.Lbl_AmortHesap_2.TabIndex = 259;
            this.Lbl_AmortHesap_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_AmortHesap_2, "Bu dönem ve sonrasında ayrılması gereken amortismanı tablo içinde göster");
            // Lbl_AmortHesap_2 is wired to the same Lbl_AmortHesap_Click handler as
            // Lbl_AmortHesap. Any difference in behaviour between the two icons has to come from
            // the handler inspecting its sender argument.
            this.Lbl_AmortHesap_2.Click += new System.EventHandler(this.Lbl_AmortHesap_Click);
            //Lbl_IçeriAktar
            this.Lbl_IçeriAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_IçeriAktar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_IçeriAktar.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_IçeriAktar.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_IçeriAktar.Image")));
            this.Lbl_IçeriAktar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_IçeriAktar.Location = new System.Drawing.Point(582, 115);
            this.Lbl_IçeriAktar.Name = "Lbl_IçeriAktar";
            this.Lbl_IçeriAktar.Size = new System.Drawing.Size(60, 16);
            this.Lbl_IçeriAktar.TabIndex = 160;
            this.Lbl_IçeriAktar.Text = "Onayla";
            this.Lbl_IçeriAktar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_IçeriAktar, "Listedeki verileri içeri aktarmak için buraya tıklayınız.");
            this.Lbl_IçeriAktar.Click += new System.EventHandler(this.Lbl_IçeriAktar_Click);
            //Lbl_Excel_Kalip2
            this.Lbl_Excel_Kalip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_Excel_Kalip2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excel_Kalip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Lbl_Excel_Kalip2.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Excel_Kalip2.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Excel_Kalip2.Image")));
            this.Lbl_Excel_Kalip2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excel_Kalip2.Location = new System.Drawing.Point(221, 115);
            this.Lbl_Excel_Kalip2.Name = "Lbl_Excel_Kalip2";
            this.Lbl_Excel_Kalip2.Size = new System.Drawing.Size(132, 16);
            this.Lbl_Excel_Kalip2.TabIndex = 227;
            this.Lbl_Excel_Kalip2.Text = "Boş Excel (ATİK) Kalıbı";
            this.Lbl_Excel_Kalip2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Excel_Kalip2, "Amortismana tabi iktisadi kıymet listesi için\r\nönceden hazırlanması önerilen Exc" +
        "el kalıbı");
            this.Lbl_Excel_Kalip2.Click += new System.EventHandler(this.Lbl_Excel_Kalip2_Click);
            //Rb_Yd_2021
            this.Rb_Yd_2021.AutoSize = true;
            // AutoSize true means the width is recalculated from the caption, so the Size on the
            // following lines is only a starting value.
            this.Rb_Yd_2021.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rb_Yd_2021.ForeColor = System.Drawing.Color.DarkGreen;
            this.Rb_Yd_2021.Location = new System.Drawing.Point(83, 40);
            this.Rb_Yd_2021.Name = "Rb_Yd_2021";
            this.Rb_Yd_2021.Size = new System.Drawing.Size(117, 17);
            this.Rb_Yd_2021.TabIndex = 213;
            // Neither this radio button nor Rb_Yd_2018 sets Checked, so both start unchecked. No
            // CheckedChanged handler is attached in this method.
            this.Rb_Yd_2021.Text = "2021 Yılında Yapıldı";
            this.TBilgi.SetToolTip(this.Rb_Yd_2021, "V.Uk. Geç. 31. madde uyarınca 7326 SK kapsamında");
            this.Rb_Yd_2021.UseVisualStyleBackColor = true;
            //Rb_Yd_2018
            this.Rb_Yd_2018.AutoSize = true;
            // Radio buttons that share a parent are mutually exclusive by WinForms rule. Checking
            // this one unchecks Rb_Yd_2021 only if both end up in the same container.
            this.Rb_Yd_2018.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rb_Yd_2018.ForeColor = System.Drawing.Color.DarkGreen;
            this.Rb_Yd_2018.Location = new System.Drawing.Point(198, 40);
            this.Rb_Yd_2018.Name = "Rb_Yd_2018";
            this.Rb_Yd_2018.Size = new System.Drawing.Size(117, 17);
            this.Rb_Yd_2018.TabIndex = 214;
            this.Rb_Yd_2018.Text = "2018 Yılında Yapıldı";
            this.TBilgi.SetToolTip(this.Rb_Yd_2018, "V.Uk. Geç. 31. madde uyarınca 7144 SK kapsamında");
            this.Rb_Yd_2018.UseVisualStyleBackColor = true;
            //label14
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The header spans x 6 to 315 (6 + 309). This is exactly the right edge of Rb_Yd_2018
            // (198 + 117), so the caption bar covers both radio buttons beneath it.
            this.label14.Location = new System.Drawing.Point(6, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(309, 18);
            this.label14.TabIndex = 1;
            this.label14.Text = "Yeniden Değerleme Yapılıp Yapılmadığı";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label14, "Yeniden değerleme sonucu oluşan yeni maliyet bedeli");
            //Pic_Kapat_SDH
            this.Pic_Kapat_SDH.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Pic_Kapat_SDH.BackColor = System.Drawing.Color.Bisque;
            this.Pic_Kapat_SDH.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat_SDH.BackgroundImage")));
            this.Pic_Kapat_SDH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat_SDH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Kapat_SDH.ErrorImage = null;
            this.Pic_Kapat_SDH.InitialImage = null;
            // The Top|Right anchor set above keeps this 16x16 close icon at its parent's right
            // edge. The x of 336 suits a parent about 352 px wide (336 + 16).
            this.Pic_Kapat_SDH.Location = new System.Drawing.Point(336, 1);
            this.Pic_Kapat_SDH.Name = "Pic_Kapat_SDH";
            this.Pic_Kapat_SDH.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat_SDH.TabIndex = 155;
            this.Pic_Kapat_SDH.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat_SDH, "Bu Pencereyi Kapat");
            this.Pic_Kapat_SDH.Click += new System.EventHandler(this.Pic_Kapat_SDH_Click);
            //BtnMercek
            this.BtnMercek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // TextImageRelation.TextBeforeImage only matters when the button has Text. With no
            // Text set here, only the image is shown, and the tooltip names the button.
            this.BtnMercek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnMercek.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnMercek.Image = ((System.Drawing.Image)(resources.GetObject("BtnMercek.Image")));
            this.BtnMercek.Location = new System.Drawing.Point(391, 289);
            this.BtnMercek.Name = "BtnMercek";
            this.BtnMercek.Size = new System.Drawing.Size(28, 28);
            this.BtnMercek.TabIndex = 214;
            this.BtnMercek.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TBilgi.SetToolTip(this.BtnMercek, "Büyütec");
            this.BtnMercek.UseVisualStyleBackColor = true;
            this.BtnMercek.Click += new System.EventHandler(this.BtnMercek_Click);
            //Lbl_EnfJust
            this.Lbl_EnfJust.AutoSize = true;
            this.Lbl_EnfJust.Cursor = System.Windows.Forms.Cursors.Hand;
            // Bold plus Underline in dark red makes this label read as a prominent hyperlink. Its
            // Click handler carries out the action, and AutoSize grows it to fit the caption.
            this.Lbl_EnfJust.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, 162);
            this.Lbl_EnfJust.ForeColor = System.Drawing.Color.DarkRed;
            // The label's bottom edge is at y 335 (315 + 20), just above Rtf_Yeni, which starts at
            // y 338. The two controls read as a heading with its body text below.
            this.Lbl_EnfJust.Location = new System.Drawing.Point(590, 315);
            this.Lbl_EnfJust.Name = "Lbl_EnfJust";
            this.Lbl_EnfJust.Size = new System.Drawing.Size(268, 20);
            this.Lbl_EnfJust.TabIndex = 226;
            this.Lbl_EnfJust.Text = "Yeni Versiyon (EnfJust 7.0) Çıktı";
            this.TBilgi.SetToolTip(this.Lbl_EnfJust, "Yeni versiyonu tetkik ve indirme için tıklayınız.");
            this.Lbl_EnfJust.Click += new System.EventHandler(this.Lbl_EnfJust_Click);
            //label51
            this.label51.AutoSize = true;
            // label51 has no click handler and no tooltip; it is a plain caption.
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(3, 118);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(181, 13);
            this.label51.TabIndex = 249;
            this.label51.Text = "Düzeltme Öncesi Ön Bilançoda Yazılı";
            //tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            // The four pages are added in index order 0 to 3. SelectedIndex 0 on the next lines
            // therefore opens on tabPage1.
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(-10, 47);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // The page geometry follows from this size. Each page sits at (4, 22) with size
            // 992x624, so 4 + 992 + 4 = 1000 across and 22 + 624 + 4 = 650 down, leaving 22 px for
            // the tab strip and a 4-px border.
            this.tabControl1.Size = new System.Drawing.Size(1000, 650);
            this.tabControl1.TabIndex = 4;
            // The whole outer tab control starts hidden. None of the pages configured in this
            // method can be seen until something sets Visible to true.
            this.tabControl1.Visible = false;
            //tabPage1
            this.tabPage1.Controls.Add(this.Pnl_Önce);
            // tabPage1 only hosts Pnl_Önce, which carries its own colour and fills most of the
            // page.
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 624);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            //Pnl_Önce
            this.Pnl_Önce.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Önce.BackColor = System.Drawing.SystemColors.InactiveCaption;
            // Controls.Add order sets z-order: the first child added is drawn on top. Pnl_Firma
            // (639..950 × 69..177) overlaps Rtf_Ham (516..945 × 112..312). Since Pnl_Firma is
            // added earlier, it covers that part of Rtf_Ham whenever it is visible.
            this.Pnl_Önce.Controls.Add(this.Rtf_Yeni);
            this.Pnl_Önce.Controls.Add(this.Lbl_EnfJust);
            this.Pnl_Önce.Controls.Add(this.BtnMevzuat);
            this.Pnl_Önce.Controls.Add(this.Bl);
            this.Pnl_Önce.Controls.Add(this.Pnl_Firma);
            this.Pnl_Önce.Controls.Add(this.Pnl_Mn1);
            this.Pnl_Önce.Controls.Add(this.Rtf_Ham);
            this.Pnl_Önce.Location = new System.Drawing.Point(6, 6);
            this.Pnl_Önce.Name = "Pnl_Önce";
            this.Pnl_Önce.Size = new System.Drawing.Size(971, 530);
            this.Pnl_Önce.TabIndex = 2;
            //Rtf_Yeni
            this.Rtf_Yeni.BackColor = System.Drawing.SystemColors.InactiveCaption;
            // The borderless text box uses the same InactiveCaption colour as Pnl_Önce, so its
            // text appears printed straight onto the panel.
            this.Rtf_Yeni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rtf_Yeni.ForeColor = System.Drawing.Color.DarkBlue;
            this.Rtf_Yeni.Location = new System.Drawing.Point(516, 338);
            this.Rtf_Yeni.Name = "Rtf_Yeni";
            this.Rtf_Yeni.SelectionAlignment = Hizala.IkiYana;
            this.Rtf_Yeni.Size = new System.Drawing.Size(429, 157);
            this.Rtf_Yeni.TabIndex = 227;
            // The long body text comes from the resource entry "Rtf_Yeni.Text", not from a
            // literal, so it must be edited in the resource file.
            this.Rtf_Yeni.Text = resources.GetString("Rtf_Yeni.Text");
            //BtnMevzuat
            this.BtnMevzuat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMevzuat.AutoSize = true;
            this.BtnMevzuat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnMevzuat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnMevzuat.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnMevzuat.Image = ((System.Drawing.Image)(resources.GetObject("BtnMevzuat.Image")));
            this.BtnMevzuat.Location = new System.Drawing.Point(547, 74);
            this.BtnMevzuat.Name = "BtnMevzuat";
            this.BtnMevzuat.Size = new System.Drawing.Size(74, 23);
            this.BtnMevzuat.TabIndex = 225;
            // The & makes M the Alt-key mnemonic: Alt+M clicks the button and the ampersand itself
            // is not displayed.
            this.BtnMevzuat.Text = "&Mevzuat";
            this.BtnMevzuat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.BtnMevzuat.UseVisualStyleBackColor = true;
            this.BtnMevzuat.Click += new System.EventHandler(this.BtnMevzuat_Click);
            //Bl
            this.Bl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Bl.BoşlariGöster = true;
            this.Bl.Font_Ana = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.Bl.Font_Grup = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Bl.Font_Hesap = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.Bl.Görünüm = Mt_Bilanço.Gösterim_Modu.Cari_Dönem;
            this.Bl.Location = new System.Drawing.Point(10, 74);
            this.Bl.Name = "Bl";
            this.Bl.Size = new System.Drawing.Size(500, 350);
            this.Bl.TabIndex = 1;
            this.Bl.Tarih = new System.DateTime(2020, 3, 28, 5, 20, 13, 0);
            this.Bl.Unvan = "Örnek Firma";
            this.Bl.VeriGirilebilir = true;
            this.Bl.Visible = false;
            this.Bl.VKN = "0000000000";
            // Both event handlers are attached only after all of Bl's properties are assigned. Any
            // event raised during those assignments does not reach Bl_Değişti or
            // Bl_VisibleChanged.
            this.Bl.Değişti += new System.EventHandler(this.Bl_Değişti);
            this.Bl.VisibleChanged += new System.EventHandler(this.Bl_VisibleChanged);
            //Pnl_Firma
            this.Pnl_Firma.BackColor = System.Drawing.Color.LightSkyBlue;
            // Pnl_Firma groups the name and tax-number inputs under a docked title bar. The panel
            // starts hidden.
            this.Pnl_Firma.Controls.Add(this.Chk_Kurum);
            this.Pnl_Firma.Controls.Add(this.Lbl_Oto);
            this.Pnl_Firma.Controls.Add(this.Txt_VKN);
            this.Pnl_Firma.Controls.Add(this.Pic_KapatF);
            this.Pnl_Firma.Controls.Add(this.Lbl_FirmaAd);
            this.Pnl_Firma.Controls.Add(this.Txt_Firma);
            this.Pnl_Firma.Controls.Add(this.label15);
            this.Pnl_Firma.Controls.Add(this.label11);
            this.Pnl_Firma.Controls.Add(this.label5);
            this.Pnl_Firma.Location = new System.Drawing.Point(639, 69);
            this.Pnl_Firma.Name = "Pnl_Firma";
            this.Pnl_Firma.Size = new System.Drawing.Size(311, 108);
            this.Pnl_Firma.TabIndex = 0;
            this.Pnl_Firma.Visible = false;
            //Txt_VKN
            this.Txt_VKN.Location = new System.Drawing.Point(212, 63);
            this.Txt_VKN.MaxLength = 12;
            this.Txt_VKN.Name = "Txt_VKN";
            this.Txt_VKN.Size = new System.Drawing.Size(74, 20);
            this.Txt_VKN.TabIndex = 4;
            this.Txt_VKN.Leave += new System.EventHandler(this.Txt_VKN_Leave);
            //Txt_Firma
            this.Txt_Firma.Location = new System.Drawing.Point(4, 41);
            this.Txt_Firma.Name = "Txt_Firma";
            this.Txt_Firma.Size = new System.Drawing.Size(282, 20);
            this.Txt_Firma.TabIndex = 2;
            //label15
            this.label15.AutoSize = true;
            // The label uses the default cursor, marking it as plain text, unlike the hand-cursor
            // link labels elsewhere on the form.
            this.label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(148, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 16);
            this.label15.TabIndex = 3;
            this.label15.Text = "Vergi No";
            //label11
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(5, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 16);
            this.label11.TabIndex = 1;
            this.label11.Text = "Ad Soyad / Unvan";
            //label5
            this.label5.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.label5.ForeColor = System.Drawing.Color.Lavender;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(311, 22);
            this.label5.TabIndex = 0;
            this.label5.Text = "Firma Bilgileri";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //Pnl_Mn1
            this.Pnl_Mn1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Mn1.BackColor = System.Drawing.SystemColors.ControlLight;
            // The strip is split into groups by 2-px Fixed3D labels standing at x 119, 345, 571,
            // 686, 841 and 943. Each group's caption sits at y 49 between two dividers; for
            // example, label4 at x 404 falls between 345 and 571.
            this.Pnl_Mn1.Controls.Add(this.RB_G3);
            this.Pnl_Mn1.Controls.Add(this.RB_G2);
            this.Pnl_Mn1.Controls.Add(this.RB_G1);
            this.Pnl_Mn1.Controls.Add(this.label95);
            this.Pnl_Mn1.Controls.Add(this.Chk_Rakamsiz);
            this.Pnl_Mn1.Controls.Add(this.label94);
            this.Pnl_Mn1.Controls.Add(this.DtTarih_O);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Öncekinden);
            this.Pnl_Mn1.Controls.Add(this.Lbl_ÖncBlTarih);
            this.Pnl_Mn1.Controls.Add(this.label27);
            this.Pnl_Mn1.Controls.Add(this.label29);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Firma);
            this.Pnl_Mn1.Controls.Add(this.DtTarih);
            this.Pnl_Mn1.Controls.Add(this.CmbYil);
            this.Pnl_Mn1.Controls.Add(this.CmbÇeyrek);
            this.Pnl_Mn1.Controls.Add(this.Chk_Kilit);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Pdf);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Excele);
            this.Pnl_Mn1.Controls.Add(this.label23);
            this.Pnl_Mn1.Controls.Add(this.label20);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Mizandan);
            this.Pnl_Mn1.Controls.Add(this.label4);
            this.Pnl_Mn1.Controls.Add(this.label1);
            this.Pnl_Mn1.Controls.Add(this.label17);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Print);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Aç);
            this.Pnl_Mn1.Controls.Add(this.label33);
            this.Pnl_Mn1.Controls.Add(this.Lbl_GenelIzgara);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Kaydet);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Yeni);
            this.Pnl_Mn1.Controls.Add(this.label31);
            this.Pnl_Mn1.Controls.Add(this.label2);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Kapat);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Excelden);
            this.Pnl_Mn1.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Mn1.Name = "Pnl_Mn1";
            this.Pnl_Mn1.Size = new System.Drawing.Size(971, 65);
            this.Pnl_Mn1.TabIndex = 162;
            this.Pnl_Mn1.Visible = false;
            //label95
            this.label95.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(584, 49);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(94, 13);
            this.label95.TabIndex = 219;
            this.label95.Text = "Bilanço Görünümü";
            //label94
            this.label94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label94.Location = new System.Drawing.Point(686, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(2, 65);
            this.label94.TabIndex = 218;
            //Lbl_ÖncBlTarih
            this.Lbl_ÖncBlTarih.AutoSize = true;
            this.Lbl_ÖncBlTarih.ForeColor = System.Drawing.Color.Black;
            this.Lbl_ÖncBlTarih.Location = new System.Drawing.Point(126, 6);
            this.Lbl_ÖncBlTarih.Name = "Lbl_ÖncBlTarih";
            this.Lbl_ÖncBlTarih.Size = new System.Drawing.Size(132, 13);
            this.Lbl_ÖncBlTarih.TabIndex = 165;
            this.Lbl_ÖncBlTarih.Text = "Önceki Bilançonun Tarihi»";
            //label27
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label27.Location = new System.Drawing.Point(943, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(2, 65);
            this.label27.TabIndex = 215;
            //label29
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(871, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(47, 13);
            this.label29.TabIndex = 214;
            this.label29.Text = "Bilgi-Veri";
            //CmbYil
            this.CmbYil.Cursor = System.Windows.Forms.Cursors.Hand;
            // DropDownList lets the user pick only from the list, never type. No items are added
            // here, so the list is empty until filled.
            this.CmbYil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYil.FormattingEnabled = true;
            this.CmbYil.Location = new System.Drawing.Point(126, 25);
            this.CmbYil.Name = "CmbYil";
            this.CmbYil.Size = new System.Drawing.Size(54, 21);
            this.CmbYil.TabIndex = 1;
            // SelectedIndexChanged also fires when code changes the selection, for example while
            // filling the list.
            this.CmbYil.SelectedIndexChanged += new System.EventHandler(this.CmbYil_SelectedIndexChanged);
            //Lbl_Pdf
            this.Lbl_Pdf.Cursor = System.Windows.Forms.Cursors.Hand;
            // Lbl_Pdf, Lbl_Excele and Lbl_Print are all wired to the single Lbl_Excele_Click
            // handler. That handler must inspect its sender to decide whether to save, export or
            // print.
            this.Lbl_Pdf.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Pdf.Image")));
            this.Lbl_Pdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Pdf.Location = new System.Drawing.Point(694, 2);
            this.Lbl_Pdf.Name = "Lbl_Pdf";
            this.Lbl_Pdf.Size = new System.Drawing.Size(78, 16);
            this.Lbl_Pdf.TabIndex = 203;
            this.Lbl_Pdf.Text = "Pdf Kaydet";
            this.Lbl_Pdf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Pdf.Click += new System.EventHandler(this.Lbl_Excele_Click);
            //Lbl_Excele
            this.Lbl_Excele.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excele.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Excele.Image")));
            this.Lbl_Excele.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Lbl_Excele sits 22 px below Lbl_Pdf in the same x 694 column, inside the output
            // group bounded by the dividers at 686 and 841.
            this.Lbl_Excele.Location = new System.Drawing.Point(694, 24);
            this.Lbl_Excele.Name = "Lbl_Excele";
            this.Lbl_Excele.Size = new System.Drawing.Size(78, 16);
            this.Lbl_Excele.TabIndex = 202;
            this.Lbl_Excele.Text = "Excel'e Ver";
            this.Lbl_Excele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Excele.Click += new System.EventHandler(this.Lbl_Excele_Click);
            //label23
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(710, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(112, 13);
            this.label23.TabIndex = 201;
            this.label23.Text = "Çıktı Alma Seçenekleri";
            //label20
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(841, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(2, 65);
            this.label20.TabIndex = 196;
            //label4
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(404, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 192;
            this.label4.Text = "Veri Alma Yöntemleri";
            //label1
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 191;
            this.label1.Text = "Düzeltilecek Bilançonun Tarihi";
            //label17
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(36, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 13);
            this.label17.TabIndex = 190;
            this.label17.Text = "Hızlı Menü";
            //Lbl_Print
            this.Lbl_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Print.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Print.Image")));
            this.Lbl_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Lbl_Print shares row y 24 with Lbl_Excele. It starts at x 778, 6 px after Lbl_Excele
            // ends (694 + 78 = 772).
            this.Lbl_Print.Location = new System.Drawing.Point(778, 24);
            this.Lbl_Print.Name = "Lbl_Print";
            this.Lbl_Print.Size = new System.Drawing.Size(57, 16);
            this.Lbl_Print.TabIndex = 161;
            this.Lbl_Print.Text = "Yazdır";
            this.Lbl_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Print.Click += new System.EventHandler(this.Lbl_Excele_Click);
            //label33
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label33.Location = new System.Drawing.Point(571, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(2, 65);
            this.label33.TabIndex = 160;
            //label31
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label31.Location = new System.Drawing.Point(119, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(2, 65);
            this.label31.TabIndex = 158;
            //label2
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(345, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(2, 65);
            this.label2.TabIndex = 157;
            //Lbl_Excelden
            this.Lbl_Excelden.Cursor = System.Windows.Forms.Cursors.Hand;
            // Lbl_Excelden sits at the top right of the import group. It ends at x 568 (470 + 98),
            // 3 px left of the divider at 571.
            this.Lbl_Excelden.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Excelden.Image")));
            this.Lbl_Excelden.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excelden.Location = new System.Drawing.Point(470, 2);
            this.Lbl_Excelden.Name = "Lbl_Excelden";
            this.Lbl_Excelden.Size = new System.Drawing.Size(98, 16);
            this.Lbl_Excelden.TabIndex = 2;
            this.Lbl_Excelden.Text = "Excelden Aktar";
            this.Lbl_Excelden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Excelden.Click += new System.EventHandler(this.Lbl_Excelden_Click);
            //Rtf_Ham
            this.Rtf_Ham.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Rtf_Ham.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rtf_Ham.ForeColor = System.Drawing.Color.DimGray;
            this.Rtf_Ham.Location = new System.Drawing.Point(516, 112);
            this.Rtf_Ham.Name = "Rtf_Ham";
            this.Rtf_Ham.SelectionAlignment = Hizala.IkiYana;
            this.Rtf_Ham.Size = new System.Drawing.Size(429, 200);
            this.Rtf_Ham.TabIndex = 163;
            this.Rtf_Ham.Text = "İç Yardım";
            //tabPage2
            this.tabPage2.Controls.Add(this.Pnl_Düzeltme);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 624);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            //Pnl_Düzeltme
            this.Pnl_Düzeltme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Düzeltme.BackColor = System.Drawing.SystemColors.InactiveCaption;
            // Controls.Add order makes LblEkran the topmost child and Pnl_Mn2 the bottom-most.
            this.Pnl_Düzeltme.Controls.Add(this.LblEkran);
            this.Pnl_Düzeltme.Controls.Add(this.BtnIleri);
            this.Pnl_Düzeltme.Controls.Add(this.BtnEnBaşa);
            this.Pnl_Düzeltme.Controls.Add(this.BtnGeri);
            this.Pnl_Düzeltme.Controls.Add(this.tabControl2);
            this.Pnl_Düzeltme.Controls.Add(this.Pnl_Mn2);
            this.Pnl_Düzeltme.Location = new System.Drawing.Point(6, 7);
            this.Pnl_Düzeltme.Name = "Pnl_Düzeltme";
            this.Pnl_Düzeltme.Size = new System.Drawing.Size(971, 530);
            this.Pnl_Düzeltme.TabIndex = 3;
            //LblEkran
            this.LblEkran.AutoSize = true;
            // The transparent background lets the panel's InactiveCaption colour show through
            // behind this step heading.
            this.LblEkran.BackColor = System.Drawing.Color.Transparent;
            this.LblEkran.Font = new System.Drawing.Font("Times New Roman", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.LblEkran.ForeColor = System.Drawing.Color.DarkBlue;
            this.LblEkran.Location = new System.Drawing.Point(14, 70);
            this.LblEkran.Name = "LblEkran";
            this.LblEkran.Size = new System.Drawing.Size(243, 22);
            this.LblEkran.TabIndex = 204;
            this.LblEkran.Text = "#1 Ne Yapmak İstiyorsunuz?";
            this.LblEkran.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //BtnIleri
            this.BtnIleri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnIleri.AutoSize = true;
            this.BtnIleri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnIleri.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnIleri.Image = ((System.Drawing.Image)(resources.GetObject("BtnIleri.Image")));
            this.BtnIleri.Location = new System.Drawing.Point(427, 71);
            this.BtnIleri.Name = "BtnIleri";
            this.BtnIleri.Size = new System.Drawing.Size(47, 23);
            // Tab order runs BtnIleri (201), BtnGeri (202), BtnEnBaşa (203). It does not follow
            // the left-to-right screen order, so Tab reaches the forward button first.
            this.BtnIleri.TabIndex = 201;
            this.BtnIleri.Text = "İl&eri";
            this.BtnIleri.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.BtnIleri.UseVisualStyleBackColor = true;
            this.BtnIleri.Click += new System.EventHandler(this.BtnIleri_Click);
            //BtnEnBaşa
            this.BtnEnBaşa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEnBaşa.AutoSize = true;
            this.BtnEnBaşa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEnBaşa.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnEnBaşa.Image = ((System.Drawing.Image)(resources.GetObject("BtnEnBaşa.Image")));
            this.BtnEnBaşa.Location = new System.Drawing.Point(266, 71);
            this.BtnEnBaşa.Name = "BtnEnBaşa";
            this.BtnEnBaşa.Size = new System.Drawing.Size(73, 23);
            this.BtnEnBaşa.TabIndex = 203;
            this.BtnEnBaşa.Text = "&En Başa";
            this.BtnEnBaşa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnEnBaşa.UseVisualStyleBackColor = true;
            this.BtnEnBaşa.Click += new System.EventHandler(this.BtnEnBaşa_Click);
            //BtnGeri
            this.BtnGeri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGeri.AutoSize = true;
            this.BtnGeri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGeri.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnGeri.Image = ((System.Drawing.Image)(resources.GetObject("BtnGeri.Image")));
            this.BtnGeri.Location = new System.Drawing.Point(351, 71);
            this.BtnGeri.Name = "BtnGeri";
            this.BtnGeri.Size = new System.Drawing.Size(50, 23);
            this.BtnGeri.TabIndex = 202;
            this.BtnGeri.Text = "&Geri";
            this.BtnGeri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnGeri.UseVisualStyleBackColor = true;
            this.BtnGeri.VisibleChanged += new System.EventHandler(this.BtnGeri_VisibleChanged);
            this.BtnGeri.Click += new System.EventHandler(this.BtnGeri_Click);
            //tabControl2
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage12);
            this.tabControl2.Controls.Add(this.tabPage13);
            this.tabControl2.Controls.Add(this.tabPage14);
            this.tabControl2.Controls.Add(this.tabPage15);
            this.tabControl2.Controls.Add(this.tabPage16);
            this.tabControl2.Controls.Add(this.tabPage17);
            this.tabControl2.Controls.Add(this.tabPage18);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Location = new System.Drawing.Point(12, 99);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // Pages are 853x434 at (4, 22). That gives 4 + 853 + 4 = 861 across and 22 + 434 + 4 =
            // 460 down, the same border and tab-strip margins as the outer tab control.
            this.tabControl2.Size = new System.Drawing.Size(861, 460);
            this.tabControl2.TabIndex = 190;
            this.tabControl2.Visible = false;
            //tabPage5
            this.tabPage5.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage5.Controls.Add(this.Pnl_3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(853, 434);
            this.tabPage5.TabIndex = 14;
            this.tabPage5.Text = "tabPage1";
            //Pnl_3
            this.Pnl_3.Controls.Add(this.Rtf_B);
            this.Pnl_3.Location = new System.Drawing.Point(3, 5);
            this.Pnl_3.Name = "Pnl_3";
            this.Pnl_3.Size = new System.Drawing.Size(687, 158);
            this.Pnl_3.TabIndex = 0;
            //Rtf_B
            this.Rtf_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Rtf_B.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Rtf_B.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rtf_B.ForeColor = System.Drawing.Color.DarkBlue;
            this.Rtf_B.Location = new System.Drawing.Point(7, 8);
            this.Rtf_B.Name = "Rtf_B";
            this.Rtf_B.SelectionAlignment = Hizala.IkiYana;
            this.Rtf_B.Size = new System.Drawing.Size(672, 144);
            this.Rtf_B.TabIndex = 164;
            // Like Rtf_Yeni, the text is read from the resource file under the key "Rtf_B.Text".
            this.Rtf_B.Text = resources.GetString("Rtf_B.Text");
            //tabPage8
            this.tabPage8.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage8.Controls.Add(this.Pnl_4);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(853, 434);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "Page4";
            //Pnl_4
            this.Pnl_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_4.Controls.Add(this.Pnl_Sağ);
            this.Pnl_4.Controls.Add(this.Grp_Hs);
            this.Pnl_4.Location = new System.Drawing.Point(6, 5);
            this.Pnl_4.Name = "Pnl_4";
            this.Pnl_4.Size = new System.Drawing.Size(693, 368);
            this.Pnl_4.TabIndex = 1;
            //Pnl_Sağ
            this.Pnl_Sağ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // Adding Lbl_Önceden and Lbl_Içeri here is what places the two links configured at the
            // top of this method. Their coordinates (12,120) and (12,158) are therefore measured
            // inside Pnl_Sağ.
            this.Pnl_Sağ.Controls.Add(this.Lbl_Önceden);
            this.Pnl_Sağ.Controls.Add(this.Lbl_Içeri);
            this.Pnl_Sağ.Controls.Add(this.Lbl_Dişari);
            this.Pnl_Sağ.Controls.Add(this.groupBox2);
            this.Pnl_Sağ.Controls.Add(this.BtnNakil);
            this.Pnl_Sağ.Controls.Add(this.BtnTemizle);
            this.Pnl_Sağ.Controls.Add(this.BtnYevmiye);
            this.Pnl_Sağ.Controls.Add(this.BtnHesap);
            this.Pnl_Sağ.Controls.Add(this.Chk_Elle);
            this.Pnl_Sağ.Controls.Add(this.Chk_Kontrolsüz);
            this.Pnl_Sağ.Location = new System.Drawing.Point(573, 3);
            this.Pnl_Sağ.Name = "Pnl_Sağ";
            this.Pnl_Sağ.Size = new System.Drawing.Size(118, 361);
            this.Pnl_Sağ.TabIndex = 1;
            //groupBox2
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.Txt_Oz4);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.Txt_Oz3);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.Txt_Oz2);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.Txt_Oz1);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Location = new System.Drawing.Point(4, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(109, 181);
            this.groupBox2.TabIndex = 202;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Toplam Özet Bilgi";
            //Txt_Oz4
            this.Txt_Oz4.BackColor = System.Drawing.Color.PowderBlue;
            this.Txt_Oz4.Location = new System.Drawing.Point(3, 157);
            this.Txt_Oz4.Name = "Txt_Oz4";
            this.Txt_Oz4.ReadOnly = true;
            this.Txt_Oz4.Size = new System.Drawing.Size(103, 20);
            this.Txt_Oz4.TabIndex = 7;
            this.Txt_Oz4.TabStop = false;
            this.Txt_Oz4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //Txt_Oz3
            this.Txt_Oz3.BackColor = System.Drawing.Color.PowderBlue;
            this.Txt_Oz3.Location = new System.Drawing.Point(3, 117);
            this.Txt_Oz3.Name = "Txt_Oz3";
            this.Txt_Oz3.ReadOnly = true;
            this.Txt_Oz3.Size = new System.Drawing.Size(103, 20);
            this.Txt_Oz3.TabIndex = 5;
            this.Txt_Oz3.TabStop = false;
            this.Txt_Oz3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //Txt_Oz2
            this.Txt_Oz2.BackColor = System.Drawing.Color.PowderBlue;
            this.Txt_Oz2.Location = new System.Drawing.Point(3, 71);
            this.Txt_Oz2.Name = "Txt_Oz2";
            this.Txt_Oz2.ReadOnly = true;
            this.Txt_Oz2.Size = new System.Drawing.Size(103, 20);
            this.Txt_Oz2.TabIndex = 3;
            this.Txt_Oz2.TabStop = false;
            this.Txt_Oz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_Oz2.TextChanged += new System.EventHandler(this.Txt_Oz2_TextChanged);
            //Txt_Oz1
            this.Txt_Oz1.BackColor = System.Drawing.Color.PowderBlue;
            this.Txt_Oz1.Location = new System.Drawing.Point(3, 31);
            this.Txt_Oz1.Name = "Txt_Oz1";
            this.Txt_Oz1.ReadOnly = true;
            this.Txt_Oz1.Size = new System.Drawing.Size(103, 20);
            this.Txt_Oz1.TabIndex = 1;
            this.Txt_Oz1.TabStop = false;
            this.Txt_Oz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //Grp_Hs
            this.Grp_Hs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Grp_Hs.Controls.Add(this.LblHs);
            this.Grp_Hs.ForeColor = System.Drawing.Color.Black;
            this.Grp_Hs.Location = new System.Drawing.Point(3, 2);
            this.Grp_Hs.Name = "Grp_Hs";
            this.Grp_Hs.Size = new System.Drawing.Size(566, 39);
            this.Grp_Hs.TabIndex = 0;
            this.Grp_Hs.TabStop = false;
            this.Grp_Hs.Text = "Detay Bilgisi Girilmekte Olan Hesap";
            //LblHs
            this.LblHs.AutoSize = true;
            this.LblHs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.LblHs.ForeColor = System.Drawing.Color.Brown;
            this.LblHs.Location = new System.Drawing.Point(3, 16);
            this.LblHs.Name = "LblHs";
            this.LblHs.Size = new System.Drawing.Size(21, 16);
            this.LblHs.TabIndex = 0;
            this.LblHs.Text = "xx";
            //tabPage9
            this.tabPage9.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage9.Controls.Add(this.Pnl_5);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(853, 434);
            this.tabPage9.TabIndex = 4;
            this.tabPage9.Text = "Page5";
            //Pnl_5
            this.Pnl_5.Controls.Add(this.Pic_Kahve);
            this.Pnl_5.Location = new System.Drawing.Point(3, 3);
            this.Pnl_5.Name = "Pnl_5";
            this.Pnl_5.Size = new System.Drawing.Size(674, 368);
            this.Pnl_5.TabIndex = 1;
            //Pic_Kahve
            this.Pic_Kahve.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Kahve.Image")));
            this.Pic_Kahve.Location = new System.Drawing.Point(2, 0);
            this.Pic_Kahve.Name = "Pic_Kahve";
            this.Pic_Kahve.Size = new System.Drawing.Size(619, 368);
            this.Pic_Kahve.TabIndex = 196;
            this.Pic_Kahve.TabStop = false;
            //tabPage12
            this.tabPage12.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage12.Controls.Add(this.Pnl_Stok);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(853, 434);
            this.tabPage12.TabIndex = 7;
            this.tabPage12.Text = "Page8";
            //Pnl_Stok
            this.Pnl_Stok.Controls.Add(this.LblAktif_Stok);
            this.Pnl_Stok.Controls.Add(this.label32);
            this.Pnl_Stok.Controls.Add(this.VSc_Stok);
            this.Pnl_Stok.Controls.Add(this.label35);
            this.Pnl_Stok.Controls.Add(this.label36);
            this.Pnl_Stok.Controls.Add(this.label40);
            this.Pnl_Stok.Controls.Add(this.label41);
            this.Pnl_Stok.Controls.Add(this.label42);
            this.Pnl_Stok.Controls.Add(this.label43);
            this.Pnl_Stok.Location = new System.Drawing.Point(14, 3);
            this.Pnl_Stok.Name = "Pnl_Stok";
            this.Pnl_Stok.Size = new System.Drawing.Size(572, 321);
            this.Pnl_Stok.TabIndex = 2;
            //label32
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.label32.ForeColor = System.Drawing.Color.DarkBlue;
            // At y 301 with height 20, this row ends at 321, which is exactly Pnl_Stok's height.
            // It also starts right where VSc_Stok ends (16 + 285 = 301).
            this.label32.Location = new System.Drawing.Point(32, 301);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 20);
            this.label32.TabIndex = 20;
            this.label32.Text = "Toplam...";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //VSc_Stok
            this.VSc_Stok.Location = new System.Drawing.Point(557, 16);
            this.VSc_Stok.Name = "VSc_Stok";
            this.VSc_Stok.Size = new System.Drawing.Size(15, 285);
            this.VSc_Stok.TabIndex = 14;
            // ValueChanged fires for both user scrolling and Value assignments made in code.
            this.VSc_Stok.ValueChanged += new System.EventHandler(this.VSc_Stok_ValueChanged);
            //label35
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.ForeColor = System.Drawing.Color.DarkBlue;
            this.label35.Location = new System.Drawing.Point(0, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(103, 17);
            this.label35.TabIndex = 1;
            this.label35.Text = "Yöntem";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //label36
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.ForeColor = System.Drawing.Color.DarkBlue;
            this.label36.Location = new System.Drawing.Point(476, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 17);
            this.label36.TabIndex = 11;
            this.label36.Text = "Enf. Farkı";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //label40
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.ForeColor = System.Drawing.Color.DarkBlue;
            this.label40.Location = new System.Drawing.Point(379, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(96, 17);
            this.label40.TabIndex = 9;
            this.label40.Text = "Düzeltilen";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //label41
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.label41.ForeColor = System.Drawing.Color.DarkBlue;
            this.label41.Location = new System.Drawing.Point(282, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(96, 17);
            this.label41.TabIndex = 7;
            this.label41.Text = "Düzeltmeye Esas";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //label42
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label42.ForeColor = System.Drawing.Color.DarkBlue;
            this.label42.Location = new System.Drawing.Point(201, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(80, 17);
            this.label42.TabIndex = 5;
            this.label42.Text = "R.O.F.M.";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //label43
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label43.ForeColor = System.Drawing.Color.DarkBlue;
            this.label43.Location = new System.Drawing.Point(104, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(96, 17);
            this.label43.TabIndex = 3;
            this.label43.Text = "Bilanço Değeri";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //tabPage13
            this.tabPage13.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage13.Controls.Add(this.Pnl_Genel);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(853, 434);
            this.tabPage13.TabIndex = 8;
            this.tabPage13.Text = "Page9";
            //Pnl_Genel
            this.Pnl_Genel.Controls.Add(this.LblAktif_Genel);
    }
}
}
