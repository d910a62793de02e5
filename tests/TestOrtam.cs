/*
 * Provides shared helpers for the WinForms tests. MesajlariKapat starts a 50 ms timer; on each
 * tick it closes every open MessageBoxForm with the chosen result and records the box text. It has
 * to run before the action that shows a modal box. Alan, AlanYaz and Çağır reach private instance
 * members by name. A module initializer prepares the working folder and copies the index file
 * before any test runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

// Formlar ve Ana.* gibi ortak durum nedeniyle testler sırayla çalışır.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Testlerde modal mesaj kutularını (Genel.Uyar / MessageBox.Show) kapatır ve metinlerini toplar.
public static class TestOrtam
{
    /// <summary>
    /// This list is cleared by each MesajlariKapat call and read by the tests after the action.
    /// </summary>
    public static List<string> Mesajlar = new List<string>();
    static Timer Saat;

    public static void MesajlariKapat(DialogResult Cevap = DialogResult.OK)
    {
        Mesajlar.Clear();
        // The earlier timer is disposed, so only one timer closes boxes at a time.
        if (Saat != null) Saat.Dispose();
        Saat = new Timer { Interval = 50 };
        Saat.Tick += (s, e) =>
        {
            // The forms are copied into a list first, because closing a form changes OpenForms
            // while it is being enumerated.
            foreach (Form F in new List<Form>(Application.OpenForms.Cast()))
                if (F.GetType().Name == "MessageBoxForm")
                {
                    Mesajlar.Add(Alan<string>(F, "msgbox_text"));
                    F.DialogResult = Cevap;
                    F.Close();
                }
        };
        Saat.Start();
    }

    // Formların gizli alanları ve yöntemleri
    const System.Reflection.BindingFlags Gizli = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
    /// <summary>
    /// The flags cover only non-public instance members, so public or static names are not found,
    /// and GetValue or Invoke then throws on the null member.
    /// </summary>
    public static T Alan<T>(object O, string Ad) => (T)O.GetType().GetField(Ad, Gizli).GetValue(O);
    public static void AlanYaz(object O, string Ad, object Değer) => O.GetType().GetField(Ad, Gizli).SetValue(O, Değer);
    public static object Çağır(object O, string Ad, params object[] P) => O.GetType().GetMethod(Ad, Gizli).Invoke(O, P);

    /// <summary>
    /// Yields each Form so that the non-generic FormCollection can be copied into a
    /// List&lt;Form&gt;.
    /// </summary>
    static IEnumerable<Form> Cast(this FormCollection C) { foreach (Form F in C) yield return F; }
}

namespace System.Runtime.CompilerServices { [AttributeUsage(AttributeTargets.Method)] sealed class ModuleInitializerAttribute : Attribute { } }

/// <summary>
/// A module initializer runs once when the module loads, before any test code, so the working
/// folder and index file exist for every test class.
/// </summary>
static class TestBaşlangici
{
    // Her testten önce bir kez: çalışma klasörü (PrgA.IlkBaşlama) ve Yİ-ÜFE endeks dosyası yerinde olsun.
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Hazirla()
    {
        PrgA.IlkBaşlama(null);
        // The stored path uses backslashes, which are mapped to the platform separator before the
        // folder is created.
        string Dosya = Enf_Düz.EndeksDosyasi.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        // The folder must exist before File.Copy; overwrite is true, so a file left from an
        // earlier run is replaced.
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Dosya));
        System.IO.File.Copy(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Site/Dosyalar/assets/program/dradeto_tools/yavru/yiufe.hlp"), Dosya, true);
    }
}
