using System;

public partial class Enf_Düz
{
    [Serializable]
    public struct _Stok
    {
        public double[] Rakam;
        public int Yöntem;
    }
}
