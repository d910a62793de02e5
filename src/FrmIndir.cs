/*
 * Downloads one file in the background while a small borderless window shows progress, then closes
 * itself. The Load handler derives local and remote paths from the constructor's name and mode,
 * clears the old local file, creates its folder and starts the asynchronous download. Progress
 * events drive the bar, and the completion handler saves or installs the result. In standalone
 * mode the downloaded zip is unpacked and replaces the program's executable; in the other mode the
 * file is only saved.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Drawing;
using Enflasyon;

public class FrmIndir : Form
{
    string Uygulama;
    string UzakDosya;
    string YerelDosya;
    bool BağimsizProgram;

    Label LblBekle;
    Label label1;
    Label LblDosya;
    Ex_Süreç Süreç;
    IContainer components = null;

    /// <summary>
    /// In standalone mode, Dosya is the folder, zip and exe name. Otherwise it must be one of the
    /// three labels handled in Load.
    /// </summary>
    public FrmIndir(string Dosya, bool Bağimsiz = true)
    {
        InitializeComponent();
        Uygulama = Dosya;
        BağimsizProgram = Bağimsiz;
    }

    void FrmIndir_Load(System.Object sender, System.EventArgs e)
    {
        LblDosya.Text = Uygulama;
        if (BağimsizProgram == true)
        {
            // The zip lands in <root><name>\Indirilen\Paket.zip and comes from Yavru/<name>.zip
            // under UrlKök.
            YerelDosya = Harici_Program.KökÖğren() + Uygulama + @"\Indirilen\Paket.zip";
            UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/" + Uygulama + ".zip";
        }
        else
        {
            switch (Uygulama ?? "")
            {
                case "Döviz Dosyası":
                    {
                        YerelDosya = PrgA.ÇalişmaKlasörü + @"Veri\Y_Doviz.Hlp";
                        UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/Y_Doviz.Hlp";
                        break;
                    }
                case "Endeks Dosyası":
                    {
                        YerelDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dradeto\Dradeto_Tools\Yavru\Endeks\Veri\YIUfe.Mrb";
                        UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/YIUfe.Hlp";
                        break;
                    }
                case "Endeks Dosyası-2":
                    {
                        YerelDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dradeto\Dradeto_Tools\Yavru\Endeks\Veri\Tufe.Tmg";
                        UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/Tufe.Hlp";
                        break;
                    }
            }
        }

        // The old copy is removed first so no stale file survives, and the folder must exist
        // before the download writes into it.
        Genel.DosyaSil(YerelDosya);
        Genel.KlasörOluştur(Path.GetDirectoryName(YerelDosya));

        WebClient WClient = new WebClient();
        try
        {
            Süreç.Visible = true;
            WClient.DownloadProgressChanged += Yükleme_Süreci;
            WClient.DownloadFileCompleted += Yükleme_Bitti;

            WClient.DownloadFileAsync(new Uri(UzakDosya), YerelDosya);
        }
        catch
        {
            WClient.Dispose();
            this.Close();   // indirme başlamadı: bitiş olayı gelmeyecek
        }
    }

    void FrmIndir_Shown(System.Object sender, System.EventArgs e)
    {
        this.TopMost = true;
    }

    /// <summary>
    /// Byte counts go into the bar as int, so the file size must fit in an int.
    /// </summary>
    void Yükleme_Süreci(object sender, DownloadProgressChangedEventArgs e)
    {
        Süreç.Maximum = Convert.ToInt32(e.TotalBytesToReceive);
        Süreç.Value = Convert.ToInt32(e.BytesReceived);
    }

    void Yükleme_Bitti(object sender, AsyncCompletedEventArgs e)
    {
        ((WebClient)sender).Dispose();
        if (e.Error != null) Genel.DosyaSil(YerelDosya);   // başarısız indirme boş dosya bırakır: sonraki istekte yeniden indirilsin
        else if (BağimsizProgram == true)
        {
            // Extracts the exe from Paket.zip into Indirilen, then closes any running copy of the
            // target exe before deleting and replacing it, since Windows keeps a running exe
            // locked.
            string Kök = Harici_Program.KökÖğren();
            string KaynakDosya = Kök + Uygulama + @"\Indirilen\" + Uygulama + ".exe";
            Zip.ZipiAç(YerelDosya, KaynakDosya, "");

            string HedefDosya = Kök + Uygulama + "\\" + Uygulama + ".exe";
            Genel.ÇalişiyorsaKapat(HedefDosya);
            Genel.DosyaSil(HedefDosya);
            File.Copy(KaynakDosya, HedefDosya);
        }

        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        LblBekle = new Label();
        label1 = new Label();
        LblDosya = new Label();
        Süreç = new Ex_Süreç();
        this.SuspendLayout();

        // LblBekle
        LblBekle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        LblBekle.BackColor = Color.DarkRed;
        LblBekle.BorderStyle = BorderStyle.Fixed3D;
        LblBekle.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        LblBekle.ForeColor = Color.White;
        LblBekle.Location = new Point(6, 6);
        LblBekle.Name = "LblBekle";
        LblBekle.Size = new Size(282, 38);
        LblBekle.TabIndex = 0;
        LblBekle.Text = "Lütfen bekleyiniz...";
        LblBekle.TextAlign = ContentAlignment.MiddleCenter;

        // label1
        label1.BackColor = Color.DarkGreen;
        label1.BorderStyle = BorderStyle.Fixed3D;
        label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        label1.ForeColor = Color.White;
        label1.Location = new Point(6, 69);
        label1.Name = "label1";
        label1.Size = new Size(102, 28);
        label1.TabIndex = 1;
        label1.Text = "Yüklenen :";
        label1.TextAlign = ContentAlignment.MiddleLeft;

        // LblDosya
        LblDosya.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        LblDosya.BackColor = Color.DarkBlue;
        LblDosya.BorderStyle = BorderStyle.Fixed3D;
        LblDosya.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        LblDosya.ForeColor = Color.White;
        LblDosya.Location = new Point(114, 69);
        LblDosya.Name = "LblDosya";
        LblDosya.Size = new Size(174, 28);
        LblDosya.TabIndex = 2;
        LblDosya.Text = "Dosya";
        LblDosya.TextAlign = ContentAlignment.MiddleLeft;

        // Süreç
        Süreç.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Süreç.GösterimModu = GModu.Metin;
        Süreç.Location = new Point(114, 48);
        Süreç.Metin = "İndiriliyor...";
        Süreç.Name = "Süreç";
        Süreç.Size = new Size(174, 18);
        Süreç.TabIndex = 3;
        Süreç.Visible = false;

        // FrmIndir
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(294, 103);
        this.Controls.Add(Süreç);
        this.Controls.Add(LblDosya);
        this.Controls.Add(label1);
        this.Controls.Add(LblBekle);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = "FrmIndir";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "İndirme Formu";
        this.Load += FrmIndir_Load;
        this.Shown += FrmIndir_Shown;
        this.ResumeLayout(false);
    }
}
