/*
 * Starts the application the way it is started for real and checks the three ways startup can go.
 * Ui.Run starts frmMain, and Ui.OnSta invokes Program.Main; each answers message boxes with the
 * given button and returns their texts in order. The cases are a normal start on the sign-in page
 * with lookup tables loaded, a refusal when the database cannot be reached, and a refusal of a
 * second copy.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MultiBalance.Tests
{
  // frmMain started as Program.Main starts it, against the stand-ins (stubs/start).
  public class MainFormTests
  {
    /// <summary>
    /// At start the data set already holds 7 categories and 2 roles. Only the sign-in controls are
    /// enabled, and Documents stays disabled until someone signs in.
    /// </summary>
    [Fact]
    public void StartsWithLookupTablesOnSignInPage()
    {
      int categories = 0, roles = 0;
      bool signInPage = false, login = false, auth = false, doc = true;
      var messages = Ui.Run(f =>
      {
        var ds = Ui.Get<BalanceDataSet>(f, "dsBalance");
        categories = ds.Category.Rows.Count;
        roles = ds.Roles.Rows.Count;
        signInPage = Ui.Get<TabControl>(f, "tabControlMain").SelectedTab == Ui.Get<TabPage>(f, "pageMainAuth");
        login = Ui.Get<TextBox>(f, "tbLogin").Visible;
        auth = Ui.Get<Button>(f, "btnAuth").Enabled;
        doc = Ui.Get<Button>(f, "btnDoc").Enabled;
        f.Close();
      }, "Yes");
      Assert.Equal((7, 2), (categories, roles));
      Assert.True(signInPage && login && auth && !doc);
      Assert.Equal(new[] { "Закрыть приложение?" }, messages);
    }

    [Fact]
    public void WithoutDatabaseSaysSoAndCloses()
    {
      // Settings.Default is reached by reflection through the type's name. The connection string
      // is swapped for the run and restored in finally, so the other tests connect as usual.
      var settings = (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("MultiBalance.Properties.Settings")
        .GetProperty("Default").GetValue(null);
      object saved = settings["BalanceConnectionString"];
      // Nothing listens on port 1 of this machine.
      settings["BalanceConnectionString"] = "Data Source=127.0.0.1,1;Initial Catalog=Balance;User ID=sa;Connect Timeout=2;";
      List<string> messages;
      // The callback does nothing, because the form is expected to report the missing database in
      // a single message and close by itself.
      try { messages = Ui.Run(f => { }, "OK"); }
      finally { settings["BalanceConnectionString"] = saved; }
      Assert.Single(messages);
      Assert.StartsWith("Доступ к базе данных отсутствует.\r\nПриложение завершает работу.\r\n", messages[0]);
    }

    [Fact]
    public void SecondCopyRefusesToStart()
    {
      // The running copy holds the mutex (under Mono a named mutex is seen only within its process).
      using (var running = new Mutex(true, "MultiBalance"))
      {
        // Main is non-public and static, so it is found by reflection and invoked with no
        // arguments.
        var main = typeof(frmMain).Assembly.GetType("MultiBalance.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        var messages = Ui.OnSta(() => main.Invoke(null, null), text => "OK");
        Assert.Equal(new[] { "Приложение уже запущено" }, messages);
        // The mutex was created owned by this thread, so it is released here before it is
        // disposed.
        running.ReleaseMutex();
      }
    }
  }
}
