/*
 * Drives the Documents page of frmMain through its own controls and checks the results both on
 * screen and in the database. A static constructor creates one operator account per run under a
 * random login. Each test seeds shipments, assignments and weighings with direct SQL on a day from
 * NewDay, then calls Run, which signs in and opens that day before the test's callback acts
 * through Key, Ok, Type and control properties. Values are captured into locals inside the
 * callback and asserted only after Run returns, together with the message box texts Run collects
 * and rows read back with Sql.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using MultiBalance.Globals;
using Xunit;

namespace MultiBalance.Tests
{
  // The Documents page of frmMain (shipments, assignments, weighings) against the SQL Server stand-in, signed in as an
  // operator of the tests' own. Each test keeps its shipments on a day of its own far in the future.
  public class DocumentsTests
  {
    /// <summary>
    /// Every Sql call builds its own connection from this string, so no connection is shared
    /// between seeding, the form and the checks.
    /// </summary>
    const string Conn = "Data Source=127.0.0.1;Initial Catalog=Balance;User ID=sa;";
    /// <summary>
    /// Shared by NewDay so that successive calls within one run draw different days.
    /// </summary>
    static readonly Random Rnd = new Random();
    /// <summary>
    /// "ib" plus the first 10 hex digits of a new GUID gives a 12-character login that the static
    /// constructor can insert without clashing with an earlier run's account.
    /// </summary>
    static readonly string Login = "ib" + Guid.NewGuid().ToString("N").Substring(0, 10);

    /// <summary>
    /// Runs once, before the first test of the class, so every test can sign in as Login with
    /// password "docs77". The database hashes the password itself (SHA-256 of its UTF-8 bytes), and
    /// the account gets role 0 with both flags true.
    /// </summary>
    static DocumentsTests()
    {
      Sql("INSERT INTO Accounts (login, password, idRole, actived, hasParol) " +
        "VALUES (@p0, sha256(convert_to(@p1, 'UTF8')), 0, true, true)", Login, "docs77");
    }

    /// <summary>
    /// Opens a fresh connection for each statement and returns the first column of the first row,
    /// or null when the statement yields no rows. This is how the RETURNING id inserts hand back
    /// their key and the count(*) queries their long value.
    /// </summary>
    static object Sql(string sql, params object[] args)
    {
      using (var c = new SqlConnection(Conn))
      {
        c.Open();
        var cmd = new SqlCommand(sql, c);
        // Arguments are bound by position: args[0] becomes @p0 and args[1] becomes @p1, so the
        // placeholders in each statement must be numbered in argument order.
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
        return cmd.ExecuteScalar();
      }
    }

    /// <summary>
    /// Picks one of 300 * 365 = 109 500 days after a fixed base. Because each test works on a day
    /// of its own, the date filter of one test never shows another test's shipments.
    /// </summary>
    static DateTime NewDay() => new DateTime(2200, 1, 1).AddDays(Rnd.Next(300 * 365));

    /// <summary>
    /// Inserts a shipment with dose 1000 and culture and class 0, and returns its id. The type is
    /// cast to short before binding; the default weight of 50 000 kg is what the assignment editor
    /// later reports as its upper bound.
    /// </summary>
    static int Shipment(DateTime day, int type, string no, int weight = 50000) => (int)Sql(
      "INSERT INTO Shipment (type, docDate, docNo, weight, dose, idCulture, idClass) " +
      "VALUES (@p0, @p1, @p2, @p3, 1000, 0, 0) RETURNING id", (short)type, day, no, weight);

    /// <summary>
    /// Inserts an assignment under the given shipment with variant 4 and dose 1000, and returns its
    /// id.
    /// </summary>
    static int Assignment(int shipment, string no, int weight) => (int)Sql(
      "INSERT INTO Assignment (idShipment, idVariant, docNo, weight, dose) VALUES (@p0, 4, @p1, @p2, 1000) RETURNING id", shipment, no, weight);

    // A finished dose, as the scales write it.
    static void Weighing(int assignment, string from) => Sql(
      "INSERT INTO WeighingS (idAssignment, timeBegin, timeEnd, weightExecuted, dose, idBalance, weightFrom, weightTo) " +
      "VALUES (@p0, now(), now(), 1000, 1000, 3, @p1, 'Авто 2')", assignment, from);

    /// <summary>
    /// Shorthand so the tests can fetch frmMain's controls by field name.
    /// </summary>
    static T Get<T>(frmMain f, string name) => Ui.Get<T>(f, name);

    // A key pressed on a document grid: the grid raises KeyDown (the handler the designer wires to it), then processes
    // the key itself; what that posts runs before the next key.
    static void Key(frmMain f, string grid, Keys key)
    {
      // Invokes the grid's protected OnKeyDown, so the KeyDown handlers of the form run exactly as
      // they would for a real key press on the grid.
      Ui.Call(Get<DataGridView>(f, grid), "OnKeyDown", new KeyEventArgs(key));
      Application.DoEvents();
    }

    /// <summary>
    /// Every editor in these tests (shipment and assignment) is confirmed through this one toolbar
    /// button.
    /// </summary>
    static void Ok(frmMain f) => Get<ToolStripButton>(f, "tsbDocEditOk").PerformClick();

    // A character typed into a box: the key message as the box gets it (KeyPress, then the text).
    static void Type(TextBox tb, char c) => Ui.Call(tb, "WndProc", Message.Create(tb.Handle, 0x0102, (IntPtr)c, IntPtr.Zero));

    /// <summary>
    /// Cells are read with Convert.ToString, so empty cells come back as "". The list keeps the
    /// grid's row order, which the tests compare against directly.
    /// </summary>
    static List<string> Column(frmMain f, string grid, string column) =>
      Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();

    // Runs frmMain, signs in on the sign-in page, opens the Documents page on `day`, then acts as `user`; message boxes
    // are answered "Yes" (or their only button). Returns the messages shown before closing.
    static List<string> Run(DateTime day, Action<frmMain> user)
    {
      // Holds anything thrown inside the callback. It is rethrown only after the form has closed,
      // so a failed assertion never leaves the window open.
      Exception error = null;
      var messages = Ui.Run(f =>
      {
        try
        {
          Get<TextBox>(f, "tbLogin").Text = Login;
          Get<TextBox>(f, "tbPassword").Text = "docs77";
          Get<ToolStripButton>(f, "tsbAutorization").PerformClick();
          // The Documents button is used only after signing in; MainFormTests shows it disabled
          // before that.
          Get<Button>(f, "btnDoc").PerformClick();
          Get<DateTimePicker>(f, "dtpShipmentBegin").Value = day;   // the end follows the begin
          user(f);
        }
        catch (Exception e) { error = e; }
        // Closing the form raises the exit confirmation; it is answered "Yes" and becomes the last
        // collected message.
        f.Close();
      }, "Yes");
      // The callback's exception is wrapped with its own message kept, so xUnit reports the
      // original assertion text.
      if (error != null) throw new Exception(error.Message, error);
      // Every run ends with the close prompt. It is checked here and then dropped, so the tests
      // compare only the messages their own actions produced.
      Assert.Equal("Закрыть приложение?", messages.Last());
      return messages.Take(messages.Count - 1).ToList();
    }

    [Fact]
    public void ShipmentsAreListedByTypeAndPeriodOfAtMostThreeMonths()
    {
      DateTime d = NewDay();
      // Four shipments are seeded: types 1 and 5 on d, and type 1 on d+40 days and on d+100 days.
      Shipment(d, 1, "P1"); Shipment(d, 5, "P5"); Shipment(d.AddDays(40), 1, "P40"); Shipment(d.AddDays(100), 1, "P100");
      var seen = new List<List<string>>();
      DateTime begin = default, end = default;
      string typeCaption = null;
      Run(d, f =>
      {
        // First snapshot: with begin on d (and the end following it) and no type chosen, both
        // shipments of d are listed.
        seen.Add(Column(f, "dgvShipment", "ShipmentCol_docNo"));
        Get<ComboBox>(f, "cbDocShipmentType").SelectedIndex = 1;   // "Перемещения", type 1
        typeCaption = Get<ToolStripStatusLabel>(f, "tsslDocShipmentType").Text;
        // The period is kept to at most three months, so moving the end to d+5 months pulls the
        // begin forward to d+2 months. Only P100, at d+100 days, falls inside that window.
        Get<DateTimePicker>(f, "dtpShipmentEnd").Value = d.AddMonths(5);
        begin = Get<DateTimePicker>(f, "dtpShipmentBegin").Value;
        seen.Add(Column(f, "dgvShipment", "ShipmentCol_docNo"));
        // Moving the begin back to d pushes the end to d+3 months. That window holds P1 and P40
        // but not P100, since 100 days runs past three months.
        Get<DateTimePicker>(f, "dtpShipmentBegin").Value = d;
        end = Get<DateTimePicker>(f, "dtpShipmentEnd").Value;
        seen.Add(Column(f, "dgvShipment", "ShipmentCol_docNo"));
      });
      Assert.Equal(new[] { "P1", "P5" }, seen[0]);
      Assert.Equal("Перемещения", typeCaption);
      // Dates are compared without time of day, because the pickers may carry one.
      Assert.Equal((d.AddMonths(2), d.AddMonths(3)), (begin.Date, end.Date));
      Assert.Equal(new[] { "P100" }, seen[1]);
      Assert.Equal(new[] { "P1", "P40" }, seen[2]);
    }

    [Fact]
    public void ShipmentIsAddedEditedAndDeleted()
    {
      DateTime d = NewDay();
      string editedNo = null, editedWeight = null, typedPoint = null;
      var messages = Run(d, f =>
      {
        // Insert on the shipment grid opens an empty shipment editor.
        Key(f, "dgvShipment", Keys.Insert);
        // The weight box is first given "1500" so the test can see what a typed '.' does to
        // existing text; the assertion expects the box to end up empty.
        Get<TextBox>(f, "tbDocShipmentEdit_weight").Text = "1500";
        Type(Get<TextBox>(f, "tbDocShipmentEdit_weight"), '.');   // the key filter lets '.' through
        typedPoint = Get<TextBox>(f, "tbDocShipmentEdit_weight").Text;
        // A layout check: the class list must end before the label that follows it on the editor.
        Assert.True(Get<ComboBox>(f, "cbDocShipmentEdit_class").Right < Get<Label>(f, "label17").Left, "the class list stands left of \"Год\"");
        Get<ComboBox>(f, "cbDocShipmentEdit_Type").SelectedIndex = 4;   // type 5
        Get<DateTimePicker>(f, "dtpDocShipmentEdit_docDate").Value = d;
        Get<TextBox>(f, "tbDocShipmentEdit_docNo").Text = "S1";
        Get<TextBox>(f, "tbDocShipmentEdit_weight").Text = "30000";
        Get<TextBox>(f, "tbDocShipmentEdit_dose").Text = "1500";
        // OK saves the shipment and relists the day. The row is expected to carry the signed-in
        // login in docCreateUser.
        Ok(f);
        Assert.Equal(new[] { "S1" }, Column(f, "dgvShipment", "ShipmentCol_docNo"));
        Assert.Equal(5, Convert.ToInt32(Sql("SELECT type FROM Shipment WHERE docDate = @p0 AND docNo = 'S1' AND weight = 30000 AND dose = 1500 AND docCreateUser = @p1", d, Login)));

        // F2 opens the editor on the current row. Its weight shows grouped, as "30 000", which the
        // final assertion checks.
        Key(f, "dgvShipment", Keys.F2);
        editedNo = Get<TextBox>(f, "tbDocShipmentEdit_docNo").Text;
        editedWeight = Get<TextBox>(f, "tbDocShipmentEdit_weight").Text;
        Get<TextBox>(f, "tbDocShipmentEdit_weight").Text = "40000";
        Ok(f);
        // The weight column comes back from the database as a decimal, hence 40000m.
        Assert.Equal(40000m, Sql("SELECT weight FROM Shipment WHERE docDate = @p0", d));

        // Delete asks for confirmation, which Run answers "Yes". The row leaves both the grid and
        // the table, so the last query finds no row and Sql returns null.
        Key(f, "dgvShipment", Keys.Delete);
        Assert.Empty(Column(f, "dgvShipment", "ShipmentCol_docNo"));
      });
      Assert.Equal(("S1", "30 000", ""), (editedNo, editedWeight, typedPoint));
      Assert.Equal(new[] { "Удалить текущую отгрузку?" }, messages);
      Assert.Null(Sql("SELECT id FROM Shipment WHERE docDate = @p0", d));
    }

    [Fact]
    public void ShipmentEditorChecksEachFieldAndDeleteIsRefusedWhileItHasAssignments()
    {
      DateTime d = NewDay();
      // The shipment weighs 20 000 kg and already has one assignment of 15 000 kg, which
      // constrains both its edit and its deletion.
      Assignment(Shipment(d, 1, "C1", 20000), "1", 15000);
      bool typeLocked = false;
      var messages = Run(d, f =>
      {
        Key(f, "dgvShipment", Keys.Insert);
        // Each tuple trips exactly one check, in this order: empty number, empty weight, weight
        // 999 below 1000, empty dose, dose 99 below 100, and dose 20 001 above 20 000. The weight
        // of 50 000 keeps the weight checks quiet for that last dose. The final tuple has weight
        // 5000 below dose 6000.
        foreach (var (no, weight, dose) in new[] { ("", "", ""), ("N", "", ""), ("N", "999", ""), ("N", "5000", ""),
          ("N", "5000", "99"), ("N", "50000", "20001"), ("N", "5000", "6000") })
        {
          Get<TextBox>(f, "tbDocShipmentEdit_docNo").Text = no;
          Get<TextBox>(f, "tbDocShipmentEdit_weight").Text = weight;
          Get<TextBox>(f, "tbDocShipmentEdit_dose").Text = dose;
          Ok(f);
        }
        // Cancel asks "Отменить изменения?"; the answer "Yes" closes the editor without saving.
        Get<ToolStripButton>(f, "tsbDocEditCancel").PerformClick();

        Key(f, "dgvShipment", Keys.F2);   // 15 000 kg of it are assigned
        // The type list is disabled while the shipment has assignments.
        typeLocked = !Get<ComboBox>(f, "cbDocShipmentEdit_Type").Enabled;
        // 14 999 is one kilogram under the 15 000 already assigned, so OK is refused. The message
        // formats 15000 with N0, so its group separator follows the current culture.
        Get<TextBox>(f, "tbDocShipmentEdit_weight").Text = "14999";
        Ok(f);
        Get<ToolStripButton>(f, "tsbDocEditCancel").PerformClick();

        // Delete is refused outright, without the usual confirmation, because the shipment has an
        // assignment. The count stays 1, read back as a long.
        Key(f, "dgvShipment", Keys.Delete);
      });
      Assert.True(typeLocked);
      Assert.Equal(new[] {
        "Поле '№ документа' не может быть пустым",
        "Поле 'Общий вес, кг' не может быть пустым",
        "Нельзя задать 'Общий вес, кг', меньший 1000 кг",
        "Поле 'Доза, кг' не может быть пустым",
        "Нельзя задать 'Дозу, кг', меньшую 100 кг",
        "Нельзя задать 'Дозу, кг', большую 20000 кг",
        "Заданный вес не может быть меньше заданной дозы",
        "Отменить изменения?",
        "Нельзя задать 'Общий вес, кг', меньший " + 15000m.ToString("N0") + " кг",
        "Отменить изменения?",
        "Текущая отгрузка не может быть удалён,\r\nтак как содержит одно или несколько заданий" }, messages);
      Assert.Equal(1L, Sql("SELECT count(*) FROM Shipment WHERE docDate = @p0", d));
    }

    [Fact]
    public void BatchCreatesTheShipmentsOfAShift()
    {
      DateTime d = NewDay();
      var listed = new List<string>();
      Run(d, f =>
      {
        // Registers the answer before the click that opens the batch dialog. The dialog gets day d
        // and shift index 1.
        Ui.Answer<FrmShipmentBatchInsertSelect>(b => { b.dtpDocDate.Value = d; b.cbDocSmen.SelectedIndex = 1; });
        Get<ToolStripButton>(f, "tsbMakeBatch").PerformClick();
        // Type and number are joined per row, so type 1 with number "20-08" reads "120-08".
        listed = Column(f, "dgvShipment", "ShipmentCol_type").Zip(Column(f, "dgvShipment", "ShipmentCol_docNo"), (t, n) => t + n).ToList();
      });
      // One shipment of each type 1 through 7 is expected, all numbered "20-08", in type order.
      Assert.Equal(Enumerable.Range(1, 7).Select(t => t + "20-08"), listed);
      Assert.Equal(7L, Sql("SELECT count(*) FROM Shipment WHERE docDate = @p0 AND docNo = '20-08' AND docCreateUser = @p1", d, Login));
    }

    [Fact]
    public void AssignmentIsAddedEditedCopiedAndDeleted()
    {
      DateTime d = NewDay();
      int s = Shipment(d, 1, "A");
      // The shipment is left without culture or class, so the assignment editor must cope with
      // both being NULL.
      Sql("UPDATE Shipment SET idCulture = NULL, idClass = NULL WHERE id = @p0", s);   // no culture or class in the database
      string status = null, bound = null, editBound = null;
      var messages = Run(d, f =>
      {
        // Enter on a shipment opens its assignments; the status label then names the shipment, its
        // date and its assignment count, here 0.
        Key(f, "dgvShipment", Keys.Return);
        status = Get<ToolStripStatusLabel>(f, "tsslDocShipment").Text;
        Key(f, "dgvAssignment", Keys.Insert);
        // The upper bound is the shipment weight minus what is already assigned: 50 000 − 0 = 50
        // 000 kg.
        bound = Get<Label>(f, "lblDocAssignmentEdit_weightUpBound").Text;
        Get<TextBox>(f, "tbDocAssignmentEdit_docNo").Text = "Z1";
        Get<TextBox>(f, "tbDocAssignmentEdit_weight").Text = "20000";
        Ok(f);
        Assert.Equal(20000m, Sql("SELECT weight FROM Assignment WHERE idShipment = @p0 AND docNo = 'Z1' AND dose = 1000 AND idVariant = 4 AND docCreateUser = @p1", s, Login));

        Key(f, "dgvAssignment", Keys.F2);
        // When editing, the bound is still 50 000 because the assignment being edited does not
        // count against itself.
        editBound = Get<Label>(f, "lblDocAssignmentEdit_weightUpBound").Text;
        Get<TextBox>(f, "tbDocAssignmentEdit_weight").Text = "25000";
        Ok(f);
        // Ctrl+C duplicates the current assignment. 25 000 + 25 000 = 50 000 kg still fits the
        // shipment, so two rows of 25000 appear.
        Key(f, "dgvAssignment", Keys.Control | Keys.C);
        Assert.Equal(new[] { "25000", "25000" }, Column(f, "dgvAssignment", "AssignmentCol_weight"));

        // The deletion is confirmed with "Yes", which leaves one 25 000 kg assignment in the
        // table.
        Key(f, "dgvAssignment", Keys.Delete);
      });
      Assert.Equal("№: A от " + d.ToString("dd.MM.yyyy") + ", заданий: 0", status);
      Assert.Equal(("* Не более 50 000 кг", "* Не более 50 000 кг"), (bound, editBound));
      Assert.Equal(new[] { "Удалить текущее задание?" }, messages);
      Assert.Equal(25000m, Sql("SELECT sum(weight) FROM Assignment WHERE idShipment = @p0", s));
    }

    [Fact]
    public void AssignmentRulesBoundCopyWeighingsAndInWorkRefusals()
    {
      DateTime d = NewDay();
      // The shipment weighs 30 000 kg with assignments of 15 000 and 5 000, and only the first has
      // a weighing.
      int s = Shipment(d, 1, "R", 30000), weighed = Assignment(s, "1", 15000), second = Assignment(s, "2", 5000);
      Weighing(weighed, "Силос 1");
      var messages = new List<string>();
      try
      {
        messages = Run(d, f =>
        {
          Key(f, "dgvShipment", Keys.Return);
          // 30 000 − 20 000 leaves 10 000 kg free, so the 10 001 entered next is refused.
          Key(f, "dgvAssignment", Keys.Insert);   // 10 000 kg are free
          Get<TextBox>(f, "tbDocAssignmentEdit_weight").Text = "10001";
          Ok(f);
          Get<ToolStripButton>(f, "tsbDocEditCancel").PerformClick();

          // Copying the first row would total 20 000 + 15 000 = 35 000 kg, above 30 000, so the
          // copy is refused.
          Key(f, "dgvAssignment", Keys.Control | Keys.C);   // 15 000 kg to copy
          // The current row has a weighing, so it cannot be deleted.
          Key(f, "dgvAssignment", Keys.Delete);
          // AssignmentsInWork.IdList is static and shared. The finally block removes both ids even
          // if the run fails, so later tests do not find these assignments in work.
          AssignmentsInWork.IdList.Add(weighed);   // loaded on a scale
          AssignmentsInWork.IdList.Add(second);
          Key(f, "dgvAssignment", Keys.F2);
          // Moves to the second row, so the in-work refusal is checked for deletion as well as for
          // editing.
          Get<DataGridView>(f, "dgvAssignment").CurrentCell = Get<DataGridView>(f, "dgvAssignment")[0, 1];
          Key(f, "dgvAssignment", Keys.Delete);
          // The refusals keep the form on its main tab index 1.
          Assert.Equal(1, Get<TabControl>(f, "tabControlMain").SelectedIndex);
        });
      }
      finally { AssignmentsInWork.IdList.Remove(weighed); AssignmentsInWork.IdList.Remove(second); }
      // Both in-work messages begin with the shipment's type caption, number and date, followed by
      // the assignment number.
      string name = "'Перемещения\r\n№ R от " + d.ToString("dd.MM.yyyy") + ",\r\nзадание № ";
      Assert.Equal(new[] {
        "Нельзя задать 'Общий вес, кг', больший " + 10000.ToString("N0") + " кг",
        "Отменить изменения?",
        "Суммарный вес заданий превышает заданный вес отгрузки.\r\nКопирование невозможно.",
        "Текущee задание не может быть удалено,\r\nтак как содержит один или несколько отвесов",
        name + "1' находится в работе.\r\nРедактирование невозможно.",
        name + "2' находится в работе.\r\nУдаление невозможно." }, messages);
      // Every refusal left both assignments in place.
      Assert.Equal(2L, Sql("SELECT count(*) FROM Assignment WHERE idShipment = @p0", s));
    }

    [Fact]
    public void WeighingsOfAnAssignmentAndTheirFromToCorrected()
    {
      DateTime d = NewDay();
      int a = Assignment(Shipment(d, 1, "W"), "W1", 20000);
      // Shipment W9 is listed after W, so its assignment is reached later with Down. Until the
      // later step its assignment has no weighing.
      int empty = Assignment(Shipment(d, 1, "W9"), "W91", 20000);   // listed after W: Enter on W must not move the grid to it
      Weighing(a, "Силос 1"); Weighing(a, "Силос 2");
      string status = null, shipment = null;
      List<string> from = null;
      int page = -1, afterRefresh = 0, firstWeighing = 0;
      bool shipmentShown = true;
      Run(d, f =>
      {
        Key(f, "dgvShipment", Keys.Return);
        Key(f, "dgvAssignment", Keys.Return);
        status = Get<ToolStripStatusLabel>(f, "tsslDocShipment").Text + "; " + Get<ToolStripStatusLabel>(f, "tsslDocAssignment").Text;
        // The answer fills the from and to boxes of the weighing dialog that F2 opens. It is
        // registered before the key press.
        Ui.Answer<Dialogs.FrmUpdateWeighing>(w => { Ui.Get<TextBox>(w, "tbFrom").Text = "Силос 5"; Ui.Get<TextBox>(w, "tbTo").Text = "Авто 7"; });
        // Only the first weighing is edited, so its from becomes "Силос 5" while the second keeps
        // "Силос 2".
        Key(f, "dgvWeighing", Keys.F2);
        from = Column(f, "dgvWeighing", "WeighingCol_from");
        // The third weighing is written straight to the table, so it shows up only once F5 reloads
        // the grid.
        Weighing(a, "Силос 3");
        Key(f, "dgvWeighing", Keys.F5);
        afterRefresh = Get<DataGridView>(f, "dgvWeighing").Rows.Count;
        // Backspace steps back one level: from weighings to assignments, then from assignments to
        // shipments. The shipment tab is index 0, the current shipment is still W, and the
        // assignment status label is hidden.
        Key(f, "dgvWeighing", Keys.Back);
        Key(f, "dgvAssignment", Keys.Back);
        page = Get<TabControl>(f, "tabControlDoc").SelectedIndex;
        shipment = Convert.ToString(Get<DataGridView>(f, "dgvShipment").CurrentRow.Cells["ShipmentCol_docNo"].Value);
        shipmentShown = Get<ToolStripStatusLabel>(f, "tsslDocShipment").Visible;

        // F5 on the weighings of an assignment that has none yet, then its first weighing comes
        Key(f, "dgvShipment", Keys.Down);
        Key(f, "dgvShipment", Keys.Return);
        Key(f, "dgvAssignment", Keys.Return);
        // F5 on an assignment with no weighings must work. After "Силос 4" is written, a second F5
        // shows exactly one row.
        Key(f, "dgvWeighing", Keys.F5);
        Weighing(empty, "Силос 4");
        Key(f, "dgvWeighing", Keys.F5);
        firstWeighing = Get<DataGridView>(f, "dgvWeighing").Rows.Count;
      });
      Assert.Equal("№: W от " + d.ToString("dd.MM.yyyy") + ", заданий: 1; Задание №: 1, весы №: W1, отвесов: 2", status);
      Assert.Equal("W", shipment);
      Assert.Equal(new[] { "Силос 5", "Силос 2" }, from);
      // The row tuples pin each weighing: the edited one has both new values, while the other
      // keeps its seeded from and to.
      Assert.Equal(2L, Sql("SELECT count(*) FROM WeighingS WHERE idAssignment = @p0 AND (weightFrom, weightTo) IN (('Силос 5', 'Авто 7'), ('Силос 2', 'Авто 2'))", a));
      Assert.Equal((3, 0, false, 1), (afterRefresh, page, shipmentShown, firstWeighing));
    }
  }
}
