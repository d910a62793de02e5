using System.Windows.Forms;

public class FrmGiriş : Form
{
}
