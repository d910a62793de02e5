/*
 * Finds help text in the Enflasyon_Yardim resource and shows it in a floating tool window, one
 * window per Yardim instance. Metin splits the resource into lines and returns the lines found
 * under the "[Konu]" heading. Göster builds the window on first use or after the window has been
 * closed, fills it with that text and places it just below the given control.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

// Ekran yardımları: metinler Enflasyon.Yardim kaynağındadır ("[Konu]" satırı ve altındaki satırlar)
public class Yardim
{
    private Form Pencere;
    private TextBox Kutu;

    // Konu bulunamazsa kısaltılarak aranır (257 -> 25 -> 2), o da yoksa genel yardım verilir
    public static string Metin(string Konu)
    {
        string[] Satirlar = new StreamReader(new MemoryStream(Enflasyon.Properties.Resources.Enflasyon_Yardim)).ReadToEnd().Replace("\r", "").Split('\n');
        for (int n = Konu.Length; n > 0; n--)
        {
            int i = Array.IndexOf(Satirlar, "[" + Konu.Substring(0, n) + "]");
            if (i < 0) continue;
            var Sb = new StringBuilder();
            // Lines are gathered up to the next line that starts with "[", and the blank space
            // around the result is trimmed.
            for (i++; i < Satirlar.Length && !Satirlar[i].StartsWith("["); i++) Sb.Append(Satirlar[i] + "\n");
            return Sb.ToString().Trim();
        }
        // If "Genel" itself is missing, the result is an empty string, which ends the recursion.
        return Konu == "Genel" ? "" : Metin("Genel");
    }

    public void Göster(string Konu, string Başlik, Control Yer)
    {
        // A form opened with Show is disposed when the user closes it, so in that case a new form
        // is built.
        if (Pencere == null || Pencere.IsDisposed)
        {
            Pencere = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(440, 240) };
            Kutu = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.LightYellow };
            Pencere.Controls.Add(Kutu);
        }
        Pencere.Text = Başlik;
        // A multiline TextBox breaks lines only on CR LF.
        Kutu.Text = Metin(Konu).Replace("\n", "\r\n");
        // The window's top-left corner goes to the screen point at the control's lower-left
        // corner.
        Pencere.Location = Yer.PointToScreen(new Point(0, Yer.Height));
        Pencere.Show();
        Pencere.BringToFront();
        Kutu.Select(0, 0);
    }
}
