/*
 * Starts the Windows Forms app and shows FrmGiriş only when PrgA.IlkBaşlama(null) returns true;
 * otherwise Main exits without a window.
 */
using System;
using System.Windows.Forms;

namespace Enflasyon
{
  static class Program
  {
    /// <summary>
    /// Enflasyon6 uygulamasrının ana girişi
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      
      if (PrgA.IlkBaşlama(null))
      {
        Application.Run(new FrmGiriş());        
      }
    }
  }
}
