using System;

public class Ana
{
    [Serializable]
    public partial struct _Bilgi
    {
        public string Unvan;
        public string VergiNo;
        public bool Düzeltilmiş;
        public string Veri_Sene;
        public int Veri_Dönem;
        public bool Rakamsizlar;
        public bool Kilit;
    }
    public static _Bilgi Bilgi;
    public static Enf_Düz._BlHs[] BlHs;
    public static DateTime[] BlTarih;
    public static void Proje_Kaydet(string Dosya) { }
    public static void ProjeVarsayilanBilgileri() { }
}
