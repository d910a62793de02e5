using System;

public partial class Enf_Düz
{
    [Serializable]
    public partial struct _BlHs
    {
        public string Hs;
        public double[] Rakam;
        public double[] Rakam_S;
        public bool Stok;
        public bool Atik;
        public _Stok[,] StokDetay;
        public _Atik[,] AtikDetay;
    }
    public static _BlHs[] Bl_HesapBilgileri() { return new _BlHs[0]; }
    public static DateTime[] Bl_TarihBilgileri() { return new DateTime[0]; }
    public static void EnflasyonBilançolariniOku(string Dosya, ref _BlHs[] BlHs, ref DateTime[] BlTarih) { }
}
