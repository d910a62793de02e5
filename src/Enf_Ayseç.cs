using System;
using System.Windows.Forms;

public class Enf_Ayseç : UserControl
{
    public DateTime Tarih { get; set; }
    public DateTime MinTarih { get; set; }
    public DateTime MaxTarih { get; set; }
    public event EventHandler Değişti;
}
