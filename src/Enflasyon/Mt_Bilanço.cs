using System;
using System.Drawing;
using System.Windows.Forms;

namespace Enflasyon
{
    public class Mt_Bilanço : UserControl
    {
        public enum Gösterim_Modu { Cari_Dönem, Önceki_Dönem }
        public bool BoşlariGöster { get; set; }
        public Font Font_Ana { get; set; }
        public Font Font_Grup { get; set; }
        public Font Font_Hesap { get; set; }
        public Gösterim_Modu Görünüm { get; set; }
        public DateTime Tarih { get; set; }
        public string Unvan { get; set; }
        public string VKN { get; set; }
        public bool VeriGirilebilir { get; set; }
        public event EventHandler Değişti;
        public void ÜstLabeliTasarla() { }
        public void RakamlariAktar(string[] Hs, double[,] Rk) { }
        public double[,] RakamlariÖğren() { return new double[0, 1]; }
        public double RakamÖğren(string Hs, int Kolon) { return 0; }
        public void GrupGösterimi(string G) { }
        public void BoşlarinGösterimi(bool Göster) { }
        public void VeriGirilebilirDurumu(bool Durum) { }
        public void ExceleVer(string O) { }
    }
}
