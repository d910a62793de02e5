using System.Windows.Forms;

namespace Enflasyon {
// Formun durumu (Aktif, FGiriş) ve açık kalan ara pencerelerin kapatılması
public partial class FrmVeri
{
    private bool Aktif;
    private Form FGiriş;

    // Açık duran ara pencereler (iç paneller) ve yardım menüsü kapatılır
    private void AraPencereleriKapat()
    {
        foreach (Panel P in new Panel[] { Pnl_Firma, Pnl_Liste, Pnl_AG, Pnl_Indirilecek, Pnl_SDH, Pnl_AyStok, Pnl_Yevmiye, Pnl_AmortDetay }) P.Visible = false;
        Enf_Düz.EnfYardim.Close();
    }
}
}
