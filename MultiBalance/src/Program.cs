/*
 * Runs the Windows Forms application with frmMain as its main window, but only while no other copy
 * holds the named mutex; a second launch shows a warning and exits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using MultiBalance.Globals;

namespace MultiBalance
{
  internal static class Program
  {
    [STAThread]
    private static void Main()
    {
      // Holding the named mutex lets a second launch detect the running copy through createdNew.
      var mutex = new Mutex(true, "MultiBalance", out var createdNew);
      if (createdNew)
      {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        try
        {
          Application.Run(new frmMain());
        }
        catch (Exception e)
        {
          // An exception escaping the message loop is reported by its message text, after which
          // Main returns and the process ends.
          MessageBox.Show(e.Message);
        }
        // Keeps the mutex reachable until the form closes, so it is not collected and released
        // while the first copy still runs.
        GC.KeepAlive(mutex);
      }
      else
      {
        MessageBox.Show(@"Приложение уже запущено", AuthData.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
  }
}
