using System;
using System.Windows.Forms;

namespace Enflasyon {
// Başlangıç: açılış ve kapanış
public partial class FrmVeri
{
    private bool Aktif;
    private Form FGiriş;

    private void AraPencereleriKapat()
    {
    }

    private void AraPencereleriKapat(object sender, EventArgs e)
    {
    }
}
}
