/*
 * Shows a borderless about window with the subscriber's name, title and remaining subscription
 * days, the build date, version and process bitness. Load fills every value from PrgA.Abone,
 * Application.ProductVersion and Dradeto_Adres. Link labels and a hotspot on the logo open web
 * pages or a PDF. The window closes on Escape or when it loses activation, and it can be dragged
 * with the left mouse button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Enflasyon.Properties;

public class FrmHakkinda : Form
{
    /// <summary>
    /// Drag anchor in form coordinates; zero means no drag has started yet.
    /// </summary>
    int TutX;
    int TutY;
    internal Label LblKredi;
    internal Label LblUnvan;
    internal Label LblAd;
    internal Label LblLisans;
    internal PictureBox PicLogo;
    internal GroupBox GrpBilgi;
    internal Label Label1;
    internal Label Label3;
    internal Label Label2;
    internal Label Lbl1;
    internal Label LblCopyRight;
    internal Label LblProg;
    internal Label label4;
    internal ToolTip TBilgi;
    Ex_RichTextBox Rtf_1;
    Label Lbl_Lisans;
    Label Lbl_Abone;
    Label Lbl_Profil;
    IContainer components = null;

    public FrmHakkinda()
    {
        InitializeComponent();
    }

    void FrmHakkinda_Load(object sender, EventArgs e)
    {
        Icon = Resources.Enflasyon_64x64;
        LblAd.Text = PrgA.Abone.AdSoyad;
        LblUnvan.Text = PrgA.Abone.Unvan;
        int G = Genel.GünSayisi(DateTime.Today, PrgA.Abone.Bitir_Tarih);
        // For G = 1500 this shows the count with group separators, as in "Kalan (1,500 Gün)"; zero
        // or negative days always show -1.
        LblKredi.Text = G > 0 ? "Kalan (" + G.ToString("#,#") + " Gün)" : "Kalan (-1 Gün)";
        // The subscription link appears only when fewer than 120 days remain.
        Lbl_Abone.Visible = G < 120;
        if (Environment.UserDomainName.ToLower() == "vdk")
        {
            LblKredi.Visible = false;
            Lbl_Lisans.Visible = false;
            Lbl_Abone.Visible = false;
        }

        // Skips the first two characters of the product version and parses the rest as a date.
        // Convert.ToDateTime throws if that remainder is not a date.
        Label2.Text = Convert.ToDateTime(Application.ProductVersion.Substring(2)).ToString("dd.MM.yyyy");
        LblCopyRight.Text = "Her Hakkı Saklıdır © 2003-" + DateTime.Now.Year.ToString() + ", " + Dradeto_Adres.Şirket_k + ", ®" + Genel.SağdanAl(Application.ProductVersion, 4);
        Rtf_1.Text = "Uyarı: Bu bilgisayar programı telif hakkı yasası tarafından korunmuştur. Bu programın tamamen veya bir bölümünün program sahibinin (" + Dradeto_Adres.Şirket + ") izni olmaksızın değiştirilmesi, üretilmesi ve dağıtılması suçtur. Bunu yapanlar hakkında, kanunun yasal ve cezai hükümleri geçerli olacaktır.";
        Label1.Text = Application.ProductVersion;
        if (Environment.Is64BitProcess) LblProg.Text = "64 Bit"; else LblProg.Text = "32 Bit";
    }
    void FrmHakkinda_Shown(object sender, EventArgs e)
    {
        Lbl_Abone.Focus();
    }
    void FrmHakkinda_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)Keys.Escape) Close();
    }
    void PicLogo_MouseMove(object sender, MouseEventArgs e)
    {
        // Sets the hand cursor only inside the strip from X 294 to 396 and Y 46 to 54. The click
        // handler below relies on this cursor to decide whether to react.
        if (e.X > 293 & e.X < 397 & e.Y > 45 & e.Y < 55) PicLogo.Cursor = Cursors.Hand; else PicLogo.Cursor = Cursors.Default;
    }
    void PicLogo_MouseClick(object sender, MouseEventArgs e)
    {
        if (PicLogo.Cursor == Cursors.Hand) Genel.AdresiAç(Dradeto_Adres.Url);
    }
    void Lbl_Lisans_Click(object sender, EventArgs e)
    {
        Harici_Belge.Dosya("uyelik_sozlesme.pdf", "Pdf");
    }
    void Lbl_Abone_Click(object sender, EventArgs e)
    {
        Genel.AdresiAç(Dradeto_Adres.Url + "rent?Id=" + PrgA.Abone.User_Id + "&CId=" + Secret.BasitŞifrele(PrgA.Abone.User_Id.ToString(), "+"));
    }
    void FrmHakkinda_Deactivate(object sender, EventArgs e)
    {
        // With no border, any click outside the window dismisses it.
        Close();
    }
    void Lbl_Profil_Click(object sender, EventArgs e)
    {
        Genel.AdresiAç(Dradeto_Adres.Url + "edit-profile?Id=" + PrgA.Abone.User_Id + "&CId=" + Secret.BasitŞifrele(PrgA.Abone.User_Id.ToString(), "+"));
    }
    void FrmHakkinda_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)  // Sol tuşa basılmış
        {
            // The first move with the button down records the grab point. Later moves shift the
            // form by the offset. For example, with Left at 100 and a grab at X 50, a move to X 70
            // gives Left 120.
            if (TutX == 0)
            {
                TutX = e.X;
                TutY = e.Y;
            }
            else
            {
                Left = Left + (e.X - TutX);
                // Keeps the form within the primary screen's bounds.
                if (Left < 0) Left = 0;
                else if (Left + Width > Screen.PrimaryScreen.Bounds.Width) Left = Screen.PrimaryScreen.Bounds.Width - Width;

                Top = Top + (e.Y - TutY);
                if (Top < 0) Top = 0;
                else if (Top + Height > Screen.PrimaryScreen.Bounds.Height) Top = Screen.PrimaryScreen.Bounds.Height - Height;
            }
        }
        else if (e.Button == MouseButtons.None)   // Fare serbest
        {
            // Releasing the button clears the anchor, so the next drag captures a new point.
            TutX = 0;
            TutY = 0;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// KeyPreview is set so that Escape reaches the form's KeyPress handler even when a child
    /// control has focus.
    /// </summary>
    void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmHakkinda));
        LblKredi = new Label();
        LblUnvan = new Label();
        LblAd = new Label();
        LblLisans = new Label();
        PicLogo = new PictureBox();
        GrpBilgi = new GroupBox();
        label4 = new Label();
        LblProg = new Label();
        Label1 = new Label();
        Label3 = new Label();
        Label2 = new Label();
        Lbl1 = new Label();
        LblCopyRight = new Label();
        TBilgi = new ToolTip(components);
        Lbl_Lisans = new Label();
        Lbl_Abone = new Label();
        Lbl_Profil = new Label();
        Rtf_1 = new Ex_RichTextBox();
        ((ISupportInitialize)PicLogo).BeginInit();
        GrpBilgi.SuspendLayout();
        SuspendLayout();

        LblKredi.AutoSize = true;
        LblKredi.BackColor = Color.Transparent;
        LblKredi.Font = new Font("Book Antiqua", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        LblKredi.ForeColor = Color.DimGray;
        LblKredi.Location = new Point(13, 153);
        LblKredi.Name = "LblKredi";
        LblKredi.Size = new Size(106, 18);
        LblKredi.TabIndex = 3;
        LblKredi.Text = "Kalan (287 Gün)";
        LblKredi.TextAlign = ContentAlignment.MiddleCenter;
        TBilgi.SetToolTip(LblKredi, "Kiralama süresi bittiğinde abonelik sona erer!");

        LblUnvan.AutoEllipsis = true;
        LblUnvan.AutoSize = true;
        LblUnvan.BackColor = Color.Transparent;
        LblUnvan.Cursor = Cursors.Default;
        LblUnvan.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
        LblUnvan.ForeColor = Color.DarkGreen;
        LblUnvan.Location = new Point(12, 129);
        LblUnvan.Name = "LblUnvan";
        LblUnvan.Size = new Size(160, 16);
        LblUnvan.TabIndex = 2;
        LblUnvan.Text = "Mali Müşavir / Denetçi";
        LblUnvan.TextAlign = ContentAlignment.BottomLeft;

        LblAd.AutoEllipsis = true;
        LblAd.AutoSize = true;
        LblAd.BackColor = Color.Transparent;
        LblAd.Cursor = Cursors.Default;
        LblAd.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
        LblAd.ForeColor = Color.DarkGreen;
        LblAd.Location = new Point(12, 107);
        LblAd.Name = "LblAd";
        LblAd.Size = new Size(112, 16);
        LblAd.TabIndex = 1;
        LblAd.Text = "Test Kullanıcısı";
        LblAd.TextAlign = ContentAlignment.BottomLeft;

        LblLisans.AutoEllipsis = true;
        LblLisans.AutoSize = true;
        LblLisans.BackColor = Color.Transparent;
        LblLisans.Cursor = Cursors.Default;
        LblLisans.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
        LblLisans.ForeColor = Color.Black;
        LblLisans.Location = new Point(12, 79);
        LblLisans.Name = "LblLisans";
        LblLisans.Size = new Size(195, 20);
        LblLisans.TabIndex = 0;
        LblLisans.Text = "Bu ürünün lisans sahibi";
        LblLisans.TextAlign = ContentAlignment.BottomLeft;

        PicLogo.BorderStyle = BorderStyle.FixedSingle;
        PicLogo.Image = (Image)resources.GetObject("PicLogo.Image");
        PicLogo.InitialImage = null;
        PicLogo.Location = new Point(6, 6);
        PicLogo.Name = "PicLogo";
        PicLogo.Size = new Size(404, 64);
        PicLogo.SizeMode = PictureBoxSizeMode.AutoSize;
        PicLogo.TabIndex = 57;
        PicLogo.TabStop = false;
        PicLogo.MouseClick += new MouseEventHandler(PicLogo_MouseClick);
        PicLogo.MouseMove += new MouseEventHandler(PicLogo_MouseMove);

        GrpBilgi.BackColor = Color.Transparent;
        GrpBilgi.Controls.Add(Rtf_1);
        GrpBilgi.Controls.Add(label4);
        GrpBilgi.Controls.Add(LblProg);
        GrpBilgi.Controls.Add(Label1);
        GrpBilgi.Controls.Add(Label3);
        GrpBilgi.Controls.Add(Label2);
        GrpBilgi.Controls.Add(Lbl1);
        GrpBilgi.Controls.Add(LblCopyRight);
        GrpBilgi.Location = new Point(6, 173);
        GrpBilgi.Name = "GrpBilgi";
        GrpBilgi.Size = new Size(404, 120);
        GrpBilgi.TabIndex = 4;
        GrpBilgi.TabStop = false;

        label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label4.BackColor = Color.Silver;
        label4.BorderStyle = BorderStyle.FixedSingle;
        label4.Location = new Point(180, 98);
        label4.Margin = new Padding(0);
        label4.Name = "label4";
        label4.Size = new Size(48, 16);
        label4.TabIndex = 16;
        label4.Text = "Derleme";

        LblProg.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        LblProg.AutoSize = true;
        LblProg.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        LblProg.ForeColor = Color.Navy;
        LblProg.Location = new Point(230, 98);
        LblProg.Name = "LblProg";
        LblProg.Size = new Size(39, 16);
        LblProg.TabIndex = 15;
        LblProg.Text = "64 Bit";

        Label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Label1.AutoSize = true;
        Label1.ForeColor = Color.Navy;
        Label1.Location = new Point(332, 98);
        Label1.Margin = new Padding(0);
        Label1.Name = "Label1";
        Label1.Size = new Size(40, 13);
        Label1.TabIndex = 4;
        Label1.Text = "1.0.0.1";

        Label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Label3.BackColor = Color.Silver;
        Label3.BorderStyle = BorderStyle.FixedSingle;
        Label3.Location = new Point(291, 97);
        Label3.Margin = new Padding(0);
        Label3.Name = "Label3";
        Label3.Size = new Size(40, 16);
        Label3.TabIndex = 3;
        Label3.Text = "Sürüm";

        Label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Label2.AutoSize = true;
        Label2.ForeColor = Color.Navy;
        Label2.Location = new Point(74, 98);
        Label2.Margin = new Padding(0);
        Label2.Name = "Label2";
        Label2.Size = new Size(89, 13);
        Label2.TabIndex = 2;
        Label2.Text = "18 Temmuz 2020";

        Lbl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Lbl1.BackColor = Color.Silver;
        Lbl1.BorderStyle = BorderStyle.FixedSingle;
        Lbl1.Location = new Point(6, 97);
        Lbl1.Margin = new Padding(0);
        Lbl1.Name = "Lbl1";
        Lbl1.Size = new Size(65, 16);
        Lbl1.TabIndex = 1;
        Lbl1.Text = "Güncelleme";

        LblCopyRight.BackColor = Color.FromArgb(187, 151, 67);
        LblCopyRight.ForeColor = Color.White;
        LblCopyRight.Location = new Point(4, 10);
        LblCopyRight.Name = "LblCopyRight";
        LblCopyRight.Size = new Size(395, 14);
        LblCopyRight.TabIndex = 0;
        LblCopyRight.Text = "Hakkı";
        LblCopyRight.TextAlign = ContentAlignment.TopCenter;

        Lbl_Lisans.AutoSize = true;
        Lbl_Lisans.Cursor = Cursors.Hand;
        Lbl_Lisans.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 162);
        Lbl_Lisans.ForeColor = Color.DarkBlue;
        Lbl_Lisans.Location = new Point(321, 156);
        Lbl_Lisans.Name = "Lbl_Lisans";
        Lbl_Lisans.Size = new Size(92, 13);
        Lbl_Lisans.TabIndex = 58;
        Lbl_Lisans.Text = "Lisans Sözleşmesi";
        TBilgi.SetToolTip(Lbl_Lisans, "Sözleşmeyi okumak için tıklayınız");
        Lbl_Lisans.Click += new EventHandler(Lbl_Lisans_Click);

        Lbl_Abone.AutoSize = true;
        Lbl_Abone.Cursor = Cursors.Hand;
        Lbl_Abone.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 162);
        Lbl_Abone.ForeColor = Color.DarkBlue;
        Lbl_Abone.Location = new Point(321, 116);
        Lbl_Abone.Name = "Lbl_Abone";
        Lbl_Abone.Size = new Size(73, 13);
        Lbl_Abone.TabIndex = 59;
        Lbl_Abone.Text = "Ürün Kiralama";
        TBilgi.SetToolTip(Lbl_Abone, "Abonelik işlemleri için tıklayınız");
        Lbl_Abone.Click += new EventHandler(Lbl_Abone_Click);

        Lbl_Profil.AutoSize = true;
        Lbl_Profil.Cursor = Cursors.Hand;
        Lbl_Profil.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 162);
        Lbl_Profil.ForeColor = Color.DarkBlue;
        Lbl_Profil.Location = new Point(321, 136);
        Lbl_Profil.Name = "Lbl_Profil";
        Lbl_Profil.Size = new Size(40, 13);
        Lbl_Profil.TabIndex = 61;
        Lbl_Profil.Text = "Profilim";
        TBilgi.SetToolTip(Lbl_Profil, "Dradeto Universe hesap profil bilgileri");
        Lbl_Profil.Click += new EventHandler(Lbl_Profil_Click);

        Rtf_1.BackColor = Color.LemonChiffon;
        Rtf_1.BorderStyle = BorderStyle.None;
        Rtf_1.Location = new Point(5, 26);
        Rtf_1.Name = "Rtf_1";
        Rtf_1.SelectionAlignment = Hizala.IkiYana;
        Rtf_1.Size = new Size(393, 67);
        Rtf_1.TabIndex = 17;
        Rtf_1.TabStop = false;
        Rtf_1.Text = "";

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.LemonChiffon;
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(417, 298);
        Controls.Add(Lbl_Profil);
        Controls.Add(Lbl_Abone);
        Controls.Add(Lbl_Lisans);
        Controls.Add(LblKredi);
        Controls.Add(LblUnvan);
        Controls.Add(LblAd);
        Controls.Add(LblLisans);
        Controls.Add(PicLogo);
        Controls.Add(GrpBilgi);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmHakkinda";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Enflasyon Düzeltmesi Hakkında";
        Deactivate += new EventHandler(FrmHakkinda_Deactivate);
        Load += new EventHandler(FrmHakkinda_Load);
        Shown += new EventHandler(FrmHakkinda_Shown);
        KeyPress += new KeyPressEventHandler(FrmHakkinda_KeyPress);
        MouseMove += new MouseEventHandler(FrmHakkinda_MouseMove);
        ((ISupportInitialize)PicLogo).EndInit();
        GrpBilgi.ResumeLayout(false);
        GrpBilgi.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
