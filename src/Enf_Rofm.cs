using System;
using System.Drawing;
using System.Windows.Forms;

public class Enf_Rofm : UserControl
{
    public Color ArkaRenk { get; set; }
    public Color BaşlikZeminRenk { get; set; }
    public DateTime MaxTarih { get; set; }
    public event EventHandler Tamam;
}
