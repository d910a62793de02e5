/*
 * Builds the inflation-adjustment journal proposal. Each adjusted non-monetary account gets one
 * entry against 698, optionally with sub-lines for its stock or ATİK detail rows. YevMadde
 * displays, exports and prints the proposal. Olay keeps the latest proposal and is shared with the
 * post-adjustment page and the export and print buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon {
// Yevmiye kayıtları
public partial class FrmVeri
{
    private YevMadde._Olay Olay;
    private const string Hs698 = "698 Enflasyon Düzeltmesi Hesabı";

    // Aktif hesaplar borç, pasif hesaplar alacak kalanlıdır; düzenleyici (-) hesaplar tersine
    private static bool BorçKalanli(string Hs)
    {
        // A code starting with '1' or '2' means a debit balance, and a contra (Ters) account flips
        // it. An unknown code gives the default _Hesap, whose Ters is false.
        return (Hs[0] <= '2') != Array.Find(MaliTablo.HesapPlani(), H => H.Kod == Hs).Ters;
    }

    // Düzeltilen her hesabın farkı 698 karşılığında: borç kalanlı hesabın artışı hesaba borç, 698'e alacak; azalışı ya da
    // alacak kalanlı hesabın artışı tersine. Ödenmiş sermayenin (500, 501) farkı 502'ye, diğer özkaynakların farkı kendilerine.
    // Net: 698'in alacak kalanı (borç kalanıysa eksi)
    private YevMadde._Olay YevmiyeÖnerisi(bool Detay, bool Açiklama, out double Net)
    {
        var Y = new List<YevMadde._Yevmiye>();
        DateTime Tarih = Ana.BlTarih[DnmKonum];
        Net = 0;
        foreach (Enf_Düz._BlHs B in Ana.BlHs)
        {
            // Rounding to cents keeps tiny differences from producing entries.
            double Fark = Math.Round(B.Rakam_S[DnmKonum] - B.Rakam[DnmKonum], 2);
            if (!Enf_Düz.ParasalOlmayan(B.Hs) || B.Rakam_S[DnmKonum] == 0 || Fark == 0) continue;   // parasal ya da düzeltilmemiş hesap
            // Example: an asset rising from 1,000 to 1,600 gives Fark 600 and Borç true, so the
            // account is debited 600, 698 is credited 600 and Net rises by 600.
            bool Borç = BorçKalanli(B.Hs) == (Fark > 0);
            Net += Borç ? Math.Abs(Fark) : -Math.Abs(Fark);
            // The entry uses 502, but the description below still names the original account.
            string Hs = B.Hs == "500" || B.Hs == "501" ? "502" : B.Hs;
            var Hesap = new YevMadde._Satir { Hesap = Hs, Rakam = Math.Abs(Fark), Aktif = Borç };
            if (Detay) Hesap.Kivrim = AltHesaplar(B, Fark);
            var Karşi = new YevMadde._Satir { Hesap = Hs698, Rakam = Math.Abs(Fark), Aktif = !Borç };
            // The debit line always comes first.
            var Yv = new YevMadde._Yevmiye { Tarih = Tarih, Satir = Borç ? new[] { Hesap, Karşi } : new[] { Karşi, Hesap } };
            if (Açiklama)
                Yv.Açiklama = Hs != B.Hs ? YevMadde.HesapAdiÖğren(B.Hs) + " nominal tutarıyla kalır, düzeltme farkı " + YevMadde.HesapAdiÖğren(Hs) + " hesabına."
                    : YevMadde.HesapAdiÖğren(B.Hs) + ": " + Genel.RakamYaz(B.Rakam[DnmKonum], true) + " TL, düzeltilmiş değeri " + Genel.RakamYaz(B.Rakam_S[DnmKonum], true) + " TL.";
            Y.Add(Yv);
        }
        // Yevmiye is null when no account changed, and the display panel hides in that case.
        var O = new YevMadde._Olay { Tarih = Tarih, Yevmiye = Y.Count > 0 ? Y.ToArray() : null };
        O.Metin = Ana.Bilgi.Unvan + " " + Tarih.ToString("dd.MM.yyyy") + " Enflasyon Düzeltmesi";
        O.Olay = Tarih.ToString("dd.MM.yyyy") + " tarihli bilançonun enflasyon düzeltmesi kayıtları. " + Hs698 + " "
            + (Net >= 0 ? "alacak" : "borç") + " kalanı " + Genel.RakamYaz(Math.Abs(Net), true) + " TL, dönem sonucuna (590/591) aktarılır.";
        return O;
    }

    // Stok ve ATİK hesaplarının detay satırları farklarıyla; toplamları hesabın farkını tutmazsa (elle girilen değer) gösterilmez
    private YevMadde._AltHesap[] AltHesaplar(Enf_Düz._BlHs B, double Fark)
    {
        var L = new List<YevMadde._AltHesap>();
        double T = 0;
        int n = B.Stok ? B.StokDetay.GetLength(0) : B.Atik ? B.AtikDetay.GetLength(0) : 0;
        for (int k = 0; k < n; k++)
        {
            double[] R = B.Stok ? B.StokDetay[k, DnmKonum].Rakam : B.AtikDetay[k, DnmKonum].Rakam;
            // Rows with no record or no difference are left out.
            if (R == null || R[4] == 0) continue;
            // ATİK rows use their Ayrim name when they have one; otherwise the name is the account
            // code plus a two-digit row number.
            string Ad = B.Atik && !string.IsNullOrEmpty(B.AtikDetay[k, DnmKonum].Ayrim) ? B.AtikDetay[k, DnmKonum].Ayrim : B.Hs + "." + (k + 1).ToString("00");
            L.Add(new YevMadde._AltHesap { Hesap = Ad, Rakam = Fark > 0 ? R[4] : -R[4] });
            T += R[4];
        }
        // Example: if the account was set by hand to differ by 600 while the rows sum to 550, no
        // sub-lines are returned.
        return L.Count > 0 && Math.Round(T - Fark, 2) == 0 ? L.ToArray() : null;
    }

    private void YevmiyeleriGöster()
    {
        double Net;
        // The proposal is rebuilt with the checkbox options and replaces the one in Olay.
        Olay = YevmiyeÖnerisi(Chk_Yev_Detay.Checked, Chk_Yev_Açiklama.Checked, out Net);
        Pnl_Yevmiye.Visible = Olay.Yevmiye != null;
        YevMadde.YevmiyeleriGöster(Olay);
    }

    private void BtnYevmiye_Click(object sender, EventArgs e)
    {
        Pnl_Yevmiye.Parent = Pnl_Düzeltme;
        Pnl_Yevmiye.Location = new Point(Pnl_4.Left + 3, Pnl_4.Top + 43);
        Pnl_Yevmiye.BringToFront();
        YevmiyeleriGöster();
    }

    private void Chk_Yev_Açiklama_CheckedChanged(object sender, EventArgs e)
    {
        // The panel is refreshed only while it is shown.
        if (Pnl_Yevmiye.Visible) YevmiyeleriGöster();
    }

    private void Btn_Yev_Word_Click(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        // One handler serves both buttons: the Word button exports to Word and any other sender
        // exports to Excel.
        if (sender.Equals(Btn_Yev_Word)) YevMadde.WordeAktar(Olay, Yev_Süreç);
        else YevMadde.ExceleAktar(Olay, Yev_Süreç);
        Cursor = Cursors.Default;
    }

    private void Btn_Yev_Yazdir_Click(object sender, EventArgs e)
    {
        YevMadde.Yazdir(Olay);
    }

    private void Btn_Yev_Ekle_Click(object sender, EventArgs e)
    {
        YevMadde.ÖrnekYevmiyelereEkle(Olay);
    }

    private void Pic_Kapat_3_Click(object sender, EventArgs e)
    {
        Pnl_Yevmiye.Visible = false;
    }
}
}
