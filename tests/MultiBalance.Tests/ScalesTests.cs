using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MultiBalance.Dialogs;
using Xunit;

namespace MultiBalance.Tests
{
  // The Balance page ("Весы") of frmMain and its terminal archive window, run by an operator of its own against the
  // stand-ins. Scale 5 (the stand-in's 127.0.0.1:10005): TerminalTests use scales 1-4 of the stand-in.
  public class ScalesTests
  {
    const int Port = 10005;
    static readonly Random Rnd = new Random();
    static readonly string Login = "ic" + Guid.NewGuid().ToString("N").Substring(0, 10);

    static DataRowCollection Rows(string sql, params object[] args) => TerminalTests.Rows(sql, args);

    // A shipment of type 6 ("Отгрузка на ж/д транспорт") on a day of its own, with an assignment (dose 1000) of each
    // weight given; returns the day and the assignments' ids.
    static (DateTime day, int[] ids) Shipment(params int[] weights)
    {
      var day = new DateTime(3000 + Rnd.Next(900), 1 + Rnd.Next(12), 1 + Rnd.Next(28));
      object s = Rows("INSERT INTO Shipment (type, docDate, docNo, weight, dose) VALUES (6, @p0, 'ВС-9', @p1, 1000) RETURNING id",
        day, weights.Sum())[0][0];
      return (day, weights.Select(w => Convert.ToInt32(Rows("INSERT INTO Assignment (idShipment, idVariant, docNo, weight, dose, " +
        "fromIdent, toIdent) VALUES (@p0, 1, 'ВЗ-9', @p1, 1000, 'Силос 9', 'Вагон 9') RETURNING id", s, w)[0][0])).ToArray());
    }

    // Signs in as an operator of its own and opens the Balance page, as a user does; `user` acts there, and the window
    // is closed at the end. Returns the messages the window showed.
    static List<string> OnBalancePage(Action<frmMain> user)
    {
      if (Rows("SELECT id FROM Accounts WHERE login = @p0", Login).Count == 0)
        Rows("INSERT INTO Accounts (login, password, idRole, actived, hasParol) VALUES (@p0, sha256(convert_to('scales9', 'UTF8')), 0, true, true)", Login);
      ExceptionDispatchInfo error = null;
      var messages = Ui.Run(f =>
      {
        try
        {
          Ui.Get<TextBox>(f, "tbLogin").Text = Login;
          Ui.Get<TextBox>(f, "tbPassword").Text = "scales9";
          Ui.Get<ToolStripButton>(f, "tsbAutorization").PerformClick();
          Click(f, "btnBal");
          user(f);
        }
        catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
        f.Close();
      }, text => "Yes");
      error?.Throw();
      return messages;
    }

    static T Get<T>(object form, string name) => Ui.Get<T>(form, name);

    static void Click(object form, string button) => Get<Button>(form, button).PerformClick();

    static string Text(frmMain f, string name) => Get<Control>(f, name).Text.Replace(" ", "");

    // Waits as the window does, its messages handled (the scales' panels are drawn from BgWorker's ProgressChanged).
    static void Until(Func<bool> done, int seconds = 30)
    {
      for (var end = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(10))
      {
        Assert.True(DateTime.Now < end, "timed out");
        Application.DoEvents();
      }
    }

    // The user answers the dialog of type T that comes up next, once it is on screen.
    static void OnDialog<T>(Action<T> answer) where T : Form
    {
      var timer = new System.Windows.Forms.Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
        if (d == null) return;
        timer.Dispose();
        answer(d);
      };
      timer.Start();
    }

