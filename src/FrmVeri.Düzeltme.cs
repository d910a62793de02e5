/*
 * Runs the inflation adjustment wizard inside FrmVeri. Its stages are an opening screen, then one
 * screen for each non-monetary account with a nonzero figure in the chosen period, then a closing
 * screen. Pressing forward on the opening screen loads the balance data, the index file and the
 * period column DnmKonum, then builds the stage list. Each account screen shows one detail panel
 * chosen by the kind of account. For general accounts, each dated entry and the carried-over part
 * are adjusted separately, and the total reaches the account's adjusted figure Rakam_S through
 * ÖzetiYaz. While controls are being filled, Yükleniyor must be set so that change handlers do not
 * write the displayed values back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon {
// Enflasyon Düzeltmesi sihirbazı
public partial class FrmVeri
{
    /// <summary>
    /// Current wizard stage: 0 is the opening screen, 1 to Aşamalar.Length are account screens, and
    /// anything higher is the closing screen.
    /// </summary>
    private int Aşama;
    /// <summary>
    /// Column of the selected period in every per-period array (Rakam, Rakam_S, Elle, GenelDetay,
    /// BlTarih). It is set in EndeksHesaplamalari.
    /// </summary>
    private int DnmKonum;
    private double BasitOrtKatSayisi = 1;
    /// <summary>
    /// Index into Ana.BlHs of the account on screen. Its value is -1 until the first account screen
    /// opens, which is what Chk_Elle_CheckedChanged checks for.
    /// </summary>
    private int AktifHs = -1;
    private int[] Aşamalar = new int[0];   // sihirbazın uğradığı hesaplar (Ana.BlHs sırası)
    private bool Yükleniyor;                // ekran doldurulurken değişiklik olayları işlenmez
    private Point SürüklemeNoktasi;

    // Pnl_Genel satırları
    private const int GenelSatirSayisi = 10;
    /// <summary>
    /// Ten fixed on-screen rows. They show a window of the general entries that starts at
    /// VSc_Genel.Value.
    /// </summary>
    private DateTimePicker[] Gnl_Ay = new DateTimePicker[GenelSatirSayisi];
    private TextBox[] Gnl_Kat = new TextBox[GenelSatirSayisi], Gnl_Rakam = new TextBox[GenelSatirSayisi];
    private TextBox[] Gnl_Düz = new TextBox[GenelSatirSayisi], Gnl_Fark = new TextBox[GenelSatirSayisi];
    private TextBox Gnl_D1, Gnl_D2, Gnl_D3, Gnl_T1, Gnl_T2, Gnl_T3;   // değişmeden gelen satırı, toplamlar

    /// <summary>
    /// The general detail of the active account for the current period. Callers read it into a
    /// local, change it, then assign it back so the change is stored in GenelDetay.
    /// </summary>
    private Enf_Düz._Genel Gnl
    {
        get { return Ana.BlHs[AktifHs].GenelDetay[DnmKonum]; }
        set { Ana.BlHs[AktifHs].GenelDetay[DnmKonum] = value; }
    }

    // Detay ekranları toplamlarını buraya bildirir
    private void ÖzetiYaz(double DetayToplami, double YeniDeğer)
    {
        // The flag stops Txt_Oz2_TextChanged from treating this assignment as user input.
        Yükleniyor = true;
        Txt_Oz4.Text = Genel.RakamYaz(DetayToplami, true);
        // When the figure is entered manually, the adjusted value is neither shown nor stored, so
        // the user's figure survives every recalculation.
        if (!Chk_Elle.Checked)
        {
            Txt_Oz2.Text = Genel.RakamYaz(YeniDeğer, true);
            Ana.BlHs[AktifHs].Rakam_S[DnmKonum] = YeniDeğer;
        }
        Yükleniyor = false;
        // Recolours the detail total against the pre-balance value.
        Chk_Kontrolsüz_CheckedChanged(null, null);
    }

    private double ÖzelKatsayiÖğren(DateTime Tarih, int YDTip)
    {
        // Coefficient from the given date to this period's balance date.
        return Enf_Düz.Katsayi(Ana.BlTarih[DnmKonum], Tarih, YDTip);
    }

    private void EkraniTasarla_Düzeltme()
    {
        // The three stage panels share one spot inside Pnl_Düzeltme, and AşamasınaGöreEkran shows
        // only one of them at a time.
        foreach (Panel P in new[] { Pnl_3, Pnl_4, Pnl_5 })
        {
            P.Parent = Pnl_Düzeltme;
            P.Location = new Point(12, 99);
            P.Visible = false;
        }
        Pnl_4.Width = Pnl_Düzeltme.Width - 20;
        // The detail panels also overlap inside Pnl_4, and DetayEkrani makes only one of them
        // visible.
        foreach (Panel P in new[] { Pnl_Stok, Pnl_Genel, Pnl_Dem, Pnl_Amort, Pnl_Liste })
        {
            P.Parent = Pnl_4;
            P.Location = new Point(3, 43);
            P.Visible = false;
        }
        Pnl_Liste.Size = new Size(Pnl_Sağ.Left - 6, Pnl_Genel.Height);
        // Pnl_Genel satırları başlık etiketlerinin hizasında, VSc_Genel boyunca dizilir
        Gnl_D1 = GenelKutu(label56, label56.Bottom, false);
        Gnl_D2 = GenelKutu(label55, label56.Bottom, true);
        Gnl_D3 = GenelKutu(label54, label56.Bottom, true);
        Gnl_D1.TextChanged += Gnl_Rakam_TextChanged;
        for (int i = 0; i < GenelSatirSayisi; i++)
        {
            // Rows split the scroll bar height evenly using integer division. For example, a
            // height of 250 puts rows at offsets 0, 25, …, 225.
            int Y = VSc_Genel.Top + i * VSc_Genel.Height / GenelSatirSayisi;
            Gnl_Ay[i] = new DateTimePicker { Location = new Point(label46.Left, Y), Width = label46.Width, Format = DateTimePickerFormat.Custom, CustomFormat = "MMMM yyyy" };
            Gnl_Ay[i].ValueChanged += Gnl_Ay_ValueChanged;
            Pnl_Genel.Controls.Add(Gnl_Ay[i]);
            Gnl_Kat[i] = GenelKutu(label44, Y, true);
            Gnl_Rakam[i] = GenelKutu(label49, Y, false);
            Gnl_Rakam[i].TextChanged += Gnl_Rakam_TextChanged;
            Gnl_Düz[i] = GenelKutu(label48, Y, true);
            Gnl_Fark[i] = GenelKutu(label47, Y, true);
        }
        // The total row is aligned with label53.
        Gnl_T1 = GenelKutu(label49, label53.Top, true);
        Gnl_T2 = GenelKutu(label48, label53.Top, true);
        Gnl_T3 = GenelKutu(label47, label53.Top, true);
        // Geri / İleri düğmeleri ekran başlığının hizasında, sağda
        foreach (Button B in new[] { BtnIleri, BtnGeri, BtnEnBaşa })
        {
            B.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            B.Top = LblEkran.Top;
        }
        // Buttons are laid out from the right edge of Pnl_4: forward first, then back and start,
        // each with a 6 pixel gap.
        BtnIleri.Left = Pnl_4.Right - BtnIleri.Width;
        BtnGeri.Left = BtnIleri.Left - BtnGeri.Width - 6;
        BtnEnBaşa.Left = BtnGeri.Left - BtnEnBaşa.Width - 6;
        // A page scroll moves by exactly one window of rows.
        VSc_Genel.LargeChange = GenelSatirSayisi;
        Lbl_ExceldenYapiştir.Click += Lbl_ExceldenYapiştir_Click;
        Txt_Oz2.Leave += Txt_AH2_Leave;
    }

    // Detay panellerinde sütun başlığının altına hizalı rakam kutusu (yazılamayanlar renkli)
    private TextBox SütunKutusu(Control Sahip, Label Başlik, int y, bool Yazilir)
    {
        // Read-only boxes are also dropped from the tab order and shaded, so users tab only
        // through editable amounts.
        var T = new TextBox { Location = new Point(Başlik.Left, y), Width = Başlik.Width, ReadOnly = !Yazilir, TabStop = Yazilir,
            TextAlign = HorizontalAlignment.Right, BackColor = Yazilir ? Color.White : Color.Bisque };
        Sahip.Controls.Add(T);
        return T;
    }

    /// <summary>
    /// A Salt value of true makes the box read-only. Editable boxes also get the Txt_AH2_Leave
    /// handler.
    /// </summary>
    private TextBox GenelKutu(Label Sütun, int Y, bool Salt)
    {
        var T = SütunKutusu(Pnl_Genel, Sütun, Y, !Salt);
        if (!Salt) T.Leave += Txt_AH2_Leave;
        return T;
    }

    //====== Aşamalar
    // #1 açılış, sonra rakamı olan her parasal olmayan hesap, en sonda kapanış
    private void AşamalariBelirle()
    {
        // Indices are kept in Ana.BlHs order, and that order becomes the order of the wizard
        // screens.
        var L = new List<int>();
        for (int i = 0; i < Ana.BlHs.Length; i++)
            if (Ana.BlHs[i].Rakam[DnmKonum] != 0 && Enf_Düz.ParasalOlmayan(Ana.BlHs[i].Hs)) L.Add(i);
        Aşamalar = L.ToArray();
    }

    private void AşamasınaGöreEkran()
    {
        // Hesap covers the account stages, and Son covers everything past the last account.
        bool Hesap = Aşama > 0 && Aşama <= Aşamalar.Length;
        bool Son = Aşama > Aşamalar.Length;
        Pnl_Liste.Visible = false;
        Pnl_3.Visible = Aşama == 0;
        Pnl_4.Visible = Hesap;
        Pnl_5.Visible = Son;
        BtnGeri.Visible = Aşama > 0;
        BtnIleri.Visible = !Son;
        Lbl_Sonraki.Visible = !Son;
        Lbl_Yardim.Visible = Hesap;
        if (Aşama == 0) LblEkran.Text = "#1 Ne Yapmak İstiyorsunuz?";
        else if (Hesap)
        {
            // Stage n shows the account at Aşamalar[n-1]. Screen numbers are one higher because
            // the opening screen is #1.
            AktifHs = Aşamalar[Aşama - 1];
            LblEkran.Text = "#" + (Aşama + 1) + " " + YevMadde.HesapAdiÖğren(Ana.BlHs[AktifHs].Hs);
            HesapEkrani();
        }
        else
        {
            LblEkran.Text = "#" + (Aşama + 1) + " Düzeltme Tamamlandı";
            MnSonrasi.Enabled = true;
            // Reaching the closing screen enables the follow-up menu and marks the data for
            // saving.
            Kaydet_Hazirla();
        }
    }

    // Endeks dosyası indirilemediyse düzeltme katsayı 1 ile yapılmaz: false döner
    private bool EndeksHesaplamalari()
    {
        // önceki başarısız indirmenin bıraktığı boş dosya da yeniden indirilir
        if (!Genel.DosyaVar(Enf_Düz.EndeksDosyasi) || new System.IO.FileInfo(Enf_Düz.EndeksDosyasi).Length == 0) new FrmIndir("Endeks Dosyası", false).ShowDialog();
        // The file is checked again after the download dialog. If it is still missing, the wizard
        // stays on the opening screen.
        if (!Genel.DosyaVar(Enf_Düz.EndeksDosyasi))
        {
            Genel.Uyar("Endeks Dosyası isimli dosya indirilemedi!" + "\n\n" + "İnternet bağlantınızın en azından bir seferlik sorunsuz olması gerekir.", "Hata");
            return false;
        }
        Enf_Düz.EndeksOku(Enf_Düz.EndeksDosyasi);
        // Fixes the period column that every later step of the wizard uses.
        DnmKonum = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        DateTime BlTarih = Ana.BlTarih[DnmKonum];
        // The start date is the previous balance date if that is earlier than this balance date,
        // otherwise one year back. For example, a balance date of 31.12.2023 with an opening date
        // of 01.01.2024 gives 31.12.2022.
        BasitOrtKatSayisi = Enf_Düz.BasitOrtKatsayi(DtTarih_O.Value.Date < BlTarih ? DtTarih_O.Value.Date : BlTarih.AddYears(-1), BlTarih);
        return true;
    }

    // Ödenmiş sermaye (500 - 501) nominal tutarıyla kalır; düzeltme farkı 502 Sermaye Düzeltmesi Olumlu Farkları'na eklenir
    private void ÖdenmişSermayeHesapla()
    {
        int Kn = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, true);
        // Fark is the adjusted net capital minus the nominal net capital. For example, if 500 is
        // 100 nominal and 150 adjusted and 501 is 0, then Fark is 50, and a 502 new value of 10
        // becomes 60.
        double Fark = SermayeYeniDeğer("500", Kn) - SermayeYeniDeğer("501", Kn);
        for (int i = 0; i < Ana.BlHs.Length; i++)
        {
            if (Ana.BlHs[i].Hs == "500") Fark -= Ana.BlHs[i].Rakam[Kn];
            if (Ana.BlHs[i].Hs == "501") Fark += Ana.BlHs[i].Rakam[Kn];
        }
        for (int i = 0; i < Ana.BlHs.Length; i++)
        {
            // 500 and 501 keep their nominal amount as the adjusted figure. The whole difference
            // is moved onto 502.
            if (Ana.BlHs[i].Hs == "500" || Ana.BlHs[i].Hs == "501") Ana.BlHs[i].Rakam_S[Kn] = Ana.BlHs[i].Rakam[Kn];
            if (Ana.BlHs[i].Hs == "502") Ana.BlHs[i].Rakam_S[Kn] = SermayeYeniDeğer("502", Kn) + Fark;
        }
    }

    // Hesap ekranında bulunan yeni değer; ekranı açılmamış hesabın rakamı değişmez
    private double SermayeYeniDeğer(string Hs, int Kn)
    {
        foreach (Enf_Düz._BlHs B in Ana.BlHs)
            if (B.Hs == Hs) return B.GenelDetay != null && B.GenelDetay[Kn].Ay != null ? B.GenelDetay[Kn].Yeni : B.Rakam[Kn];
        return 0;
    }

    private void BtnIleri_Click(object sender, EventArgs e)
    {
        // On the opening screen, a failed balance check or a failed index load stops the move to
        // the next stage.
        if (Aşama == 0)
        {
            Bl_BilgileriAktar();
            if (!string.IsNullOrEmpty(AktifPasifKontrolu(true)) || !EndeksHesaplamalari()) return;
            AşamalariBelirle();
        }
        else if (Aşama <= Aşamalar.Length && !DetaylarTutuyor()) return;
        Aşama++;
        AşamasınaGöreEkran();
    }

    // Girilen detaylar ön bilanço değerini tutmalı (Kontrolsüz Geç işaretliyse aranmaz)
    private bool DetaylarTutuyor()
    {
        // The formatted texts are compared, so totals only need to match to the displayed
        // precision.
        if (Chk_Kontrolsüz.Checked || Txt_Oz3.Text == Txt_Oz4.Text) return true;
        Genel.Uyar("Girilen detayların toplamı (" + Txt_Oz4.Text + ") ön bilanço değerine (" + Txt_Oz3.Text + ") eşit değil!"
            + "\n\nDetayları düzeltiniz ya da \"Kontrolsüz Geç\" seçeneğini işaretleyiniz.");
        return false;
    }

    private void BtnGeri_Click(object sender, EventArgs e)
    {
        if (Aşama > 0) Aşama--;
        AşamasınaGöreEkran();
    }

    //====== Hesap ekranı (Pnl_4)
    private void HesapEkrani()
    {
        // Set so that setting Chk_Elle below only updates its appearance and does not store
        // anything.
        Yükleniyor = true;
        Enf_Düz._BlHs B = Ana.BlHs[AktifHs];
        bool Amort = DetayPaneli().Equals(Pnl_Amort);
        bool GenelPanel = DetayPaneli().Equals(Pnl_Genel);
        LblHs.Text = YevMadde.HesapAdiÖğren(B.Hs);
        Lbl_Yardim.Text = B.Hs + " Hs. Yardımı";
        Txt_Oz1.Text = Genel.RakamYaz(B.Rakam[DnmKonum], true);
        // Txt_Oz3 keeps the pre-balance value that is compared with the detail total in Txt_Oz4.
        Txt_Oz3.Text = Txt_Oz1.Text;
        Txt_Oz2.Text = Genel.RakamYaz(B.Rakam_S[DnmKonum], true);
        // The manual-entry flags are created lazily, one for each period column.
        if (B.Elle == null) Ana.BlHs[AktifHs].Elle = new bool[B.Rakam.Length];
        Chk_Elle.Checked = Ana.BlHs[AktifHs].Elle[DnmKonum];
        // The skip-check option is reset on every account, so it must be chosen again each time.
        Chk_Kontrolsüz.Checked = false;
        BtnNakil.Visible = GenelPanel;
        BtnTemizle.Visible = !Amort;
        Lbl_Önceden.Visible = GenelPanel || B.Atik;
        Lbl_Içeri.Visible = Lbl_Önceden.Visible;
        Lbl_Dişari.Visible = Lbl_Önceden.Visible;
        Yükleniyor = false;
        DetayEkrani();
    }

    // Hesaba uyan detay paneli: stok, ATİK, birikmiş amortisman ya da genel
    private Panel DetayPaneli()
    {
        // The checks run in order: amortization accounts come first even if flagged as stock, then
        // stock, then ATİK, and everything else uses the general panel.
        if (Enf_Düz.AmortismanHesabi(Ana.BlHs[AktifHs].Hs)) return Pnl_Amort;
        if (Ana.BlHs[AktifHs].Stok) return Pnl_Stok;
        return Ana.BlHs[AktifHs].Atik ? Pnl_Dem : Pnl_Genel;
    }

    private void DetayEkrani()
    {
        Panel P = DetayPaneli();
        foreach (Panel D in new[] { Pnl_Amort, Pnl_Stok, Pnl_Dem, Pnl_Genel }) D.Visible = D.Equals(P);
        if (P.Equals(Pnl_Amort)) AmortEkrani();
        else if (P.Equals(Pnl_Stok)) StokEkrani();
        else if (P.Equals(Pnl_Dem)) AtikEkrani();
        else GenelEkrani();
    }

    // Detaylar toplamı tutmayan kısım önceki bilançodan değişmeden gelmiş sayılır
    private void BtnNakil_Click(object sender, EventArgs e)
    {
        Enf_Düz._Genel G = Gnl;
        // The carried-over part becomes the pre-balance figure minus all entries. For example,
        // 1000 with entries of 300 and 200 gives 500.
        G.Devreden = Ana.BlHs[AktifHs].Rakam[DnmKonum];
        foreach (double R in G.Rakam) G.Devreden -= R;
        Gnl = G;
        GenelSatirlariYaz();
        Kaydet_Hazirla();
    }

    private void BtnTemizle_Click(object sender, EventArgs e)
    {
        Enf_Düz._BlHs B = Ana.BlHs[AktifHs];
        // Empty arrays (not null) keep the detail marked as opened, with no entries and a zero
        // carried-over amount. Only the current period column is cleared in the stock and ATİK
        // tables.
        if (DetayPaneli().Equals(Pnl_Genel)) Gnl = new Enf_Düz._Genel { Ay = new DateTime[0], Rakam = new double[0] };
        if (DetayPaneli().Equals(Pnl_Stok)) for (int k = 0; k < B.StokDetay.GetLength(0); k++) B.StokDetay[k, DnmKonum] = Enf_Düz.YeniStok();
        if (DetayPaneli().Equals(Pnl_Dem)) for (int k = 0; k < B.AtikDetay.GetLength(0); k++) B.AtikDetay[k, DnmKonum] = Enf_Düz.YeniAtik();
        DetayEkrani();
        Kaydet_Hazirla();
    }

    private void Chk_Elle_CheckedChanged(object sender, EventArgs e)
    {
        // The box appearance follows the checkbox even while loading, but storing and refreshing
        // are skipped.
        Txt_Oz2.ReadOnly = !Chk_Elle.Checked;
        Txt_Oz2.BackColor = Chk_Elle.Checked ? Color.White : Color.PowderBlue;
        if (Yükleniyor || AktifHs < 0) return;
        Ana.BlHs[AktifHs].Elle[DnmKonum] = Chk_Elle.Checked;
        // Unchecking redraws the detail panel, so the computed value replaces the manual one
        // again.
        if (Chk_Elle.Checked) Txt_Oz2.Focus(); else DetayEkrani();
        Kaydet_Hazirla();
    }

    private void Chk_Kontrolsüz_CheckedChanged(object sender, EventArgs e)
    {
        Txt_Oz4.ForeColor = Chk_Kontrolsüz.Checked || Txt_Oz3.Text == Txt_Oz4.Text ? Color.Black : Color.Red;
    }

    private void Txt_Oz2_TextChanged(object sender, EventArgs e)
    {
        if (Yükleniyor || !Chk_Elle.Checked) return;
        // The manual value is also copied into the general detail's Yeni, so SermayeYeniDeğer sees
        // it.
        Ana.BlHs[AktifHs].Rakam_S[DnmKonum] = Genel.RakamDeğeri(Txt_Oz2.Text);
        if (DetayPaneli().Equals(Pnl_Genel))
        {
            Enf_Düz._Genel G = Gnl;
            G.Yeni = Ana.BlHs[AktifHs].Rakam_S[DnmKonum];
            Gnl = G;
        }
        Kaydet_Hazirla();
    }

    // Önceki (yıl sonu) düzeltilen bilançonun girişlerini ya da ATİK listesini bu döneme al
    private void Lbl_Önceden_Click(object sender, EventArgs e)
    {
        // The false argument asks for the previous balance column, and a negative result means
        // there is none.
        int Ö = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil, false);
        if (Ö < 0)
        {
            Genel.Uyar("Önceki bilanço bulunamadı!");
            return;
        }
        Enf_Düz._BlHs B = Ana.BlHs[AktifHs];
        if (DetayPaneli().Equals(Pnl_Genel) && B.GenelDetay[Ö].Ay != null)
            Gnl = new Enf_Düz._Genel { Devreden = B.GenelDetay[Ö].Devreden, Ay = (DateTime[])B.GenelDetay[Ö].Ay.Clone(), Rakam = (double[])B.GenelDetay[Ö].Rakam.Clone() };
        if (DetayPaneli().Equals(Pnl_Dem))
            for (int k = 0; k < B.AtikDetay.GetLength(0); k++)
            {
                B.AtikDetay[k, DnmKonum] = B.AtikDetay[k, Ö];
                // The row is copied by assignment, but its Rakam array is cloned so the two
                // periods do not share it.
                B.AtikDetay[k, DnmKonum].Rakam = (double[])B.AtikDetay[k, Ö].Rakam.Clone();
            }
        DetayEkrani();
        Kaydet_Hazirla();
    }

    //====== Pnl_Genel
    private void GenelEkrani()
    {
        Enf_Düz._BlHs B = Ana.BlHs[AktifHs];
        // The detail array is created lazily, one element for each period. A period that was never
        // opened starts with the whole figure carried over and no entries.
        if (B.GenelDetay == null) Ana.BlHs[AktifHs].GenelDetay = new Enf_Düz._Genel[B.Rakam.Length];
        if (Gnl.Ay == null) Gnl = new Enf_Düz._Genel { Devreden = B.Rakam[DnmKonum], Ay = new DateTime[0], Rakam = new double[0] };
        Lbl_Genel.Text = DtTarih_O.Value.ToString("dd.MM.yyyy") + " Tarihli bilançodan değişmeden gelen->";
        // Resetting the scroll can raise VSc_Genel_ValueChanged, which redraws the rows once more.
        VSc_Genel.Value = 0;
        GenelSatirlariYaz();
    }

    private void GenelSatirlariYaz()
    {
        Yükleniyor = true;
        Enf_Düz._Genel G = Gnl;
        Gnl_D1.Text = Genel.RakamYaz(G.Devreden, true, true);
        for (int i = 0; i < GenelSatirSayisi; i++)
        {
            int k = VSc_Genel.Value + i;
            // Rows past the last entry show the balance date and an empty amount. These become the
            // defaults for a new entry.
            Gnl_Ay[i].Value = k < G.Ay.Length ? G.Ay[k] : Ana.BlTarih[DnmKonum];
            Gnl_Rakam[i].Text = k < G.Rakam.Length ? Genel.RakamYaz(G.Rakam[k], true, true) : "";
        }
        Yükleniyor = false;
        GenelHesapla();
    }

    // Her giriş kendi ayının katsayısıyla, değişmeden gelen kısım önceki bilanço tarihinden düzeltilir
    private void GenelHesapla()
    {
        Enf_Düz._Genel G = Gnl;
        int n = G.Rakam.Length;
        // Each amount is rounded to 2 decimals before summing. For example, 1000 carried over at
        // 1.25 gives 1250, and an entry of 200 at 1.10 gives 220, for a new total of 1470 against
        // 1200.
        double Taşinan = Math.Round(G.Devreden * ÖzelKatsayiÖğren(DtTarih_O.Value.Date, 0), 2);
        double Toplam = G.Devreden, Yeni = Taşinan;
        for (int k = 0; k < n; k++)
        {
            Toplam += G.Rakam[k];
            Yeni += Math.Round(G.Rakam[k] * ÖzelKatsayiÖğren(G.Ay[k], 0), 2);
        }
        Gnl_D2.Text = Genel.RakamYaz(Taşinan, true, true);
        Gnl_D3.Text = Genel.RakamYaz(Taşinan - G.Devreden, true, true);
        for (int i = 0; i < GenelSatirSayisi; i++)
        {
            int k = VSc_Genel.Value + i;
            // The date and amount boxes are also shown for row k == n, leaving one blank line
            // where a new entry can be typed. The computed columns appear only for existing
            // entries.
            Gnl_Ay[i].Visible = k <= n;
            Gnl_Rakam[i].Visible = k <= n;
            Gnl_Kat[i].Visible = k < n;
            Gnl_Düz[i].Visible = k < n;
            Gnl_Fark[i].Visible = k < n;
            if (k >= n) continue;
            double Düz = Math.Round(G.Rakam[k] * ÖzelKatsayiÖğren(G.Ay[k], 0), 2);
            Gnl_Kat[i].Text = ÖzelKatsayiÖğren(G.Ay[k], 0).ToString("0.000000");
            Gnl_Düz[i].Text = Genel.RakamYaz(Düz, true, true);
            Gnl_Fark[i].Text = Genel.RakamYaz(Düz - G.Rakam[k], true, true);
        }
        Gnl_T1.Text = Genel.RakamYaz(Toplam, true);
        Gnl_T2.Text = Genel.RakamYaz(Yeni, true);
        Gnl_T3.Text = Genel.RakamYaz(Yeni - Toplam, true);
        // The maximum is n, so the last window can scroll until the blank row is the top one. The
        // bar is enabled only when the entries fill the window.
        VSc_Genel.Maximum = n;
        VSc_Genel.Enabled = n >= GenelSatirSayisi;
        LblAktif_Genel.Text = (VSc_Genel.Value + 1) + "/" + (n + 1);
        // In manual mode the stored Yeni is left as the user set it in Txt_Oz2_TextChanged.
        if (!Chk_Elle.Checked) G.Yeni = Yeni;
        Gnl = G;
        ÖzetiYaz(Toplam, Yeni);
    }

    // Boş son satıra yazılan tutar yeni bir giriş ekler
    private void Gnl_Rakam_TextChanged(object sender, EventArgs e)
    {
        if (Yükleniyor) return;
        Enf_Düz._Genel G = Gnl;
        double R = Genel.RakamDeğeri(((TextBox)sender).Text);
        // Gnl_D1 shares this handler and edits the carried-over amount.
        if (sender.Equals(Gnl_D1)) G.Devreden = R;
        else
        {
            int i = Array.IndexOf(Gnl_Rakam, sender);
            int k = VSc_Genel.Value + i;
            // Only the blank row can be at index n, so typing there appends an entry dated from
            // that row's picker.
            if (k == G.Rakam.Length)
            {
                Array.Resize(ref G.Ay, k + 1);
                Array.Resize(ref G.Rakam, k + 1);
                G.Ay[k] = Gnl_Ay[i].Value.Date;
            }
            G.Rakam[k] = R;
        }
        Gnl = G;
        GenelHesapla();
        Kaydet_Hazirla();
    }

    private void Gnl_Ay_ValueChanged(object sender, EventArgs e)
    {
        if (Yükleniyor) return;
        int k = VSc_Genel.Value + Array.IndexOf(Gnl_Ay, sender);
        // Changing the date on the blank row changes nothing yet; that date is taken when an
        // amount is typed.
        if (k >= Gnl.Ay.Length) return;
        Gnl.Ay[k] = ((DateTimePicker)sender).Value.Date;
        GenelHesapla();
        Kaydet_Hazirla();
    }

    // VSc_Amort da bu olaya bağlıdır: birikmiş amortisman ekranı yeniden yazılır
    private void VSc_Genel_ValueChanged(object sender, EventArgs e)
    {
        // The amortization bar always redraws. The general bar redraws only outside a fill,
        // because GenelSatirlariYaz itself changes controls.
        if (sender.Equals(VSc_Amort)) AmortEkrani();
        else if (!Yükleniyor) GenelSatirlariYaz();
    }

    //====== Pnl_Liste: detaylar listeye verilir ya da listeden alınır
    private void Lbl_Içeri_Click(object sender, EventArgs e)
    {
        Pnl_Liste.Visible = true;
        Pnl_Liste.BringToFront();
        // Lbl_Dişari shares this handler. For non-ATİK accounts it exports the current entries,
        // while the import label opens an empty grid.
        Lbl_Excel_Kalip2.Visible = Ana.BlHs[AktifHs].Atik;
        Lbl_ExceldenYapiştir.Enabled = Clipboard.ContainsText();
        if (Ana.BlHs[AktifHs].Atik) AtikListesi();
        else
        {
            GridTasarla.Genel_Izgara(Grid_Liste, true, 250);
            Grid_Liste.Columns[0].HeaderText = "Düzeltmeye Esas Dönem";
            // The Tarih tag marks the column whose Excel numbers are read as dates in
            // Lbl_Excel_Click.
            Grid_Liste.Columns[0].Tag = "Tarih";
            if (sender.Equals(Lbl_Dişari))
            {
                Enf_Düz._Genel G = Gnl;
                // One extra row is left empty for new input. The carried-over part is not
                // exported.
                Grid_Liste.RowCount = G.Rakam.Length + 1;
                for (int k = 0; k < G.Rakam.Length; k++)
                {
                    Grid_Liste[0, k].Value = G.Ay[k].ToString("dd.MM.yyyy");
                    Grid_Liste[1, k].Value = Genel.RakamYaz(G.Rakam[k], true);
                }
            }
        }
        Grid_Liste_Değişti(sender, e);
    }

    private void Grid_Liste_Değişti(object sender, EventArgs e)
    {
        double Toplam = 0;
        for (int Kolon = 0; Kolon < Grid_Liste.ColumnCount; Kolon++)
            if ("Para".Equals(Grid_Liste.Columns[Kolon].Tag))
            {
                // Only the first column tagged Para is summed.
                for (int Satir = 0; Satir < Grid_Liste.RowCount; Satir++) Toplam += Grid_Liste.RakamÖğren(Kolon, Satir);
                break;
            }
        Lbl_DişVeri.Text = LblHs.Text + " - Liste Toplamı: " + Genel.RakamYaz(Toplam, true) + " / Ön Bilanço Değeri: " + Txt_Oz1.Text;
    }

    private void Lbl_ExceldenYapiştir_Click(object sender, EventArgs e)
    {
        // The paste starts at the top-left cell, so at least one row must exist.
        if (Grid_Liste.RowCount == 0) Grid_Liste.RowCount = 1;
        Grid_Liste.CurrentCell = Grid_Liste[0, 0];
        Grid_Liste.MnYapiştir_Click(sender, e);
    }

    // Çalışma kitabının dolu alanı listenin sütunlarına okunur; tarih sütunundaki sayılar Excel tarihidir
    private void Lbl_Excel_Click(object sender, EventArgs e)
    {
        string Dosya = Genel.AçilacakDosyaAdiÖğren("Excel", "Liste Excel Dosyası");
        if (string.IsNullOrEmpty(Dosya)) return;
        Süreç.Visible = true;
        ClsExcel.Aç(Dosya);
        // Value2 returns the whole used range in one call. The bounds are read from the array
        // instead of being assumed.
        object[,] Hücre = ClsExcel.xlSheet.UsedRange.Value2;
        ClsExcel.Kapat();
        Süreç.Visible = false;
        var Veri = new System.Text.StringBuilder();
        for (int r = Hücre.GetLowerBound(0); r <= Hücre.GetUpperBound(0); r++)
        {
            for (int Kolon = 0; Kolon < Grid_Liste.ColumnCount; Kolon++)
            {
                int c = Hücre.GetLowerBound(1) + Kolon;
                // Columns beyond the sheet's range become empty cells, so every row has exactly
                // the grid's column count.
                object H = c <= Hücre.GetUpperBound(1) ? Hücre[r, c] : null;
                if (H is double && "Tarih".Equals(Grid_Liste.Columns[Kolon].Tag)) H = DateTime.FromOADate((double)H);
                Veri.Append(Convert.ToString(H)).Append('\t');
            }
            // Tab-separated cells and '\r' row ends form the same text that VerileriYerleştir
            // takes from a paste.
            Veri.Append('\r');
        }
        Grid_Liste.VerileriYerleştir(Veri.ToString());
        Grid_Liste_Değişti(sender, e);
    }

    // Listedeki tarihli tutarlar hesabın girişleri olur; listede olmayan kısım değişmeden gelmiş sayılır
    private void Lbl_IçeriAktar_Click(object sender, EventArgs e)
    {
        if (Ana.BlHs[AktifHs].Atik) AtikListesiniAl();
        else
        {
            var Ay = new List<DateTime>();
            var Rk = new List<double>();
            double Toplam = 0;
            for (int Satir = 0; Satir < Grid_Liste.RowCount; Satir++)
            {
                DateTime T = Grid_Liste.TarihÖğren(0, Satir);
                double R = Grid_Liste.RakamÖğren(1, Satir);
                // Rows with a year-1900 date or a zero amount are skipped.
                if (T.Year == 1900 || R == 0) continue;
                Ay.Add(T.Date);
                Rk.Add(R);
                Toplam += R;
            }
            // The carried-over part is the figure minus the list total, but never below zero. For
            // example, 1000 with a list of 1200 gives 0.
            Gnl = new Enf_Düz._Genel { Devreden = Math.Max(0, Ana.BlHs[AktifHs].Rakam[DnmKonum] - Toplam), Ay = Ay.ToArray(), Rakam = Rk.ToArray() };
            GenelEkrani();
        }
        Pnl_Liste.Visible = false;
        Kaydet_Hazirla();
    }

    private void Pic_Kapat_5_Click(object sender, EventArgs e)
    {
        Pnl_Liste.Visible = false;
    }

    //====== Yardım
    private void Pic_Yardim_1_Click(object sender, EventArgs e)
    {
        // The help handlers pass a topic key, a title and the control to show the help next to.
        Yrd.Göster("AmortDetay", Lbl_AmortDetay.Text.Trim(), Pic_Yardim_1);
    }

    private void Pic_Yardim_2_Click(object sender, EventArgs e)
    {
        Yrd.Göster("Indirilecek", LblIndirilecekBaşlik.Text, Pic_Yardim_2);
    }

    private void Lbl_Yardim_Click(object sender, EventArgs e)
    {
        Yrd.Göster(Ana.BlHs[AktifHs].Hs, LblHs.Text, Lbl_Yardim);
    }

    // İç pencereler başlıklarından sürüklenir
    private void LblAylarBaşlik_MouseMove(object sender, MouseEventArgs e)
    {
        var Lbl = sender as Label;
        // While the button is up, the mouse position is recorded. While dragging, the parent moves
        // by the offset from that point, so pressing at (10,5) and moving to (30,8) shifts it by
        // 20 and 3.
        if (e.Button == MouseButtons.Left) Lbl.Parent.Location = new Point(Lbl.Parent.Left + e.X - SürüklemeNoktasi.X, Lbl.Parent.Top + e.Y - SürüklemeNoktasi.Y);
        else SürüklemeNoktasi = e.Location;
    }
}
}
