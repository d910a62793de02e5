using System;
using System.Drawing;
using System.Runtime.Serialization;

public class Zip
{
    public static void Zipla(string ZipDosya, string Dosya) { }
    public static void ZipiAç(string ZipDosya, string Hedef, string Şifre = "") { }
}

public class TypeOnlyBinder : SerializationBinder
{
    public static readonly TypeOnlyBinder Default = new TypeOnlyBinder();
    public override Type BindToType(string assemblyName, string typeName) { return null; }
}

public class Ek2
{
    public static string MacAdresÖğren() { return ""; }
}

public class Secret
{
    public static string BasitŞifrele(string Metin, string Anahtar) { return Metin; }
}

public class Lst_Img
{
    public static Image ImgAl(string Ad) { return null; }
}
