/*
 * Builds its controls in code at fixed pixel positions. It recomputes whenever either amount or
 * either date changes, so Tutar and the result text always match the inputs. The caller supplies
 * KatsayiÖğren and sets MaxTarih. The Tamam event only signals; its handler reads Tutar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// R.O.F.M. hesaplayıcı: kıymetin maliyetine eklenen finansman giderinin (faiz, kur farkı vb.) reel
// olmayan kısmını bulur. Reel olmayan kısım = kredi tutarı x kredinin kullanıldığı ay ile gideri
// maliyete eklenen ay arasındaki Yİ-ÜFE değişim oranı; finansman giderini aşamaz.
// Tamam'a basılınca sonuç Tutar'dadır ve Tamam olayı doğar.
public class Enf_Rofm : UserControl
{
    private Label LblBaşlik = new Label();
    private Label LblKapat = new Label();
    private TextBox TxtKredi = new TextBox();
    private TextBox TxtGider = new TextBox();
    private DateTimePicker DtKredi = new DateTimePicker();
    private DateTimePicker DtSon = new DateTimePicker();
    private Label LblSonuç = new Label();
    private Button BtnTamam = new Button();
    public event EventHandler Tamam;

    // Bir ayın katsayısı (bilanço ayı endeksi / o ayın endeksi); çağıran verir
    public Func<DateTime, double> KatsayiÖğren;
    public double Tutar { get; private set; }

    public Enf_Rofm()
    {
        LblBaşlik.Text = "Reel Olmayan Finansman Maliyeti Hesabı";
        LblBaşlik.TextAlign = ContentAlignment.MiddleCenter;
        LblBaşlik.ForeColor = Color.DarkBlue;
        LblBaşlik.Dock = DockStyle.Top;
        LblBaşlik.Height = 18;
        LblKapat.Text = "X";
        LblKapat.Cursor = Cursors.Hand;
        LblKapat.Width = 18;
        LblKapat.Dock = DockStyle.Right;
        LblKapat.TextAlign = ContentAlignment.MiddleCenter;
        // Closing only hides the control and raises no Tamam.
        LblKapat.Click += (s, e) => Visible = false;
        LblBaşlik.Controls.Add(LblKapat);
        Controls.Add(LblBaşlik);
        // Rows sit 24 pixels apart starting at 26, below the 18-pixel title.
        Satir("Kredi (Borç) Tutarı", TxtKredi, 26);
        Satir("Kredinin Kullanıldığı Tarih", DtKredi, 50);
        Satir("Giderin Maliyete Eklendiği Tarih", DtSon, 74);
        Satir("Finansman Gideri (Faiz, Kur Farkı vb.)", TxtGider, 98);
        DtKredi.Format = DateTimePickerFormat.Short;
        DtSon.Format = DateTimePickerFormat.Short;
        LblSonuç.Location = new Point(6, 124);
        LblSonuç.Size = new Size(330, 40);
        LblSonuç.ForeColor = Color.DarkRed;
        Controls.Add(LblSonuç);
        BtnTamam.Text = "&Tamam";
        BtnTamam.ForeColor = Color.DarkGreen;
        BtnTamam.Location = new Point(350, 140);
        BtnTamam.Size = new Size(70, 23);
        BtnTamam.Click += (s, e) => Tamam?.Invoke(this, EventArgs.Empty);
        Controls.Add(BtnTamam);
        TxtKredi.TextChanged += Hesapla;
        TxtGider.TextChanged += Hesapla;
        DtKredi.ValueChanged += Hesapla;
        DtSon.ValueChanged += Hesapla;
        // Leaving a box passes it to Genel.MetinRakamsal; if that changes the text, TextChanged
        // recomputes the result.
        TxtKredi.Leave += (s, e) => Genel.MetinRakamsal(TxtKredi);
        TxtGider.Leave += (s, e) => Genel.MetinRakamsal(TxtGider);
    }

    private void Satir(string Başlik, Control C, int Y)
    {
        Controls.Add(new Label { Text = Başlik, Location = new Point(6, Y + 3), AutoSize = true });
        C.Location = new Point(250, Y);
        C.Width = 170;
        if (C is TextBox) ((TextBox)C).TextAlign = HorizontalAlignment.Right;
        Controls.Add(C);
    }

    public Color ArkaRenk
    {
        get { return BackColor; }
        set { BackColor = value; }
    }

    public Color BaşlikZeminRenk
    {
        get { return LblBaşlik.BackColor; }
        set { LblBaşlik.BackColor = value; }
    }

    // Tarihler bu günden sonra olamaz (bilanço tarihi)
    public DateTime MaxTarih
    {
        get { return DtSon.MaxDate; }
        set
        {
            DtKredi.MaxDate = value;
            DtSon.MaxDate = value;
            // The end date moves to the limit each time the limit is set.
            DtSon.Value = value;
        }
    }

    private void Hesapla(object sender, EventArgs e)
    {
        double Kredi = Genel.RakamDeğeri(TxtKredi.Text);
        double Gider = Genel.RakamDeğeri(TxtGider.Text);
        double Oran = 0;
        // Both coefficients share the balance-month index, so their ratio is index(end) /
        // index(credit). With indexes of 100 at the credit, 120 at the end and 150 at the balance,
        // 1.5 / 1.25 - 1 = 0.2. A credit date on or after the end date leaves the ratio at 0.
        if (KatsayiÖğren != null && DtKredi.Value < DtSon.Value) Oran = KatsayiÖğren(DtKredi.Value) / KatsayiÖğren(DtSon.Value) - 1;
        // A 50,000 credit at 0.2 gives 10,000, capped by an 8,000 expense to 8,000. A negative
        // product becomes 0, and the result is rounded to 2 decimals.
        Tutar = Math.Round(Math.Max(0, Math.Min(Gider, Kredi * Oran)), 2);
        // The rate is shown as a percentage with two decimals.
        LblSonuç.Text = "Endeks Değişim Oranı: %" + (Oran * 100).ToString("0.00")
            + "\nReel Olmayan Finansman Maliyeti: " + Genel.RakamYaz(Tutar, true);
    }
}
