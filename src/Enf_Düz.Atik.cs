using System;

public partial class Enf_Düz
{
    [Serializable]
    public struct _Atik
    {
        public string Ayrim;
        public _Amort Amort;
        // [0] bilanço değeri, [1] R.O.F.M., [2] düzeltmeye esas, [3] düzeltilmiş, [4] enflasyon farkı,
        // [5] birikmiş amortisman, [6] taşınan birikmiş amortisman, [7] bu dönem ayrılan amortisman
        public double[] Rakam;
        public _Tenzil Tenzil;
    }
    public static _Atik YeniAtik()
    {
        return new _Atik { Rakam = new double[8] };
    }
    [Serializable]
    public struct _Amort
    {
        public DateTime Iktisap;
        public int Ömür;        // faydalı ömür (yıl)
        public bool Azalan;     // azalan bakiyeler
        public bool Kist;       // binek oto kıst amortismanı
        public int BinekTip;    // CmbBinekTip sırası
        public bool Günlük;
        public int GünSayisi;
        public bool IzBedeli;
        public bool Manuel;     // bu dönem amortismanı elle girildi
    }
    [Serializable]
    public struct _Tenzil { public int YDTip; }  // 0 yok, 1 = 2018, 2 = 2021 yeniden değerlemesi
}
