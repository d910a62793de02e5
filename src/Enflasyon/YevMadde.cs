/*
 * Shows, prints and exports the journal entries of one event (_Olay). On screen, YevmiyeleriGöster
 * sets fonts and sizes, measures the total height and draws every entry into a bitmap. That bitmap
 * becomes the background of an inner panel, which a custom scroll bar moves up and down, with a
 * rich-text summary of the event above the entries. Printing, Word export and Excel export first
 * call SatirlariÖğren, which flattens the entries into a list of _Satirlar rows tagged by Tip 0–4,
 * and then handle each row by its Tip. Much state is kept in fields between calls: the event, the
 * layout widths set by KutulariAyarla, the flattened rows, the print cursor YSnO/DKonum and the
 * AltAktif side flag. The class also saves sample events to a binary file and reads them back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Enflasyon
{
  //|-----------------------------------------|
  //|   Bir olayın Yevmiyeleri aktarılıyor.   |
  //|      Parent olarak Ex_Panel almalı.     |
  //|-----------------------------------------|
  class YevMadde : Panel
  {
    /// <summary>
    /// The rendered bitmap becomes this panel's BackgroundImage; the panel can be taller than its
    /// host, and scrolling works by setting its Top to minus the scroll value.
    /// </summary>
    Panel Pnl_Iç = new Panel();                         // Yevmiyeler bu alanda gösterilecek.
    Ex_RichTextBox Ex_Rtf = new Ex_RichTextBox();       // Zengin RichTextBox
    VScrollBar VScDikey = new VScrollBar();             // Dikey Uzun Kaydırma Çubuğu (Tüm yevmiyelerin)...
    /// <summary>
    /// Each public entry point sets this before anything reads it; layout, height measuring and
    /// flattening all read Olay.Yevmiye.
    /// </summary>
    _Olay Olay;                                         // Olayın bilgileri...
    Brush YFirça = Brushes.LightCyan;                   // Başlığı doldurma fırçası.

    Pen YKalem = Pens.DarkBlue;                         // Çizgi Kalemi

    Font YFnt;                                          // Başlık
    Font YFnt_A;                                        // Açıklamalar için.

    /// <summary>
    /// The Y and Height of these rectangles are overwritten on each draw by KutulariCiz; only X and
    /// Width come from KutulariAyarla.
    /// </summary>
    Rectangle YKare;                                    // Başlık çerçevesi
    Rectangle YKare_M;                                  // Ana çerçeve...
    Rectangle YKare_R;                                  // Sağ çerçeve. (Borç, Alacak)...

    /// <summary>
    /// Set by KutulariAyarla: 0 on screen and 75 when printing.
    /// </summary>
    int SMarj = 0;                                      // Sayfa sol kenar boşluğu...
    int YnEn = 20;                                      // Yevmiye no hücresi genişliği...
    /// <summary>
    /// The width left for the account text after the two margins, the number column and the two
    /// amount cells are taken off.
    /// </summary>
    int En = 0;                                         // Yevmiye genişliği...
    int SayfaEn = 0;                                    // Sayfa genisliği
    /// <summary>
    /// 105 by default and 112 in fit mode; VarsayilanDeğerler only ever raises it, so once fit mode
    /// has been used on an instance the wider cells and 10-point font stay.
    /// </summary>
    int En_R = 105;                                     // Sağ hücre genişliği...
    /// <summary>
    /// A running vertical cursor. The drawing methods take a parameter of the same name and return
    /// the advanced value; the field itself is used by ZenginMetinGöster, the print handler and
    /// SayfaBaşlikYazdir.
    /// </summary>
    int DKonum = 0;                                     // Yazılacak yerin dikey konumu...
    int FBoy = 12;                                      // Font büyüklüğü...
    float YSol;                                         // X ekseni için

    /// <summary>
    /// Records whether the last account row (Tip 1) in a Word or Excel export was a debit, so that
    /// the sub-account rows after it get the matching indent; both exports reset it first.
    /// </summary>
    bool AltAktif = false;                              // Alt hesaplar aktif mi?
    bool ArkaRenkBeyaz = false;                         // Mükellefe yapılacak baskı için...

    /// <summary>
    /// The flattened print/export rows and the index of the last printed row; -1 means the first
    /// page, with its title, has not been printed yet.
    /// </summary>
    _Satirlar[] YSatirlar;                              // Yevmiye Satırları
    int YSNo = 0;                                       // Yevmiye Satırları Sıra No...

    /// <summary>
    /// A static cache shared by all instances, filled from MaliTablo on the first HesapAdiÖğren
    /// call.
    /// </summary>
    private static string[] HesapAd;

    /// <summary>
    /// Returns white for the print-for-taxpayer mode; otherwise the parent's colour, or the
    /// grandparent's if the parent is transparent. Only one level is climbed, and Parent (and
    /// Parent.Parent when the parent is transparent) must exist.
    /// </summary>
    private Color ArkaRengiÖğren()  // DropBack rengini ayarlar (Parent rengini anlamak gerekiyor)...
    {
      if (ArkaRenkBeyaz)
        return Color.White; // Mükellefe yapılacak baskı için bembeyaz...
      // Eğer parent saydamsa onun parent'inin rengini alıyor...
      Color Cl = this.Parent.BackColor;
      if (Cl.Equals(Color.Transparent))
        Cl = this.Parent.Parent.BackColor;
      return Cl;
    }
    private void ZenginMetinTasarla()       // Zengin metin alanını olayla ilgili mesajlar(Aktarılanlar, Özet bilgi vs...) için tasarlar
    {
      // Starts hidden on each show, so an event with no text gives zero height; its width follows
      // Pnl_Iç, so Pnl_Iç must already have its width.
      Ex_Rtf.Visible = false;
      Ex_Rtf.Parent = Pnl_Iç;
      Ex_Rtf.Width = Pnl_Iç.Width;
      Ex_Rtf.BackColor = ArkaRengiÖğren();
      Ex_Rtf.BorderStyle = BorderStyle.None;
      Ex_Rtf.ScrollBars = RichTextBoxScrollBars.None;
      Ex_Rtf.SelectionAlignment = Hizala.IkiYana;
      Ex_Rtf.Location = new Point(0, 0);
      Ex_Rtf.ContentsResized -= new ContentsResizedEventHandler(Ex_Rtf_ContentsResized);   // her gösterimde yeniden bağlanmasın
      Ex_Rtf.ContentsResized += new ContentsResizedEventHandler(Ex_Rtf_ContentsResized);
    }
    /// <summary>
    /// Makes the box exactly as tall as its content plus 5 px whenever the content size changes, so
    /// the height that Ex_RtfBoyuÖğren and BoyÖğren read is the real text height.
    /// </summary>
    private void Ex_Rtf_ContentsResized(object sender, ContentsResizedEventArgs e)
    {
      Ex_Rtf.Height = e.NewRectangle.Height + 5;
    }
    private int Ex_RtfBoyuÖğren()
    {
      if (Ex_Rtf.Visible)
        return Ex_Rtf.Height;
      return 0;
    }
    private void ZenginMetinGöster()    // Zengin Metini Göster...
    {
      // With empty event text the box stays hidden, and the entries start at the top of the
      // bitmap.
      if (String.IsNullOrEmpty(Olay.Olay))
        return;
      Ex_Rtf.Visible = true;
      // Eight spaces act as the first-line indent of the justified text.
      Ex_Rtf.Text = new String(' ', 8) + Olay.Olay;
      DKonum = Ex_Rtf.Height;
    }
    private void DikeyKaydirmaTasarla()     // Dikey Kaydırma Çubuğunu tasarlar (Yevmiyelerin çok olduğu durumda...)
    {
      // The bar is placed on this panel rather than on Pnl_Iç, so it stays still while Pnl_Iç
      // moves; its 16 px width matches the 16 px taken off Pnl_Iç's width.
      VScrollBar VScr = VScDikey;
      VScr.Parent = Pnl_Iç.Parent;
      VScr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
      VScr.Size = new Size(16, VScr.Parent.Height);
      VScr.Location = new Point(VScr.Parent.Width - 16, 0);
      VScr.BringToFront();
      VScr.Visible = false;
      VScr.ValueChanged -= new EventHandler(VScDikey_ValueChanged);
      VScr.ValueChanged += new EventHandler(VScDikey_ValueChanged);
    }
    private void Fare_MouseWheel(object sender, MouseEventArgs e)   // Mouse Kaydırma düğmesi dönünce...
    {
      // Wheel-down gives a negative Delta, so subtracting it scrolls down. The value is clamped to
      // Maximum − LargeChange, the highest value that still fills the view. Example: Value 550,
      // Delta −120, Maximum 1000, LargeChange 400 gives 670, which is clamped to 600. Setting
      // Value raises ValueChanged, which moves the panel.
      int No = VScDikey.Value - e.Delta;
      if (No > VScDikey.Maximum - VScDikey.LargeChange)
        No = VScDikey.Maximum - VScDikey.LargeChange;
      if (No < 0)
        No = 0;
      VScDikey.Value = No;
    }
    private int YevmiyeNoEniÖğren() // Yevmiye no txt'sinin eni...
    {
      // Returns the widest entry number drawn in YFnt, with 20 px as the minimum, so YFnt must
      // exist first. Empty numbers are measured as they are, because the generated numbers are
      // only filled in later while drawing.
      Graphics Gr = Pnl_Iç.CreateGraphics();
      int Gn = 20;
      for (int i = 0; i < Olay.Yevmiye.Length; i++)
      {
        String Nmr = Olay.Yevmiye[i].YNo;
        int Genişlik = (int)Gr.MeasureString(Nmr, YFnt).Width;
        if (Genişlik > Gn)
          Gn = Genişlik;
      }
      Gr.Dispose();
      return Gn;
    }
    private void KutulariAyarla(int HedefEn = -1, bool Yazici = false)
    {
      // Example on screen with Pnl_Iç.Width 800: SayfaEn 799, SMarj 0, YnEn 20, so En = 799 − 0 −
      // 20 − 210 = 569. The header box starts at x 20 with width 779, the main box starts at 20
      // with width 569, and the debit cell starts at 589. On a printed page 850 wide, SMarj 75
      // gives En = 849 − 150 − 20 − 210 = 469.
      SayfaEn = HedefEn - 1;
      if (Yazici)
        SMarj = 75; else
        SMarj = 0;
      YnEn = YevmiyeNoEniÖğren();
      En = SayfaEn - SMarj * 2 - YnEn - En_R * 2;
      YKare = new Rectangle(SMarj + YnEn, 0, En + En_R * 2, 20);    // Başlık çerçevesi
      YKare_M = new Rectangle(SMarj + YnEn, 0, En, 20);             // Ana Çerçeve
      YKare_R = new Rectangle(SMarj + YnEn + En, 0, En_R, 20);      // Sağ Çerçeve
    }
    private void VarsayilanDeğerler(bool Siğdir = false) // Başlangıç değerlerini ayarlar...
    {
      // The order of steps below matters. Fonts come before any measuring, the panel width before
      // the rich-text width, the text before the height is measured, the height before the scroll
      // choice, and KutulariAyarla comes last so it sees the final width.
      if (Siğdir)
      {
        FBoy = 10;
        En_R = 112;
      }
      // This method runs on every show, so the fonts made last time are freed before new ones are
      // made.
      YFnt?.Dispose();
      YFnt_A?.Dispose();
      YFnt = new Font(this.Font.FontFamily, FBoy, FontStyle.Regular);             // Başlık fontu
      YFnt_A = new Font(this.Font.FontFamily, 8, FontStyle.Regular);              // Açıklamalar için font

      Pnl_Iç.Parent = this;                   // Yevmiyeler bu kösede gösterilecek (Tüm form dikey kaysırılabilir...)
      Pnl_Iç.Location = new Point(0, 0);
      Pnl_Iç.Width = Pnl_Iç.Parent.Width - 16; // Sağ Kaydırma çubuğu...
      ZenginMetinTasarla();                   // Zengin Metin Kutusu
      ZenginMetinGöster();                    // Özet Zengin Mesajı Göster...
      // Passing true counts a total row for every entry that has lines, which matches the Göster =
      // true used when drawing; otherwise the bitmap would be shorter than what is drawn.
      Pnl_Iç.Height = BoyÖğren(true);         // Pnl_Iç.Height sıfır olmamalı...

      DikeyKaydirmaTasarla();                 // Yevmiyeler çok olunca dikey kaydırma

      this.MouseWheel -= new MouseEventHandler(Fare_MouseWheel);  // her gösterimde yeniden bağlanmasın
      this.MouseWheel += new MouseEventHandler(Fare_MouseWheel);  // Mouse fare hareket edince...

      // Maximum is the content height and LargeChange the visible height, so the largest reachable
      // Value is content − visible. Example: content 1200 in a 500 px host lets Top go down to
      // −700, which brings the last line to the bottom edge.
      if (Pnl_Iç.Height > Pnl_Iç.Parent.Height)
      {
        VScDikey.Value = 0;          // Sıfırla
        VScDikey.Visible = true;        // Göster
        VScDikey.Maximum = Pnl_Iç.Height; // Göstermek için girilen bilgilerin toplam boyu
        VScDikey.LargeChange = Pnl_Iç.Parent.Height; // Görülecek alan...
      }
      else // Kaydırmaya gerek duyulmuyorsa...
      {
        // With no scroll bar the panel takes back the 16 px, and the summary text is moved 12 px
        // in from the left.
        Pnl_Iç.Width = Pnl_Iç.Parent.Width;        // Kaydırma çubuğu gizli olacağı için...
        VScDikey.Visible = false;
        Ex_Rtf.Left = 12;
      }
      KutulariAyarla(Pnl_Iç.Width);
    }

    private int BoyÖğren(bool ToplamGöster = false)     // Çizilecek tüm yevmiyelerin boyunu verir (Dikey Kaydırma Ayarı için)...
    {
      // Adds up the same steps the drawing code uses. Each entry gets a 20 px header, 20 px per
      // line plus 15 px per sub-account, a 20 px total row, 15 px for a description, and a 10 px
      // gap between entries; the final +1 leaves room for the bottom border. Example: an entry
      // with two lines, one of which has 2 sub-accounts, plus a description gives 20 + 40 + 30 +
      // 20 + 15 = 125, and 126 if it is the only entry, plus the summary height.
      int Bt = Ex_RtfBoyuÖğren();
      for (int i = 0; i < Olay.Yevmiye.Length; i++)
      {
        _Yevmiye Yv = Olay.Yevmiye[i];
        Bt += 20;  // Yevmiye Başlığı
        if (Yv.Satir != null)
        {
          for (int k = 0; k < Yv.Satir.Length; k++)
          {
            Bt += 20;
            if (Yv.Satir[k].Kivrim != null)
              Bt += Yv.Satir[k].Kivrim.Length * 15;
          }
          // The non-short-circuit | means that with ToplamGöster true a total row is counted for
          // any entry whose Satir is not null.
          if (Yv.Satir.Length > 2 | ToplamGöster)
            Bt += 20;
        }
        if (!String.IsNullOrEmpty(Yv.Açiklama))   // satırsız yevmiyenin açıklaması da çizilir
          Bt += 15;
        if (i < Olay.Yevmiye.Length - 1)
          Bt += 10;
      }
      Bt++;
      return Bt;
    }

    private void VScDikey_ValueChanged(object sender, EventArgs e)  // Dikey Kaydırma çubuğu değeri değiştiğinde...
    {
      // While the bar is hidden its old Value is ignored, so the panel stays at the top.
      if (VScDikey.Visible)
        Pnl_Iç.Top = -VScDikey.Value;
    }

    //|----------------------------|
    //|     Ekranda Gösterme...    |
    //|----------------------------|
    private void KutulariCiz(Graphics Gr, int DKonum, bool Başlik = false, int Boy = 20)    // Hesap Kutusunu ve Çıkan toplamları çiz...
    {
      // Only the header row gets the cyan fill; every row gets the main frame and the two
      // amount-cell frames at height Boy.
      if (Başlik)
      {
        YKare.Y = DKonum;
        Gr.FillRectangle(YFirça, YKare);            // Başlık arka planı
      }
      YKare_M.Height = Boy;
      YKare_M.Y = DKonum;
      Gr.DrawRectangle(YKalem, YKare_M);        // Hesap Çerçevesinin Iç
      YKare_R.Height = Boy;
      // X is reset here because the line after the first amount cell moves it over by En_R for the
      // second cell.
      YKare_R.X = SMarj + YnEn + En;
      YKare_R.Y = DKonum;
      Gr.DrawRectangle(YKalem, YKare_R);        // Borç kısmı
      YKare_R.X += En_R;
      Gr.DrawRectangle(YKalem, YKare_R);        // Alacak kısmı
    }
    private int YevmiyeBaşliği(string No, string Tarih, Graphics Gr, int DKonum)
    {
      KutulariCiz(Gr, DKonum, true);
      // The entry number ends exactly at the left edge of the header box, so it is right-aligned
      // inside the YnEn column; the date and the two labels are centred in their boxes.
      YSol = SMarj + YnEn - Gr.MeasureString(No, YFnt).Width;
      Gr.DrawString(No, YFnt, Brushes.DarkBlue, YSol, DKonum + 1);    // Yevmiyesi sayısı...

      YSol = SMarj + YnEn + (En - Gr.MeasureString(Tarih, YFnt).Width) / 2;
      Gr.DrawString(Tarih, YFnt, Brushes.DarkBlue, YSol, DKonum + 1); // Başlık Tarihi
      YSol = SMarj + YnEn + En + (En_R - Gr.MeasureString("Borç", YFnt).Width) / 2;
      Gr.DrawString("Borç", YFnt, Brushes.DarkBlue, YSol, DKonum + 1);         // Borç kısmı
      YSol = SMarj + YnEn + En + En_R + (En_R - Gr.MeasureString("Alacak", YFnt).Width) / 2;
      Gr.DrawString("Alacak", YFnt, Brushes.DarkBlue, YSol, DKonum + 1);     // Alacak kısmı
      return DKonum + 20;
    }
    private int YevmiyeSatirlari(_Satir S, Graphics Gr, int DKonum)
    {
      // One frame encloses the account and all its sub-accounts. Example: 3 sub-accounts give 20 +
      // 3 × 15 = 65 px.
      int Boy = 20;   // Satır Boyu (Varsa Kıvrık Hesap Sayısına göre arttırılır)...
      if (S.Kivrim != null)
        Boy += S.Kivrim.Length * 15;
      KutulariCiz(Gr, DKonum, false, Boy);

      string Txt = HesapAdiÖğren(S.Hesap, true);
      // Debit lines start at the box edge with the amount right-aligned in the debit cell; credit
      // lines are indented 28 px with the amount right-aligned in the credit cell.
      if (S.Aktif)
      {
        YSol = SMarj + YnEn;
        Gr.DrawString(Txt, YFnt, Brushes.DarkBlue, YSol, DKonum + 2);   // Hesap Adı...

        Txt = Genel.RakamYaz(S.Rakam, true);
        YSol = SMarj + YnEn + En + En_R - Gr.MeasureString(Txt, YFnt).Width;
        Gr.DrawString(Txt, YFnt, Brushes.DarkBlue, YSol, DKonum + 2);     // Borç...
      }
      else
      {
        YSol = SMarj + YnEn + 28;
        Gr.DrawString(Txt, YFnt, Brushes.DarkBlue, YSol, DKonum + 2);   // Hesap Adı...
        Txt = Genel.RakamYaz(S.Rakam, true);
        YSol = SMarj + YnEn + En + En_R * 2 - Gr.MeasureString(Txt, YFnt).Width;
        Gr.DrawString(Txt, YFnt, Brushes.DarkBlue, YSol, DKonum + 2);  // Alacak...
      }
      // The cursor moves only 20 px for the account line itself; the AltHesaplar calls add 15 px
      // each, which fills the Boy height given to the frame.
      DKonum += 20;

      if (S.Kivrim != null)
        for (int i = 0; i < S.Kivrim.Length; i++)
          DKonum = AltHesaplar(S.Kivrim[i], Gr, DKonum, S.Aktif);

      return DKonum;
    }
    private int AltHesaplar(_AltHesap A, Graphics Gr, int DKonum, bool Aktif)
    {
      string Hs = A.Hesap;

      // The sub-account text is drawn as given, with no name lookup, in the smaller gray font; it
      // is indented a further 28 px under credit accounts so it lines up with its parent.
      YSol = SMarj + YnEn + 30;       // 30 satıcıya kıvrımlı kutu kenarına (sağ) yazdırmak için...
      if (!Aktif)
        YSol += 28;
      Gr.DrawString(Hs, YFnt_A, Brushes.DimGray, YSol, DKonum - 1);

      Hs = Genel.RakamYaz(A.Rakam, true);
      // The amount is right-aligned 2 px inside the main box, not in a debit or credit cell.
      YSol = SMarj + YnEn + En - Gr.MeasureString(Hs, YFnt_A).Width - 2;
      Gr.DrawString(Hs, YFnt_A, Brushes.DimGray, YSol, DKonum - 1);
      return DKonum + 15;
    }
    private int YevmiyeAçiklamasi(String Açiklama, Graphics Gr, int DKonum)
    {
      // The description fills a 15 px framed strip across the full entry width; with no
      // description the cursor is returned unchanged.
      if (!String.IsNullOrEmpty(Açiklama))
      {
        Rectangle K = new Rectangle(SMarj + YnEn, DKonum, En + En_R * 2, 15);
        Gr.DrawRectangle(YKalem, K);
        YSol = SMarj + YnEn + 2;
        Gr.DrawString(Açiklama, YFnt_A, Brushes.DimGray, YSol, DKonum + 1);
        DKonum += 15;
      }
      return DKonum;
    }
    private int YevmiyeToplami(_Yevmiye Y, Graphics Gr, int DKonum, bool Göster = false)
    {
      // Because | binds tighter than &&, this reads as Satir != null && (Length > 2 | Göster), so
      // an entry without lines never gets a total row.
      if (Y.Satir != null && Y.Satir.Length > 2 | Göster)     // Eğer 2 den fazla satır varsa toplamı çıkar...
      {
        KutulariCiz(Gr, DKonum);

        // The totals are worked out again from the lines: amounts from debit lines go to Br and
        // all others to Al.
        double Br = 0, Al = 0;
        for (int i = 0; i < Y.Satir.Length; i++)
        {
          _Satir S = Y.Satir[i];
          if (S.Aktif)
            Br += S.Rakam; else
            Al += S.Rakam;
        }
        string Txt = "Toplam...";
        YSol = SMarj + YnEn + En - Gr.MeasureString(Txt, YFnt).Width;
        Gr.DrawString(Txt, YFnt, Brushes.DimGray, YSol, DKonum + 1);

        Txt = Genel.RakamYaz(Br, true);
        YSol = SMarj + YnEn + En + En_R - Gr.MeasureString(Txt, YFnt).Width;
        Gr.DrawString(Txt, YFnt, Brushes.DimGray, YSol, DKonum + 1);

        Txt = Genel.RakamYaz(Al, true);
        YSol = SMarj + YnEn + En + En_R * 2 - Gr.MeasureString(Txt, YFnt).Width;
        Gr.DrawString(Txt, YFnt, Brushes.DimGray, YSol, DKonum + 1);

        DKonum += 20;
      }
      return DKonum;
    }
    public void YevmiyeleriGöster(_Olay Konu, bool Siğdir = false, bool ArkaBeyaz = false)
    {
      // The white-background flag is stored first because ArkaRengiÖğren reads it during setup and
      // when clearing the bitmap.
      ArkaRenkBeyaz = ArkaBeyaz;

      if (Konu.Yevmiye != null)
      {
        Pnl_Iç.Visible = true;
        Olay = Konu;
        VarsayilanDeğerler(Siğdir);     // Başlangıç değerlerini ayarlar... 
        // The bitmap size comes from the panel after VarsayilanDeğerler, whose height came from
        // BoyÖğren; anything drawn below that height is lost.
        Bitmap Rsm = new Bitmap(Pnl_Iç.Width, Pnl_Iç.Height);
        Graphics Gr = Graphics.FromImage(Rsm);
        Gr.Clear(ArkaRengiÖğren());

        // Drawing starts under the summary box, which sits at (0, 0) on top of the bitmap.
        DKonum = Ex_RtfBoyuÖğren();
        for (int i = 0; i < Olay.Yevmiye.Length; i++)    // Her bir yevmiye...
        {
          _Yevmiye Yv = Olay.Yevmiye[i];
          if (String.IsNullOrEmpty(Yv.YNo))
            Yv.YNo = Genel.RakamYaz(i + 1, false);
          DKonum = YevmiyeBaşliği(Yv.YNo, Yv.Tarih.ToString("dd.MM.yyyy"), Gr, DKonum); // Yevmiye Başlığı

          if (Yv.Satir != null)
            for (int u = 0; u < Yv.Satir.Length; u++)   // Hesap Satırları
              DKonum = YevmiyeSatirlari(Yv.Satir[u], Gr, DKonum);

          DKonum = YevmiyeAçiklamasi(Yv.Açiklama, Gr, DKonum);

          // Göster = true gives every entry that has lines a total row, matching the
          // BoyÖğren(true) height.
          DKonum = YevmiyeToplami(Yv, Gr, DKonum, true);

          DKonum += 10;
        }
        Gr.Dispose();
        // The old image is freed before the new one replaces it, because each show makes a new
        // bitmap.
        Pnl_Iç.BackgroundImage?.Dispose();   // önceki gösterimin resmi
        Pnl_Iç.BackgroundImage = Rsm;
      }
      else
      {
        Pnl_Iç.Visible = false;
        // With no entries the panel is hidden and only a warning is shown.
        Genel.Uyar("Önerilen yevmiye kaydı yok!");
      }
    }
    private int SayfaBaşlikYazdir(Graphics Gr, int SayfaEn)  // Yazıcıda sayfanın başına yazdır...
    {
      if (!String.IsNullOrEmpty(Olay.Olay))
      {
        String Txt = Olay.Olay;
        // Uses the DKonum field, which is 60 on the first page, and wraps the event text to the
        // box width; a zero layout height sets no vertical limit. The text is then measured at the
        // same width to move the cursor by the wrapped height.
        Gr.DrawString(Txt, YFnt, Brushes.DarkBlue, new RectangleF(SMarj + YnEn, DKonum + 1, En + En_R * 2, 0));
        SizeF Sf = Gr.MeasureString(Txt, YFnt, En + En_R * 2);
        DKonum += (int)Sf.Height;
        DKonum += 10;
      }
      return DKonum;
    }
    private bool SayfaSonu(int DKonum, int Boy)
    {
      // A strict comparison, so a row that ends exactly at the limit still counts as fitting.
      return DKonum > Boy;
    }
    private int YevmiyeSatiriYazdir(_Satirlar S, int DKonum, Graphics Gr)
    {
      // Rows with sub-accounts carry their full frame height in Boy, but the cursor moves only 20
      // px so that the Tip 2 rows that follow fall inside that frame.
      int Boy = 20;   // Standart Satır Boyu (Sadece sabit değerlerin olduğu hesaplar için)...
      if (S.Boy > 0)
        Boy = S.Boy;
      KutulariCiz(Gr, DKonum, false, Boy);

      if (S.Aktif)
      {
        Gr.DrawString(S.Metin, YFnt, Brushes.DarkBlue, SMarj + YnEn + 2, DKonum + 1);

        string Txt = Genel.RakamYaz(S.Rakam_B, true);
        YSol = SMarj + YnEn + En + En_R - Gr.MeasureString(Txt, YFnt).Width;
        Gr.DrawString(Txt, YFnt, Brushes.DarkBlue, YSol, DKonum + 1);
      }
      else
      {
        Gr.DrawString(S.Metin, YFnt, Brushes.DarkBlue, SMarj + YnEn + 30, DKonum + 1);

        string Txt = Genel.RakamYaz(S.Rakam_A, true);
        YSol = SMarj + YnEn + En + En_R * 2 - Gr.MeasureString(Txt, YFnt).Width;
        Gr.DrawString(Txt, YFnt, Brushes.DarkBlue, YSol, DKonum + 1);
      }
      return DKonum + 20;
    }
    private int YevmiyeAltHesabiYazdir(_Satirlar S, int DKonum, Graphics Gr)
    {
      // Kıvrım yapan alt hesap satırları için...
      string Hs = S.Metin;
      // Tip 2 rows store their amount in Rakam_A whatever the parent's side, because
      // SatirlariÖğren puts it there.
      YSol = SMarj + YnEn + 30;       // 30 satıcıya kıvrımlı kutu kenarına (sağ) yazdırmak için...
      if (!S.Aktif)
        YSol += 28;
      Gr.DrawString(Hs, YFnt_A, Brushes.DimGray, YSol, DKonum + 1);

      Hs = Genel.RakamYaz(S.Rakam_A, true);
      YSol = SMarj + YnEn + En - Gr.MeasureString(Hs, YFnt_A).Width - 2;
      Gr.DrawString(Hs, YFnt_A, Brushes.DimGray, YSol, DKonum + 1);
      return DKonum + 15;
    }
    private int YevmiyeToplamiYazdir(_Satirlar S, int DKonum, Graphics Gr)
    {
      KutulariCiz(Gr, DKonum);

      YSol = SMarj + YnEn + En - Gr.MeasureString(S.Metin, YFnt).Width - 2;
      Gr.DrawString(S.Metin, YFnt, Brushes.DimGray, YSol, DKonum + 1);

      string Txt = Genel.RakamYaz(S.Rakam_B, true);
      YSol = SMarj + YnEn + En + En_R - Gr.MeasureString(Txt, YFnt).Width;
      Gr.DrawString(Txt, YFnt, Brushes.DimGray, YSol, DKonum + 1);

      Txt = Genel.RakamYaz(S.Rakam_A, true);
      YSol = SMarj + YnEn + En + En_R * 2 - Gr.MeasureString(Txt, YFnt).Width;
      Gr.DrawString(Txt, YFnt, Brushes.DimGray, YSol, DKonum + 1);

      // Moves 30 px rather than 20, which leaves a 10 px gap before the next entry's header.
      return DKonum + 30;
    }
    private void Yazdirma(Object sender, PrintPageEventArgs e)
    {
      // Called once per page for as long as HasMorePages is true; YSNo carries the position from
      // one page to the next, and each page starts 60 px down.
      DKonum = 60;
      // Each pass moves YSNo on by one row and draws it with the one branch whose Tip matches. The
      // loop ends once the last index has been drawn. Example: with 3 rows, YSNo goes −1 → 0 → 1 →
      // 2, and then 2 < 2 ends the loop.
      while (YSNo < YSatirlar.Length - 1)
      {
        // Only the first page has the title, and its layout is worked out from the full paper
        // width with the 75 px printer margin.
        if (YSNo == -1) // Yazılmadı başlık...
        {
          KutulariAyarla(e.PageBounds.Width, true); // 75 sol marj
          DKonum = SayfaBaşlikYazdir(e.Graphics, e.PageBounds.Width); // Sayfa Başlığını çiz...
        }
        YSNo++;

        // Set back to false for every row, so if the loop finishes the job ends after this page.
        e.HasMorePages = false;     // true ise yeniden yazdırır...

        if (YSatirlar[YSNo].Tip == 0)
          DKonum = YevmiyeBaşliği(YSatirlar[YSNo].YNo, YSatirlar[YSNo].Metin, e.Graphics, DKonum);
        // A row that runs past the limit has already been drawn on this page; the next page
        // carries on with the row after it. Totals rows use a 50 px limit instead of 25.
        if (SayfaSonu(DKonum, e.PageBounds.Height - 25))
        {
          e.HasMorePages = true;
          return;
        }

        if (YSatirlar[YSNo].Tip == 1)
          DKonum = YevmiyeSatiriYazdir(YSatirlar[YSNo], DKonum, e.Graphics);
        if (SayfaSonu(DKonum, e.PageBounds.Height - 25))
        {
          e.HasMorePages = true;
          return;
        }

        if (YSatirlar[YSNo].Tip == 2)
          DKonum = YevmiyeAltHesabiYazdir(YSatirlar[YSNo], DKonum, e.Graphics);
        if (SayfaSonu(DKonum, e.PageBounds.Height - 25))
        {
          e.HasMorePages = true;
          return;
        }

        if (YSatirlar[YSNo].Tip == 3)
          DKonum = YevmiyeAçiklamasi(YSatirlar[YSNo].Metin, e.Graphics, DKonum);
        if (SayfaSonu(DKonum, e.PageBounds.Height - 25))
        {
          e.HasMorePages = true;
          return;
        }

        if (YSatirlar[YSNo].Tip == 4)
          DKonum = YevmiyeToplamiYazdir(YSatirlar[YSNo], DKonum, e.Graphics);
        if (SayfaSonu(DKonum, e.PageBounds.Height - 50))
        {
          e.HasMorePages = true;
          return;
        }
      }
    }
    private void SatirlariÖğren()       // Yazdırılacak Satır SAyısı...
    {
      // A fixed 100000-slot buffer is trimmed to the used length at the end; an event needing more
      // rows than that would raise IndexOutOfRangeException. Olay.Yevmiye must not be null here.
      // With no entries, No stays −1 and the result is an empty array.
      _Satirlar[] S = new _Satirlar[100000];
      int No = -1;
      // Each entry produces one Tip 0 row, one Tip 1 row per line, one Tip 2 row per sub-account,
      // one Tip 3 row if it has a description, and always one Tip 4 row. Example: two lines, one
      // with 2 sub-accounts, plus a description gives 1 + 2 + 2 + 1 + 1 = 7 rows.
      for (int i = 0; i < Olay.Yevmiye.Length; i++)
      {
        _Yevmiye Y = Olay.Yevmiye[i];
        No++;
        S[No].Tip = 0;                                  //Yevmiye Tarih satırı...
        S[No].Metin = Y.Tarih.ToString("dd.MM.yyyy");
        S[No].YNo = Y.YNo;
        if (String.IsNullOrEmpty(Y.YNo))
          S[No].YNo = Genel.RakamYaz(i + 1, false);

        _Satir[] Sr = Y.Satir;
        double Aktif = 0, Pasif = 0;
        for (int u = 0; Sr != null && u < Sr.Length; u++)
        {
          _Satir St = Sr[u];
          No++;
          S[No].Tip = 1;                  // Hesap Satırı...
          S[No].Aktif = St.Aktif;
          S[No].Metin = HesapAdiÖğren(St.Hesap, true);
          if (St.Aktif)
          {
            S[No].Rakam_B = St.Rakam;     // Aktif hesap (Borç)...
            Aktif += St.Rakam;
          }
          else
          {
            S[No].Rakam_A = St.Rakam;     // Pasif hesap (Alacak)...
            Pasif += St.Rakam;
          }
          if (St.Kivrim != null)          // Alt Hesaplar varsa...
          {
            // The frame height for the printed row: 20 px plus 15 px per sub-account, the same as
            // on screen.
            S[No].Boy = 20 + St.Kivrim.Length * 15;
            for (int k = 0; k < St.Kivrim.Length; k++)
            {
              No++;
              S[No].Tip = 2;                    // Alt südrümü Satırı...
              S[No].Aktif = St.Aktif;
              S[No].Metin = St.Kivrim[k].Hesap;
              S[No].Rakam_A = St.Kivrim[k].Rakam;
            }
          }
        }
        if (!String.IsNullOrEmpty(Y.Açiklama))    // Açıklama Varsa...
        {
          No++;
          S[No].Tip = 3;                            // Açıklama Satırı
          S[No].Metin = Y.Açiklama;
        }
        // Unlike the screen's "more than two lines" rule, the flattened list always has a totals
        // row, carrying the summed debit and credit amounts.
        No++;                                   // Yevmiyenin toplam satırı...
        S[No].Tip = 4;                            // Yevmiye toplamı...
        S[No].Metin = "Yevmiye Toplamı...";
        S[No].Rakam_B = Aktif;
        S[No].Rakam_A = Pasif;
      }
      Array.Resize(ref S, No + 1);
      YSatirlar = S;
      // Setting −1 makes the first printed page start with the title.
      YSNo = -1;                                  // Sıra Numarası...
    }
    public void Yazdir(_Olay Konu)
    {
      Olay = Konu;
      // A new document is made per call with the handler attached; any exception from printing
      // shows a message, and the document is always disposed.
      PrintDocument PrDoc = new PrintDocument();
      PrDoc.PrintPage += new PrintPageEventHandler(Yazdirma);
      SatirlariÖğren();
      try
      {
        PrDoc.Print();
      }
      catch { MessageBox.Show("Yazıcı çıktısı alınamıyor..."); }
      finally { PrDoc.Dispose(); }
    }
    //|-----------------|
    //|   Word'e Aktar    |
    //|-----------------|
    private void YevmiyeBaşliği_Word(int SNo)
    {
      // Table rows are 1-based and YSatirlar is 0-based, so row SNo + 1; the table was made with
      // exactly one row per flattened row.
      Table Tblo = ClsWord.WordBelge.ActiveDocument.Tables[1];
      Tblo.Cell(SNo + 1, 1).Select();
      ClsWord.YazveYanaGeç(YSatirlar[SNo].YNo, false, 2, false, WdColor.wdColorAutomatic);
      ClsWord.HücreBirleştir(2);
      ClsWord.YazveYanaGeç(YSatirlar[SNo].Metin, false, 1, false, WdColor.wdColorAutomatic);
      ClsWord.YazveYanaGeç("Borç", false, 1, false, WdColor.wdColorAutomatic);
      ClsWord.YazveYanaGeç("Alacak", false, 1, false, WdColor.wdColorAutomatic);

      // Colours cells 2–4 of the header row, which after the merge are the cells written just
      // above.
      Tblo.Cell(SNo + 1, 2).Shading.BackgroundPatternColor = WdColor.wdColorLightGreen;   // Borç...
      Tblo.Cell(SNo + 1, 3).Shading.BackgroundPatternColor = WdColor.wdColorLightGreen;   // Alacak...
      Tblo.Cell(SNo + 1, 4).Shading.BackgroundPatternColor = WdColor.wdColorLightGreen;   // Mutabakat
    }
    private void YevmiyeSatiri_Word(int SNo)
    {
      Table Tblo = ClsWord.WordBelge.ActiveDocument.Tables[1];
      // Each account row gets a thin gray top border that separates it from the row above.
      Border B = Tblo.Rows[SNo + 1].Borders[WdBorderType.wdBorderTop];
      B.LineStyle = WdLineStyle.wdLineStyleSingle;
      B.LineWidth = WdLineWidth.wdLineWidth025pt;
      B.Color = WdColor.wdColorGray20;

      Tblo.Cell(SNo + 1, 2).Select();
      ClsWord.HücreBirleştir(1);
      if (YSatirlar[SNo].Aktif)
      {
        ClsWord.YazveYanaGeç(YSatirlar[SNo].Metin, false, 3, false, WdColor.wdColorAutomatic);
        ClsWord.YazveYanaGeç(Genel.RakamYaz(YSatirlar[SNo].Rakam_B, true), false, 2, false, WdColor.wdColorAutomatic);
        // Remembered for the sub-account rows that follow, which choose their indent from it.
        AltAktif = true;
      }
      else
      {
        // Credit accounts are indented with seven spaces and their amount goes in cell 4 instead
        // of the next cell.
        ClsWord.YazveYanaGeç(new string(' ', 7) + YSatirlar[SNo].Metin, false, 3, false, WdColor.wdColorAutomatic);
        Tblo.Cell(SNo + 1, 4).Select();
        ClsWord.YazveYanaGeç(Genel.RakamYaz(YSatirlar[SNo].Rakam_A, true), false, 2, false, WdColor.wdColorAutomatic);
        AltAktif = false;
      }
    }
    private void YevmiyeAltSatiri_Word(int SNo)
    {
      Table Tblo = ClsWord.WordBelge.ActiveDocument.Tables[1];
      // Sub-account rows are shown in smaller gray text, with no borders above, below or to the
      // right of cell 2, so they look like part of their parent account.
      Tblo.Rows[SNo + 1].Select();
      ClsWord.WordBelge.Selection.Font.Size = 10;
      ClsWord.WordBelge.Selection.Font.Color = WdColor.wdColorGray50;
      Border B = Tblo.Rows[SNo + 1].Borders[WdBorderType.wdBorderTop];
      B.LineStyle = WdLineStyle.wdLineStyleNone;
      B = Tblo.Rows[SNo + 1].Borders[WdBorderType.wdBorderBottom];
      B.LineStyle = WdLineStyle.wdLineStyleNone;
      B = Tblo.Cell(SNo + 1, 2).Borders[WdBorderType.wdBorderRight];
      B.LineStyle = WdLineStyle.wdLineStyleNone;
      Tblo.Cell(SNo + 1, 2).Select();

      // Eight spaces of indent, plus nine more under a credit account.
      string Bsl = new string(' ', 8);
      if (!AltAktif)
        Bsl += new string(' ', 9);
      ClsWord.YazveYanaGeç(Bsl + YSatirlar[SNo].Metin, false, 3, false, WdColor.wdColorAutomatic);
      ClsWord.YazveYanaGeç(Genel.RakamYaz(YSatirlar[SNo].Rakam_A, true), false, 2, false, WdColor.wdColorAutomatic);
    }
    private void YevmiyeAçiklamasi_Word(int SNo)
    {
      Table Tblo = ClsWord.WordBelge.ActiveDocument.Tables[1];
      Tblo.Rows[SNo + 1].Select();

      ClsWord.WordBelge.Selection.Font.Size = 10;
      ClsWord.WordBelge.Selection.Font.Color = WdColor.wdColorGray50;

      Tblo.Cell(SNo + 1, 2).Select();
      ClsWord.HücreBirleştir(3);
      ClsWord.YazveYanaGeç(YSatirlar[SNo].Metin, false, 3, false, WdColor.wdColorAutomatic);
    }
    private void YevmiyeToplami_Word(int SNo)
    {
      Table Tblo = ClsWord.WordBelge.ActiveDocument.Tables[1];
      // The totals row is made gray; its label is followed by the summed debit and credit amounts.
      Tblo.Rows[SNo + 1].Select();
      ClsWord.WordBelge.Selection.Font.Color = WdColor.wdColorGray50;
      Tblo.Cell(SNo + 1, 2).Select();
      ClsWord.HücreBirleştir(1);
      ClsWord.YazveYanaGeç(YSatirlar[SNo].Metin, false, 2, false, WdColor.wdColorAutomatic);
      ClsWord.YazveYanaGeç(Genel.RakamYaz(YSatirlar[SNo].Rakam_B, true), false, 2, false, WdColor.wdColorAutomatic);
      ClsWord.MetinYaz(Genel.RakamYaz(YSatirlar[SNo].Rakam_A, true), "Sağa Yasla", false, "", 0, WdColor.wdColorAutomatic);
    }
    private void WordTabloKolonGenişliği()
    {
      Table Tblo = ClsWord.WordBelge.ActiveDocument.Tables[1];
      // Sets all five columns of the table created with five columns; Word measures these widths
      // in points.
      Tblo.Columns[1].SetWidth(31.15f, WdRulerStyle.wdAdjustNone);
      Tblo.Columns[2].SetWidth(220f, WdRulerStyle.wdAdjustNone);
      Tblo.Columns[3].SetWidth(56.7f, WdRulerStyle.wdAdjustNone);
      Tblo.Columns[4].SetWidth(77f, WdRulerStyle.wdAdjustNone);
      Tblo.Columns[5].SetWidth(77f, WdRulerStyle.wdAdjustNone);
    }
    private void WordYevmiyeNoKenarÇizgileriniKaldir(Ex_Süreç Süreç)  // Sol taraftaki çizgiler resmin bulunduğu yeri açıyor...
    {
      Table Tblo = ClsWord.WordBelge.ActiveDocument.Tables[1];
      // Clears the top, bottom and left borders of column 1 on every row, with the progress bar
      // restarted for this pass.
      Süreç.Maximum = YSatirlar.Length;
      for (int i = 0; i < YSatirlar.Length; i++)
      {
        Süreç.Value = i;
        Cell Hcr = Tblo.Cell(i + 1, 1);
        Border B = Hcr.Borders[WdBorderType.wdBorderTop];
        B.LineStyle = WdLineStyle.wdLineStyleNone;
        B = Hcr.Borders[WdBorderType.wdBorderBottom];
        B.LineStyle = WdLineStyle.wdLineStyleNone;
        B = Hcr.Borders[WdBorderType.wdBorderLeft];
        B.LineStyle = WdLineStyle.wdLineStyleNone;
      }
    }
    public void WordeAktar(_Olay Konu, Ex_Süreç Süreç)
    {
      // The order is: flatten, start Word, write the title, add a table sized to the flattened
      // rows, set the widths, fill each row by its Tip, clean the borders, then show Word.
      Olay = Konu;
      Süreç.Metin = "Word başlatılıyor...";
      // Reset so that sub-account rows appearing before any account row take the credit-side
      // indent.
      AltAktif = false;
      SatirlariÖğren();
      ClsWord.Başlat();
      ClsWord.MetinYaz(Konu.Olay, "Sola Yasla", false, "", 0, WdColor.wdColorAutomatic);     // Olay başlığını aktar...
      ClsWord.TabloEkle(YSatirlar.Length, 5);
      WordTabloKolonGenişliği();

      Süreç.Maximum = YSatirlar.Length;
      Süreç.Visible = true;
      Süreç.BringToFront();

      for (int i = 0; i < YSatirlar.Length; i++)
      {
        Süreç.Value = i;
        Süreç.Metin = "Aktarılıyor: " + (i + 1).ToString() + "/" + YSatirlar.Length.ToString();
        if (YSatirlar[i].Tip == 0)
          YevmiyeBaşliği_Word(i);
        if (YSatirlar[i].Tip == 1)
          YevmiyeSatiri_Word(i);
        if (YSatirlar[i].Tip == 2)
          YevmiyeAltSatiri_Word(i);
        if (YSatirlar[i].Tip == 3)
          YevmiyeAçiklamasi_Word(i);
        if (YSatirlar[i].Tip == 4)
          YevmiyeToplami_Word(i);
      }
      Süreç.Metin = "Son işlemler yapılıyor...";
      WordYevmiyeNoKenarÇizgileriniKaldir(Süreç);
      ClsWord.Göster();
      Süreç.Visible = false;
    }
    //|-----------------|
    //|   Excel'e Aktar   |
    //|-----------------|
    private string Hücre(string Kolon, int Satir) { return Kolon + (Satir + 2).ToString(); }
    private void YevmiyeOlay_Excel(string Metin)
    {
      // The title is merged across B1:G1 with wrapping on and a fixed 51-point row height.
      ClsExcel.HücreBirleştir("B1:G1");
      ClsExcel.xlSheet.Range["B1"].Value2 = Metin;
      ClsExcel.xlSheet.Range["B1"].Select();
      ClsExcel.xlApp.Selection.WrapText = true;
      ClsExcel.xlSheet.Rows[1].RowHeight = 51;
    }
    private void YevmiyeBaşliği_Excel(int SNo)
    {
      // Header layout: number in A, date in the merged B:E, and the Borç and Alacak labels in F
      // and G, all coloured green.
      ClsExcel.xlSheet.Range[Hücre("A", SNo)].Value2 = YSatirlar[SNo].YNo;
      ClsExcel.HücreBirleştir(Hücre("B", SNo) + ":" + Hücre("E", SNo));
      ClsExcel.xlSheet.Range[Hücre("B", SNo)].Value2 = YSatirlar[SNo].Metin;

      ClsExcel.xlSheet.Range[Hücre("F", SNo)].Value2 = "Borç";
      ClsExcel.xlSheet.Range[Hücre("G", SNo)].Value2 = "Alacak";

      ClsExcel.Renklendir(Hücre("B", SNo) + ":" + Hücre("G", SNo), ClsExcel.RenkÖğren("Yeşil-1"));

      ClsExcel.HücreOrtala("B" + (SNo + 2).ToString());
      ClsExcel.HücreOrtala("F" + (SNo + 2).ToString() + ":G" + (SNo + 2).ToString());
    }
    private void YevmiyeSatiri_Excel(int SNo)
    {
      // Debit rows use the merged B:E with the amount in F; credit rows start one column further
      // right (C:E) with the amount in G, so the indent comes from the column shift.
      if (YSatirlar[SNo].Aktif)
      {
        ClsExcel.HücreBirleştir(Hücre("B", SNo) + ":" + Hücre("E", SNo));
        ClsExcel.xlSheet.Range[Hücre("B", SNo)].Value2 = YSatirlar[SNo].Metin;
        ClsExcel.xlSheet.Range[Hücre("F", SNo)].Value2 = YSatirlar[SNo].Rakam_B;
        AltAktif = true;
      }
      else
      {
        ClsExcel.HücreBirleştir(Hücre("C", SNo) + ":" + Hücre("E", SNo));
        ClsExcel.xlSheet.Range[Hücre("C", SNo)].Value2 = YSatirlar[SNo].Metin;
        ClsExcel.xlSheet.Range[Hücre("G", SNo)].Value2 = YSatirlar[SNo].Rakam_A;
        AltAktif = false;
      }
    }
    private void YevmiyeAltSatiri_Excel(int SNo)
    {
      ClsExcel.PuntoKüçültveRenklendir(SNo + 2, 10);
      // Under a debit account the name goes in the merged C:D; under a credit account it goes in D
      // only, one step further in. The amount is always in E.
      if (AltAktif)
      {
        ClsExcel.HücreBirleştir(Hücre("C", SNo) + ":" + Hücre("D", SNo));
        ClsExcel.xlSheet.Range[Hücre("C", SNo)].Value2 = YSatirlar[SNo].Metin;
      }
      else
        ClsExcel.xlSheet.Range[Hücre("D", SNo)].Value2 = YSatirlar[SNo].Metin;
      ClsExcel.xlSheet.Range[Hücre("E", SNo)].Value2 = YSatirlar[SNo].Rakam_A;
    }
    private void YevmiyeAçiklamasi_Excel(int SNo)
    {
      ClsExcel.PuntoKüçültveRenklendir(SNo + 2, 10);
      ClsExcel.HücreBirleştir(Hücre("B", SNo) + ":" + Hücre("E", SNo));
      ClsExcel.xlSheet.Range[Hücre("B", SNo)].Value2 = YSatirlar[SNo].Metin;
    }
    private void YevmiyeToplami_Excel(int SNo)
    {
      // The totals label is right-aligned in the merged D:E, next to the debit sum in F and the
      // credit sum in G.
      ClsExcel.PuntoKüçültveRenklendir(SNo + 2, 0);
      ClsExcel.HücreBirleştir(Hücre("D", SNo) + ":" + Hücre("E", SNo));
      ClsExcel.xlSheet.Range[Hücre("D", SNo)].Value2 = YSatirlar[SNo].Metin;
      ClsExcel.Yasla(Hücre("D", SNo), "Sağa");
      ClsExcel.xlSheet.Range[Hücre("F", SNo)].Value2 = YSatirlar[SNo].Rakam_B;
      ClsExcel.xlSheet.Range[Hücre("G", SNo)].Value2 = YSatirlar[SNo].Rakam_A;
    }
    public void ExceleAktar(_Olay Konu, Ex_Süreç Süreç)
    {
      // ExceleAktarOrtak does the filling without opening or showing Excel; this method wraps it
      // with both.
      ClsExcel.Aç();
      ExceleAktarOrtak(Konu, Süreç);
      ClsExcel.Göster();
    }
    public void ExceleAktarOrtak(_Olay Konu, Ex_Süreç Süreç)
    {
      Olay = Konu;
      AltAktif = false;
      SatirlariÖğren();
      Süreç.Metin = "Excel başlatılıyor...";

      Süreç.Maximum = YSatirlar.Length;
      Süreç.Visible = true;
      Süreç.BringToFront();
      // The number format is applied to E:G before any values are written.
      ClsExcel.SayiFormatla("E:G", "#.##0,00"); // Böyle olunca excel alt satırların hücrelerini sayı olarak tanıyor (Toplamsal alınabiliyor...)...

      YevmiyeOlay_Excel(Konu.Olay);   // Olay başlığını aktar...
      for (int i = 0; i < YSatirlar.Length; i++)
      {
        Süreç.Value = i;
        Süreç.Metin = "Aktarılıyor: " + (i + 1).ToString() + "/" + YSatirlar.Length.ToString();

        if (YSatirlar[i].Tip == 0)
          YevmiyeBaşliği_Excel(i);
        if (YSatirlar[i].Tip == 1)
          YevmiyeSatiri_Excel(i);
        if (YSatirlar[i].Tip == 2)
          YevmiyeAltSatiri_Excel(i);
        if (YSatirlar[i].Tip == 3)
          YevmiyeAçiklamasi_Excel(i);
        if (YSatirlar[i].Tip == 4)
          YevmiyeToplami_Excel(i);
      }
      Süreç.Metin = "Son işlemler yapılıyor...";
      // Column widths are set only after all rows are filled, so best fit measures the final
      // contents.
      ClsExcel.SütunGenişlik("B:C", 3.2);  // Kenar çizgileri...
      ClsExcel.SütunGenişlik("D", 50);     // olay başlığı için...
      ClsExcel.EnUygunGenişlik("E:G");     // diğerleri için...
      ClsExcel.Konumlan("A2");
      Süreç.Visible = false;
    }

    //|--------------------------|
    //|   Ortak Kullanılanlar    |
    //|--------------------------|
    public static string HesapAdiÖğren(string HsNo, bool Kisa = false)   // Aktif / Pasif Hesapların Adını Almak için...
    {
      // Loaded once and then reused by all instances.
      if (HesapAd == null)
        HesapAd = MaliTablo.BilançoHesapAdlari(true, false);
      // Matches on the first three characters of each name, so only a three-character code can
      // match. An unknown code is returned as it is; example: "999" gives "999".
      for (int i = 0; i < HesapAd.Length; i++)
        if (HesapAd[i].Substring(0, 3) == HsNo)   // HESAP numarası kısma...
        {
          string Hd = HesapAd[i];
          // The short forms replace the full name only for the codes listed, and only when the
          // code was found in the list. Example: "171" becomes "171 Yıllara Yaygın İnşaat ve
          // Onarım Maliyetleri".
          if (Kisa)  // Kısa hesap adları...
          {
            switch (HsNo)
            {
              case "103":
                Hd = "103 Verilen Çekler ve Öd. Emirleri (-)";
                break;
              case "170": case "171": case "172": case "173": case "174": case "175": case "176": case "177":
                Hd = HsNo + " Yıllara Yaygın İnşaat ve Onarım Maliyetleri";
                break;
              case "350": case "351": case "352": case "353": case "354": case "355": case "356": case "357":
                Hd = HsNo + " Yıllara Yaygın İnşaat-Onarım Hakediş Bed.";
                break;
              case "178": case "358": case "697":
                Hd = HsNo + " Yıllara Yaygın İnşaat Enflasyon Düz. Hes.";
                break;
              case "368":
                Hd = "368 Vadesi Geçmiş Ert. Taks. Vergi ve Diğer Yük.";
                break;
              case "950":
                Hd = "950 Matraha Eklenecek Tutarlar (KKEG)";
                break;
              case "951":
                Hd = "951 Matraha Eklenecek (KKEG)";
                break;
            }
          }
          return Hd;
        }
      return HsNo;
    }
    /// <summary>
    /// The fixed sample file sits under the roaming application-data folder and is used by both
    /// reading and writing.
    /// </summary>
    private String ÖrnekDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Dradeto\\Dradeto_Tools\\Yavru\\Thp\\Belge\\Ornek.Yev";  // Standart Yevmiye
    public _Olay[] ÖrnekYevmiyeleriOku()
    {
      // The layout is a version string, an Int32 count, then that many serialized events, all read
      // in order from the same stream. A missing file returns null; a different version shows a
      // message and returns null.
      if (Genel.DosyaVar(ÖrnekDosya))
      {
        using (FileStream Fl = new FileStream(ÖrnekDosya, FileMode.Open, FileAccess.Read))
        {
          using (BinaryReader Brd = new BinaryReader(Fl))
          {
            string Sr = Brd.ReadString(); // Sürüm okunuyor...
            if (Sr == "1.00")
            {
              int Yv = Brd.ReadInt32();   // Toplam Hesap
              _Olay[] S = new _Olay[Yv];
              IFormatter Formatter = new BinaryFormatter();
              Formatter.Binder = TypeOnlyBinder.Default; // Bu sayede program versiyoları değişse bile eski paketi tanıyabilecek...
              for (int i = 0; i < S.Length; i++)    // Yevmiyeler...
              {
                S[i] = (_Olay)Formatter.Deserialize(Fl);
              }
              Brd.Close();
              return S;
            }
            Brd.Close();
            MessageBox.Show(ÖrnekDosya + " tanınmayan format!");
          }
        }
      }
      return null;
    }
    public void ÖrnekYevmiyeleriKaydet(_Olay[] Örnek, bool MesajVer = true)
    {
      // Mirrors the reading layout; FileMode.Create replaces any existing file completely.
      using (FileStream Fl = new FileStream(ÖrnekDosya, FileMode.Create, FileAccess.Write))
      {
        using (BinaryWriter Brd = new BinaryWriter(Fl))
        {
          Brd.Write("1.00"); // Versiyon numarası...
          Brd.Write(Örnek.Length);
          IFormatter Formatter = new BinaryFormatter();
          Formatter.Binder = TypeOnlyBinder.Default;                  // Bu sayede program versiyoları değişse bile eski paketi tanıyabilecek...
          for (int i = 0; i < Örnek.Length; i++)
          {
            Formatter.Serialize(Fl, Örnek[i]);
          }
          Brd.Close();
        }
      }
      if (MesajVer)
        MessageBox.Show("Örnek yevmiyeler kaydedildi.");
    }
    public void ÖrnekYevmiyelereEkle(_Olay Gelen)
    {
      // Reads every sample, appends one and writes them all back. If the file is missing or
      // unrecognized, the result is a file holding only the new event.
      _Olay[] Dizi = ÖrnekYevmiyeleriOku();
      if (Dizi != null)
      {
        int i = Dizi.Length;
        Array.Resize(ref Dizi, i + 1);
        Dizi[i] = Gelen;
      }
      else
      {
        Dizi = new _Olay[1];
        Dizi[0] = Gelen;
      }
      ÖrnekYevmiyeleriKaydet(Dizi);
    }

    //|------------------------------|
    //|     Yapılandırıcı Öğeleri    |
    //|------------------------------|
    [Serializable]
    public struct _Yevmiye   // Bir yevmiye bilgileri...
    {
      /// <summary>
      /// These structs are written by BinaryFormatter, which stores field names, so renaming or
      /// removing fields affects reading sample files already saved.
      /// </summary>
      public DateTime Tarih;                                // Yevmiye Tarihi...
      /// <summary>
      /// Every drawing, printing and flattening step checks this for null, so an entry with no
      /// lines still gets its header and description.
      /// </summary>
      public _Satir[] Satir;                                // Yevmiye Satırları... Eğer bu değer null ise Yevmiyede Olay ve Tarih dışında yazılanlar var...
      public String YNo;                                    // Yevmiye No (Özel Yevmiyeler için)...
      public String Açiklama;
      public override string ToString()
      {
        return Tarih.ToString("dd.MM.yyyy") + " " + Açiklama;
      }
    }
    [Serializable]
    public struct _Olay
    {
      /// <summary>
      /// The event text feeds the screen summary, the print title and the Word and Excel titles;
      /// Metin is what ToString shows.
      /// </summary>
      public string Olay;
      public string Metin;
      public string R1, R2;
      public DateTime Tarih;
      public _Yevmiye[] Yevmiye;
      public override string ToString()
      {
        return Metin;
      }
    }
    [Serializable]
    public struct _AltHesap
    {
      public String Hesap;
      public double Rakam;
    }
    [Serializable]
    public struct _Satir
    {
      /// <summary>
      /// A three-character account code that HesapAdiÖğren turns into a name; Aktif true puts the
      /// amount on the debit (Borç) side and false on the credit side.
      /// </summary>
      public string Hesap;
      public double Rakam;
      public bool Aktif;
      /// <summary>
      /// Sub-accounts are drawn under the line, with their Hesap text shown as stored.
      /// </summary>
      public _AltHesap[] Kivrim;
    }
    struct _Satirlar    // Sadece Yazdırma esnasında yardımcı olarak kullanılır...
    {
      public String YNo;
      public string Metin;
      public int Tip;             // 0: Yevmiye Tarih  1: Hesap Adı 2:Kıvrım Hesap Adı 3:Açıklama 4:Yevmiye Toplamı
      /// <summary>
      /// Set only for account rows that have sub-accounts; 0 means the default 20 px row.
      /// </summary>
      public int Boy;             // Kıvrımlı hesaplı satırların Uzunluğu...
      public bool Aktif;
      /// <summary>
      /// Debit and credit amounts. Tip 2 rows always use Rakam_A, and Tip 4 rows hold both sums.
      /// </summary>
      public double Rakam_B, Rakam_A;
    }
  }
}
