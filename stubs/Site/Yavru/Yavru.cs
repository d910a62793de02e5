// Stand-in for the helper programs the site hands out (Enf_Hesap, Endeks, ...): the site stand-in
// serves this exe, zipped under the asked program's name. It shows that name and the arguments it
// was started with, and records them in the stand-ins' log ($ACILANLAR_LOG, default acilanlar.log in the temp folder).
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

static class Yavru
{
    static void Main(string[] Args)
    {
        string Ad = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
        string Parametre = string.Join(" ", Args);
        File.AppendAllText(Environment.GetEnvironmentVariable("ACILANLAR_LOG") ?? Path.Combine(Path.GetTempPath(), "acilanlar.log"), Ad + " " + Parametre + "\n");
        MessageBox.Show("Yardımcı program: " + Ad + "\nParametreler: " + Parametre, Ad);
    }
}
