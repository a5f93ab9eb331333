using System;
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
    static T Get<T>(object o, string name) =>
      (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

    // Runs a new frmMain in Application.Run on an STA thread; `user` acts once the window is on screen. A user answers
    // each message box that comes up (under Mono a MessageBox is a form of its own) with the button `answer`, else its
    // only button; the messages are returned in order.
    static List<string> Run(Action<frmMain> user, string answer)
    {
      var messages = new List<string>();
      Exception error = null;
      var t = new Thread(() =>
      {
        try
        {
          var boxes = new System.Windows.Forms.Timer { Interval = 100 };
          boxes.Tick += (s, e) =>
          {
            foreach (Form box in Application.OpenForms)
              if (box.GetType().Name == "MessageBoxForm" && box.Visible)
                foreach (Control c in box.Controls)
                  if (c is Button b && (b.Text == answer || box.Controls.Count == 1))
                  {
                    messages.Add(Get<string>(box, "msgbox_text"));
                    b.PerformClick();
                    return;
                  }
          };
          boxes.Start();
          var f = new frmMain();
          f.Shown += (s, e) => f.BeginInvoke(new Action(() => user(f)));
          Application.Run(f);
          boxes.Dispose();
        }
        catch (Exception e) { error = e; }
      });
      t.IsBackground = true;
      t.SetApartmentState(ApartmentState.STA);
      t.Start();
      Assert.True(t.Join(120000), "frmMain did not close");
      if (error != null) throw new Exception(error.Message, error);
      return messages;
    }

    [Fact]
    public void StartsWithLookupTablesOnSignInPage()
    {
      int categories = 0, roles = 0;
      bool signInPage = false, login = false, auth = false, doc = true;
      var messages = Run(f =>
      {
        var ds = Get<BalanceDataSet>(f, "dsBalance");
        categories = ds.Category.Rows.Count;
        roles = ds.Roles.Rows.Count;
        signInPage = Get<TabControl>(f, "tabControlMain").SelectedTab == Get<TabPage>(f, "pageMainAuth");
        login = Get<TextBox>(f, "tbLogin").Visible;
        auth = Get<Button>(f, "btnAuth").Enabled;
        doc = Get<Button>(f, "btnDoc").Enabled;
        f.Close();
      }, "Yes");
      Assert.Equal((7, 2), (categories, roles));
      Assert.True(signInPage && login && auth && !doc);
      Assert.Equal(new[] { "Закрыть приложение?" }, messages);
    }

    [Fact]
    public void WithoutDatabaseSaysSoAndCloses()
    {
      var settings = (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("MultiBalance.Properties.Settings")
        .GetProperty("Default").GetValue(null);
      object saved = settings["BalanceConnectionString"];
      // Nothing listens on port 1 of this machine.
      settings["BalanceConnectionString"] = "Data Source=127.0.0.1,1;Initial Catalog=Balance;User ID=sa;Connect Timeout=2;";
      List<string> messages;
      try { messages = Run(f => { }, "OK"); }
      finally { settings["BalanceConnectionString"] = saved; }
      Assert.Single(messages);
      Assert.StartsWith("Доступ к базе данных отсутствует.\r\nПриложение завершает работу.\r\n", messages[0]);
    }
  }
}
