// Stand-in for the maker's web site (Dradeto_Adres.Url, which no machine here can reach): an
// HttpListener on 127.0.0.1 that serves the files under Dosyalar/ at the paths the program builds
// (without regard to case, as the real site does: the files are kept in lower case), answers
// bilgi.aspx?t=Md5&u=<path> with the md5 of that file (lowercase hex, as Genel.GüncelDeğil compares it)
// and bilgi.aspx?t=Ip with the caller's address. The helper programs
// (assets/program/Dradeto_Tools/Yavru/<Ad>.zip and <Ad>_md5.txt) are made from Yavru.exe (Yavru/);
// a document under assets/belge/ that has no file here gets a one-line placeholder.
// Start: mono Site.exe [port] (default 8765); the program finds it through ENFLASYON_SITE=http://127.0.0.1:<port>/
// (tests/SiteTests.cs starts it in-process on a free port).
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

public class Sunucu
{
    const string YavruYolu = "assets/program/dradeto_tools/yavru/";
    readonly HttpListener Dinleyici = new HttpListener();
    readonly string Kök;

    static void Main(string[] Args)
    {
        int Port = Args.Length > 0 ? int.Parse(Args[0]) : 8765;
        new Sunucu(Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dosyalar"));
        Console.WriteLine("http://127.0.0.1:" + Port + "/");
        Thread.Sleep(Timeout.Infinite);
    }

    public Sunucu(int Port, string Klasör)
    {
        Kök = Klasör;
        Dinleyici.Prefixes.Add("http://127.0.0.1:" + Port + "/");
        Dinleyici.Start();
        new Thread(Dinle) { IsBackground = true }.Start();
    }

    public void Durdur() { if (Dinleyici.IsListening) Dinleyici.Close(); }

    void Dinle()
    {
        while (true)
        {
            HttpListenerContext Bağlam;
            try { Bağlam = Dinleyici.GetContext(); } catch { return; }
            byte[] Yanıt = İçerik(Bağlam.Request);
            Bağlam.Response.StatusCode = Yanıt == null ? 404 : 200;
            if (Yanıt != null)
            {
                Bağlam.Response.ContentLength64 = Yanıt.Length;
                Bağlam.Response.OutputStream.Write(Yanıt, 0, Yanıt.Length);
            }
            Bağlam.Response.Close();
        }
    }

    byte[] İçerik(HttpListenerRequest İstek)
    {
        string Yol = Uri.UnescapeDataString(İstek.Url.AbsolutePath.TrimStart('/'));
        if (!Yol.Equals("bilgi.aspx", StringComparison.OrdinalIgnoreCase)) return Dosya(Yol);
        if (İstek.QueryString["t"] == "Ip") return Encoding.ASCII.GetBytes(İstek.RemoteEndPoint.Address.ToString());
        byte[] Veri = İstek.QueryString["t"] == "Md5" ? Dosya(İstek.QueryString["u"] ?? "") : null;
        return Veri == null ? null : Encoding.ASCII.GetBytes(Md5(Veri));
    }

    byte[] Dosya(string Yol)
    {
        string Küçük = Yol.ToLowerInvariant();
        string Tam = Path.Combine(Kök, Küçük);
        if (File.Exists(Tam)) return File.ReadAllBytes(Tam);
        if (Küçük.StartsWith(YavruYolu, StringComparison.Ordinal) && Küçük.EndsWith("_md5.txt", StringComparison.Ordinal)) return Encoding.ASCII.GetBytes(Md5(YavruExe()));
        if (Küçük.StartsWith(YavruYolu, StringComparison.Ordinal) && Küçük.EndsWith(".zip", StringComparison.Ordinal)) return Zip(Path.GetFileNameWithoutExtension(Yol) + ".exe");
        if (Küçük.StartsWith("assets/belge/", StringComparison.Ordinal)) return Encoding.UTF8.GetBytes("Yer tutucu belge: " + Path.GetFileName(Yol) + "\n");
        return null;
    }

    static byte[] YavruExe() { return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Yavru.exe")); }

    static byte[] Zip(string Ad)
    {
        var Akış = new MemoryStream();
        byte[] Exe = YavruExe();
        using (var Arşiv = new ZipArchive(Akış, ZipArchiveMode.Create, true))
        using (var Giriş = Arşiv.CreateEntry(Ad).Open()) Giriş.Write(Exe, 0, Exe.Length);
        return Akış.ToArray();
    }

    static string Md5(byte[] Veri) { return BitConverter.ToString(MD5.Create().ComputeHash(Veri)).Replace("-", "").ToLowerInvariant(); }
}
