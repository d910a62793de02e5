using System.Windows.Forms;

public partial class Enf_Düz
{
    public static ContextMenuStrip EnfYardim = new ContextMenuStrip();
}
