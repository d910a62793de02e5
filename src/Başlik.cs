using System.Drawing;
using System.Windows.Forms;

public class Başlik : UserControl
{
    public void Başlat(Icon Simge, string Metin, bool Büyüt) { }
}
