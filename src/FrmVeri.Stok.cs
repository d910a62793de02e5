/*
 * Manages the inventory detail rows of the active stock account (AktifHs) for the current period
 * column. Fourteen reusable row controls show a window onto StokDetay that moves with VSc_Stok.
 * Each row holds Rakam[0..4]: balance, R.O.F.M., base (balance minus R.O.F.M.), adjusted base and
 * difference. StokYaz recomputes these from a coefficient chosen by the row's method: simple
 * average, weighted monthly entries, or stock turnover. Choosing a method or entering R.O.F.M.
 * opens a centered sub-panel that writes to the row in StokSatir, then recomputes, marks the
 * project unsaved and redraws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon {
// Stoklar ve R.O.F.M.
public partial class FrmVeri
{
    private const int StokGörünen = 14;     // Pnl_Stok'ta görünen detay satırı
    private ComboBox[] Stok_Yöntem;
    private TextBox[] Stok_Bl, Stok_Rofm;
    private Label[] Stok_Esas, Stok_Düz, Stok_Fark, Stok_Toplam;
    private int StokSatir;                  // ara pencerenin ait olduğu detay satırı
    /// <summary>
    /// Set while StokSatirlariGöster fills the text boxes, so Stok_Bl_TextChanged ignores text that
    /// the code writes.
    /// </summary>
    private bool StokYükleniyor;

    //==== Stok hesabı ekranı
    private void StokEkrani()
    {
        // The row controls are built once, on first display; a null Stok_Bl means they do not
        // exist yet.
        if (Stok_Bl == null) StokSatirlariOluştur();
        int Adet = Ana.BlHs[AktifHs].StokDetay.GetLength(0);
        // Each row is recomputed and written back before display, so its stored derived figures
        // follow the current coefficients.
        for (int r = 0; r < Adet; r++) StokYaz(r, StokAl(r));
        // A WinForms scroll bar reaches at most Maximum − LargeChange + 1. With 20 rows, Maximum
        // is 19 and the top value is 6, so the last window shows rows 6–19.
        VSc_Stok.Maximum = Math.Max(Adet - 1, 0);
        VSc_Stok.LargeChange = StokGörünen;
        // The bar is disabled when every row fits in the 14 slots.
        VSc_Stok.Enabled = Adet > StokGörünen;
        VSc_Stok.Value = 0;
        LblAktif_Stok.Text = "1";
        StokSatirlariGöster();
    }

    // Satırlar başlık etiketlerinin hizasında, kaydırma çubuğu boyunca dizilir
    private void StokSatirlariOluştur()
    {
        // These headers give each column's X position and width, in this order: method, balance,
        // R.O.F.M., base, adjusted, difference.
        Label[] B = { label35, label43, label42, label41, label40, label36 };
        // Row height H is the space between the header bottom and the scroll bar bottom, split
        // into 14 equal rows.
        int H = (VSc_Stok.Bottom - label43.Bottom) / StokGörünen;
        Stok_Yöntem = new ComboBox[StokGörünen];
        Stok_Bl = new TextBox[StokGörünen];
        Stok_Rofm = new TextBox[StokGörünen];
        Stok_Esas = new Label[StokGörünen];
        Stok_Düz = new Label[StokGörünen];
        Stok_Fark = new Label[StokGörünen];
        for (int i = 0; i < StokGörünen; i++)
        {
            int Y = label43.Bottom + i * H;
            // Tag is the visible slot index; handlers add VSc_Stok.Value to it to find the data
            // row.
            Stok_Yöntem[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(B[0].Left, Y), Width = B[0].Width, Tag = i };
            // The item order matches the Yöntem codes 0, 1 and 2 that StokKatsayisi tests.
            Stok_Yöntem[i].Items.AddRange(new object[] { "Basit Ortalama", "Aylık Girişler", "Stok Devir Hızı" });
            // SelectionChangeCommitted fires only on a user choice, so assigning SelectedIndex
            // while redrawing does not open a sub-panel.
            Stok_Yöntem[i].SelectionChangeCommitted += Stok_Yöntem_Seçildi;
            Stok_Bl[i] = new TextBox { Location = new Point(B[1].Left, Y), Width = B[1].Width, Tag = i, TextAlign = HorizontalAlignment.Right };
            Stok_Bl[i].TextChanged += Stok_Bl_TextChanged;
            Stok_Bl[i].Leave += Txt_AH2_Leave;
            // Entering a balance box shows its 1-based data row number.
            Stok_Bl[i].Enter += (s, e) => LblAktif_Stok.Text = (VSc_Stok.Value + (int)((Control)s).Tag + 1).ToString();
            // R.O.F.M. cannot be typed here; clicking the box opens the entry panel for that data
            // row.
            Stok_Rofm[i] = new TextBox { Location = new Point(B[2].Left, Y), Width = B[2].Width, Tag = i, TextAlign = HorizontalAlignment.Right,
                ReadOnly = true, BackColor = Color.Bisque, Cursor = Cursors.Hand };
            Stok_Rofm[i].Click += (s, e) => IndirilecekGöster(VSc_Stok.Value + (int)((Control)s).Tag);
            TBilgi.SetToolTip(Stok_Rofm[i], "R.O.F.M. girmek için tıklayın");
            Stok_Esas[i] = StokEtiketi(B[3], Y, H);
            Stok_Düz[i] = StokEtiketi(B[4], Y, H);
            Stok_Fark[i] = StokEtiketi(B[5], Y, H);
            Pnl_Stok.Controls.AddRange(new Control[] { Stok_Yöntem[i], Stok_Bl[i], Stok_Rofm[i] });
        }
        Stok_Toplam = new Label[5];
        // There are five total labels, one for each figure column from balance to difference,
        // placed on label32's row. Stok_Toplam[k] shows the total of Rakam[k].
        for (int k = 0; k < 5; k++) Stok_Toplam[k] = StokEtiketi(B[k + 1], label32.Top, label32.Height);
    }

    private Label StokEtiketi(Label Başlik, int Y, int H)
    {
        var L = new Label { Location = new Point(Başlik.Left, Y), Size = new Size(Başlik.Width, H), BorderStyle = BorderStyle.FixedSingle,
            TextAlign = ContentAlignment.MiddleRight };
        Pnl_Stok.Controls.Add(L);
        return L;
    }

    private Enf_Düz._Stok StokAl(int r)
    {
        // StokDetay is indexed by [row, period column].
        Enf_Düz._Stok St = Ana.BlHs[AktifHs].StokDetay[r, DnmKonum];
        // An empty slot gets a fresh record; StokYaz later stores it back into StokDetay.
        if (St.Rakam == null) St = Enf_Düz.YeniStok();
        return St;
    }

    // Satırı yöntemine göre yeniden hesaplayıp yerine yazar: R.O.F.M. katsayıdan önce düşülür
    private void StokYaz(int r, Enf_Düz._Stok St)
    {
        // Example: balance 10,000, R.O.F.M. 2,000 and coefficient 1.5 give base 8,000, adjusted
        // 12,000 and difference 4,000.
        St.Rakam[2] = St.Rakam[0] - St.Rakam[1];
        St.Rakam[3] = Math.Round(St.Rakam[2] * StokKatsayisi(St), 2);
        St.Rakam[4] = St.Rakam[3] - St.Rakam[2];
        Ana.BlHs[AktifHs].StokDetay[r, DnmKonum] = St;
    }

    private double StokKatsayisi(Enf_Düz._Stok St)
    {
        // Any method other than 1 or 2, including 0, uses the simple-average coefficient.
        if (St.Yöntem == 1) return AyKatsayisi(St.GirişAy, St.GirişTutar);
        if (St.Yöntem == 2) return ÖzelKatsayiÖğren(SdhGirişTarihi(St.DBaşiStok, St.Rakam[0], St.SMM), 0);
        return BasitOrtKatSayisi;
    }

    // Aylık girişlerin tutarlarıyla ağırlıklandırılmış katsayı
    private double AyKatsayisi(DateTime[] Ay, double[] Tutar)
    {
        // Each month's coefficient is weighted by its amount. Amounts 100 and 300 with
        // coefficients 2.0 and 1.2 give (200 + 360) / 400 = 1.4.
        double Toplam = 0, Ağırlik = 0;
        for (int i = 0; i < Ay.Length; i++)
        {
            Toplam += Tutar[i];
            Ağırlik += Tutar[i] * ÖzelKatsayiÖğren(Ay[i], 0);
        }
        // A zero total returns 1, which leaves the base unchanged.
        return Toplam == 0 ? 1 : Ağırlik / Toplam;
    }

    // Stok devir hızı: ortalama stokta kalma süresi (365 / devir hızı) kadar bilanço tarihinden geri gidilir
    private DateTime SdhGirişTarihi(double DBaşi, double DSonu, double SMM)
    {
        // Without cost of sales there is no turnover, so the entry date is the balance date
        // itself.
        if (SMM <= 0) return BilançoTarihi();
        // Days = 365 × average stock / cost of sales, capped at 36,500. Opening 40,000, closing
        // 60,000 and cost of sales 365,000 give 50 days before the balance date.
        double Gün = Math.Min(365 * ((DBaşi + DSonu) / 2) / SMM, 36500);
        // Negative days, for example from negative stock, are clamped to 0.
        return BilançoTarihi().AddDays(-Math.Round(Math.Max(Gün, 0)));
    }

    private DateTime BilançoTarihi()
    {
        return Ana.BlTarih[DnmKonum];
    }

    private void StokSatirlariGöster()
    {
        int Adet = Ana.BlHs[AktifHs].StokDetay.GetLength(0);
        StokYükleniyor = true;
        for (int i = 0; i < StokGörünen; i++)
        {
            int r = VSc_Stok.Value + i;
            // Slots past the last data row are hidden and skipped.
            bool Var = r < Adet;
            Stok_Yöntem[i].Visible = Var;
            Stok_Bl[i].Visible = Var;
            Stok_Rofm[i].Visible = Var;
            Stok_Esas[i].Visible = Var;
            Stok_Düz[i].Visible = Var;
            Stok_Fark[i].Visible = Var;
            if (!Var) continue;
            Enf_Düz._Stok St = StokAl(r);
            Stok_Yöntem[i].SelectedIndex = St.Yöntem;
            Stok_Bl[i].Text = Genel.RakamYaz(St.Rakam[0], true, true);
            StokSatiriGöster(i, St);
        }
        StokYükleniyor = false;
        // Totals cover all rows, not just the visible ones.
        StokToplamlari();
    }

    private void StokSatiriGöster(int i, Enf_Düz._Stok St)
    {
        Stok_Rofm[i].Text = Genel.RakamYaz(St.Rakam[1], true, true);
        Stok_Esas[i].Text = Genel.RakamYaz(St.Rakam[2], true, true);
        Stok_Düz[i].Text = Genel.RakamYaz(St.Rakam[3], true, true);
        Stok_Fark[i].Text = Genel.RakamYaz(St.Rakam[4], true, true);
    }

    // Sütun toplamları; hesabın özetine detay toplamı ve yeni değer (düzeltilenlerin toplamı) yazılır
    private void StokToplamlari()
    {
        double[] T = new double[5];
        // Totals go through StokAl, so empty slots count with the values of a fresh record.
        for (int r = 0; r < Ana.BlHs[AktifHs].StokDetay.GetLength(0); r++)
        {
            Enf_Düz._Stok St = StokAl(r);
            for (int k = 0; k < 5; k++) T[k] += St.Rakam[k];
        }
        for (int k = 0; k < 5; k++) Stok_Toplam[k].Text = Genel.RakamYaz(T[k], true);
        // The account summary receives the balance total and the adjusted total.
        ÖzetiYaz(T[0], T[3]);
    }

    private void VSc_Stok_ValueChanged(object sender, EventArgs e)
    {
        LblAktif_Stok.Text = (VSc_Stok.Value + 1).ToString();
        StokSatirlariGöster();
    }

    private void Stok_Bl_TextChanged(object sender, EventArgs e)
    {
        if (StokYükleniyor) return;
        int i = (int)((Control)sender).Tag;
        int r = VSc_Stok.Value + i;
        Enf_Düz._Stok St = StokAl(r);
        // The typed value is parsed, recomputed and marked unsaved. Only this row's derived labels
        // and the totals are redrawn; the text box itself is not rewritten while the user types.
        St.Rakam[0] = Genel.RakamDeğeri(Stok_Bl[i].Text);
        StokYaz(r, St);
        Kaydet_Hazirla();
        StokSatiriGöster(i, StokAl(r));
        StokToplamlari();
    }

    private void Stok_Yöntem_Seçildi(object sender, EventArgs e)
    {
        int i = (int)((Control)sender).Tag;
        int r = VSc_Stok.Value + i;
        // Methods 1 and 2 are stored only when their panel's transfer button is pressed. Closing
        // the panel redraws the rows, which sets the combo back to the stored method.
        if (Stok_Yöntem[i].SelectedIndex == 1) AyStokGöster(r);
        else if (Stok_Yöntem[i].SelectedIndex == 2) SdhGöster(r);
        else
        {
            // Simple average needs no input, so it is applied at once.
            Enf_Düz._Stok St = StokAl(r);
            St.Yöntem = 0;
            StokYaz(r, St);
            Kaydet_Hazirla();
            StokSatirlariGöster();
        }
    }

    //==== Ara pencereler (diğerleri kapanana dek pasif kalır)
    private void AraPencereGöster(Panel P)
    {
        P.Parent = Pnl_Düzeltme;
        // The panel is moved onto Pnl_Düzeltme and centered there.
        P.Location = new Point((Pnl_Düzeltme.Width - P.Width) / 2, (Pnl_Düzeltme.Height - P.Height) / 2);
        P.Visible = P.Enabled = true;
        SahipEtkin(P, true);
        P.BringToFront();
    }

    private void AraPencereKapat(Panel P)
    {
        P.Visible = false;
        SahipEtkin(P, false);
    }

    //==== Dönem başı stok + aylık girişler
    private void AyStokGöster(int r)
    {
        // StokSatir remembers the data row for the transfer button.
        StokSatir = r;
        Enf_Düz._Stok St = StokAl(r);
        DateTime Baş = DtTarih_O.Value.Date;
        DateTime Son = BilançoTarihi();
        Enf_Ayseç[] A = { Ayseç_Stok_1, Ayseç_Stok_2, Ayseç_Stok_3, Ayseç_Stok_4 };
        TextBox[] T = { Txt_Stok_1, Txt_Stok_2, Txt_Stok_3, Txt_Stok_4 };
        for (int i = 0; i < 4; i++)
        {
            // ilk satır dönem başı stoktur: ayı önceki bilançonun ayıdır
            A[i].MinTarih = i == 0 ? Baş : Baş.AddMonths(1);
            // The first picker's minimum and maximum are both the previous balance date, so it
            // cannot change. The others range from the following month to the balance date.
            A[i].MaxTarih = i == 0 ? Baş : Son;
            // Without stored months the pickers default to the three months before the balance
            // month and the balance month itself, for example Sep–Dec for a 31.12 balance.
            A[i].Tarih = St.GirişAy != null ? St.GirişAy[i] : Son.AddMonths(i - 3);
            T[i].Text = St.GirişTutar != null ? Genel.RakamYaz(St.GirişTutar[i], true, true) : "";
        }
        // The first picker is hidden because its month is fixed.
        Ayseç_Stok_1.Visible = false;
        // Computes the coefficient label and the button state for the loaded values.
        Txt_Stok_1_TextChanged(null, null);
        AraPencereGöster(Pnl_AyStok);
        Txt_Stok_1.Focus();
    }

    private DateTime[] SeçilenAylar()
    {
        return new DateTime[] { Ayseç_Stok_1.Tarih, Ayseç_Stok_2.Tarih, Ayseç_Stok_3.Tarih, Ayseç_Stok_4.Tarih };
    }

    private double[] GirilenTutarlar()
    {
        return new double[] { Genel.RakamDeğeri(Txt_Stok_1.Text), Genel.RakamDeğeri(Txt_Stok_2.Text),
            Genel.RakamDeğeri(Txt_Stok_3.Text), Genel.RakamDeğeri(Txt_Stok_4.Text) };
    }

    private void Ayseç_Stok_1_Değişti(object sender, EventArgs e)
    {
        Txt_Stok_1_TextChanged(sender, e);
    }

    private void Txt_Stok_1_TextChanged(object sender, EventArgs e)
    {
        double[] Tutar = GirilenTutarlar();
        // The preview uses the same weighting that StokKatsayisi applies for method 1.
        Lbl_Stok_Katsayi.Text = AyKatsayisi(SeçilenAylar(), Tutar).ToString("0.00000");
        // Transfer requires a positive total, which avoids the zero-total case that AyKatsayisi
        // turns into 1.
        BtnAktar_6.Enabled = Tutar[0] + Tutar[1] + Tutar[2] + Tutar[3] > 0;
    }

    private void Txt_Stok_1_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // Enter moves focus to the next control instead of reaching the text box.
            e.SuppressKeyPress = true;
            Pnl_AyStok.SelectNextControl((Control)sender, true, true, true, true);
        }
    }

    private void BtnAktar_6_Click(object sender, EventArgs e)
    {
        Enf_Düz._Stok St = StokAl(StokSatir);
        St.Yöntem = 1;
        St.GirişAy = SeçilenAylar();
        St.GirişTutar = GirilenTutarlar();
        StokYaz(StokSatir, St);
        Kaydet_Hazirla();
        // The close handler hides the panel and redraws the rows with the new figures.
        Pic_Kapat_Stok_Click(sender, e);
    }

    private void Pic_Kapat_Stok_Click(object sender, EventArgs e)
    {
        AraPencereKapat(Pnl_AyStok);
        StokSatirlariGöster();
    }

    //==== Stok devir hızı
    private void SdhGöster(int r)
    {
        StokSatir = r;
        Enf_Düz._Stok St = StokAl(r);
        // The closing stock (B) is not entered here; it comes from the row's balance, Rakam[0].
        Txt_SDH_1.Text = Genel.RakamYaz(St.DBaşiStok, true, true);
        Txt_SDH_2.Text = Genel.RakamYaz(St.SMM, true, true);
        Txt_SDH_1_TextChanged(null, null);
        AraPencereGöster(Pnl_SDH);
        Txt_SDH_1.Focus();
    }

    private void Txt_SDH_1_TextChanged(object sender, EventArgs e)
    {
        double A = Genel.RakamDeğeri(Txt_SDH_1.Text);
        double B = StokAl(StokSatir).Rakam[0];
        double D = Genel.RakamDeğeri(Txt_SDH_2.Text);
        double C = (A + B) / 2;
        // Turnover is D / C, or 0 when the average stock is not positive.
        double Hiz = C > 0 ? D / C : 0;
        // This is the same SdhGirişTarihi that StokKatsayisi uses, so the preview matches the
        // stored result.
        DateTime G = SdhGirişTarihi(A, B, D);
        DateTime Bl = BilançoTarihi();
        Lbl_SDH_1.Text = "Ortalama Stok=(A+B)/2= " + Genel.RakamYaz(C, true) + " TL";
        Lbl_SDH_2.Text = "Stok Devir Hızı=(D÷C)= " + Hiz.ToString("0.00") + " Defa";
        Lbl_SDH_3.Text = "Ortalama Stokda Kalma Süresi=(365/" + Hiz.ToString("0.00") + ")= " + (Bl - G).Days + " Gün";
        Lbl_SDH_4.Text = "Aktife Giriş= " + Genel.AyAdi(G.Month) + " " + G.Year + " (Endeks=" + Genel.RakamYaz(Enf_Düz.EndeksDeğeri(G), true) + ")";
        Lbl_SDH_5.Text = "Hesaplanan Katsayı (" + Genel.RakamYaz(Enf_Düz.EndeksDeğeri(Bl), true) + " / " + Genel.RakamYaz(Enf_Düz.EndeksDeğeri(G), true) + "=)";
        Lbl_SDH_6.Text = ÖzelKatsayiÖğren(G, 0).ToString("0.00000");
        // The coefficient label is placed right after the formula label, whose width changes with
        // its text.
        Lbl_SDH_6.Left = Lbl_SDH_5.Right;
        // Transfer requires a positive turnover.
        BtnAktar_7.Enabled = Hiz > 0;
    }

    private void BtnAktar_7_Click(object sender, EventArgs e)
    {
        Enf_Düz._Stok St = StokAl(StokSatir);
        St.Yöntem = 2;
        St.DBaşiStok = Genel.RakamDeğeri(Txt_SDH_1.Text);
        St.SMM = Genel.RakamDeğeri(Txt_SDH_2.Text);
        StokYaz(StokSatir, St);
        Kaydet_Hazirla();
        Pic_Kapat_SDH_Click(sender, e);
    }

    private void Pic_Kapat_SDH_Click(object sender, EventArgs e)
    {
        AraPencereKapat(Pnl_SDH);
        StokSatirlariGöster();
    }

    //==== Dikkate alınacak tutarlar: stok satırının R.O.F.M.'si (ATİK satırları bu pencereyi kendileri açar)
    private void IndirilecekGöster(int r)
    {
        StokSatir = r;
        // The amount box is prefilled with the row's current R.O.F.M.
        Txt_I4.Text = Genel.RakamYaz(StokAl(r).Rakam[1], true, true);
        // yeniden değerleme yalnız ATİK içindir
        label14.Visible = Rb_Yd_Yok.Visible = Rb_Yd_2018.Visible = Rb_Yd_2021.Visible = false;
        AraPencereGöster(Pnl_Indirilecek);
    }

    private void Txt_I1_TextChanged(object sender, EventArgs e)
    {
    }

    private void BtnRofm_Click(object sender, EventArgs e)
    {
        // The R.O.F.M. helper gets the coefficient function and a latest date equal to the balance
        // date, and is placed over the panel.
        Rofm.KatsayiÖğren = T => ÖzelKatsayiÖğren(T, 0);
        Rofm.MaxTarih = BilançoTarihi();
        Rofm.Parent = Pnl_Indirilecek.Parent;
        Rofm.Location = Pnl_Indirilecek.Location;
        Rofm.Enabled = true;
        Rofm.Visible = true;
        Rofm.BringToFront();
    }

    private void Rofm_Tamam(object sender, EventArgs e)
    {
        // Only the amount box changes here; the row is updated when BtnAktar_4 is pressed.
        Txt_I4.Text = Genel.RakamYaz(Rofm.Tutar, true, true);
        Rofm.Visible = false;
    }

    private void BtnAktar_4_Click(object sender, EventArgs e)
    {
        // ATİK accounts share this panel but store their amount through their own path.
        if (Ana.BlHs[AktifHs].Atik) { AtikIndirilecekAl(); return; }
        Enf_Düz._Stok St = StokAl(StokSatir);
        // The amount becomes Rakam[1], which StokYaz subtracts before applying the coefficient.
        St.Rakam[1] = Genel.RakamDeğeri(Txt_I4.Text);
        StokYaz(StokSatir, St);
        Kaydet_Hazirla();
        Pic_Kapat_4_Click(sender, e);
    }

    private void Pic_Kapat_4_Click(object sender, EventArgs e)
    {
        // The R.O.F.M. helper is hidden as well, in case it is still open.
        Rofm.Visible = false;
        AraPencereKapat(Pnl_Indirilecek);
        // Redraws whichever screen the active account uses.
        if (Ana.BlHs[AktifHs].Atik) AtikEkrani(); else StokSatirlariGöster();
    }
}
}
