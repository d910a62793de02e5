using System;

public partial class Enf_Düz
{
    [Serializable]
    public struct _Stok
    {
        public double[] Rakam;
        public int Yöntem;
    }
    public static _Stok YeniStok()
    {
        return new _Stok { Rakam = new double[5] };
    }
}
