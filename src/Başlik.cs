/*
 * Draws a title bar for a borderless form and moves, maximizes, minimizes or closes the form that
 * contains it. Başlat builds the child controls on its first call; after that it only updates the
 * icon, the text and whether maximize is shown. Dragging works by remembering the press point in
 * MouseDown and shifting the form by the pointer's offset from that point in MouseMove.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

// Kenarlıksız formun başlık çubuğu: simge, başlık, küçült / büyüt / kapat; sürüklenince formu taşır
public class Başlik : UserControl
{
    private PictureBox PicSimge;
    private Label LblMetin, LblKüçült, LblBüyüt, LblKapat;
    private Point Tutma;    // sürüklemenin başladığı nokta

    public void Başlat(Icon Simge, string Metin, bool Büyüt)
    {
        // LblKapat stays null until Tasarla runs, so it marks whether the controls already exist.
        if (LblKapat == null) Tasarla();
        if (Simge != null) PicSimge.Image = new Icon(Simge, 16, 16).ToBitmap();
        LblMetin.Text = Metin;
        // Hiding maximize also disables maximizing by double-clicking the text, since
        // LblBüyüt_Click checks this flag.
        LblBüyüt.Visible = Büyüt;
    }

    private void Tasarla()
    {
        // Sağa yaslananlardan sonra eklenen en sağda durur
        LblKüçült = DüğmeOluştur("_", "Simge durumuna küçült");
        LblBüyüt = DüğmeOluştur("□", "Büyüt");
        LblKapat = DüğmeOluştur("×", "Kapat");
        PicSimge = new PictureBox() { Dock = DockStyle.Left, Width = 24, SizeMode = PictureBoxSizeMode.CenterImage, Parent = this };
        LblMetin = new Label() { Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true, Parent = this };
        LblMetin.Font = new Font("Segoe UI", 9.75f);
        // Docking is laid out from the back of the z-order forward, so the Fill label is moved to
        // the front to take only the space left by the icon and buttons.
        LblMetin.BringToFront();
        // Drag handlers go on the bar, icon and text only, so pressing a button does not move the
        // form.
        foreach (Control C in new Control[] { this, PicSimge, LblMetin })
        {
            C.MouseDown += Başlik_MouseDown;
            C.MouseMove += Başlik_MouseMove;
        }
        LblMetin.DoubleClick += LblBüyüt_Click;
        LblKapat.Click += LblKapat_Click;
        LblBüyüt.Click += LblBüyüt_Click;
        LblKüçült.Click += LblKüçült_Click;
    }

    private Label DüğmeOluştur(string Metin, string Ipucu)
    {
        Label Lbl = new Label() { Dock = DockStyle.Right, Width = 32, Text = Metin, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, Parent = this };
        TBilgi.SetToolTip(Lbl, Ipucu);
        // LblKapat is read when the pointer enters, after Tasarla has assigned it, so only the
        // close button turns red.
        Lbl.MouseEnter += (s, e) => Lbl.BackColor = Lbl == LblKapat ? Color.Firebrick : Color.SteelBlue;
        Lbl.MouseLeave += (s, e) => Lbl.BackColor = Color.Transparent;
        return Lbl;
    }

    private ToolTip TBilgi = new ToolTip();

    private void Başlik_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left) Tutma = e.Location;
    }

    private void Başlik_MouseMove(object sender, MouseEventArgs e)
    {
        Form F = FindForm();
        if (e.Button == MouseButtons.Left && F.WindowState == FormWindowState.Normal)
            F.Location = new Point(F.Left + e.X - Tutma.X, F.Top + e.Y - Tutma.Y);
    }

    private void LblKapat_Click(object sender, EventArgs e)
    {
        FindForm().Close();
    }

    private void LblBüyüt_Click(object sender, EventArgs e)
    {
        Form F = FindForm();
        if (!LblBüyüt.Visible) return;
        F.WindowState = F.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
    }

    private void LblKüçült_Click(object sender, EventArgs e)
    {
        FindForm().WindowState = FormWindowState.Minimized;
    }
}
