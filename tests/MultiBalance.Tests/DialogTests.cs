/*
 * Drives the MultiBalance dialogs on an STA thread, as frmMain does. Each dialog is shown modally.
 * A timer started on Shown runs the test's drive step inside the dialog's own message loop, and
 * the result and public properties are checked once ShowDialog returns. Private controls are
 * reached by field name through reflection. Keys go through PreProcessMessage and then WndProc, so
 * AcceptButton, CancelButton and KeyDown handlers react as they would to typing. The assignment
 * dialogs read a shipment made by ShipmentWithTwoAssignments on a random future day. A dialog left
 * open is closed with Abort, and OnSta gives up after a minute, so a failure ends the test instead
 * of hanging it.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MultiBalance.Dialogs;
using Xunit;

namespace MultiBalance.Tests
{
  // The dialogs frmMain opens, each shown and driven as its caller does. The assignment dialogs read the rows a test
  // makes in the SQL Server stand-in (stubs/start), on a day of its own far in the future.
  public class DialogTests
  {
    const string Conn = "Data Source=127.0.0.1;Initial Catalog=Balance;User ID=sa;";
    static readonly Random Rnd = new Random();

    /// <summary>
    /// Appends RETURNING id to the statement and binds name and value pairs, so each insert returns
    /// its new key.
    /// </summary>
    static int Insert(string sql, params object[] nameValue)
    {
      using (var c = new SqlConnection(Conn))
      {
        c.Open();
        var cmd = new SqlCommand(sql + " RETURNING id", c);
        for (int i = 0; i < nameValue.Length; i += 2)
          cmd.Parameters.AddWithValue((string)nameValue[i], nameValue[i + 1]);
        return Convert.ToInt32(cmd.ExecuteScalar());
      }
    }

    // A shipment of type 5 ("Отгрузка на автомобиль") with two assignments; returns its day and ids.
    static (DateTime day, int shipment, int second) ShipmentWithTwoAssignments()
    {
      // Years 2100..2899 and days 1 to 28, which is valid in every month.
      var day = new DateTime(2100 + Rnd.Next(800), 1 + Rnd.Next(12), 1 + Rnd.Next(28));
      int s = Insert("INSERT INTO Shipment (type, docDate, docNo, weight, dose) VALUES (5, @d, 'Т-6', 9000, 300)", "@d", day);
      const string a = "INSERT INTO Assignment (idShipment, idVariant, docNo, weight, dose, idCulture, fromIdent, toIdent) " +
        "VALUES (@s, @v, @n, @w, @dose, @c, @f, @t)";
      Insert(a, "@s", s, "@v", 5, "@n", "A1", "@w", 4000, "@dose", 250, "@c", 1, "@f", "Силос 2", "@t", "Авто 1");
      // Only the second assignment's id is kept. The tests pick it as row 1 of the assignment
      // grid.
      int a2 = Insert(a, "@s", s, "@v", 6, "@n", "A2", "@w", 5000, "@dose", 300, "@c", 2, "@f", "Силос 3", "@t", "Вагон 9");
      return (day, s, a2);
    }

    // Runs body on an STA thread, as the program's UI thread runs, and rethrows what it threw.
    static void OnSta(Action body)
    {
      // An exception on the STA thread is caught and rethrown on the test thread, wrapped so that
      // its message shows in the result.
      Exception error = null;
      var t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
      t.SetApartmentState(ApartmentState.STA);
      t.Start();
      // If the thread has not ended within 60 s, the test fails with this message.
      Assert.True(t.Join(60000), "the dialog did not close");
      if (error != null) throw new Exception(error.Message, error);
    }

    // Shows the form modally, as its caller does, and drives it once it is on screen. A form the
    // drive leaves open is closed with Abort, so the test fails instead of hanging.
    static DialogResult Show(Form form, Action drive)
    {
      Exception error = null;
      // A WinForms timer fires on the dialog's own thread, so drive touches the controls from the
      // thread that owns them while ShowDialog's loop is running.
      var timer = new System.Windows.Forms.Timer { Interval = 50 };
      timer.Tick += (s, e) =>
      {
        // Stopped first, so drive runs only once even though it pumps messages.
        timer.Stop();
        try { drive(); } catch (Exception ex) { error = ex; }
        // DoEvents lets a close started by a click or key take effect before the check. A dialog
        // still visible with no result is then ended with Abort.
        Application.DoEvents();
        if (form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort;
      };
      // The timer starts only after the form is on screen, so drive never runs before the controls
      // exist.
      EventHandler shown = (s, e) => timer.Start();
      form.Shown += shown;
      DialogResult result = form.ShowDialog();
      // Unhooked, so a later Show of the same instance starts only its own timer.
      form.Shown -= shown;
      timer.Dispose();
      if (error != null) throw new Exception(error.Message, error);
      return result;
    }

    /// <summary>
    /// Searches public and non-public instance fields by name. An unknown name gives a null field
    /// and a NullReferenceException.
    /// </summary>
    static T Get<T>(object form, string name) =>
      (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

    static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();

    // A key pressed in the focused control: the message goes through PreProcessMessage
    // (AcceptButton / CancelButton) and then to the control itself (KeyDown, KeyPreview).
    static void Key(Form form, Keys key)
    {
      // Follows ActiveControl down through nested containers to the innermost focused control.
      Control c = form;
      while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
      // The key code goes in as wParam of a key-down message addressed to that control's handle.
      var m = Message.Create(c.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
      // If PreProcessMessage handles the key, for example Enter pressing an AcceptButton, the key
      // stops there. Otherwise the protected WndProc is invoked through reflection so that KeyDown
      // sees it.
      if (!c.PreProcessMessage(ref m))
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
      Application.DoEvents();
    }

    [Fact]
    public void AssignmentSelectReturnsChosenAssignmentAndCancelKeepsIt()
    {
      var (day, _, a2) = ShipmentWithTwoAssignments();
      // A second shipment on the same day gives the shipment grid two rows, so the row index
      // checked below tells which one stayed current.
      Insert("INSERT INTO Shipment (type, docDate, docNo, weight, dose) VALUES (5, @d, 'Т-7', 9000, 300)", "@d", day);
      int shipmentRow = -1;
      OnSta(() =>
      {
        var f = new FrmAssignmentSelect();
        var r = Show(f, () =>
        {
          Get<DateTimePicker>(f, "dtpShipmentBegin").Value = day;
          // Index 4 of the type list is type 5, the type of the helper's shipment.
          Get<ComboBox>(f, "cbDocShipmentType").SelectedIndex = 4;
          Key(f, Keys.Enter);
          Key(f, Keys.Back);   // the shipment Enter was pressed on is still the current one
          shipmentRow = Get<DataGridView>(f, "dgvShipment").CurrentCellAddress.Y;
          Key(f, Keys.Enter);
          var g = Get<DataGridView>(f, "dgvAssignment");
          // Row 1 is A2, the second assignment.
          g.CurrentCell = g[0, 1];
          Key(f, Keys.Enter);
        });
        Assert.Equal((DialogResult.OK, 0), (r, shipmentRow));
        // Weight and dose come back unsigned, hence 5000u and 300u.
        Assert.Equal((a2, 5000u, 300u, 6, 2, "Силос 3", "Вагон 9"),
          (f.AssignId, f.AssignWeight, f.AssignDose, f.AssignIdVariant, f.AssignIdCulture, f.AssignFrom, f.AssignTo));
        // The number at the end is 2, the assignment's place in the shipment, not its docNo A2.
        // The date is written as dd.MM.yyyy.
        Assert.Equal("Отгрузка на автомобиль\r\n№ Т-6 от " + day.ToString("dd.MM.yyyy") + ",\r\nзадание № 2", f.AssignName);

        // frmMain shows the same instance again: Escape on the assignment page keeps the earlier choice.
        r = Show(f, () =>
        {
          // Enter opens the assignment page of the current shipment, and Escape then cancels the
          // dialog.
          Key(f, Keys.Enter);
          Key(f, Keys.Escape);
        });
        Assert.Equal(DialogResult.Cancel, r);
        Assert.Equal(a2, f.AssignId);
      });
    }

    [Fact]
    public void AssignmentSelectRepReturnsPeriodShipmentOrAssignment()
    {
      var (day, s, a2) = ShipmentWithTwoAssignments();
      OnSta(() =>
      {
        var f = new FrmAssignmentSelectRep();
        var range = Get<ComboBox>(f, "cbRange");
        var r = Show(f, () =>
        {
          Get<DateTimePicker>(f, "dtpShipmentBegin").Value = day;
          Get<ComboBox>(f, "cbDocShipmentType").SelectedIndex = 4;
          Get<ToolStripButton>(f, "tsbOk2").PerformClick();
        });
        // RangeType 0 is the period choice. RepType is the shipment type, 5 for index 4, and both
        // period ends are the chosen day.
        Assert.Equal((DialogResult.OK, 0, 5, day, day), (r, f.RangeType, f.RepType, f.PeriodBegin, f.PeriodEnd));

        r = Show(f, () =>
        {
          // With range 1 the dialog returns the shipment in the grid's current row.
          range.SelectedIndex = 1;
          Get<ToolStripButton>(f, "tsbOk2").PerformClick();
        });
        Assert.Equal((DialogResult.OK, 1, s), (r, f.RangeType, f.ShipmentId));

        r = Show(f, () =>
        {
          range.SelectedIndex = 2;
          // With range 2, Enter opens the current shipment's assignments, and tsbOk takes row 1,
          // which is A2, numbered 2.
          Key(f, Keys.Enter);
          var g = Get<DataGridView>(f, "dgvAssignment");
          g.CurrentCell = g[0, 1];
          Get<ToolStripButton>(f, "tsbOk").PerformClick();
        });
        Assert.Equal((DialogResult.OK, 2, a2, 2), (r, f.RangeType, f.AssignId, f.AssignNo));
      });
    }

    [Fact]
    public void ShipmentBatchInsertSelectReturnsDateAndShift()
    {
      OnSta(() =>
      {
        var f = new FrmShipmentBatchInsertSelect();
        var r = Show(f, () =>
        {
          f.dtpDocDate.Value = new DateTime(2024, 3, 5);
          f.cbDocSmen.SelectedIndex = 1;
          Click(f, "btnOk");
        });
        Assert.Equal((DialogResult.OK, new DateTime(2024, 3, 5), 1), (r, f.dtpDocDate.Value.Date, f.cbDocSmen.SelectedIndex));
      });
    }

    [Fact]
    public void OZTReportSelectReturnsPeriodAndScale()
    {
      OnSta(() =>
      {
        var f = new FrmOZTReportSelect();
        var r = Show(f, () =>
        {
          f.dtpDateBegin.Value = new DateTime(2024, 3, 1);
          f.dtpTimeBegin.Value = new DateTime(2024, 3, 1, 8, 0, 0);
          f.dtpDateEnd.Value = new DateTime(2024, 3, 2);
          f.dtpTimeEnd.Value = new DateTime(2024, 3, 2, 20, 0, 0);
          // Scale index 4. Enter then acts as OK.
          f.cbBalance.SelectedIndex = 4;
          Key(f, Keys.Enter);
        });
        Assert.Equal((DialogResult.OK, new DateTime(2024, 3, 1), 8, new DateTime(2024, 3, 2), 20, 4),
          (r, f.dtpDateBegin.Value.Date, f.dtpTimeBegin.Value.Hour, f.dtpDateEnd.Value.Date, f.dtpTimeEnd.Value.Hour, f.cbBalance.SelectedIndex));
      });
    }

    [Fact]
    public void ConcernReportSelectReturnsPeriodAndCategory()
    {
      OnSta(() =>
      {
        var f = new FrmConcernReportSelect();
        var r = Show(f, () =>
        {
          f.dtpDateBegin.Value = new DateTime(2024, 4, 1);
          f.dtpTimeEnd.Value = new DateTime(2024, 4, 1, 7, 30, 0);
          f.cbCategory.SelectedIndex = 4;
          Click(f, "btnOk");
        });
        Assert.Equal((DialogResult.OK, new DateTime(2024, 4, 1), new TimeSpan(7, 30, 0), 4, "Отгрузка на автомобиль"),
          (r, f.dtpDateBegin.Value.Date, f.dtpTimeEnd.Value.TimeOfDay, f.cbCategory.SelectedIndex, f.cbCategory.Text));
      });
    }

    [Fact]
    public void UpdateWeighingReturnsEditedFromTo()
    {
      OnSta(() =>
      {
        // The properties are set before the dialog is shown, and it copies them into its label and
        // text boxes.
        var f = new FrmUpdateWeighing { Shipment = "s", Assignment = "a", Weighing = "w", IdBal = "Весы №2", From = "Силос 1", To = "Вагон 7" };
        var r = Show(f, () =>
        {
          Assert.Equal("Весы №2", Get<Label>(f, "lblIdBal").Text);
          Assert.Equal("Силос 1", Get<TextBox>(f, "tbFrom").Text);
          Get<TextBox>(f, "tbTo").Text = "Вагон 8";
          Click(f, "btnOk");
        });
        // From comes back unchanged, and To comes back as edited.
        Assert.Equal((DialogResult.OK, "Силос 1", "Вагон 8"), (r, f.From, f.To));
      });
    }
  }
}
