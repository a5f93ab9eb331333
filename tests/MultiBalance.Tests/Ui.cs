using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MultiBalance.Tests
{
  // Drives frmMain as Program.Main runs it: Application.Run on an STA thread under Xvfb.
  static class Ui
  {
    const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    class Poster : SynchronizationContext
    {
      readonly Control to = new Control();
      public Poster() => to.CreateControl();
      public override void Post(SendOrPostCallback d, object state) => to.BeginInvoke(d, new[] { state });
      public override void Send(SendOrPostCallback d, object state) => to.Invoke(d, new[] { state });
    }

    public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

    // Calls a private handler or method of the form, as the control that is wired to it would.
    public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, All).Invoke(o, args);

    public static List<string> Run(Action<frmMain> user, string answer) => Run(user, text => answer);

    // Answers the next modal dialog of type T that a handler opens, as a user would: `fill` sets its controls, then
    // its OK (AcceptButton) is pressed. Call it on the window's thread before the handler.
    public static void Answer<T>(Action<T> fill) where T : Form
    {
      var timer = new System.Windows.Forms.Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        foreach (Form d in Application.OpenForms)
          if (d is T dialog && d.Visible)
          {
            timer.Dispose();
            fill(dialog);
            ((Button)d.AcceptButton).PerformClick();
            return;
          }
      };
      timer.Start();
    }

    // Runs a new frmMain; `user` acts once the window is on screen. Its constructor appends the password to the
    // connection strings (once a process in the program); they are put back after each window.
    public static List<string> Run(Action<frmMain> user, Func<string, string> answer)
    {
      var settings = (System.Configuration.ApplicationSettingsBase)typeof(frmMain).Assembly
        .GetType("MultiBalance.Properties.Settings").GetProperty("Default").GetValue(null);
      object balance = settings["BalanceConnectionString"], master = settings["MasterConnectionString"];
      try
      {
        return OnSta(() =>
        {
          var f = new frmMain();
          f.Shown += (s, e) => f.BeginInvoke(new Action(() => user(f)));
          Application.Run(f);
        }, answer);
      }
      finally { settings["BalanceConnectionString"] = balance; settings["MasterConnectionString"] = master; }
    }

    // A user on this thread answers each message box that comes up (under Mono a MessageBox is a form of its own) with
    // the button `answer(text)` names, else its only button; the messages are added to `messages`. Dispose to stop.
    public static System.Windows.Forms.Timer AnswerMessageBoxes(Func<string, string> answer, List<string> messages)
    {
      var boxes = new System.Windows.Forms.Timer { Interval = 100 };
      boxes.Tick += (s, e) =>
      {
        foreach (Form box in Application.OpenForms)
          if (box.GetType().Name == "MessageBoxForm" && box.Visible)
          {
            string text = Get<string>(box, "msgbox_text");
            foreach (Control c in box.Controls)
              if (c is Button b && (b.Text == answer(text) || box.Controls.Count == 1))
              {
                messages.Add(text);
                b.PerformClick();
                return;
              }
          }
      };
      boxes.Start();
      return boxes;
    }

    // Runs `body` on an STA thread as Program.Main runs. A user answers each message box that comes up (under Mono a
    // MessageBox is a form of its own) with the button `answer(text)` names, else its only button; the messages are
    // returned in order.
    public static List<string> OnSta(Action body, Func<string, string> answer)
    {
      var messages = new List<string>();
      Exception error = null;
      var t = new Thread(() =>
      {
        try
        {
          // Mono's WindowsFormsSynchronizationContext posts (BackgroundWorker.ProgressChanged) to a control of the first
          // thread that made one, in the program its UI thread; here each thread posts to itself, so frmMain's worker
          // reports to frmMain's thread and a closed one's last reports to none.
          WindowsFormsSynchronizationContext.AutoInstall = false;
          SynchronizationContext.SetSynchronizationContext(new Poster());
          var boxes = AnswerMessageBoxes(answer, messages);
          body();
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
  }
}
