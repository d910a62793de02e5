/*
 * A progress bar that draws itself. User painting with double buffering is turned on, and the
 * setters of Metin, GösterimModu and Value each invalidate the control so OnPaint redraws it.
 * OnPaint draws a green bar in proportion to Value between Minimum and Maximum, then centres
 * either Metin or an integer percentage on it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon
{
    public enum GModu { Yüzde, Metin }
}

// Üzerinde yazı (Metin ya da yüzde) gösteren ilerleme çubuğu...
public class Ex_Süreç : ProgressBar
{
    string _Metin = "";
    Enflasyon.GModu _GösterimModu = Enflasyon.GModu.Yüzde;

    public Ex_Süreç()
    {
        // Without UserPaint the native bar would be drawn and OnPaint would not run.
        SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
    }
    public string Metin
    {
        get { return _Metin; }
        set { _Metin = value; Invalidate(); }
    }
    public Enflasyon.GModu GösterimModu
    {
        get { return _GösterimModu; }
        set { _GösterimModu = value; Invalidate(); }
    }
    public new int Value
    {
        get { return base.Value; }
        // Assignments through a ProgressBar-typed reference reach base.Value directly and skip
        // this Invalidate.
        set { base.Value = value; Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        Rectangle Alan = ClientRectangle;
        e.Graphics.FillRectangle(SystemBrushes.Control, Alan);
        if (Maximum > Minimum)
        {
            // The long cast keeps width × progress from overflowing int. Example: width 202, range
            // 0–100, Value 25 gives 200 × 25 / 100 = 50 pixels.
            int En = (int)((long)(Alan.Width - 2) * (Value - Minimum) / (Maximum - Minimum));
            e.Graphics.FillRectangle(Brushes.LightGreen, 1, 1, En, Alan.Height - 2);
        }
        e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Alan.Width - 1, Alan.Height - 1);

        // Integer division truncates, so 2 of 3 shows %66; an empty range shows %0.
        string Yazi = GösterimModu == Enflasyon.GModu.Metin ? Metin : "%" + (Maximum > Minimum ? (Value - Minimum) * 100 / (Maximum - Minimum) : 0);
        TextRenderer.DrawText(e.Graphics, Yazi, Font, Alan, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
    }
}
