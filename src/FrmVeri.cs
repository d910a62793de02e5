/*
 * Loads balance sheet account data for one project into the shared Ana.BlHs and Ana.BlTarih
 * tables, shows it in the balance control Bl and keeps the two in step. The constructor either
 * reads a saved file or builds default tables. The form then keeps that shared state current as
 * the user imports a trial balance, edits figures, locks the data or enters firm details. A trial
 * balance import comes back through the Uc_Mizandan.Aktarildi callback. It chains
 * MizandanAktarildi, Bl_BilgileriAktar, DetaylariAktar and Kaydet_Hazirla, so main balances, then
 * stock and ATİK detail rows, are filled before the project is marked unsaved. Menu items switch
 * between four full-size panels, and every change sets Proje.KaydetSorusuAktif together with
 * Lbl_Kaydet so the close path can ask about saving.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace Enflasyon {
public partial class FrmVeri : Form
{
    /// <summary>
    /// F is kept in FGiriş so the MnDosya item can show that form again when this one is hidden.
    /// </summary>
    public FrmVeri(Form F, string Dosya)
    {
        InitializeComponent();
        if (Genel.DosyaVar(Dosya))
        {
            Text = Path.GetFileNameWithoutExtension(Dosya);
            // Both tables are passed by ref, so the shared arrays are replaced by what the file
            // holds before the form is built.
            Enf_Düz.EnflasyonBilançolariniOku(Dosya, ref Ana.BlHs, ref Ana.BlTarih);
            Proje.AktifDosya = Dosya;
            // The saved corrected flag drives MnSonrasi; the save and close handlers copy
            // MnSonrasi.Enabled back into Ana.Bilgi.Düzeltilmiş.
            MnSonrasi.Enabled = Ana.Bilgi.Düzeltilmiş;
        }
        else
        {
            // When the file does not exist, default account and date tables are built and the
            // given name is only used as the window title.
            Ana.BlHs = Enf_Düz.Bl_HesapBilgileri();
            Ana.BlTarih = Enf_Düz.Bl_TarihBilgileri();
            Text = Dosya;
            Ana.ProjeVarsayilanBilgileri();
        }
        FGiriş = F;
        // Plain assignment replaces any earlier handler, so only this form reacts when an import
        // finishes.
        Uc_Mizandan.Aktarildi = MizandanAktarildi;
    }

    private Yardim Yrd = new Yardim();
    private IContainer components = null;

    //============================
    private void DetaylariAktar()
    {
        // Fills stock and ATİK detail rows from imported sub-accounts at column DnmKonum. It does
        // nothing when nothing was imported, and stops when the index calculation fails.
        Uc_Mizandan._AltHesap[] A = Uc_Mizandan.AltHesap;
        if (A != null)
        {
            if (!EndeksHesaplamalari()) return;
            string Mesaj = "";
            bool ilkM = true;
            bool ilkMS = true;
            // Accounts with a zero amount in the current column get no detail rows, but still
            // reach the Rakam_S reset at the end of the loop.
            for (int i = 0; i < Ana.BlHs.Length; i++)
            {
                Enf_Düz._BlHs BlHs = Ana.BlHs[i];
                //====
                if (BlHs.Rakam[DnmKonum] != 0)
                {
                    //====
                    int K = -1;
                    if (BlHs.Stok)
                    {
                        for (int H = 0; H < A.Length; H++)
                        {
                            // Matching is by prefix: every sub-account whose code starts with the
                            // account code takes the next detail row. Matches beyond the row count
                            // of the detail table are dropped without notice.
                            if (A[H].HesapKodu.StartsWith(BlHs.Hs))
                            {
                                K++;
                                if (K < BlHs.StokDetay.GetLength(0))
                                {
                                    // The row is edited and then assigned back at the end, so the
                                    // table holds the new values whatever the element type is.
                                    Enf_Düz._Stok St = Ana.BlHs[i].StokDetay[K, DnmKonum];
                                    //----
                                    St.Rakam[0] = A[H].Bakiye_Rakam;
                                    St.Rakam[1] = 0;
                                    St.Rakam[2] = St.Rakam[0] - St.Rakam[1];//Kalan
                                    St.Yöntem = 0;
                                    St.Rakam[3] = Math.Round(St.Rakam[2] * BasitOrtKatSayisi, 2);
                                    St.Rakam[4] = St.Rakam[3] - St.Rakam[2]; // Birikmiş Düzeltme
                                    Ana.BlHs[i].StokDetay[K, DnmKonum] = St;
                                    //----
                                    if (ilkM)
                                    {
                                        ilkM = false;
                                        Mesaj = "Varsayılan toplulaştırma yöntemi olarak \"Basit Ortalama\" kullanılarak stok detayları aktarıldı.";
                                    }
                                }
                            }
                        }
                    }
                    //===
                    if (BlHs.Atik)
                    {
                        for (int H = 0; H < A.Length; H++)
                        {
                            if (A[H].HesapKodu.StartsWith(BlHs.Hs))
                            {
                                K++;
                                if (K < BlHs.AtikDetay.GetLength(0))
                                {
                                    Enf_Düz._Atik At = Ana.BlHs[i].AtikDetay[K, DnmKonum];
                                    //----
                                    At.Ayrim = A[H].HesapAdi;
                                    // Every ATİK row gets the DtTarih_O date as its acquisition
                                    // date, which the message below asks the user to correct by
                                    // hand.
                                    At.Amort.Iktisap = DtTarih_O.Value.Date;
                                    At.Rakam[0] = A[H].Bakiye_Rakam;
                                    At.Rakam[1] = 0;
                                    At.Rakam[2] = At.Rakam[0] - At.Rakam[1];
                                    // The coefficient depends on the acquisition date just set and
                                    // on the row's YDTip, so each row can get a different
                                    // multiplier.
                                    double Kat = ÖzelKatsayiÖğren(At.Amort.Iktisap, At.Tenzil.YDTip);
                                    At.Rakam[3] = Math.Round(At.Rakam[2] * Kat, 2);
                                    At.Rakam[4] = At.Rakam[3] - At.Rakam[2];
                                    // Index 5 is zeroed, which matches the message telling the
                                    // user to re-enter accumulated depreciation.
                                    At.Rakam[5] = 0;
                                    Ana.BlHs[i].AtikDetay[K, DnmKonum] = At;
                                    //----
                                    if (ilkMS)
                                    {
                                        if (!string.IsNullOrEmpty(Mesaj)) Mesaj += "\n\n";
                                        ilkMS = false;
                                        Mesaj += "ATİK Deftere kayıt tarihleri elle girilmelidir!"
                                        + "\nBirikmiş amortismanlar sıfırlanmış olup doğrusu tarafınızdan girilmelidir!"
                                        + "\nAdım-adım tüm detayları kontrol edip düzeltmeniz önerilir!";
                                    }
                                }
                            }
                        }
                    }
                    //====
                }
                BlHs.Rakam_S[DnmKonum] = 0;
            }
            // A single information box is shown only if at least one detail row was filled.
            if (!string.IsNullOrEmpty(Mesaj)) Genel.Uyar(Mesaj, "Bilgi", "Enflasyon Düzeltmesi");
        }
    }

    private void Bl_BilgileriAktar()
    {
        // Kn is the column for the selected quarter and year. The account codes and that column's
        // values are sent to Bl as parallel arrays in Ana.BlHs order.
        int Kn = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        string[] Hs = new string[Ana.BlHs.Length];
        double[,] Rk = new double[Ana.BlHs.Length, 1];
        for (int i = 0; i < Ana.BlHs.Length; i++)
        {
            Hs[i] = Ana.BlHs[i].Hs;
            Rk[i, 0] = Ana.BlHs[i].Rakam[Kn];
        }
        Bl.RakamlariAktar(Hs, Rk);
    }

    private void MizandanAktarildi(object sender, EventArgs e)
    {
        int Kn = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        for (int i = 0; i < Ana.BlHs.Length; i++)
        {
            double R;
            // TryGetValue leaves R at zero for codes missing from the import, so such accounts are
            // cleared to zero in the selected column rather than keeping old values.
            Uc_Mizandan.AnaHesap.TryGetValue(Ana.BlHs[i].Hs, out R);
            Ana.BlHs[i].Rakam[Kn] = R;
        }
        Bl.Unvan = Ana.Bilgi.Unvan;
        Bl.VKN = Ana.Bilgi.VergiNo;
        // The header is redrawn before figures are pushed so the firm name and tax number match
        // the imported data.
        Bl.ÜstLabeliTasarla();
        Bl_BilgileriAktar();
        DetaylariAktar();
        Kaydet_Hazirla();
    }

    //===========================
    private string AktifPasifKontrolu(bool MesajVer = false)
    {
        // The totals are compared as formatted text, so differences below the displayed precision
        // count as equal. The result is empty only when both totals match and are non-zero.
        string Msj = "";
        double aktif = Bl.RakamÖğren("Aktif", 0);
        double pasif = Bl.RakamÖğren("Pasif", 0);
        if (Genel.RakamYaz(aktif, true) != Genel.RakamYaz(pasif, true))
            Msj = "Bilanço toplamları eşit değil!\nAktif: " + Genel.RakamYaz(aktif, true) +
                " Pasif: " + Genel.RakamYaz(pasif, true) + "\n\nFark: " + Genel.RakamYaz((aktif - pasif), true) + "\n";
        else if (aktif == 0) Msj = "Bilançoda rakam yok!";
        // The warning box appears only when MesajVer is true; the text is returned either way for
        // the caller.
        if (!string.IsNullOrEmpty(Msj) & MesajVer) Genel.Uyar(Msj, "Dikkat", "");
        return Msj;
    }

    private void VeriGöster()
    {
        // Aktif guards against handlers running while controls are still being filled; only then
        // is the chosen period stored and Bl refreshed.
        if (Aktif)
        {
            Ana.Bilgi.Veri_Sene = CmbYil.Text;
            Ana.Bilgi.Veri_Dönem = CmbÇeyrek.SelectedIndex;
            if (Bl.Visible) BilançoGöster();
        }
    }

    private void BilançoGöster()
    {
        // Same transfer as Bl_BilgileriAktar, preceded by setting the date and redrawing the
        // header.
        Bl.Tarih = DtTarih.Value.Date;
        Bl.Unvan = Ana.Bilgi.Unvan;
        Bl.VKN = Ana.Bilgi.VergiNo;
        Bl.ÜstLabeliTasarla();
        int Kn = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        string[] Hs = new string[Ana.BlHs.Length];
        double[,] Rk = new double[Ana.BlHs.Length, 1];
        for (int i = 0; i < Ana.BlHs.Length; i++)
        {
            Hs[i] = Ana.BlHs[i].Hs;
            Rk[i, 0] = Ana.BlHs[i].Rakam[Kn];
        }
        Bl.RakamlariAktar(Hs, Rk);
    }
    //===========================
    private void Lbl_Kapat_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Lbl_Kaydet_Click(object sender, EventArgs e)
    {
        // The corrected flag is copied from the menu state before saving, so the file records
        // whether the after-correction view was reached.
        Ana.Bilgi.Düzeltilmiş = MnSonrasi.Enabled;
        Ana.Proje_Kaydet(Proje.AktifDosya);
        Lbl_Kaydet.Enabled = false;
        Proje.KaydetSorusuAktif = false;
    }

    private void Lbl_Yeni_Click(object sender, EventArgs e)
    {
        Proje.VeriEkrani("", true);
    }

    private void Lbl_Aç_Click(object sender, EventArgs e)
    {
        string Dosya = Genel.AçilacakDosyaAdiÖğren("Enflasyon", "", "", "");
        // An empty name means the open dialog was cancelled.
        if (!string.IsNullOrEmpty(Dosya))
        {
            Proje.ProjeAç(Dosya, true);
        }
    }

    private void Chk_Rakamsiz_CheckedChanged(object sender, EventArgs e)
    {
        if (Aktif)
        {
            Ana.Bilgi.Rakamsizlar = Chk_Rakamsiz.Checked;
            if (Bl.Visible) Bl.BoşlarinGösterimi(Chk_Rakamsiz.Checked);
        }
    }

    private void Bl_VisibleChanged(object sender, EventArgs e)
    {
        if (Bl.Visible) VeriGöster();
    }

    private void RB_G1_CheckedChanged(object sender, EventArgs e)
    {
        if (Aktif)
        {
            var SC = sender as RadioButton;
            // Only the focused button reacts, so the CheckedChanged raised by the button being
            // unchecked, or by code, does nothing. RB_G1 maps to "Ana", RB_G2 to "Grup" and any
            // other to "Hesap".
            if (SC.Focused)
            {
                string G = SC.Name == "RB_G1" ? "Ana" : SC.Name == "RB_G2" ? "Grup" : "Hesap";
                if (Bl.Visible) Bl.GrupGösterimi(G);
            }
        }
    }

    private void Lbl_Excele_Click(object sender, EventArgs e)
    {
        var Lbl = sender as Label;
        // O is empty for Excel, a file path for PDF, or the print marker string. A cancelled PDF
        // dialog returns before anything is exported.
        string O = "";
        if (Lbl.Equals(Lbl_Pdf))
        {
            string Dosya = Genel.KaydedilecekDosyaAdiÖğren("Pdf", "Bilanço Çıktısı", "", "");
            if (string.IsNullOrEmpty(Dosya)) return;
            O = Dosya;
        }
        else if (Lbl.Equals(Lbl_Print)) O = "-.-";
        Bl.ExceleVer(O);
    }

    private void Chk_Kilit_CheckedChanged(object sender, EventArgs e)
    {
        // The firm label and import labels follow the lock box always; the stored flag, the save
        // state and Bl's editability change only when Aktif.
        Lbl_Firma.Enabled = !Chk_Kilit.Checked;
        if (Aktif)
        {
            Ana.Bilgi.Kilit = Chk_Kilit.Checked;
            Lbl_Kaydet.Enabled = true;
            Proje.KaydetSorusuAktif = true;
            if (Bl.Visible) Bl.VeriGirilebilirDurumu(!Chk_Kilit.Checked);
        }
        //====
        Lbl_Mizandan.Enabled = !Chk_Kilit.Checked;
        Lbl_Excelden.Enabled = !Chk_Kilit.Checked;
        Lbl_Öncekinden.Enabled = !Chk_Kilit.Checked;
        Lbl_GenelIzgara.Enabled = !Chk_Kilit.Checked;
        //====
    }

    private void Lbl_Firma_Click(object sender, EventArgs e)
    {
        FirmaBilgileriGiriş();
    }

    /// <summary>
    /// Opens the firm panel over the form; Rtf_Ham is hidden here and shown again by SahipEtkin
    /// when the panel closes.
    /// </summary>
    private void FirmaBilgileriGiriş()
    {
        Rtf_Ham.Visible = false;
        Txt_Firma.Text = Ana.Bilgi.Unvan;
        Txt_VKN.Text = Genel.VergiNoFormatli(Ana.Bilgi.VergiNo);
        Pnl_Firma.Visible = true;
        SahipEtkin(Pnl_Firma, true);
        Txt_Firma.Focus();
    }

    private void SahipEtkin(Panel P, bool Durum)
    {
        // With Durum true, every form control except the panel's container is disabled, and so is
        // every sibling of the panel inside it. False re-enables them; P.Parent must not be null.
        foreach (Control C in Controls) if (!C.Equals(P.Parent)) C.Enabled = !Durum;
        foreach (Control C in P.Parent.Controls) if (!C.Equals(P)) C.Enabled = !Durum;
        if (Durum) BringToFront();
        else Rtf_Ham.Visible = true;
    }

    private void Lbl_FirmaAd_Click(object sender, EventArgs e)
    {
        Pnl_Firma.Visible = false;
        SahipEtkin(Pnl_Firma, false);
        Ana.Bilgi.Unvan = Txt_Firma.Text;
        // The tax number is stored without spaces; the spaced form exists only in the text box
        // through VergiNoFormatli.
        Ana.Bilgi.VergiNo = Txt_VKN.Text.Replace(" ", "");
        Lbl_Kaydet.Enabled = true;
        Proje.KaydetSorusuAktif = true;
        Bl.Unvan = Ana.Bilgi.Unvan;
        Bl.VKN = Ana.Bilgi.VergiNo;
        Bl.ÜstLabeliTasarla();
    }

    private void Lbl_Oto_Click(object sender, EventArgs e)
    {
        Txt_Firma.Text = Genel.IlkHarflerBüyük(Txt_Firma.Text, !Chk_Kurum.Checked);
    }

    private void Txt_VKN_Leave(object sender, EventArgs e)
    {
        Txt_VKN.Text = Genel.VergiNoFormatli(Txt_VKN.Text);
    }

    private void Bl_Değişti(object sender, EventArgs e)
    {
        // The returned rows are written back by index, relying on Bl keeping the account order
        // sent by RakamlariAktar.
        double[,] Rk = Bl.RakamlariÖğren();
        int Kn = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        for (int i = 0; i < Ana.BlHs.Length; i++) Ana.BlHs[i].Rakam[Kn] = Rk[i, 0];
        Proje.KaydetSorusuAktif = true;
        Lbl_Kaydet.Enabled = true;
    }

    private void Lbl_Mizandan_Click(object sender, EventArgs e)
    {
        // The argument picks the import source; results return through MizandanAktarildi
        // registered in the constructor.
        Uc_Mizandan.Göster(1);
    }

    private void BtnHesap_Click(object sender, EventArgs e)
    {
        Harici_Program.Program("Enf_Hesap", "");
    }

    private void BtnEnBaşa_Click(object sender, EventArgs e)
    {
        Aşama = 0;
        AşamasınaGöreEkran();
    }

    private void Lbl_Mevzuat_Click(object sender, EventArgs e)
    {
        // The menu is placed at an offset below the label in screen coordinates, and the point is
        // kept in Tag for later use.
        Point P = PointToScreen(Lbl_Mevzuat.Location);
        P.X += 10; P.Y += 55;
        Enf_Düz.EnfYardim.Tag = P;
        Enf_Düz.EnfYardim.Show(P);
    }

    private void BtnGeri_VisibleChanged(object sender, EventArgs e)
    {
        // The three companion controls always share BtnGeri's visibility.
        BtnEnBaşa.Visible = BtnGeri.Visible;
        Lbl_EnBaşa.Visible = BtnGeri.Visible;
        Lbl_Önceki.Visible = BtnGeri.Visible;
    }

    //=========
    private void Kaydet_Hazirla()
    {
        Lbl_Kaydet.Enabled = true;
        Proje.KaydetSorusuAktif = true;
    }

    //======
    private void Lbl_Word_2_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        YevMadde_2.WordeAktar(Olay, Süreç_2);
        Cursor = Cursors.Default;
    }

    private void Lbl_Yazdir_2_Click(object sender, EventArgs e)
    {
        // With RB_23 the journal entries are printed; otherwise the Excel handler runs with the
        // same sender, which makes it pick the print marker.
        if (RB_23.Checked) YevMadde_2.Yazdir(Olay);
        else Lbl_Excel_2_Click(sender, e);
    }

    private void Lbl_Excel_2_Click(object sender, EventArgs e)
    {
        // RB_23 exports journal entries; otherwise the after-correction balance Bl_2 is exported
        // like Lbl_Excele_Click does for Bl.
        if (RB_23.Checked)
        {
            Cursor = Cursors.WaitCursor;
            YevMadde_2.ExceleAktar(Olay, Süreç_2);
            Cursor = Cursors.Default;
        }
        else
        {
            var Lbl = sender as Label;
            string O = "";
            if (Lbl.Equals(Lbl_Pdf_2))
            {
                string Dosya = Genel.KaydedilecekDosyaAdiÖğren("Pdf", "Bilanço Çıktısı", "", "");
                if (string.IsNullOrEmpty(Dosya)) return;
                O = Dosya;
            }
            else if (Lbl.Equals(Lbl_Yazdir_2)) O = "-.-";
            Bl_2.ExceleVer(O);
        }
    }

    //==================
    private void Pic_Kapat_Click(object sender, EventArgs e)
    {
    }

    private void Pic_KapatF_Click(object sender, EventArgs e)
    {
        // Closing the firm panel without saving leaves Ana.Bilgi unchanged and re-enables the
        // form.
        Pnl_Firma.Visible = false;
        SahipEtkin(Pnl_Firma, false);
    }

    //==============
    private void RB_40_CheckedChanged(object sender, EventArgs e)
    {
        if (Aktif)
        {
            var SC = sender as RadioButton;
            // Same focus rule as RB_G1, applied to Bl_2: RB_40 maps to "Ana", RB_41 to "Grup" and
            // any other to "Hesap".
            if (SC.Focused)
            {
                string G = SC.Name == "RB_40" ? "Ana" : SC.Name == "RB_41" ? "Grup" : "Hesap";
                if (Bl_2.Visible) Bl_2.GrupGösterimi(G);
            }
        }
    }

    private void Chk_Boş_2_CheckedChanged(object sender, EventArgs e)
    {
        if (Aktif)
            if (Bl_2.Visible) Bl_2.BoşlarinGösterimi(Chk_Boş_2.Checked);
    }

    //==============
    private void MnHesap_Click(object sender, EventArgs e)
    {
        Harici_Program.Program("Enf_Hesap","");
    }

    private void MnGeriBildirim_Click(object sender, EventArgs e)
    {
        string Adres = Dradeto_Adres.GeriBildirimMailAdres;
        Genel.AdresiAç("mailto:" + Adres + "?Subject=Enflasyon Düzeltmesi Programı Hakkında");
    }

    private void MnYIÜFE_Click(object sender, EventArgs e)
    {
        Harici_Program.Program("Endeks", "");
    }

    private void MnLisanslama_Click(object sender, EventArgs e)
    {
        Genel.AdresiAç(Dradeto_Adres.UrlDosya + "pdf/lisans_enflasyon.pdf");
    }

    private void Lbl_Excelden_Click(object sender, EventArgs e)
    {
        Uc_Mizandan.Göster(2);
    }

    private void Lbl_DiğerKaynaklar_Click(object sender, EventArgs e)
    {
        Uc_Mizandan.Göster(3);
    }

    //==============
    private void BtnMevzuat_Click(object sender, EventArgs e)
    {
        Point P = PointToScreen(BtnMevzuat.Location);
        P.X -= 120; P.Y += 40;
        Enf_Düz.EnfYardim.Tag = P;
        Enf_Düz.EnfYardim.Show(P);
    }

    private void Txt_AH2_Leave(object sender, EventArgs e)
    {
        var Txt = sender as TextBox;
        // The text box passed as sender is checked on leave by MetinRakamsal.
        Genel.MetinRakamsal(Txt);
    }

    private void MnHakkinda_Click(object sender, EventArgs e)
    {
        new FrmHakkinda().Show();
    }

    private void MnFilm_MouseDown(object sender, MouseEventArgs e)
    {
        Genel.AdresiAç(Dradeto_Adres.UrlFilm + "Enflasyon");
    }

    private void BtnMercek_Click(object sender, EventArgs e)
    {
        Process.Start("Magnify.exe");
    }

    private void Lbl_EnfJust_Click(object sender, EventArgs e)
    {
        Genel.AdresiAç(Dradeto_Adres.Url + "prog-details/EnfJust");
    }

    //==============
    private void EkranDizayn()
    {
        // Btn_Yev_Ekle is shown only when GarsarixYetki returns true.
        Icon = Enflasyon.Properties.Resources.Enflasyon_64x64;
        Btn_Yev_Ekle.Visible = Genel.GarsarixYetki();
        PanelAyarla(Pnl_Önce);
        PanelAyarla(Pnl_Düzeltme);
        PanelAyarla(Pnl_Sonra);
        PanelAyarla(Pnl_Boş1);
        // Items run from 365 down to 1, so index 0 is 365 days.
        for (int i = 365; i > 0; i--) Cmb_GünSayisi.Items.Add(i.ToString() + " Gün");
        Rtf_Ham.LoadFile(PrgA.ÇalişmaKlasörü + "Belge\\Kuyumcu.rtf");
    }

    private void PanelAyarla(Panel P)
    {
        // Each panel is moved onto the form below the 47-pixel top area and sized to fill the
        // rest, starting hidden.
        P.Parent = this;
        P.Location = new Point(1, 47);
        P.Size = new Size(Width - 2, Height - P.Top - 1);
        P.Visible = false;
    }

    private void PanelAktif(Panel P)
    {
        // Shows P and hides the other three, so at most one of the four panels is visible.
        P.Visible = true;
        P.BringToFront();
        if (!P.Equals(Pnl_Önce)) Pnl_Önce.Visible = false;
        if (!P.Equals(Pnl_Düzeltme)) Pnl_Düzeltme.Visible = false;
        if (!P.Equals(Pnl_Sonra)) Pnl_Sonra.Visible = false;
        if (!P.Equals(Pnl_Boş1)) Pnl_Boş1.Visible = false;
    }

    private void FrmVeri_Load(object sender, EventArgs e)
    {
        // The form stays on top only until Shown resets it, so it opens above other windows
        // without staying pinned.
        TopMost = true;
        EkranDizayn();
        EkraniTasarla_Önce();
        EkraniTasarla_Düzeltme();
        EkraniTasarla_Sonra();
        Pnl_Mn1.Visible = true;
    }

    private void FrmVeri_Shown(object sender, EventArgs e)
    {
        TopMost = false;
    }

    private void FrmVeri_VisibleChanged(object sender, EventArgs e)
    {
        if (Visible)
        {
            // The save label is synced on every show, since the form may have been hidden through
            // MnDosya while the flag changed.
            Lbl_Kaydet.Enabled = Proje.KaydetSorusuAktif;
            Başlik.Başlat(Icon, Text, false);
        }
    }

    private void FrmVeri_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The flag is stored before the save prompt so a save from KaydetmeSorusu includes it;
        // closing this form ends the application.
        Ana.Bilgi.Düzeltilmiş = MnSonrasi.Enabled;
        AraPencereleriKapat();
        Proje.KaydetmeSorusu();
        Application.Exit();
    }

    private void MnDosya_Click(object sender, EventArgs e)
    {
        var Mn = sender as ToolStripMenuItem;
        if (Mn.Equals(MnDosya))
        {
            Hide();
            FGiriş.Visible = true;
        }
        else
        {
            // All other top items are reset to the menu colours and the chosen one is highlighted;
            // the case labels are the item texts with the "&" mnemonic removed.
            foreach (ToolStripMenuItem M in MenuS.Items)
            {
                if (!M.Equals(Mn))
                {
                    M.ForeColor = Color.White;
                    M.BackColor = MenuS.BackColor;
                }
            }
            Mn.ForeColor = Color.Black;
            Mn.BackColor = Pnl_Mn1.BackColor;
            switch (Mn.Text.Replace("&", ""))
            {
                case "Düzeltme Öncesi":
                    PanelAktif(Pnl_Önce);
                    break;
                case "Enflasyon Düzeltmesi":
                    PanelAktif(Pnl_Düzeltme);
                    // Entering the correction panel always restarts at step 0.
                    Aşama = 0;
                    AşamasınaGöreEkran();
                    break;
                case "Düzeltme Sonrası":
                    // Without a licence, or when the index calculation fails, control falls back
                    // to the before-correction menu. Otherwise paid capital, indexes, correction
                    // and results run in that order.
                    if (PrgA.Lisansli("Enflasyon Düzeltmesi"))
                    {
                        PanelAktif(Pnl_Sonra);
                        ÖdenmişSermayeHesapla();
                        if (!EndeksHesaplamalari()) { MnÖncesi.PerformClick(); break; }
                        DüzeltmeSonrasi();
                        SonuçlariGöster();
                    }
                    else MnÖncesi.PerformClick();
                    break;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here before the base class releases the form.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
}
