using System.Windows.Forms;

namespace Enflasyon
{
    public enum GModu { Yüzde, Metin }
}

public class Ex_Süreç : ProgressBar
{
    public string Metin { get; set; }
    public Enflasyon.GModu GösterimModu { get; set; }
}
