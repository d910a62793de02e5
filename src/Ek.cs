using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;

public class Zip
{
    public static void Zipla(string ZipDosya, string Dosya)   // Dosya, adıyla tek başına paketlenir...
    {
        Genel.DosyaSil(ZipDosya);
        using (ZipArchive Paket = ZipFile.Open(ZipDosya, ZipArchiveMode.Create)) Paket.CreateEntryFromFile(Dosya, Path.GetFileName(Dosya));
    }
    // Hedef bir dosyadır: paketteki tek dosya o adla, birden çok dosya Hedef'in klasörüne açılır.
    // System.IO.Compression şifreli paket açamaz; Şifre yalnız eski çağrılarla uyum için...
    public static void ZipiAç(string ZipDosya, string Hedef, string Şifre = "")
    {
        using (ZipArchive Paket = ZipFile.OpenRead(ZipDosya))
            foreach (ZipArchiveEntry Parça in Paket.Entries)
            {
                if (Parça.Name == "") continue;   // Klasör...
                string Yol = Paket.Entries.Count == 1 ? Hedef : Path.Combine(Path.GetDirectoryName(Hedef), Parça.FullName);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Yol)));
                Parça.ExtractToFile(Yol, true);
            }
    }
}

// Kayıtlı türü, kaydeden programın derleme adı ve sürümü ne olursa olsun yalnızca tür adıyla bulur...
public class TypeOnlyBinder : SerializationBinder
{
    public static readonly TypeOnlyBinder Default = new TypeOnlyBinder();
    public override Type BindToType(string assemblyName, string typeName)
    {
        string Ad = Regex.Replace(typeName, @",[^\[\]]*(?=\])", "");   // Genel türlerin içindeki derleme bilgileri atılır...
        Type Tür = Type.GetType(Ad);
        if (Tür == null) foreach (var Derleme in AppDomain.CurrentDomain.GetAssemblies()) if ((Tür = Derleme.GetType(Ad)) != null) break;
        return Tür;
    }
}

public class Ek2
{
    public static string MacAdresÖğren()   // Çalışan ilk ağ kartının adresi, ayraçsız ("00FF00000001")...
    {
        foreach (NetworkInterface Kart in NetworkInterface.GetAllNetworkInterfaces())
            if (Kart.OperationalStatus == OperationalStatus.Up && Kart.NetworkInterfaceType != NetworkInterfaceType.Loopback) return Kart.GetPhysicalAddress().ToString();
        return "";
    }
}

public class Secret
{
    const string Harfler = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
    // Yön "+" şifreler, "-" çözer: harf ve rakamlar sırasına göre kaydırılır, böylece adrese yazılabilir kalır...
    public static string BasitŞifrele(string Metin, string Yön)
    {
        var Sonuç = new StringBuilder();
        for (int i = 0; i < Metin.Length; i++)
        {
            int x = Harfler.IndexOf(Metin[i]);
            int Kaydir = (7 * i + 13) % Harfler.Length;
            if (Yön == "-") Kaydir = Harfler.Length - Kaydir;
            Sonuç.Append(x == -1 ? Metin[i] : Harfler[(x + Kaydir) % Harfler.Length]);
        }
        return Sonuç.ToString();
    }
}

public class Lst_Img
{
    // Özgün simgeler elde yok: bilinen adlar için boş (saydam) 16x16 yer tutucu...
    public static Image ImgAl(string Ad)
    {
        switch (Ad)
        {
            case "Klasör": case "Analiz": case "Sil": case "Sabit":
                return new Bitmap(16, 16);
        }
        return null;
    }
}
