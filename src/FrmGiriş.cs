/*
 * A borderless start window listing recent projects. Each time it becomes visible it starts the
 * title bar and rebuilds the list from Listele.Oku, with pinned entries first. Clicking an entry
 * opens that project, and any list change triggers a rebuild through BeginInvoke so the clicked
 * control is not disposed inside its own event. The menu labels start a new project or pick a file
 * to open, and closing the form triggers the save question.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Enflasyon.Properties;

// Giriş ekranı: son kullanılan projeler, yeni proje, proje açma
public class FrmGiriş : Form
{
    private Başlik Başlik;
    private Panel Pnl_Menü;
    private Panel Pnl_Liste;
    private Label Lbl_Yeni;
    private Label Lbl_Aç;
    private Label Lbl_SonProjeler;
    private Label Lbl_Boş;
    private Lst_Dosya Liste = new Lst_Dosya();

    public FrmGiriş()
    {
        InitializeComponent();
        Liste.Tiklandi += Liste_Tiklandi;
        Liste.Değişti += Liste_Değişti;
    }

    private void FrmGiriş_VisibleChanged(object sender, EventArgs e)
    {
        if (Visible)
        {
            Başlik.Başlat(Icon, Text, false);
            ListeyiGöster();
        }
    }

    private void FrmGiriş_FormClosed(object sender, FormClosedEventArgs e)
    {
        Proje.KaydetmeSorusu();     // Dosya menüsüyle geri dönülmüş projede kaydedilmemiş değişiklik olabilir
    }

    // Sabitlenmiş projeler üstte, sonra son kullanılanlar
    private void ListeyiGöster()
    {
        while (Pnl_Liste.Controls.Count > 0) Pnl_Liste.Controls[0].Dispose();
        Listele._Dosya[] Dosyalar = Listele.Oku();
        // A null result shows the empty-list label and leaves the panel empty.
        Lbl_Boş.Visible = Dosyalar == null;
        if (Dosyalar == null) return;
        int Y = 0;
        // Each entry takes 45 pixels. Pinned entries are passed with the two extra true flags and
        // placed above the rest.
        foreach (Listele._Dosya D in Dosyalar) if (D.Sabit) { Liste.Oluştur(Pnl_Liste, D.DosyaAd, Y, true, true); Y += 45; }
        foreach (Listele._Dosya D in Dosyalar) if (!D.Sabit) { Liste.Oluştur(Pnl_Liste, D.DosyaAd, Y); Y += 45; }
    }

    private void Liste_Tiklandi(string Ad)
    {
        Proje.ProjeAç(Ad, true);
        // The list is rebuilt only if the window is still shown after the open.
        if (Visible) BeginInvoke(new MethodInvoker(ListeyiGöster));     // dosyası bulunamayan listeden çıkar
    }

    private void Liste_Değişti(object sender, EventArgs e)
    {
        BeginInvoke(new MethodInvoker(ListeyiGöster));  // tıklanan düğme kendi olayı bitince silinir
    }

    private void Lbl_Yeni_Click(object sender, EventArgs e)
    {
        Proje.VeriEkrani("", true);
    }

    private void Lbl_Aç_Click(object sender, EventArgs e)
    {
        string Dosya = Genel.AçilacakDosyaAdiÖğren("Enflasyon", "", "", "");
        // An empty name from the dialog opens nothing.
        if (!string.IsNullOrEmpty(Dosya)) Proje.ProjeAç(Dosya, true);
    }

    private Label MenüOluştur(string Metin, int Y, string Ipucu)
    {
        Label Lbl = new Label();
        Lbl.Parent = Pnl_Menü;
        Lbl.Cursor = Cursors.Hand;
        Lbl.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl.ForeColor = Color.DarkBlue;
        Lbl.Location = new Point(16, Y);
        Lbl.Size = new Size(170, 32);
        Lbl.Text = Metin;
        Lbl.TextAlign = ContentAlignment.MiddleLeft;
        TBilgi.SetToolTip(Lbl, Ipucu);
        return Lbl;
    }

    /// <summary>
    /// Field initializers run before the constructor body, so this tooltip already exists when
    /// InitializeComponent calls MenüOluştur.
    /// </summary>
    private ToolTip TBilgi = new ToolTip();

    private void InitializeComponent()
    {
        Başlik = new Başlik();
        Pnl_Menü = new Panel();
        Pnl_Liste = new Panel();
        Lbl_SonProjeler = new Label();
        Lbl_Boş = new Label();
        SuspendLayout();

        Başlik.BackColor = Color.Transparent;
        Başlik.Dock = DockStyle.Top;
        Başlik.Name = "Başlik";
        Başlik.Size = new Size(760, 24);

        Pnl_Menü.BackColor = SystemColors.InactiveCaption;
        Pnl_Menü.Location = new Point(1, 25);
        Pnl_Menü.Name = "Pnl_Menü";
        Pnl_Menü.Size = new Size(200, 454);
        Lbl_Yeni = MenüOluştur("Yeni Proje", 24, "Yeni bir enflasyon düzeltmesi projesi başlat");
        Lbl_Yeni.Click += new EventHandler(Lbl_Yeni_Click);
        Lbl_Aç = MenüOluştur("Proje Aç", 64, "Kayıtlı bir projeyi aç");
        Lbl_Aç.Click += new EventHandler(Lbl_Aç_Click);

        Lbl_SonProjeler.BackColor = SystemColors.InactiveCaption;
        Lbl_SonProjeler.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl_SonProjeler.ForeColor = Color.DarkBlue;
        Lbl_SonProjeler.Location = new Point(202, 25);
        Lbl_SonProjeler.Name = "Lbl_SonProjeler";
        Lbl_SonProjeler.Padding = new Padding(8, 0, 0, 0);
        Lbl_SonProjeler.Size = new Size(557, 32);
        Lbl_SonProjeler.Text = "Son Kullanılan Projeler";
        Lbl_SonProjeler.TextAlign = ContentAlignment.MiddleLeft;

        Pnl_Liste.AutoScroll = true;
        Pnl_Liste.BackColor = Color.White;
        Pnl_Liste.Location = new Point(202, 57);
        Pnl_Liste.Name = "Pnl_Liste";
        Pnl_Liste.Size = new Size(557, 422);

        Lbl_Boş.BackColor = Color.White;
        Lbl_Boş.ForeColor = Color.DimGray;
        Lbl_Boş.Location = new Point(212, 67);
        Lbl_Boş.Name = "Lbl_Boş";
        Lbl_Boş.Size = new Size(400, 20);
        Lbl_Boş.Text = "Henüz açılmış ya da kaydedilmiş proje yok.";

        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.MidnightBlue;
        ClientSize = new Size(760, 480);
        Controls.Add(Lbl_Boş);
        Controls.Add(Pnl_Liste);
        Controls.Add(Lbl_SonProjeler);
        Controls.Add(Pnl_Menü);
        Controls.Add(Başlik);
        FormBorderStyle = FormBorderStyle.None;
        Icon = Resources.Enflasyon_64x64;
        Name = "FrmGiriş";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Enflasyon Düzeltmesi";
        VisibleChanged += new EventHandler(FrmGiriş_VisibleChanged);
        FormClosed += new FormClosedEventHandler(FrmGiriş_FormClosed);
        ResumeLayout(false);
    }
}