    // In FrmAssignmentSelect: the day and the type of the shipment, into its assignments, the assignment `id`, OK.
    static void Choose(FrmAssignmentSelect d, DateTime day, int id)
    {
      Get<DateTimePicker>(d, "dtpShipmentBegin").Value = day;
      Get<ComboBox>(d, "cbDocShipmentType").SelectedIndex = 5;
      Get<ToolStripButton>(d, "tsbToAssignmentS").PerformClick();
      var g = Get<DataGridView>(d, "dgvAssignment");
      g.CurrentCell = g[0, g.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["AssignmentCol_id"].Value == id).Index];
      Get<ToolStripButton>(d, "tsbOk").PerformClick();
    }

    // One request to the terminal itself (its own panel): its reply.
    static string Ask(string request)
    {
      using (var c = new TcpClient("127.0.0.1", Port))
      {
        var b = Encoding.ASCII.GetBytes(request);
        c.GetStream().Write(b, 0, b.Length);
        var buf = new byte[128];
        return Encoding.UTF8.GetString(buf, 0, c.GetStream().Read(buf, 0, buf.Length));
      }
    }

    static List<int> Column(DataGridView g, string column) => g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[column].Value)).ToList();

    [Fact]
    public void AssignmentIsWeighedToDoneAndItsWeighingsAreInTheDocuments()
    {
      var (day, ids) = Shipment(3000);
      var messages = OnBalancePage(f =>
      {
        OnDialog<FrmAssignmentSelect>(d => Choose(d, day, ids[0]));
        Click(f, "btnBalance5_SelAssign");
        Until(() => Text(f, "lblBalance5_AssignmentState") == "Заданиевыбрано" && Get<Button>(f, "btnBalance5_Start").Enabled);
        Assert.Equal(("3000", "1000", "Сбросзадания"),
          (Text(f, "tbBalance5_weightAssign"), Text(f, "tbBalance5_doseAssign"), Text(f, "btnBalance5_SelAssign")));

        Click(f, "btnBalance5_Start");
        Until(() => Get<Panel>(f, "panWeighDone5").Visible);
        List<int> doses = new[] { 1, 2, 3 }.Select(n => int.Parse(Ask("D " + n).Split(' ')[2])).ToList();
        string shipped = doses.Sum().ToString();
        Assert.Equal((shipped, shipped + " кг", "Заданиевыполнено"),
          (Text(f, "tbBalance5_weightShipped"), Get<Label>(f, "label55").Text, Text(f, "lblBalance5_AssignmentState")));
        Click(f, "button4"); // OK of "weighing done"
        Until(() => !Get<Panel>(f, "panWeighDone5").Visible && Get<Button>(f, "btnBalance5_SelAssign").Text == "Выбор задания");

        // Documents: the shipment of that day, its assignment, its weighings
        Click(f, "btnDoc");
        Get<ComboBox>(f, "cbDocShipmentType").SelectedIndex = 6;
        Get<DateTimePicker>(f, "dtpShipmentBegin").Value = day;
        var shipments = Get<DataGridView>(f, "dgvShipment");
        Assert.Equal(new[] { doses.Sum() }, Column(shipments, "ShipmentCol_weightExecuted"));
        Ui.Call(f, "dgvShipment_KeyDown", shipments, new KeyEventArgs(Keys.Return));
        var assignments = Get<DataGridView>(f, "dgvAssignment");
        Assert.Equal(new[] { doses.Sum() }, Column(assignments, "AssignmentCol_weightExecuted"));
        Ui.Call(f, "dgvAssignment_KeyDown", assignments, new KeyEventArgs(Keys.Return));
        var weighings = Get<DataGridView>(f, "dgvWeighing");
        Assert.Equal(doses, Column(weighings, "WeighingCol_weightExecuted"));
        Assert.Equal(new[] { 5, 5, 5 }, Column(weighings, "WeighingCol_idBalance"));
      });
      Assert.Equal(new[] { "Закрыть приложение?" }, messages);
    }

    [Fact]
    public void ArchiveWindowWritesTheTerminalsDosesOfAPeriodToAnAssignment()
    {
      // Two doses the terminal weighed on its own, while the program did not watch it
      DateTime from = DateTime.Now.AddSeconds(-1);
      Assert.Equal("OK", Ask("A 2000 1000 0 1"));
      Assert.Equal("OK", Ask("S"));
      for (var end = DateTime.Now.AddSeconds(30); !Ask("?").StartsWith("ST D"); Thread.Sleep(100)) Assert.True(DateTime.Now < end);
      var archived = new[] { 1, 2 }.Select(n => Ask("D " + n).Split(' ')[2]).ToList();
      Assert.Equal("OK", Ask("X"));
      DateTime to = DateTime.Now.AddSeconds(1);
      var (day, ids) = Shipment(2000, 2000);
      int busy = ids[0], target = ids[1];

      OnBalancePage(f =>
      {
        OnDialog<FrmAssignmentSelect>(d => Choose(d, day, busy));
        Click(f, "btnBalance5_SelAssign"); // the assignment is loaded on scale 5, not started
        Click(f, "btnTermArch5");
        var w = Application.OpenForms.OfType<FrmTermArchSelect>().Single(x => x.Visible);
        Assert.EndsWith("5", w.Text);
        Until(() => !Get<Button>(f, "btnTermArch5").Enabled);

        // an assignment on a scale is refused; once it is reset there it can be chosen
        OnDialog<FrmAssignmentSelect>(d => Choose(d, day, busy));
        Click(w, "btnSelAssign");
        Assert.EndsWith("находится в работе.", Get<Label>(w, "lblResult").Text);
        Assert.False(Get<Button>(w, "btnLoad").Enabled);
        Click(f, "btnBalance5_SelAssign"); // "Сброс задания"
        OnDialog<FrmAssignmentSelect>(d => Choose(d, day, target));
        Click(w, "btnSelAssign");

        Get<DateTimePicker>(w, "dtpBegin").Value = from;
        Get<DateTimePicker>(w, "dtpEnd").Value = to;
        Click(w, "btnLoad");
        Assert.True(w.IsRun);
        Until(() => !w.IsRun);
        Assert.Equal("Записано отвесов: 2", Get<Label>(w, "lblResult").Text);
        Assert.Equal(archived, Rows("SELECT weightExecuted FROM WeighingS WHERE idAssignment = @p0 AND idBalance = 5 ORDER BY timeEnd",
          target).Cast<DataRow>().Select(r => r[0].ToString()));

        Get<DateTimePicker>(w, "dtpBegin").Value = new DateTime(2001, 1, 1);
        Get<DateTimePicker>(w, "dtpEnd").Value = new DateTime(2001, 1, 2);
        Click(w, "btnLoad");
        Until(() => !w.IsRun);
        Assert.Equal("В архиве терминала нет отвесов за этот период.", Get<Label>(w, "lblResult").Text);
        Click(w, "btnClose");
        Assert.False(w.Visible);
        Until(() => Get<Button>(f, "btnTermArch5").Enabled);
      });
    }

    [Fact]
    public void PauseStopOfTheTerminalContinueBreakUnloadManualAndPult()
    {
      var (day, ids) = Shipment(10000);
      string name = null;
      var messages = OnBalancePage(f =>
      {
        OnDialog<FrmAssignmentSelect>(d => { Choose(d, day, ids[0]); name = d.AssignName; });
        Click(f, "btnBalance5_SelAssign");
        // the same assignment for another scale is refused
        OnDialog<FrmAssignmentSelect>(d => Choose(d, day, ids[0]));
        Click(f, "btnBalance4_SelAssign");
        Assert.Equal("Выберите задание", Get<Label>(f, "lblBalance4_Caption").Text);

        Until(() => Text(f, "lblBalance5_AssignmentState") == "Заданиевыбрано" && Get<Button>(f, "btnBalance5_Start").Enabled);
        Click(f, "btnBalance5_Start");
        Until(() => Get<Button>(f, "btnBalance5_Pause").Enabled);
        Click(f, "btnBalance5_Pause");
        Until(() => Text(f, "lblBalance5_AssignmentState") == "Пауза" && Get<Button>(f, "btnBalance5_Start").Enabled);
        Click(f, "btnBalance5_Start");
        Until(() => Text(f, "lblBalance5_AssignmentState") == "Отвешивание");

        // a stop on the terminal itself offers continue or break
        Assert.Equal("OK", Ask("T"));
        Until(() => Get<Panel>(f, "panBreakAss5").Visible && Text(f, "lblBalance5_AssignmentState") == "Остановлено");
        Click(f, "btnBreakAss5_Continue");
        Until(() => !Get<Panel>(f, "panBreakAss5").Visible && Get<PictureBox>(f, "pbHValve5").BackColor == Color.LimeGreen);
        Assert.Equal("OK", Ask("T"));
        Until(() => Get<Panel>(f, "panBreakAss5").Visible);
        Click(f, "btnBreakAss5_Break");
        Until(() => Get<Label>(f, "lblBalance5_Caption").Text == "Выберите задание" && Get<Button>(f, "btnBalance5_Unload").Enabled);
        string alarm = "Задание '" + name + "' прервано";
        Until(() => Get<DataGridView>(f, "dgvAlarms").Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => alarm.Equals(c.Value))));

        Until(() => Text(f, "tbBalance5_weight") != "0"); // the broken dose is still in the hopper
        Click(f, "btnBalance5_Unload");
        Until(() => Text(f, "tbBalance5_weight") == "0" && Text(f, "lblBalance5_AssignmentState") == "Заданиеневыбрано");

        Click(f, "btnBalance5_Manual");
        Until(() => Get<Label>(f, "lblDisable5").Visible && !Get<Button>(f, "btnBalance5_SelAssign").Enabled);
        Click(f, "btnBalance5_Manual");
        Until(() => !Get<Label>(f, "lblDisable5").Visible && Get<Button>(f, "btnBalance5_SelAssign").Enabled);

        Click(f, "btnBalance5_Pult");
        Until(() => Get<Button>(f, "btnBalance5_Pult").BackColor == Color.Orange && !Get<Button>(f, "btnBalance5_Unload").Enabled);
        Click(f, "btnBalance5_Pult");
        Until(() => Get<Button>(f, "btnBalance5_Pult").BackColor != Color.Orange && Get<Button>(f, "btnBalance5_Unload").Enabled);
      });
      Assert.Equal(new[] { "'" + name + "' находится в работе.\r\nВыбор отменён.", "Закрыть приложение?" }, messages);
    }
  }
}
