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
    [Serializable]
    public struct _Amort { public DateTime Iktisap; }
    [Serializable]
    public struct _Tenzil { public int YDTip; }
}
