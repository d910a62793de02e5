namespace Enflasyon
{
    partial class FrmVeri
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVeri));
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.Lbl_Oto = new System.Windows.Forms.Label();
            this.Pic_KapatF = new System.Windows.Forms.PictureBox();
            this.Lbl_FirmaAd = new System.Windows.Forms.Label();
            this.Lbl_Firma = new System.Windows.Forms.Label();
            this.Chk_Kilit = new System.Windows.Forms.CheckBox();
            this.Lbl_Mizandan = new System.Windows.Forms.Label();
            this.CmbÇeyrek = new System.Windows.Forms.ComboBox();
            this.Lbl_Aç = new System.Windows.Forms.Label();
            this.Lbl_GenelIzgara = new System.Windows.Forms.Label();
            this.Lbl_Kaydet = new System.Windows.Forms.Label();
            this.Lbl_Yeni = new System.Windows.Forms.Label();
            this.Lbl_Kapat = new System.Windows.Forms.Label();
            this.Lbl_Excel_2 = new System.Windows.Forms.Label();
            this.Lbl_Word_2 = new System.Windows.Forms.Label();
            this.Lbl_Öncekinden = new System.Windows.Forms.Label();
            this.DtTarih_O = new System.Windows.Forms.DateTimePicker();
            this.DtTarih = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.BtnNakil = new System.Windows.Forms.Button();
            this.BtnTemizle = new System.Windows.Forms.Button();
            this.BtnYevmiye = new System.Windows.Forms.Button();
            this.BtnHesap = new System.Windows.Forms.Button();
            this.Chk_Elle = new System.Windows.Forms.CheckBox();
            this.Chk_Kontrolsüz = new System.Windows.Forms.CheckBox();
            this.LblAktif_Stok = new System.Windows.Forms.Label();
            this.LblAktif_Genel = new System.Windows.Forms.Label();
            this.LblAktif_Amort = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.Pic_Kapat_3 = new System.Windows.Forms.PictureBox();
            this.Chk_Manuel = new System.Windows.Forms.CheckBox();
            this.Dt_Iktisap = new System.Windows.Forms.DateTimePicker();
            this.Pic_Yardim_1 = new System.Windows.Forms.PictureBox();
            this.Pic_Kapat_2 = new System.Windows.Forms.PictureBox();
            this.Pic_Yardim_2 = new System.Windows.Forms.PictureBox();
            this.Pic_Kapat_4 = new System.Windows.Forms.PictureBox();
            this.Chk_Rakamsiz = new System.Windows.Forms.CheckBox();
            this.RB_G1 = new System.Windows.Forms.RadioButton();
            this.RB_G2 = new System.Windows.Forms.RadioButton();
            this.RB_G3 = new System.Windows.Forms.RadioButton();
            this.Chk_Kurum = new System.Windows.Forms.CheckBox();
            this.RB_41 = new System.Windows.Forms.RadioButton();
            this.RB_40 = new System.Windows.Forms.RadioButton();
            this.RB_42 = new System.Windows.Forms.RadioButton();
            this.Chk_Boş_2 = new System.Windows.Forms.CheckBox();
            this.Lbl_Dişari = new System.Windows.Forms.Label();
            this.Lbl_Içeri = new System.Windows.Forms.Label();
            this.Pic_Kapat_5 = new System.Windows.Forms.PictureBox();
            this.Lbl_Önceden = new System.Windows.Forms.Label();
            this.Pic_Kapat_Stok = new System.Windows.Forms.PictureBox();
            this.Lbl_AmortHesap = new System.Windows.Forms.Label();
            this.Lbl_GünHesap = new System.Windows.Forms.Label();
            this.BtnRofm = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.Txt_AH3 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.Pic_Kapat_A = new System.Windows.Forms.PictureBox();
            this.Lbl_AmortHesap_2 = new System.Windows.Forms.Label();
            this.Lbl_IçeriAktar = new System.Windows.Forms.Label();
            this.Lbl_Excel_Kalip2 = new System.Windows.Forms.Label();
            this.Rb_Yd_2021 = new System.Windows.Forms.RadioButton();
            this.Rb_Yd_2018 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.Pic_Kapat_SDH = new System.Windows.Forms.PictureBox();
            this.BtnMercek = new System.Windows.Forms.Button();
            this.Lbl_EnfJust = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Pnl_Önce = new System.Windows.Forms.Panel();
            this.Rtf_Yeni = new Ex_RichTextBox();
            this.BtnMevzuat = new System.Windows.Forms.Button();
            this.Bl = new Mt_Bilanço();
            this.Pnl_Firma = new System.Windows.Forms.Panel();
            this.Txt_VKN = new System.Windows.Forms.TextBox();
            this.Txt_Firma = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Pnl_Mn1 = new System.Windows.Forms.Panel();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.Lbl_ÖncBlTarih = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.CmbYil = new System.Windows.Forms.ComboBox();
            this.Lbl_Pdf = new System.Windows.Forms.Label();
            this.Lbl_Excele = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Lbl_Print = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lbl_Excelden = new System.Windows.Forms.Label();
            this.Rtf_Ham = new Ex_RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Pnl_Düzeltme = new System.Windows.Forms.Panel();
            this.LblEkran = new System.Windows.Forms.Label();
            this.BtnIleri = new System.Windows.Forms.Button();
            this.BtnEnBaşa = new System.Windows.Forms.Button();
            this.BtnGeri = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.Pnl_3 = new System.Windows.Forms.Panel();
            this.Rtf_B = new Ex_RichTextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.Pnl_4 = new System.Windows.Forms.Panel();
            this.Pnl_Sağ = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Txt_Oz4 = new System.Windows.Forms.TextBox();
            this.Txt_Oz3 = new System.Windows.Forms.TextBox();
            this.Txt_Oz2 = new System.Windows.Forms.TextBox();
            this.Txt_Oz1 = new System.Windows.Forms.TextBox();
            this.Grp_Hs = new System.Windows.Forms.GroupBox();
            this.LblHs = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.Pnl_5 = new System.Windows.Forms.Panel();
            this.Pic_Kahve = new System.Windows.Forms.PictureBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.Pnl_Stok = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.VSc_Stok = new System.Windows.Forms.VScrollBar();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.Pnl_Genel = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.Lbl_Genel = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.VSc_Genel = new System.Windows.Forms.VScrollBar();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.Pnl_Dem = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.VSc_Dem = new System.Windows.Forms.VScrollBar();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.LblAktif_Dem = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.Pnl_Amort = new System.Windows.Forms.Panel();
            this.label67 = new System.Windows.Forms.Label();
            this.Txt_A3 = new System.Windows.Forms.TextBox();
            this.Txt_A2 = new System.Windows.Forms.TextBox();
            this.Txt_A1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.Lbl_Amort = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.VSc_Amort = new System.Windows.Forms.VScrollBar();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.Pnl_SDH = new System.Windows.Forms.Panel();
            this.Lbl_SDH_4 = new System.Windows.Forms.Label();
            this.Lbl_SDH_3 = new System.Windows.Forms.Label();
            this.Lbl_SDH_2 = new System.Windows.Forms.Label();
            this.Lbl_SDH_1 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.Lbl_SDH_6 = new System.Windows.Forms.Label();
            this.Lbl_SDH_5 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.BtnVazgeç_7 = new System.Windows.Forms.Button();
            this.BtnAktar_7 = new System.Windows.Forms.Button();
            this.Txt_SDH_2 = new System.Windows.Forms.TextBox();
            this.Txt_SDH_1 = new System.Windows.Forms.TextBox();
            this.Lbl_Başlik_SDH = new System.Windows.Forms.Label();
            this.Pnl_AyStok = new System.Windows.Forms.Panel();
            this.Lbl_Stok_Katsayi = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Ayseç_Stok_1 = new Enf_Ayseç();
            this.Lbl_DönemBaşi = new System.Windows.Forms.Label();
            this.BtnVazgeç_6 = new System.Windows.Forms.Button();
            this.BtnAktar_6 = new System.Windows.Forms.Button();
            this.Txt_Stok_3 = new System.Windows.Forms.TextBox();
            this.Ayseç_Stok_3 = new Enf_Ayseç();
            this.Txt_Stok_2 = new System.Windows.Forms.TextBox();
            this.Ayseç_Stok_2 = new Enf_Ayseç();
            this.Txt_Stok_4 = new System.Windows.Forms.TextBox();
            this.Ayseç_Stok_4 = new Enf_Ayseç();
            this.Txt_Stok_1 = new System.Windows.Forms.TextBox();
            this.LblAylarStok = new System.Windows.Forms.Label();
            this.Rofm = new Enf_Rofm();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.Pnl_Yevmiye = new System.Windows.Forms.Panel();
            this.Btn_Yev_Excel = new System.Windows.Forms.Button();
            this.YevMadde = new YevMadde();
            this.Yev_Süreç = new Ex_Süreç();
            this.Chk_Yev_Detay = new System.Windows.Forms.CheckBox();
            this.Btn_Yev_Yazdir = new System.Windows.Forms.Button();
            this.Btn_Yev_Word = new System.Windows.Forms.Button();
            this.Btn_Yev_Ekle = new System.Windows.Forms.Button();
            this.Lbl_YevmiyeBaşlik = new System.Windows.Forms.Label();
            this.Chk_Yev_Açiklama = new System.Windows.Forms.CheckBox();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.Pnl_AmortDetay = new System.Windows.Forms.Panel();
            this.Txt_AH8 = new System.Windows.Forms.TextBox();
            this.Txt_AH7 = new System.Windows.Forms.TextBox();
            this.Txt_AH6 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.Txt_AH2 = new System.Windows.Forms.TextBox();
            this.Txt_AH1 = new System.Windows.Forms.TextBox();
            this.Chk_IzBedeli = new System.Windows.Forms.CheckBox();
            this.Cmb_GünSayisi = new System.Windows.Forms.ComboBox();
            this.Chk_Günlük = new System.Windows.Forms.CheckBox();
            this.CmbBinekTip = new System.Windows.Forms.ComboBox();
            this.BtnVazgeç_5 = new System.Windows.Forms.Button();
            this.BtnTamam = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.RB_31 = new System.Windows.Forms.RadioButton();
            this.Lbl_Oran = new System.Windows.Forms.Label();
            this.Cmb_Ömür = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.Chk_Kist = new System.Windows.Forms.CheckBox();
            this.label85 = new System.Windows.Forms.Label();
            this.RB_30 = new System.Windows.Forms.RadioButton();
            this.Lbl_AmortDetay = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.Pnl_Liste = new System.Windows.Forms.Panel();
            this.Lbl_ExceldenYapiştir = new System.Windows.Forms.Label();
            this.Süreç = new Ex_Süreç();
            this.Lbl_Excel = new System.Windows.Forms.Label();
            this.Grid_Liste = new Ex_Grid();
            this.Lbl_DişVeri = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.Pnl_AG = new System.Windows.Forms.Panel();
            this.Txt_AG = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.Lbl_Excel_Avantaj = new System.Windows.Forms.Label();
            this.Grid_AG = new Ex_Grid();
            this.Lbl_AG = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.Pnl_Indirilecek = new System.Windows.Forms.Panel();
            this.Rb_Yd_Yok = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.Txt_I4 = new System.Windows.Forms.TextBox();
            this.BtnVazgeç_4 = new System.Windows.Forms.Button();
            this.BtnAktar_4 = new System.Windows.Forms.Button();
            this.LblIndirilecekBaşlik = new System.Windows.Forms.Label();
            this.Pnl_Mn2 = new System.Windows.Forms.Panel();
            this.Lbl_HesapMakinesi = new System.Windows.Forms.Label();
            this.Lbl_Yardim = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.Lbl_Sonraki = new System.Windows.Forms.Label();
            this.Lbl_Önceki = new System.Windows.Forms.Label();
            this.Lbl_EnBaşa = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Lbl_Mevzuat = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Pnl_Sonra = new System.Windows.Forms.Panel();
            this.YevMadde_2 = new YevMadde();
            this.Bl_2 = new Mt_Bilanço();
            this.Pnl_Mn3 = new System.Windows.Forms.Panel();
            this.Pnl_SBilanço = new System.Windows.Forms.Panel();
            this.Pnl_Güncelle = new System.Windows.Forms.Panel();
            this.Süreç_Sektör = new Ex_Süreç();
            this.label19 = new System.Windows.Forms.Label();
            this.Süreç_2 = new Ex_Süreç();
            this.Lbl_Pdf_2 = new System.Windows.Forms.Label();
            this.Lbl_Yazdir_2 = new System.Windows.Forms.Label();
            this.RB_23 = new System.Windows.Forms.RadioButton();
            this.RB_22 = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Pnl_Boş1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.MenuS = new System.Windows.Forms.MenuStrip();
            this.MnDosya = new System.Windows.Forms.ToolStripMenuItem();
            this.MnÖncesi = new System.Windows.Forms.ToolStripMenuItem();
            this.MnDüzeltme = new System.Windows.Forms.ToolStripMenuItem();
            this.MnSonrasi = new System.Windows.Forms.ToolStripMenuItem();
            this.MnYardim = new System.Windows.Forms.ToolStripMenuItem();
            this.MnHesap = new System.Windows.Forms.ToolStripMenuItem();
            this.MnYIUFE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MnGeriBildirim = new System.Windows.Forms.ToolStripMenuItem();
            this.MnFilm = new System.Windows.Forms.ToolStripMenuItem();
            this.MnLisanslama = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnHakkinda = new System.Windows.Forms.ToolStripMenuItem();
            this.Başlik = new Başlik();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_KapatF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Yardim_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Yardim_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat_Stok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat_SDH)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Pnl_Önce.SuspendLayout();
            this.Pnl_Firma.SuspendLayout();
            this.Pnl_Mn1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.Pnl_Düzeltme.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.Pnl_3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.Pnl_4.SuspendLayout();
            this.Pnl_Sağ.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Grp_Hs.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.Pnl_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kahve)).BeginInit();
            this.tabPage12.SuspendLayout();
            this.Pnl_Stok.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.Pnl_Genel.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.Pnl_Dem.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.Pnl_Amort.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.Pnl_SDH.SuspendLayout();
            this.Pnl_AyStok.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.Pnl_Yevmiye.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.Pnl_AmortDetay.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.Pnl_Liste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Liste)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.Pnl_AG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_AG)).BeginInit();
            this.tabPage10.SuspendLayout();
            this.Pnl_Indirilecek.SuspendLayout();
            this.Pnl_Mn2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.Pnl_Sonra.SuspendLayout();
            this.Pnl_Mn3.SuspendLayout();
            this.Pnl_SBilanço.SuspendLayout();
            this.Pnl_Güncelle.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.Pnl_Boş1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.MenuS.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Oto
            // 
            this.Lbl_Oto.AutoSize = true;
            this.Lbl_Oto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Oto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Oto.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Oto.Location = new System.Drawing.Point(286, 44);
            this.Lbl_Oto.Name = "Lbl_Oto";
            this.Lbl_Oto.Size = new System.Drawing.Size(20, 13);
            this.Lbl_Oto.TabIndex = 161;
            this.Lbl_Oto.Text = "Aa";
            this.TBilgi.SetToolTip(this.Lbl_Oto, "İlk Harfler Büyük Yap");
            this.Lbl_Oto.Click += new System.EventHandler(this.Lbl_Oto_Click);
            // 
            // Pic_KapatF
            // 
            this.Pic_KapatF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_KapatF.BackColor = System.Drawing.Color.Teal;
            this.Pic_KapatF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_KapatF.BackgroundImage")));
            this.Pic_KapatF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_KapatF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_KapatF.ErrorImage = null;
            this.Pic_KapatF.InitialImage = null;
            this.Pic_KapatF.Location = new System.Drawing.Point(290, 3);
            this.Pic_KapatF.Name = "Pic_KapatF";
            this.Pic_KapatF.Size = new System.Drawing.Size(16, 16);
            this.Pic_KapatF.TabIndex = 157;
            this.Pic_KapatF.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_KapatF, "Bu İç Pencereyi Kapat");
            this.Pic_KapatF.Click += new System.EventHandler(this.Pic_KapatF_Click);
            // 
            // Lbl_FirmaAd
            // 
            this.Lbl_FirmaAd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lbl_FirmaAd.AutoSize = true;
            this.Lbl_FirmaAd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_FirmaAd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_FirmaAd.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_FirmaAd.Location = new System.Drawing.Point(194, 88);
            this.Lbl_FirmaAd.Name = "Lbl_FirmaAd";
            this.Lbl_FirmaAd.Size = new System.Drawing.Size(112, 13);
            this.Lbl_FirmaAd.TabIndex = 5;
            this.Lbl_FirmaAd.Text = "Firma Bilgileri Güncelle";
            this.TBilgi.SetToolTip(this.Lbl_FirmaAd, "Yukarıda gerekli değişiklikleri yaptıktan sonra buraya tıklayınız");
            this.Lbl_FirmaAd.Click += new System.EventHandler(this.Lbl_FirmaAd_Click);
            // 
            // Lbl_Firma
            // 
            this.Lbl_Firma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Firma.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Firma.Image")));
            this.Lbl_Firma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Firma.Location = new System.Drawing.Point(849, 3);
            this.Lbl_Firma.Name = "Lbl_Firma";
            this.Lbl_Firma.Size = new System.Drawing.Size(88, 16);
            this.Lbl_Firma.TabIndex = 211;
            this.Lbl_Firma.Text = "Firma Bilgileri";
            this.Lbl_Firma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Firma, "Mali tabloların ait olduğu firmaya ilişkin bilgiler");
            this.Lbl_Firma.Click += new System.EventHandler(this.Lbl_Firma_Click);
            // 
            // Chk_Kilit
            // 
            this.Chk_Kilit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Kilit.Image = ((System.Drawing.Image)(resources.GetObject("Chk_Kilit.Image")));
            this.Chk_Kilit.Location = new System.Drawing.Point(852, 24);
            this.Chk_Kilit.Name = "Chk_Kilit";
            this.Chk_Kilit.Size = new System.Drawing.Size(66, 24);
            this.Chk_Kilit.TabIndex = 213;
            this.Chk_Kilit.Text = "Kilitle";
            this.Chk_Kilit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TBilgi.SetToolTip(this.Chk_Kilit, "Veri girişine karşı tabloları kilitle");
            this.Chk_Kilit.UseVisualStyleBackColor = true;
            this.Chk_Kilit.CheckedChanged += new System.EventHandler(this.Chk_Kilit_CheckedChanged);
            // 
            // Lbl_Mizandan
            // 
            this.Lbl_Mizandan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Mizandan.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Mizandan.Image")));
            this.Lbl_Mizandan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Mizandan.Location = new System.Drawing.Point(350, 2);
            this.Lbl_Mizandan.Name = "Lbl_Mizandan";
            this.Lbl_Mizandan.Size = new System.Drawing.Size(108, 16);
            this.Lbl_Mizandan.TabIndex = 193;
            this.Lbl_Mizandan.Text = "Mizandan Yapıştır";
            this.Lbl_Mizandan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Mizandan, "Önce mizanı kopyalayın (Ctrl +A ve Ctrl+C)");
            this.Lbl_Mizandan.Click += new System.EventHandler(this.Lbl_Mizandan_Click);
            // 
            // CmbÇeyrek
            // 
            this.CmbÇeyrek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmbÇeyrek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÇeyrek.FormattingEnabled = true;
            this.CmbÇeyrek.Items.AddRange(new object[] {
            "4. Çeyrek",
            "3. Çeyrek",
            "2. Çeyrek",
            "1. Çeyrek"});
            this.CmbÇeyrek.Location = new System.Drawing.Point(182, 25);
            this.CmbÇeyrek.Name = "CmbÇeyrek";
            this.CmbÇeyrek.Size = new System.Drawing.Size(72, 21);
            this.CmbÇeyrek.TabIndex = 2;
            this.TBilgi.SetToolTip(this.CmbÇeyrek, "Geçici vergi dönemi değiştir");
            this.CmbÇeyrek.SelectedIndexChanged += new System.EventHandler(this.CmbYil_SelectedIndexChanged);
            // 
            // Lbl_Aç
            // 
            this.Lbl_Aç.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Aç.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Aç.Image")));
            this.Lbl_Aç.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Aç.Location = new System.Drawing.Point(3, 24);
            this.Lbl_Aç.Name = "Lbl_Aç";
            this.Lbl_Aç.Size = new System.Drawing.Size(40, 16);
            this.Lbl_Aç.TabIndex = 4;
            this.Lbl_Aç.Text = "Aç";
            this.Lbl_Aç.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Aç, "Kaydedilmiş bir düzeltmeyi açmak için");
            this.Lbl_Aç.Click += new System.EventHandler(this.Lbl_Aç_Click);
            // 
            // Lbl_GenelIzgara
            // 
            this.Lbl_GenelIzgara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_GenelIzgara.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_GenelIzgara.Image")));
            this.Lbl_GenelIzgara.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_GenelIzgara.Location = new System.Drawing.Point(470, 24);
            this.Lbl_GenelIzgara.Name = "Lbl_GenelIzgara";
            this.Lbl_GenelIzgara.Size = new System.Drawing.Size(98, 16);
            this.Lbl_GenelIzgara.TabIndex = 159;
            this.Lbl_GenelIzgara.Text = "Genel Aktarma";
            this.Lbl_GenelIzgara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_GenelIzgara, "Dış veri almak için genel ızgara");
            this.Lbl_GenelIzgara.Click += new System.EventHandler(this.Lbl_DiğerKaynaklar_Click);
            // 
            // Lbl_Kaydet
            // 
            this.Lbl_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Kaydet.Enabled = false;
            this.Lbl_Kaydet.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Kaydet.Image")));
            this.Lbl_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Kaydet.Location = new System.Drawing.Point(55, 2);
            this.Lbl_Kaydet.Name = "Lbl_Kaydet";
            this.Lbl_Kaydet.Size = new System.Drawing.Size(59, 16);
            this.Lbl_Kaydet.TabIndex = 1;
            this.Lbl_Kaydet.Text = "Kaydet";
            this.Lbl_Kaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Kaydet, "Bu projeyi kaydetmek için");
            this.Lbl_Kaydet.Click += new System.EventHandler(this.Lbl_Kaydet_Click);
            // 
            // Lbl_Yeni
            // 
            this.Lbl_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Yeni.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Yeni.Image")));
            this.Lbl_Yeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Yeni.Location = new System.Drawing.Point(3, 2);
            this.Lbl_Yeni.Name = "Lbl_Yeni";
            this.Lbl_Yeni.Size = new System.Drawing.Size(46, 16);
            this.Lbl_Yeni.TabIndex = 0;
            this.Lbl_Yeni.Text = "Yeni";
            this.Lbl_Yeni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Yeni, "Yeni bir enflasyon düzeltmesi başlatmak için");
            this.Lbl_Yeni.Click += new System.EventHandler(this.Lbl_Yeni_Click);
            // 
            // Lbl_Kapat
            // 
            this.Lbl_Kapat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Kapat.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Kapat.Image")));
            this.Lbl_Kapat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Kapat.Location = new System.Drawing.Point(55, 24);
            this.Lbl_Kapat.Name = "Lbl_Kapat";
            this.Lbl_Kapat.Size = new System.Drawing.Size(54, 16);
            this.Lbl_Kapat.TabIndex = 3;
            this.Lbl_Kapat.Text = "Kapat";
            this.Lbl_Kapat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Kapat, "Kapatmak için");
            this.Lbl_Kapat.Click += new System.EventHandler(this.Lbl_Kapat_Click);
            // 
            // Lbl_Excel_2
            // 
            this.Lbl_Excel_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excel_2.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Excel_2.Image")));
            this.Lbl_Excel_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excel_2.Location = new System.Drawing.Point(248, 23);
            this.Lbl_Excel_2.Name = "Lbl_Excel_2";
            this.Lbl_Excel_2.Size = new System.Drawing.Size(78, 16);
            this.Lbl_Excel_2.TabIndex = 223;
            this.Lbl_Excel_2.Text = "Excel\'e Ver";
            this.Lbl_Excel_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Excel_2, "Seçilen mali tabloyu Excel\'e aktar");
            this.Lbl_Excel_2.Click += new System.EventHandler(this.Lbl_Excel_2_Click);
            // 
            // Lbl_Word_2
            // 
            this.Lbl_Word_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Word_2.Enabled = false;
            this.Lbl_Word_2.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Word_2.Image")));
            this.Lbl_Word_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Word_2.Location = new System.Drawing.Point(248, 2);
            this.Lbl_Word_2.Name = "Lbl_Word_2";
            this.Lbl_Word_2.Size = new System.Drawing.Size(88, 16);
            this.Lbl_Word_2.TabIndex = 162;
            this.Lbl_Word_2.Text = "Word\'e Aktar";
            this.Lbl_Word_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Word_2, "Yapılması gereken yevmiyeleri Word\'e aktar");
            this.Lbl_Word_2.Click += new System.EventHandler(this.Lbl_Word_2_Click);
            // 
            // Lbl_Öncekinden
            // 
            this.Lbl_Öncekinden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Öncekinden.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Öncekinden.Image")));
            this.Lbl_Öncekinden.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Öncekinden.Location = new System.Drawing.Point(350, 24);
            this.Lbl_Öncekinden.Name = "Lbl_Öncekinden";
            this.Lbl_Öncekinden.Size = new System.Drawing.Size(114, 16);
            this.Lbl_Öncekinden.TabIndex = 216;
            this.Lbl_Öncekinden.Text = "Önceki Dönemden";
            this.Lbl_Öncekinden.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Öncekinden, "Önceki dönem düzeltilmiş bilançoyu bu döneme aktar");
            this.Lbl_Öncekinden.Click += new System.EventHandler(this.Lbl_Öncekinden_Click);
            // 
            // DtTarih_O
            // 
            this.DtTarih_O.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DtTarih_O.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtTarih_O.Location = new System.Drawing.Point(257, 2);
            this.DtTarih_O.MinDate = new System.DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.DtTarih_O.Name = "DtTarih_O";
            this.DtTarih_O.Size = new System.Drawing.Size(82, 21);
            this.DtTarih_O.TabIndex = 166;
            this.TBilgi.SetToolTip(this.DtTarih_O, "Enflasyon düzeltmesi yapılan önceki bilançonun tarihi");
            this.DtTarih_O.ValueChanged += new System.EventHandler(this.DtTarih_O_ValueChanged);
            // 
            // DtTarih
            // 
            this.DtTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DtTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtTarih.Location = new System.Drawing.Point(257, 25);
            this.DtTarih.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.DtTarih.Name = "DtTarih";
            this.DtTarih.Size = new System.Drawing.Size(82, 21);
            this.DtTarih.TabIndex = 164;
            this.TBilgi.SetToolTip(this.DtTarih, "Bu dönem bilançosunun tarihi");
            this.DtTarih.ValueChanged += new System.EventHandler(this.DtTarih_ValueChanged);
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.ForeColor = System.Drawing.Color.DarkBlue;
            this.label24.Location = new System.Drawing.Point(3, 141);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(103, 17);
            this.label24.TabIndex = 6;
            this.label24.Text = "Girilen Detaylar";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label24, "Bu hesaba ilişkin girilen detaylar");
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.ForeColor = System.Drawing.Color.DarkBlue;
            this.label25.Location = new System.Drawing.Point(3, 101);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(103, 17);
            this.label25.TabIndex = 4;
            this.label25.Text = "Girilecek Detaylar";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label25, "Bu hesaba ilişkin girilmesi gereken detaylar");
            // 
            // label28
            // 
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.ForeColor = System.Drawing.Color.DarkBlue;
            this.label28.Location = new System.Drawing.Point(3, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(103, 17);
            this.label28.TabIndex = 2;
            this.label28.Text = "Yeni Bilanço Değeri";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label28, "Bu hesaba ilişkin düzeltme sonrası bilanoda yazan rakam");
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.ForeColor = System.Drawing.Color.DarkBlue;
            this.label30.Location = new System.Drawing.Point(3, 15);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(103, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "Ön Bilanço Değeri";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label30, "Bu hesaba ilişkin düzeltme öncesi bilanoda yazan rakam");
            // 
            // BtnNakil
            // 
            this.BtnNakil.AutoSize = true;
            this.BtnNakil.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnNakil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnNakil.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnNakil.Image = ((System.Drawing.Image)(resources.GetObject("BtnNakil.Image")));
            this.BtnNakil.Location = new System.Drawing.Point(56, 91);
            this.BtnNakil.Name = "BtnNakil";
            this.BtnNakil.Size = new System.Drawing.Size(57, 23);
            this.BtnNakil.TabIndex = 201;
            this.BtnNakil.Text = "Nakil";
            this.BtnNakil.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TBilgi.SetToolTip(this.BtnNakil, "Önceki bilançodan devir al");
            this.BtnNakil.UseVisualStyleBackColor = true;
            this.BtnNakil.Click += new System.EventHandler(this.BtnNakil_Click);
            // 
            // BtnTemizle
            // 
            this.BtnTemizle.AutoSize = true;
            this.BtnTemizle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnTemizle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnTemizle.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnTemizle.Location = new System.Drawing.Point(4, 91);
            this.BtnTemizle.Name = "BtnTemizle";
            this.BtnTemizle.Size = new System.Drawing.Size(53, 23);
            this.BtnTemizle.TabIndex = 200;
            this.BtnTemizle.Text = "Temizle";
            this.BtnTemizle.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TBilgi.SetToolTip(this.BtnTemizle, "Detay girişlerini temizle");
            this.BtnTemizle.UseVisualStyleBackColor = true;
            this.BtnTemizle.Click += new System.EventHandler(this.BtnTemizle_Click);
            // 
            // BtnYevmiye
            // 
            this.BtnYevmiye.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnYevmiye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnYevmiye.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnYevmiye.Image = ((System.Drawing.Image)(resources.GetObject("BtnYevmiye.Image")));
            this.BtnYevmiye.Location = new System.Drawing.Point(4, 64);
            this.BtnYevmiye.Name = "BtnYevmiye";
            this.BtnYevmiye.Size = new System.Drawing.Size(109, 23);
            this.BtnYevmiye.TabIndex = 199;
            this.BtnYevmiye.Text = "Yevmiye Kaydı";
            this.BtnYevmiye.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TBilgi.SetToolTip(this.BtnYevmiye, "Bu bilgilere göre yapılması gereken yevmiye maddesi");
            this.BtnYevmiye.UseVisualStyleBackColor = true;
            this.BtnYevmiye.Click += new System.EventHandler(this.BtnYevmiye_Click);
            // 
            // BtnHesap
            // 
            this.BtnHesap.AutoSize = true;
            this.BtnHesap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnHesap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnHesap.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnHesap.Image = ((System.Drawing.Image)(resources.GetObject("BtnHesap.Image")));
            this.BtnHesap.Location = new System.Drawing.Point(4, 40);
            this.BtnHesap.Name = "BtnHesap";
            this.BtnHesap.Size = new System.Drawing.Size(109, 23);
            this.BtnHesap.TabIndex = 198;
            this.BtnHesap.Text = "Hesap Makinesi";
            this.BtnHesap.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TBilgi.SetToolTip(this.BtnHesap, "Haricen hesapla");
            this.BtnHesap.UseVisualStyleBackColor = true;
            this.BtnHesap.Click += new System.EventHandler(this.BtnHesap_Click);
            // 
            // Chk_Elle
            // 
            this.Chk_Elle.AutoSize = true;
            this.Chk_Elle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Elle.ForeColor = System.Drawing.Color.DarkBlue;
            this.Chk_Elle.Location = new System.Drawing.Point(9, 22);
            this.Chk_Elle.Name = "Chk_Elle";
            this.Chk_Elle.Size = new System.Drawing.Size(81, 17);
            this.Chk_Elle.TabIndex = 1;
            this.Chk_Elle.Text = "Elle Değiştir";
            this.TBilgi.SetToolTip(this.Chk_Elle, "Düzeltme sonucunu elle gir");
            this.Chk_Elle.UseVisualStyleBackColor = true;
            this.Chk_Elle.CheckStateChanged += new System.EventHandler(this.Chk_Elle_CheckedChanged);
            // 
            // Chk_Kontrolsüz
            // 
            this.Chk_Kontrolsüz.AutoSize = true;
            this.Chk_Kontrolsüz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Kontrolsüz.ForeColor = System.Drawing.Color.DarkBlue;
            this.Chk_Kontrolsüz.Location = new System.Drawing.Point(9, 5);
            this.Chk_Kontrolsüz.Name = "Chk_Kontrolsüz";
            this.Chk_Kontrolsüz.Size = new System.Drawing.Size(98, 17);
            this.Chk_Kontrolsüz.TabIndex = 0;
            this.Chk_Kontrolsüz.Text = "Kontrolsüz Geç";
            this.TBilgi.SetToolTip(this.Chk_Kontrolsüz, "Bu bilgileri sonraki hesaba geçerken kontrol etme");
            this.Chk_Kontrolsüz.UseVisualStyleBackColor = true;
            this.Chk_Kontrolsüz.CheckedChanged += new System.EventHandler(this.Chk_Kontrolsüz_CheckedChanged);
            // 
            // LblAktif_Stok
            // 
            this.LblAktif_Stok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblAktif_Stok.AutoSize = true;
            this.LblAktif_Stok.ForeColor = System.Drawing.Color.DarkBlue;
            this.LblAktif_Stok.Location = new System.Drawing.Point(1, 303);
            this.LblAktif_Stok.Name = "LblAktif_Stok";
            this.LblAktif_Stok.Size = new System.Drawing.Size(31, 13);
            this.LblAktif_Stok.TabIndex = 173;
            this.LblAktif_Stok.Text = "1234";
            this.LblAktif_Stok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TBilgi.SetToolTip(this.LblAktif_Stok, "Detay satırı konumu");
            // 
            // LblAktif_Genel
            // 
            this.LblAktif_Genel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblAktif_Genel.AutoSize = true;
            this.LblAktif_Genel.ForeColor = System.Drawing.Color.DarkBlue;
            this.LblAktif_Genel.Location = new System.Drawing.Point(3, 304);
            this.LblAktif_Genel.Name = "LblAktif_Genel";
            this.LblAktif_Genel.Size = new System.Drawing.Size(34, 13);
            this.LblAktif_Genel.TabIndex = 172;
            this.LblAktif_Genel.Text = "1.234";
            this.LblAktif_Genel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TBilgi.SetToolTip(this.LblAktif_Genel, "Aktif detay konumu");
            // 
            // LblAktif_Amort
            // 
            this.LblAktif_Amort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblAktif_Amort.AutoSize = true;
            this.LblAktif_Amort.ForeColor = System.Drawing.Color.DarkBlue;
            this.LblAktif_Amort.Location = new System.Drawing.Point(3, 304);
            this.LblAktif_Amort.Name = "LblAktif_Amort";
            this.LblAktif_Amort.Size = new System.Drawing.Size(25, 13);
            this.LblAktif_Amort.TabIndex = 172;
            this.LblAktif_Amort.Text = "999";
            this.LblAktif_Amort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TBilgi.SetToolTip(this.LblAktif_Amort, "Aktif detay konumu");
            // 
            // label70
            // 
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label70.ForeColor = System.Drawing.Color.DarkBlue;
            this.label70.Location = new System.Drawing.Point(192, 76);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(90, 17);
            this.label70.TabIndex = 168;
            this.label70.Text = "Taşınan";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.label70, "Birikmiş Amortisman Düzeltme Katsayısı");
            // 
            // Pic_Kapat_3
            // 
            this.Pic_Kapat_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Kapat_3.BackColor = System.Drawing.Color.Bisque;
            this.Pic_Kapat_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat_3.BackgroundImage")));
            this.Pic_Kapat_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Kapat_3.ErrorImage = null;
            this.Pic_Kapat_3.InitialImage = null;
            this.Pic_Kapat_3.Location = new System.Drawing.Point(781, 1);
            this.Pic_Kapat_3.Name = "Pic_Kapat_3";
            this.Pic_Kapat_3.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat_3.TabIndex = 156;
            this.Pic_Kapat_3.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat_3, "Bu Pencereyi Kapat");
            this.Pic_Kapat_3.Click += new System.EventHandler(this.Pic_Kapat_3_Click);
            // 
            // Chk_Manuel
            // 
            this.Chk_Manuel.AutoSize = true;
            this.Chk_Manuel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Manuel.ForeColor = System.Drawing.Color.DarkGreen;
            this.Chk_Manuel.Location = new System.Drawing.Point(396, 235);
            this.Chk_Manuel.Name = "Chk_Manuel";
            this.Chk_Manuel.Size = new System.Drawing.Size(81, 17);
            this.Chk_Manuel.TabIndex = 234;
            this.Chk_Manuel.Text = "Elle Değiştir";
            this.TBilgi.SetToolTip(this.Chk_Manuel, "Düzeltme sonucunu elle gir");
            this.Chk_Manuel.UseVisualStyleBackColor = true;
            this.Chk_Manuel.CheckStateChanged += new System.EventHandler(this.Chk_Manuel_CheckedChanged);
            // 
            // Dt_Iktisap
            // 
            this.Dt_Iktisap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_Iktisap.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Dt_Iktisap.Location = new System.Drawing.Point(70, 21);
            this.Dt_Iktisap.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.Dt_Iktisap.Name = "Dt_Iktisap";
            this.Dt_Iktisap.Size = new System.Drawing.Size(82, 21);
            this.Dt_Iktisap.TabIndex = 214;
            this.TBilgi.SetToolTip(this.Dt_Iktisap, "Amortismana Tabi Kıymetin İktisap Tarihi");
            this.Dt_Iktisap.ValueChanged += new System.EventHandler(this.Dt_Iktisap_ValueChanged);
            // 
            // Pic_Yardim_1
            // 
            this.Pic_Yardim_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Yardim_1.BackColor = System.Drawing.Color.Teal;
            this.Pic_Yardim_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Yardim_1.BackgroundImage")));
            this.Pic_Yardim_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Yardim_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Yardim_1.ErrorImage = null;
            this.Pic_Yardim_1.InitialImage = null;
            this.Pic_Yardim_1.Location = new System.Drawing.Point(460, 0);
            this.Pic_Yardim_1.Name = "Pic_Yardim_1";
            this.Pic_Yardim_1.Size = new System.Drawing.Size(16, 16);
            this.Pic_Yardim_1.TabIndex = 211;
            this.Pic_Yardim_1.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Yardim_1, "Bu Pencereyle İlgili Açıklamalar");
            this.Pic_Yardim_1.Click += new System.EventHandler(this.Pic_Yardim_1_Click);
            // 
            // Pic_Kapat_2
            // 
            this.Pic_Kapat_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Kapat_2.BackColor = System.Drawing.Color.Teal;
            this.Pic_Kapat_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat_2.BackgroundImage")));
            this.Pic_Kapat_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Kapat_2.ErrorImage = null;
            this.Pic_Kapat_2.InitialImage = null;
            this.Pic_Kapat_2.Location = new System.Drawing.Point(481, 0);
            this.Pic_Kapat_2.Name = "Pic_Kapat_2";
            this.Pic_Kapat_2.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat_2.TabIndex = 210;
            this.Pic_Kapat_2.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat_2, "Bu Pencereyi Kapat");
            this.Pic_Kapat_2.Click += new System.EventHandler(this.Pic_Kapat_2_Click);
            // 
            // Pic_Yardim_2
            // 
            this.Pic_Yardim_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Yardim_2.BackColor = System.Drawing.Color.Teal;
            this.Pic_Yardim_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Yardim_2.BackgroundImage")));
            this.Pic_Yardim_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Yardim_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Yardim_2.ErrorImage = null;
            this.Pic_Yardim_2.InitialImage = null;
            this.Pic_Yardim_2.Location = new System.Drawing.Point(282, 0);
            this.Pic_Yardim_2.Name = "Pic_Yardim_2";
            this.Pic_Yardim_2.Size = new System.Drawing.Size(16, 16);
            this.Pic_Yardim_2.TabIndex = 208;
            this.Pic_Yardim_2.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Yardim_2, "Bu Pencereyle İlgili Açıklamalar");
            this.Pic_Yardim_2.Click += new System.EventHandler(this.Pic_Yardim_2_Click);
            // 
            // Pic_Kapat_4
            // 
            this.Pic_Kapat_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Kapat_4.BackColor = System.Drawing.Color.Teal;
            this.Pic_Kapat_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat_4.BackgroundImage")));
            this.Pic_Kapat_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Kapat_4.ErrorImage = null;
            this.Pic_Kapat_4.InitialImage = null;
            this.Pic_Kapat_4.Location = new System.Drawing.Point(304, 0);
            this.Pic_Kapat_4.Name = "Pic_Kapat_4";
            this.Pic_Kapat_4.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat_4.TabIndex = 155;
            this.Pic_Kapat_4.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat_4, "Bu Pencereyi Kapat");
            this.Pic_Kapat_4.Click += new System.EventHandler(this.Pic_Kapat_4_Click);
            // 
            // Chk_Rakamsiz
            // 
            this.Chk_Rakamsiz.AutoSize = true;
            this.Chk_Rakamsiz.Checked = true;
            this.Chk_Rakamsiz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Rakamsiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Rakamsiz.Location = new System.Drawing.Point(636, 22);
            this.Chk_Rakamsiz.Name = "Chk_Rakamsiz";
            this.Chk_Rakamsiz.Size = new System.Drawing.Size(44, 17);
            this.Chk_Rakamsiz.TabIndex = 217;
            this.Chk_Rakamsiz.Text = "Boş";
            this.TBilgi.SetToolTip(this.Chk_Rakamsiz, "Rakamsızları Göster/Gizle");
            this.Chk_Rakamsiz.UseVisualStyleBackColor = true;
            this.Chk_Rakamsiz.CheckedChanged += new System.EventHandler(this.Chk_Rakamsiz_CheckedChanged);
            // 
            // RB_G1
            // 
            this.RB_G1.AutoSize = true;
            this.RB_G1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_G1.Location = new System.Drawing.Point(577, 2);
            this.RB_G1.Name = "RB_G1";
            this.RB_G1.Size = new System.Drawing.Size(44, 17);
            this.RB_G1.TabIndex = 220;
            this.RB_G1.Text = "Ana";
            this.TBilgi.SetToolTip(this.RB_G1, "Ana gruplar bazında");
            this.RB_G1.UseVisualStyleBackColor = true;
            this.RB_G1.CheckedChanged += new System.EventHandler(this.RB_G1_CheckedChanged);
            // 
            // RB_G2
            // 
            this.RB_G2.AutoSize = true;
            this.RB_G2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_G2.Location = new System.Drawing.Point(636, 2);
            this.RB_G2.Name = "RB_G2";
            this.RB_G2.Size = new System.Drawing.Size(48, 17);
            this.RB_G2.TabIndex = 221;
            this.RB_G2.Text = "Grup";
            this.TBilgi.SetToolTip(this.RB_G2, "Gruplar bazında");
            this.RB_G2.UseVisualStyleBackColor = true;
            this.RB_G2.CheckedChanged += new System.EventHandler(this.RB_G1_CheckedChanged);
            // 
            // RB_G3
            // 
            this.RB_G3.AutoSize = true;
            this.RB_G3.Checked = true;
            this.RB_G3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_G3.Location = new System.Drawing.Point(577, 22);
            this.RB_G3.Name = "RB_G3";
            this.RB_G3.Size = new System.Drawing.Size(56, 17);
            this.RB_G3.TabIndex = 222;
            this.RB_G3.TabStop = true;
            this.RB_G3.Text = "Hesap";
            this.TBilgi.SetToolTip(this.RB_G3, "Hesaplar Bazında");
            this.RB_G3.UseVisualStyleBackColor = true;
            this.RB_G3.CheckedChanged += new System.EventHandler(this.RB_G1_CheckedChanged);
            // 
            // Chk_Kurum
            // 
            this.Chk_Kurum.AutoSize = true;
            this.Chk_Kurum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Kurum.Location = new System.Drawing.Point(5, 67);
            this.Chk_Kurum.Name = "Chk_Kurum";
            this.Chk_Kurum.Size = new System.Drawing.Size(56, 17);
            this.Chk_Kurum.TabIndex = 218;
            this.Chk_Kurum.Text = "Kurum";
            this.TBilgi.SetToolTip(this.Chk_Kurum, "Tüzel Kişi / Gerçek Kişi");
            this.Chk_Kurum.UseVisualStyleBackColor = true;
            // 
            // RB_41
            // 
            this.RB_41.AutoSize = true;
            this.RB_41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_41.Location = new System.Drawing.Point(53, 3);
            this.RB_41.Name = "RB_41";
            this.RB_41.Size = new System.Drawing.Size(59, 17);
            this.RB_41.TabIndex = 234;
            this.RB_41.Text = "Gruplar";
            this.TBilgi.SetToolTip(this.RB_41, "Gruplar bazında");
            this.RB_41.UseVisualStyleBackColor = true;
            this.RB_41.CheckedChanged += new System.EventHandler(this.RB_40_CheckedChanged);
            // 
            // RB_40
            // 
            this.RB_40.AutoSize = true;
            this.RB_40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_40.Location = new System.Drawing.Point(3, 3);
            this.RB_40.Name = "RB_40";
            this.RB_40.Size = new System.Drawing.Size(44, 17);
            this.RB_40.TabIndex = 233;
            this.RB_40.Text = "Ana";
            this.TBilgi.SetToolTip(this.RB_40, "Ana gruplar bazında");
            this.RB_40.UseVisualStyleBackColor = true;
            this.RB_40.CheckedChanged += new System.EventHandler(this.RB_40_CheckedChanged);
            // 
            // RB_42
            // 
            this.RB_42.AutoSize = true;
            this.RB_42.Checked = true;
            this.RB_42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RB_42.Location = new System.Drawing.Point(121, 3);
            this.RB_42.Name = "RB_42";
            this.RB_42.Size = new System.Drawing.Size(56, 17);
            this.RB_42.TabIndex = 236;
            this.RB_42.TabStop = true;
            this.RB_42.Text = "Hesap";
            this.TBilgi.SetToolTip(this.RB_42, "Hesaplar Bazında");
            this.RB_42.UseVisualStyleBackColor = true;
            this.RB_42.CheckedChanged += new System.EventHandler(this.RB_40_CheckedChanged);
            // 
            // Chk_Boş_2
            // 
            this.Chk_Boş_2.AutoSize = true;
            this.Chk_Boş_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Boş_2.Location = new System.Drawing.Point(180, 3);
            this.Chk_Boş_2.Name = "Chk_Boş_2";
            this.Chk_Boş_2.Size = new System.Drawing.Size(44, 17);
            this.Chk_Boş_2.TabIndex = 235;
            this.Chk_Boş_2.Text = "Boş";
            this.TBilgi.SetToolTip(this.Chk_Boş_2, "Rakamsızları Göster/Gizle");
            this.Chk_Boş_2.UseVisualStyleBackColor = true;
            this.Chk_Boş_2.CheckedChanged += new System.EventHandler(this.Chk_Boş_2_CheckedChanged);
            // 
            // Lbl_Dişari
            // 
            this.Lbl_Dişari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Dişari.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Dişari.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Dişari.Image")));
            this.Lbl_Dişari.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Dişari.Location = new System.Drawing.Point(12, 139);
            this.Lbl_Dişari.Name = "Lbl_Dişari";
            this.Lbl_Dişari.Size = new System.Drawing.Size(96, 16);
            this.Lbl_Dişari.TabIndex = 224;
            this.Lbl_Dişari.Text = "Dışarı Liste Ver";
            this.Lbl_Dişari.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TBilgi.SetToolTip(this.Lbl_Dişari, "Detayları liste halinde dışarı aktar");
            this.Lbl_Dişari.Visible = false;
            this.Lbl_Dişari.Click += new System.EventHandler(this.Lbl_Içeri_Click);
            // 
            // Lbl_Içeri
            // 
            this.Lbl_Içeri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Içeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.InitializeComponent_ÖnceVeDüzeltme();
            this.InitializeComponent_DetayVeAraPencereler();
            this.InitializeComponent_SonraVeMenü();
        }

        private System.Windows.Forms.ToolTip TBilgi;
        private System.Windows.Forms.Label Lbl_Oto;
        private System.Windows.Forms.PictureBox Pic_KapatF;
        private System.Windows.Forms.Label Lbl_FirmaAd;
        private System.Windows.Forms.Label Lbl_Firma;
        private System.Windows.Forms.CheckBox Chk_Kilit;
        private System.Windows.Forms.Label Lbl_Mizandan;
        private System.Windows.Forms.ComboBox CmbÇeyrek;
        private System.Windows.Forms.Label Lbl_Aç;
        private System.Windows.Forms.Label Lbl_GenelIzgara;
        private System.Windows.Forms.Label Lbl_Kaydet;
        private System.Windows.Forms.Label Lbl_Yeni;
        private System.Windows.Forms.Label Lbl_Kapat;
        private System.Windows.Forms.Label Lbl_Excel_2;
        private System.Windows.Forms.Label Lbl_Word_2;
        private System.Windows.Forms.Label Lbl_Öncekinden;
        private System.Windows.Forms.DateTimePicker DtTarih_O;
        private System.Windows.Forms.DateTimePicker DtTarih;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button BtnNakil;
        private System.Windows.Forms.Button BtnTemizle;
        private System.Windows.Forms.Button BtnYevmiye;
        private System.Windows.Forms.Button BtnHesap;
        private System.Windows.Forms.CheckBox Chk_Elle;
        private System.Windows.Forms.CheckBox Chk_Kontrolsüz;
        private System.Windows.Forms.Label LblAktif_Stok;
        private System.Windows.Forms.Label LblAktif_Genel;
        private System.Windows.Forms.Label LblAktif_Amort;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.PictureBox Pic_Kapat_3;
        private System.Windows.Forms.CheckBox Chk_Manuel;
        private System.Windows.Forms.DateTimePicker Dt_Iktisap;
        private System.Windows.Forms.PictureBox Pic_Yardim_1;
        private System.Windows.Forms.PictureBox Pic_Kapat_2;
        private System.Windows.Forms.PictureBox Pic_Yardim_2;
        private System.Windows.Forms.PictureBox Pic_Kapat_4;
        private System.Windows.Forms.CheckBox Chk_Rakamsiz;
        private System.Windows.Forms.RadioButton RB_G1;
        private System.Windows.Forms.RadioButton RB_G2;
        private System.Windows.Forms.RadioButton RB_G3;
        private System.Windows.Forms.CheckBox Chk_Kurum;
        private System.Windows.Forms.RadioButton RB_41;
        private System.Windows.Forms.RadioButton RB_40;
        private System.Windows.Forms.RadioButton RB_42;
        private System.Windows.Forms.CheckBox Chk_Boş_2;
        private System.Windows.Forms.Label Lbl_Dişari;
        private System.Windows.Forms.Label Lbl_Içeri;
        private System.Windows.Forms.PictureBox Pic_Kapat_5;
        private System.Windows.Forms.Label Lbl_Önceden;
        private System.Windows.Forms.PictureBox Pic_Kapat_Stok;
        private System.Windows.Forms.Label Lbl_AmortHesap;
        private System.Windows.Forms.Label Lbl_GünHesap;
        private System.Windows.Forms.Button BtnRofm;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox Txt_AH3;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.PictureBox Pic_Kapat_A;
        private System.Windows.Forms.Label Lbl_AmortHesap_2;
        private System.Windows.Forms.Label Lbl_IçeriAktar;
        private System.Windows.Forms.Label Lbl_Excel_Kalip2;
        private System.Windows.Forms.RadioButton Rb_Yd_2021;
        private System.Windows.Forms.RadioButton Rb_Yd_2018;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox Pic_Kapat_SDH;
        private System.Windows.Forms.Button BtnMercek;
        private System.Windows.Forms.Label Lbl_EnfJust;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel Pnl_Önce;
        private Ex_RichTextBox Rtf_Yeni;
        private System.Windows.Forms.Button BtnMevzuat;
        private Mt_Bilanço Bl;
        private System.Windows.Forms.Panel Pnl_Firma;
        private System.Windows.Forms.TextBox Txt_VKN;
        private System.Windows.Forms.TextBox Txt_Firma;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel Pnl_Mn1;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label Lbl_ÖncBlTarih;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox CmbYil;
        private System.Windows.Forms.Label Lbl_Pdf;
        private System.Windows.Forms.Label Lbl_Excele;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Lbl_Print;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lbl_Excelden;
        private Ex_RichTextBox Rtf_Ham;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel Pnl_Düzeltme;
        private System.Windows.Forms.Label LblEkran;
        private System.Windows.Forms.Button BtnIleri;
        private System.Windows.Forms.Button BtnEnBaşa;
        private System.Windows.Forms.Button BtnGeri;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel Pnl_3;
        private Ex_RichTextBox Rtf_B;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Panel Pnl_4;
        private System.Windows.Forms.Panel Pnl_Sağ;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox Txt_Oz4;
        private System.Windows.Forms.TextBox Txt_Oz3;
        private System.Windows.Forms.TextBox Txt_Oz2;
        private System.Windows.Forms.TextBox Txt_Oz1;
        private System.Windows.Forms.GroupBox Grp_Hs;
        private System.Windows.Forms.Label LblHs;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Panel Pnl_5;
        private System.Windows.Forms.PictureBox Pic_Kahve;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Panel Pnl_Stok;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.VScrollBar VSc_Stok;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Panel Pnl_Genel;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label Lbl_Genel;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.VScrollBar VSc_Genel;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.Panel Pnl_Dem;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.VScrollBar VSc_Dem;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label LblAktif_Dem;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.Panel Pnl_Amort;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox Txt_A3;
        private System.Windows.Forms.TextBox Txt_A2;
        private System.Windows.Forms.TextBox Txt_A1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label Lbl_Amort;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.VScrollBar VSc_Amort;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.Panel Pnl_SDH;
        private System.Windows.Forms.Label Lbl_SDH_4;
        private System.Windows.Forms.Label Lbl_SDH_3;
        private System.Windows.Forms.Label Lbl_SDH_2;
        private System.Windows.Forms.Label Lbl_SDH_1;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label Lbl_SDH_6;
        private System.Windows.Forms.Label Lbl_SDH_5;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button BtnVazgeç_7;
        private System.Windows.Forms.Button BtnAktar_7;
        private System.Windows.Forms.TextBox Txt_SDH_2;
        private System.Windows.Forms.TextBox Txt_SDH_1;
        private System.Windows.Forms.Label Lbl_Başlik_SDH;
        private System.Windows.Forms.Panel Pnl_AyStok;
        private System.Windows.Forms.Label Lbl_Stok_Katsayi;
        private System.Windows.Forms.Label label6;
        private Enf_Ayseç Ayseç_Stok_1;
        private System.Windows.Forms.Label Lbl_DönemBaşi;
        private System.Windows.Forms.Button BtnVazgeç_6;
        private System.Windows.Forms.Button BtnAktar_6;
        private System.Windows.Forms.TextBox Txt_Stok_3;
        private Enf_Ayseç Ayseç_Stok_3;
        private System.Windows.Forms.TextBox Txt_Stok_2;
        private Enf_Ayseç Ayseç_Stok_2;
        private System.Windows.Forms.TextBox Txt_Stok_4;
        private Enf_Ayseç Ayseç_Stok_4;
        private System.Windows.Forms.TextBox Txt_Stok_1;
        private System.Windows.Forms.Label LblAylarStok;
        private Enf_Rofm Rofm;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.Panel Pnl_Yevmiye;
        private System.Windows.Forms.Button Btn_Yev_Excel;
        private YevMadde YevMadde;
        private Ex_Süreç Yev_Süreç;
        private System.Windows.Forms.CheckBox Chk_Yev_Detay;
        private System.Windows.Forms.Button Btn_Yev_Yazdir;
        private System.Windows.Forms.Button Btn_Yev_Word;
        private System.Windows.Forms.Button Btn_Yev_Ekle;
        private System.Windows.Forms.Label Lbl_YevmiyeBaşlik;
        private System.Windows.Forms.CheckBox Chk_Yev_Açiklama;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.Panel Pnl_AmortDetay;
        private System.Windows.Forms.TextBox Txt_AH8;
        private System.Windows.Forms.TextBox Txt_AH7;
        private System.Windows.Forms.TextBox Txt_AH6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox Txt_AH2;
        private System.Windows.Forms.TextBox Txt_AH1;
        private System.Windows.Forms.CheckBox Chk_IzBedeli;
        private System.Windows.Forms.ComboBox Cmb_GünSayisi;
        private System.Windows.Forms.CheckBox Chk_Günlük;
        private System.Windows.Forms.ComboBox CmbBinekTip;
        private System.Windows.Forms.Button BtnVazgeç_5;
        private System.Windows.Forms.Button BtnTamam;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.RadioButton RB_31;
        private System.Windows.Forms.Label Lbl_Oran;
        private System.Windows.Forms.ComboBox Cmb_Ömür;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.CheckBox Chk_Kist;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.RadioButton RB_30;
        private System.Windows.Forms.Label Lbl_AmortDetay;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel Pnl_Liste;
        private System.Windows.Forms.Label Lbl_ExceldenYapiştir;
        private Ex_Süreç Süreç;
        private System.Windows.Forms.Label Lbl_Excel;
        private Ex_Grid Grid_Liste;
        private System.Windows.Forms.Label Lbl_DişVeri;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel Pnl_AG;
        private System.Windows.Forms.TextBox Txt_AG;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label Lbl_Excel_Avantaj;
        private Ex_Grid Grid_AG;
        private System.Windows.Forms.Label Lbl_AG;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel Pnl_Indirilecek;
        private System.Windows.Forms.RadioButton Rb_Yd_Yok;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox Txt_I4;
        private System.Windows.Forms.Button BtnVazgeç_4;
        private System.Windows.Forms.Button BtnAktar_4;
        private System.Windows.Forms.Label LblIndirilecekBaşlik;
        private System.Windows.Forms.Panel Pnl_Mn2;
        private System.Windows.Forms.Label Lbl_HesapMakinesi;
        private System.Windows.Forms.Label Lbl_Yardim;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label Lbl_Sonraki;
        private System.Windows.Forms.Label Lbl_Önceki;
        private System.Windows.Forms.Label Lbl_EnBaşa;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Lbl_Mevzuat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel Pnl_Sonra;
        private YevMadde YevMadde_2;
        private Mt_Bilanço Bl_2;
        private System.Windows.Forms.Panel Pnl_Mn3;
        private System.Windows.Forms.Panel Pnl_SBilanço;
        private System.Windows.Forms.Panel Pnl_Güncelle;
        private Ex_Süreç Süreç_Sektör;
        private System.Windows.Forms.Label label19;
        private Ex_Süreç Süreç_2;
        private System.Windows.Forms.Label Lbl_Pdf_2;
        private System.Windows.Forms.Label Lbl_Yazdir_2;
        private System.Windows.Forms.RadioButton RB_23;
        private System.Windows.Forms.RadioButton RB_22;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel Pnl_Boş1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MenuStrip MenuS;
        private System.Windows.Forms.ToolStripMenuItem MnDosya;
        private System.Windows.Forms.ToolStripMenuItem MnÖncesi;
        private System.Windows.Forms.ToolStripMenuItem MnDüzeltme;
        private System.Windows.Forms.ToolStripMenuItem MnSonrasi;
        private System.Windows.Forms.ToolStripMenuItem MnYardim;
        private System.Windows.Forms.ToolStripMenuItem MnHesap;
        private System.Windows.Forms.ToolStripMenuItem MnYIUFE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MnGeriBildirim;
        private System.Windows.Forms.ToolStripMenuItem MnFilm;
        private System.Windows.Forms.ToolStripMenuItem MnLisanslama;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MnHakkinda;
        private Başlik Başlik;
    }
}
