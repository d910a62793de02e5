using System;

public partial class Enf_Düz
{
    // Stok detay satırı: Rakam[0] bilanço değeri, [1] R.O.F.M., [2] düzeltmeye esas, [3] düzeltilen, [4] enflasyon farkı
    // Yöntem: 0 basit ortalama, 1 dönem başı stok + aylık girişler, 2 stok devir hızı
    [Serializable]
    public struct _Stok
    {
        public double[] Rakam;
        public int Yöntem;
        public DateTime[] GirişAy;      // Yöntem 1: dönem başı ve seçilen üç ay
        public double[] GirişTutar;     // Yöntem 1: bu aylara ait tutarlar
        public double DBaşiStok;        // Yöntem 2: dönem başı stok
        public double SMM;              // Yöntem 2: dönem içinde satılan malın maliyeti
    }
    public static _Stok YeniStok()
    {
        return new _Stok { Rakam = new double[5] };
    }
}
