/*
 * Runs BgWorker's scale panels end to end. OnScale builds a form of bare controls on an STA
 * thread, hands them to CreateTerminal for one slot and a terminal port, and starts the worker. It
 * then runs the test body, cancels the worker and waits until its inner BackgroundWorker is idle.
 * Until is the single wait loop: it runs the work the worker posted to PumpContext and the form's
 * events until a condition holds. Tests query the terminal with Ask and the database with Rows,
 * and compare the weighings stored for an assignment with the doses the terminal reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MultiBalance.Dialogs;
using MultiBalance.Globals;
using Xunit;

namespace MultiBalance.Tests
{
  // The scales through BgWorker, with a panel's controls as frmMain's CreateTerminal hands them over, against the
  // terminal stand-in (a port for each test) and the SQL Server stand-in.
  public class TerminalTests
  {
    /// <summary>
    /// Every Rows query opens a connection with this string.
    /// </summary>
    const string Db = "Data Source=127.0.0.1;Initial Catalog=Balance;User ID=sa;";

    class Scale
    {
      /// <summary>
      /// Weight starts as "0" so WeightNow can parse it before the first reading arrives.
      /// </summary>
      public TextBox WeightAssign = new TextBox(), DoseAssign = new TextBox(), Weight = new TextBox { Text = "0" }, Shipped = new TextBox(), Rest = new TextBox();
      public Button Start = new Button(), Pause = new Button(), Stop = new Button(), SelAssign = new Button(), Unload = new Button(),
        Manual = new Button(), Pult = new Button(), TermArch = new Button();
      public Label Caption = new Label(), Message = new Label(), State = new Label(), Disable = new Label(), DoneWeight = new Label { Tag = "2" };
      public PictureBox Led1 = new PictureBox(), Led2 = new PictureBox(), HValve = new PictureBox(), LValve = new PictureBox();
      /// <summary>
      /// Done and Break start hidden; tests watch their Visible to see an assignment end and the
      /// stop prompt appear.
      /// </summary>
      public Panel Control = new Panel(), Fill = new Panel(), Done = new Panel { Visible = false }, Break = new Panel { Visible = false };
      public int WeightNow => int.Parse(Weight.Text);
    }

    // Runs what BgWorker posts (ProgressChanged) when Until pumps. Mono's WindowsFormsSynchronizationContext posts to
    // the first thread of the process that made a control, which a test's thread need not be.
    class PumpContext : SynchronizationContext
    {
      readonly Queue<Action> posted = new Queue<Action>();
      /// <summary>
      /// Post only queues the callback; nothing runs until Until calls Run, so posted work runs on
      /// the test's own thread.
      /// </summary>
      public override void Post(SendOrPostCallback d, object state) { lock (posted) posted.Enqueue(() => d(state)); }
      public void Run()
      {
        // The lock is held only while dequeuing, so a callback that posts again does not block,
        // and its item is run in the same drain.
        for (Action a; ; a())
          lock (posted) { if (posted.Count == 0) return; a = posted.Dequeue(); }
      }
    }

    /// <summary>
    /// Each OnScale thread gets its own pump, and Until uses the pump of the thread that calls it.
    /// </summary>
    [ThreadStatic] static PumpContext pump;

    // Runs body on an STA thread that pumps, as the program's window does.
    static void OnScale(int slot, int port, Action<BgWorker, Scale> body)
    {
      // The captured failure is rethrown on the test runner's thread with its original stack
      // trace.
      ExceptionDispatchInfo error = null;
      var thread = new Thread(() =>
      {
        var s = new Scale();
        var form = new Form();
        s.Done.Controls.Add(s.DoneWeight);
        form.Controls.AddRange(new Control[] { s.WeightAssign, s.DoseAssign, s.Weight, s.Shipped, s.Rest, s.Start, s.Pause, s.Stop,
          s.SelAssign, s.Unload, s.Manual, s.Pult, s.TermArch, s.Caption, s.Message, s.State, s.Disable, s.Led1, s.Led2, s.HValve,
          s.LValve, s.Control, s.Fill, s.Done, s.Break });
        form.Show();
        // This is set after the controls are created, because control creation can install Windows
        // Forms' own context over it.
        SynchronizationContext.SetSynchronizationContext(pump = new PumpContext());
        var bg = new BgWorker(null);
        bg.CreateTerminal(slot, s.WeightAssign, s.DoseAssign, s.Start, s.Pause, s.Stop, s.SelAssign, s.Unload, s.Weight, s.Shipped,
          s.Rest, null, s.Caption, s.Message, s.State, s.Led1, s.Led2, s.HValve, s.LValve, s.Control, s.Fill,
          new TermAddr("127.0.0.1", port, true), s.Manual, s.Pult, s.TermArch, s.Done, s.Break, s.Disable);
        // The worker is running before the body calls any Balance methods.
        bg.Run();
        try { body(bg, s); }
        catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
        // Cancels the worker, then waits on the private bgWorker field's IsBusy while pumping, so
        // its last posts run before the form they touch is disposed.
        bg.CancelBgWorker();
        var worker = (BackgroundWorker)typeof(BgWorker).GetField("bgWorker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bg);
        Until(() => !worker.IsBusy);
        form.Dispose();
      });
      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
      thread.Join();
      // Rethrown only after Join, once the STA thread has finished its cleanup.
      error?.Throw();
    }

    static void Until(Func<bool> done, int seconds = 30)
    {
      // The deadline is checked on every pass, 10 ms apart, so a condition that never holds fails
      // after 30 seconds.
      for (var end = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(10))
      {
        Assert.True(DateTime.Now < end, "timed out");
        // Posted worker reports and the form's own messages both keep running while the test
        // waits.
        pump.Run();
        Application.DoEvents();
      }
    }

    /// <summary>
    /// Pumps for a fixed time with no condition, letting the worker keep updating the panel.
    /// </summary>
    static void Pump(int ms)
    {
      var end = DateTime.Now.AddMilliseconds(ms);
      Until(() => DateTime.Now > end);
    }

    // The panel is ready to start the assignment it was given.
    static void Loaded(Scale s) => Until(() => s.State.Text == "Задание выбрано" && s.Start.Enabled);

    // One request to the terminal stand-in: its reply.
    static string Ask(int port, string request)
    {
      // Each request uses a new connection, and the reply is taken from a single read of at most
      // 128 bytes.
      using (var c = new TcpClient("127.0.0.1", port))
      {
        var b = Encoding.ASCII.GetBytes(request);
        c.GetStream().Write(b, 0, b.Length);
        var buf = new byte[128];
        return Encoding.UTF8.GetString(buf, 0, c.GetStream().Read(buf, 0, buf.Length));
      }
    }

    internal static DataRowCollection Rows(string sql, params object[] args)
    {
      var cmd = new SqlCommand(sql, new SqlConnection(Db));
      for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
      var t = new DataTable();
      new SqlDataAdapter(cmd).Fill(t);
      return t.Rows;
    }

    static int NewAssignment(int weight, int dose)
    {
      // The Shipment row comes first because the Assignment row refers to its id; RETURNING id
      // yields it in the first cell.
      object shipment = Rows("INSERT INTO Shipment (type, docDate, docNo, weight, dose) VALUES (1, @p0, 'T7', @p1, @p2) RETURNING id",
        DateTime.Today, weight, dose)[0][0];
      return Convert.ToInt32(Rows("INSERT INTO Assignment (idShipment, idVariant, docNo, weight, dose) VALUES (@p0, 1, 'T7', @p1, @p2) RETURNING id",
        shipment, weight, dose)[0][0]);
    }

    // The stored weighings of an assignment as the stand-in reports doses: "DS <n> <weight> <dose> <begin> <end>".
    static List<string> Weighings(int idAssignment) =>
      Rows("SELECT weightExecuted, dose, timeBegin, timeEnd FROM WeighingS WHERE idAssignment = @p0 ORDER BY timeEnd, id", idAssignment)
        .Cast<DataRow>().Select((r, i) => $"DS {i + 1} {r[0]} {r[1]} {r[2]:yyyyMMddHHmmss} {r[3]:yyyyMMddHHmmss}").ToList();

    [Fact]
    public void AssignmentOfThreeDosesIsWeighedToTheEnd()
    {
      // 3000 in doses of 1000 gives three weighings.
      int id = NewAssignment(3000, 1000);
      OnScale(0, 10001, (bg, s) =>
      {
        bg.Balance1_SetAssign(id, "Задание Т7", 3000, 1000, 1, 0, "Силос 1", "Авто 2");
        // The assignment is counted as in work as soon as it is set, and it leaves the list once
        // it is finished.
        Assert.Contains(id, AssignmentsInWork.IdList);
        Loaded(s);
        bg.Balance1_Start();
        Until(() => s.Done.Visible);

        var reported = new[] { 1, 2, 3 }.Select(n => Ask(10001, "D " + n)).ToList();
        Assert.Equal(reported, Weighings(id));
        // Slot 0 is stored as idBalance 1, and every weighing carries the source and destination
        // given to SetAssign.
        Assert.All(Rows("SELECT idBalance, weightFrom, weightTo FROM WeighingS WHERE idAssignment = @p0", id).Cast<DataRow>(),
          r => Assert.Equal("1 Силос 1 Авто 2", string.Join(" ", r.ItemArray)));
        // The weight is the third field of each "DS n weight …" reply; for example 1000+998+1003 =
        // 3001 gives a Rest of max(0, -1) = 0.
        int shipped = reported.Sum(r => int.Parse(r.Split(' ')[2]));
        Assert.Equal((shipped.ToString(), Math.Max(0, 3000 - shipped).ToString(), shipped + " кг"), (s.Shipped.Text, s.Rest.Text, s.DoneWeight.Text));
        Assert.DoesNotContain(id, AssignmentsInWork.IdList);

        // Confirming slot 0 returns the panel to choosing an assignment.
        bg.WeighDoneOk(0);
        Until(() => !s.Done.Visible && s.Caption.Text == "Выберите задание" && s.SelAssign.Enabled);
      });
    }

    [Fact]
    public void PauseHoldsTheDosingAndStartResumesIt()
    {
      int id = NewAssignment(1000, 1000);
      OnScale(1, 10002, (bg, s) =>
      {
        bg.Balance2_SetAssign(id, "Пауза", 1000, 1000, 1, 0, "", "");
        Loaded(s);
        bg.Balance2_Start();
        // A green upper valve means dosing has begun, so the pause lands in the middle of a dose.
        Until(() => s.HValve.BackColor == Color.LimeGreen); // the upper valve is open
        bg.Balance2_Pause();
        Until(() => s.State.Text == "Пауза" && s.Start.Enabled);
        // After 300 ms to settle, the weight must stay unchanged for a further second, and no
        // weighing may be stored.
        Pump(300);
        int held = s.WeightNow;
        Pump(1000);
        Assert.Equal(held, s.WeightNow);
        Assert.Empty(Weighings(id));

        bg.Balance2_Start();
        Until(() => s.Done.Visible);
        Assert.Equal(new[] { Ask(10002, "D 1") }, Weighings(id));
        bg.WeighDoneOk(1);
      });
    }

    [Fact]
    public void StopOffersContinueOrBreak()
    {
      int id = NewAssignment(2000, 1000);
      // t0 limits the alarm count to rows from this test, with one second of margin.
      DateTime t0 = DateTime.Now.AddSeconds(-1);
      OnScale(2, 10003, (bg, s) =>
      {
        bg.Balance3_SetAssign(id, "Стоп Т7", 2000, 1000, 1, 0, "", "");
        Loaded(s);
        bg.Balance3_Start();
        Until(() => s.HValve.BackColor == Color.LimeGreen);
        bg.Balance3_Stop();
        Until(() => s.Break.Visible);
        // The Continue and Break prompts take the slot index (2), while the Alarms rows use
        // idBalance 3.
        bg.BreakAss_Continue(2);
        Until(() => !s.Break.Visible && s.State.Text == "Отвешивание");
        bg.Balance3_Stop();
        Until(() => s.Break.Visible);
        // While Break is offered, the assignment is still in work.
        Assert.Contains(id, AssignmentsInWork.IdList);

        bg.BreakAss_Break(2);
        Until(() => !s.Break.Visible && s.Caption.Text == "Выберите задание" && s.Unload.Enabled);
        Assert.DoesNotContain(id, AssignmentsInWork.IdList);
        Assert.Equal(1, Rows("SELECT id FROM Alarms WHERE idBalance = 3 AND eventStatus AND message = @p0 AND eventTime >= @p1",
          "Задание 'Стоп Т7' прервано", t0).Count);
        bg.Balance3_Unload();
        // Unloading brings the weight back to 0 and leaves the panel with no assignment.
        Until(() => s.WeightNow == 0 && s.State.Text == "Задание не выбрано");
      });
    }

    [Fact]
    public void RefusedConnectionShowsItsMessageAndWritesAnAlarm()
    {
      // The port is taken and released, so the terminal address refuses connections and the
      // expected message can name that port.
      var l = new TcpListener(IPAddress.Loopback, 0);
      l.Start();
      string text = "Нет связи с терминалом 127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port;
      l.Stop();
      bool filled = false;
      // The hook records that the alarm list was refreshed; it is cleared afterwards so other
      // tests are not affected.
      Block.FillAlarms = () => filled = true;
      OnScale(4, int.Parse(text.Split(':')[1]), (bg, s) =>
      {
        Until(() => s.Message.Text == text && filled);
        Assert.Equal(Color.Red, s.Led1.BackColor);
      });
      Block.FillAlarms = null;
      // Slot 4 is stored as idBalance 5.
      Assert.Equal(1, Rows("SELECT id FROM Alarms WHERE idBalance = 5 AND eventStatus AND message = @p0", text).Count);
    }

    [Fact]
    public void AReplyCutShortIsShownAndThePollingGoesOn()
    {
      var l = new TcpListener(IPAddress.Loopback, 0);
      l.Start();
      int asked = 0;
      new Thread(() =>
      {
        try
        {
          for (; ; )
            using (var c = l.AcceptTcpClient())
            {
              c.GetStream().Read(new byte[128], 0, 128);
              // Only the first request gets the short "ST I" reply; every later one gets a full
              // status line.
              var reply = Encoding.ASCII.GetBytes(Interlocked.Increment(ref asked) == 1 ? "ST I" : "ST I 0 00 0 0 0 0");
              c.GetStream().Write(reply, 0, reply.Length);
            }
        }
        catch (Exception) { }   // the listener stopped
      }) { IsBackground = true }.Start();
      var shown = new List<string>();
      OnScale(0, ((IPEndPoint)l.LocalEndpoint).Port, (bg, s) =>
      {
        // A null answer matches no button text, so the box's only button is pressed.
        var boxes = Ui.AnswerMessageBoxes(text => null, shown);
        // More than five requests and a green LED show that polling went on after the error box.
        Until(() => shown.Count > 0 && asked > 5 && s.Led1.BackColor == Color.LimeGreen);
        boxes.Dispose();
      });
      l.Stop();
      Assert.StartsWith("Ошибка опроса терминалов:", shown[0]);
    }

    [Fact]
    public void ArchiveOfAPeriodIsWrittenToAnAssignmentInOneTransaction()
    {
      // The first assignment fills the terminal's archive, and its period is then written to the
      // second.
      int weighed = NewAssignment(2000, 1000), target = NewAssignment(2000, 1000);
      OnScale(3, 10004, (bg, s) =>
      {
        DateTime from = DateTime.Now.AddSeconds(-1);
        bg.Balance4_SetAssign(weighed, "Архив Т7", 2000, 1000, 1, 0, "", "");
        Loaded(s);
        bg.Balance4_Start();
        Until(() => s.Done.Visible);
        bg.WeighDoneOk(3);
        DateTime to = DateTime.Now.AddSeconds(1);
        // The archive numbers doses from 0, so "DS i" is renumbered to i+1 to match Weighings.
        var reported = new[] { 0, 1 }.Select(i => Ask(10004, $"H {from:yyyyMMddHHmmss} {to:yyyyMMddHHmmss} {i}")
          .Replace("DS " + i + " ", "DS " + (i + 1) + " ")).ToList();

        var dlg = new FrmTermArchSelect { bgWorker = bg, idBalance = 3 };
        Func<string, object> field = name => typeof(FrmTermArchSelect).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
        dlg.Show();
        // the assignment dialog answers with the target assignment
        var select = new FrmAssignmentSelect { AssignId = target, AssignName = "Цель Т7", AssignWeight = 2000, AssignDose = 1000 };
        select.Shown += (o, e) => select.DialogResult = DialogResult.OK;
        // The injected dialog closes itself with OK when shown, so btnSelAssign takes target as
        // its assignment.
        typeof(FrmTermArchSelect).GetField("frmAssignmentSelect", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dlg, select);
        ((Button)field("btnSelAssign")).PerformClick();
        ((DateTimePicker)field("dtpBegin")).Value = from;
        ((DateTimePicker)field("dtpEnd")).Value = to;
        for (int i = 0; i < 2; i++) // a second reading of the period replaces the first
        {
          ((Button)field("btnLoad")).PerformClick();
          // IsRun is already true right after the click, so the load runs while the thread keeps
          // pumping.
          Assert.True(dlg.IsRun);
          Until(() => !dlg.IsRun);
          Assert.Equal("Записано отвесов: 2", ((Label)field("lblResult")).Text);
          // After each load the target holds exactly the two reported weighings, so reading the
          // period again does not add rows.
          Assert.Equal(reported, Weighings(target));
        }
        dlg.Close();
        // Close leaves the dialog hidden but not disposed, which is why it is disposed explicitly
        // here.
        Assert.False(dlg.Visible || dlg.IsDisposed);
        dlg.Dispose();
      });
    }
  }
}
