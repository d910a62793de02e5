using System;

public partial class Enf_Düz
{
    [Serializable]
    public struct _Atik
    {
        public string Ayrim;
        public _Amort Amort;
        public double[] Rakam;
        public _Tenzil Tenzil;
    }
    public static _Atik YeniAtik()
    {
        return new _Atik { Rakam = new double[6] };
    }
    [Serializable]
    public struct _Amort { public DateTime Iktisap; }
    [Serializable]
    public struct _Tenzil { public int YDTip; }
}
