/*
 * Exercises the administrator's Parameters page of frmMain, and the alarm grid of a balance page,
 * through the form's controls and handlers. A static constructor ensures the administrator account
 * exists, SignIn logs in with Enter on the login box and opens a page, and Run wraps Ui.Run so
 * that an exception inside the callback closes the form and is rethrown with the messages seen so
 * far. ClickCell and TypeTab feed grids the way mouse and keyboard do. Each test tags its rows
 * with Tag and removes them in finally. The backup test has a collection of its own because a
 * restore replaces the whole database.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MultiBalance.Tests
{
  // The Parameters page of frmMain (administrator), against the stand-ins. Each test makes its own rows.
  public class ParamsTests
  {
    /// <summary>
    /// Internal so that ParamsBackupTests signs in with the same account.
    /// </summary>
    internal const string Login = "params_adm", Password = "paramspass1";

    static ParamsTests()
    {
      // Role 1 is the administrator role. ON CONFLICT leaves an existing row alone, so the
      // constructor can run in every test process without failing.
      Sql("INSERT INTO Accounts (login, password, idRole, actived, hasParol) " +
        "VALUES (@p0, sha256(convert_to(@p1, 'UTF8')), 1, true, true) ON CONFLICT (login) DO NOTHING", Login, Password);
    }

    /// <summary>
    /// Every query in this file, including those from ParamsBackupTests, goes through this one
    /// helper.
    /// </summary>
    internal static object Sql(string sql, params object[] args) => DBManageTests.Scalar(sql, args);

    /// <summary>
    /// Eight hex digits of a fresh GUID. They are enough to keep names and logins of one run apart
    /// from the next.
    /// </summary>
    internal static string Tag() => Guid.NewGuid().ToString("N").Substring(0, 8);

    // Signs in on the sign-in page as a user does (Enter in the password box), then opens the page of `menu`.
    internal static void SignIn(frmMain f, string menu)
    {
      Ui.Get<TextBox>(f, "tbLogin").Text = Login;
      Ui.Get<TextBox>(f, "tbPassword").Text = Password;
      // Calls the login box's KeyDown handler directly, with the form as sender and Enter as the
      // key.
      Ui.Call(f, "tbLogin_KeyDown", f, new KeyEventArgs(Keys.Return));
      Ui.Get<Button>(f, menu).PerformClick();
      // Lets the page switch and its data loading finish before the test touches the page.
      Application.DoEvents();
    }

    // Focus leaving a box: raises its Leave event as the designer wired it.
    static void Leave(Control c) =>
      typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

    /// <summary>
    /// Returns the index of the first real row, skipping the new row, whose cell text equals
    /// value.ToString(). Ids are therefore compared as text, with 42 matching "42". First throws if
    /// no row matches.
    /// </summary>
    static int Row(DataGridView g, int col, object value) =>
      g.Rows.Cast<DataGridViewRow>().First(r => r.Index != g.NewRowIndex && Equals(r.Cells[col].Value?.ToString(), value.ToString())).Index;

    // The user puts the cursor on the row and presses Delete (the grid's KeyDown handler).
    static void Delete(frmMain f, DataGridView g, string handler, int row)
    {
      g.CurrentCell = g[0, row];
      // The handler receives the grid itself as sender, as it would for a real key press.
      Ui.Call(f, handler, g, new KeyEventArgs(Keys.Delete));
    }

    // Ui.Run, answering "Yes"; a fault of `user` closes the window and fails the test at once.
    internal static System.Collections.Generic.List<string> Run(Action<frmMain> user)
    {
      Exception error = null;
      // The form is closed only if the callback has not already disposed it, so every path still
      // reaches the exit prompt.
      var messages = Ui.Run(f => { try { user(f); } catch (Exception e) { error = e; } if (!f.IsDisposed) f.Close(); }, "Yes");
      // The rethrown message lists the messages shown, to make a failed run readable.
      if (error != null) throw new Exception(error.Message + " (messages: " + string.Join(" | ", messages) + ")", error);
      return messages;
    }

    /// <summary>
    /// Clicks a toolbar button by field name: OK, Cancel and the like.
    /// </summary>
    static void Click(frmMain f, string button) => Ui.Get<ToolStripButton>(f, button).PerformClick();

    [Fact]
    public void TerminalAddressesAreCheckedAndSavedAndTheTerminalFreedOrCreated()
    {
      // Terminal 2: the scale tests weigh on 5; the seed row is put back at the end.
      string[] seed = ((string)Sql("SELECT Ip || ' ' || Port || ' ' || Enabled FROM Terminal WHERE id = 2")).Split(' ');
      // Everything observed inside the callback is captured here and asserted after the seed row
      // has been restored.
      string afterCancel = null, clamped = null, typed = null;
      object offDb = null, onDb = null, typedDb = null;
      bool offFreed = false, offPanel = true, onCreated = false, onPanel = false;
      try
      {
        var messages = Run(f =>
        {
          SignIn(f, "btnParam");
          TextBox ip = Ui.Get<TextBox>(f, "tbParams_Ip2"), port = Ui.Get<TextBox>(f, "tbParams_Port2");
          var on = Ui.Get<CheckBox>(f, "chbParamsTerminal2");
          var bg = Ui.Get<BgWorker>(f, "bgWorker");
          // An address with three parts is rejected on Leave with "IP-адрес некорректный".
          ip.Text = "127.0.0";
          Leave(ip);
          // A port above 65535 is not reported but clamped on Leave, so the box reads "65535".
          port.Text = "70000";
          Leave(port);
          clamped = port.Text;
          // Cancel is confirmed with "Yes" and puts both boxes back to the saved values of
          // terminal 2.
          Click(f, "tsbParamsCancel");
          afterCancel = ip.Text + ":" + port.Text;

          on.Checked = false;
          Click(f, "tsbParamsOk");
          offDb = Sql("SELECT Enabled FROM Terminal WHERE id = 2");
          (offFreed, offPanel) = (bg.TermIsNull(1), Ui.Get<Panel>(f, "panBalance2").Enabled);
          on.Checked = true;
          Click(f, "tsbParamsOk");
          onDb = Sql("SELECT Enabled FROM Terminal WHERE id = 2");
          (onCreated, onPanel) = (!bg.TermIsNull(1), Ui.Get<Panel>(f, "panBalance2").Enabled);
          port.Text = "x1";   // and OK, with no Leave of the box
          // Without a Leave the clamp never runs. OK still turns "x1" into 0, both in the box and
          // in the table.
          Click(f, "tsbParamsOk");
          (typed, typedDb) = (port.Text, Sql("SELECT Port FROM Terminal WHERE id = 2"));
        });
        Assert.Equal(new[] { "IP-адрес некорректный", "Отменить изменения?", "Закрыть приложение?" }, messages);
      }
      finally { Sql("UPDATE Terminal SET Ip = @p0, Port = @p1, Enabled = @p2 WHERE id = 2", seed[0], int.Parse(seed[1]), seed[2] == "true"); }
      Assert.Equal(("65535", "127.0.0.1:" + seed[1]), (clamped, afterCancel));
      Assert.Equal((false, true, false), (offDb, offFreed, offPanel));
      Assert.Equal((true, true, true), (onDb, onCreated, onPanel));
      Assert.Equal(("0", (object)0), (typed, typedDb));
    }

    [Fact]
    public void ReferencesKeepTheAdministratorAndReferencedRowsAndSaveEditsOnOk()
    {
      string tag = Tag();
      int used = (int)Sql("INSERT INTO Culture (name) VALUES (@p0) RETURNING id", "Культура " + tag);
      int free = (int)Sql("INSERT INTO Culture (name) VALUES (@p0) RETURNING id", "Свободная " + tag);
      int firm = (int)Sql("INSERT INTO Firm (name) VALUES (@p0) RETURNING id", "Фирма " + tag);
      // The shipment references culture "used" and firm "firm", so the delete checks find
      // references for both; culture "free" has none.
      Sql("INSERT INTO Shipment (type, docDate, docNo, idCulture, idSender) VALUES (5, @p0, @p1, @p2, @p3)", DateTime.Today, tag, used, firm);
      object adminActive = null, groups = null;
      try
      {
        var messages = Run(f =>
        {
          SignIn(f, "btnParam");
          // Tab index 2 holds the accounts grid.
          Ui.Get<TabControl>(f, "tabControlParams").SelectedIndex = 2;
          Application.DoEvents();
          var acc = Ui.Get<DataGridView>(f, "dgvAccounts");
          // The administrator's row is the one whose column 1 holds 1; the test account's row is
          // found by login in column 0.
          int admin = Row(acc, 1, 1), me = Row(acc, 0, Login);
          groups = acc[5, admin].FormattedValue;
          // Deleting the administrator is refused.
          Delete(f, acc, "dgvAccounts_KeyDown", admin);
          // Unchecking the active column is refused, and the value reverts to true, as the
          // assertion shows.
          acc[6, admin].Value = false;
          adminActive = acc[6, admin].Value;
          acc.CurrentCell = acc[3, me];
          acc[3, me].Value = tag;
          // Moving the current cell off the edited row commits the new description so that OK can
          // save it.
          acc.CurrentCell = acc[3, admin];

          Ui.Get<ComboBox>(f, "cbParamsReferences").SelectedIndex = 1;
          Application.DoEvents();
          var cult = Ui.Get<DataGridView>(f, "dgvCulture");
          // The referenced culture is refused with no question asked. The free one is confirmed
          // and deleted, so only "used" is left of the two.
          Delete(f, cult, "dgvCultureRef_KeyDown", Row(cult, 1, used));
          Delete(f, cult, "dgvCultureRef_KeyDown", Row(cult, 1, free));
          Click(f, "tsbParamsOk");

          Ui.Get<ComboBox>(f, "cbParamsReferences").SelectedIndex = 2;
          Application.DoEvents();
          var firms = Ui.Get<DataGridView>(f, "dgvFirms");
          // The firm is refused because the shipment refers to it as sender.
          Delete(f, firms, "dgvFirms_KeyDown", Row(firms, 1, firm));
        });
        const string refused = "Удалить текущую запись нельзя,\r\nтак как на неё имеются ссылки в базе данных";
        Assert.Equal(new[] { "Удалить учётную запись администратора невозможно", "Учётную записи администратора заблокировать невозможно",
          refused, "Удалить текущую запись?", refused, "Закрыть приложение?" }, messages);
        Assert.Equal((object)true, adminActive);
        Assert.Equal("Администратор", groups);
        Assert.Equal(tag, Sql("SELECT description FROM Accounts WHERE login = @p0", Login));
        Assert.Equal(used.ToString(), Sql("SELECT string_agg(id::text, ',') FROM Culture WHERE id IN (@p0, @p1)", used, free));
        Assert.Equal(1L, Sql("SELECT count(*) FROM Firm WHERE id = @p0", firm));
      }
      finally { Sql("DELETE FROM Shipment WHERE docNo = @p0; DELETE FROM Culture WHERE id = @p1; DELETE FROM Firm WHERE id = @p2", tag, used, firm); }
    }

    // A click into a cell, as the mouse gives it to the grid.
    static void ClickCell(DataGridView g, int col, int row)
    {
      // Takes the centre of the cell's displayed rectangle, so the cell must be on screen.
      var r = g.GetCellDisplayRectangle(col, row, false);
      var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
      // Down and up are both sent, as a real click would send them, so the grid selects the cell.
      Ui.Call(g, "OnMouseDown", e);
      Ui.Call(g, "OnMouseUp", e);
    }

    // The current cell typed into, then Tab.
    static void TypeTab(DataGridView g, string text)
    {
      // Opens the editor on the current cell, puts the text into the editing control and then
      // presses Tab to commit it and move on.
      g.BeginEdit(false);
      g.EditingControl.Text = text;
      Ui.Call(g, "ProcessDialogKey", Keys.Tab);
    }

    [Fact]
    public void RowsTypedIntoTheNewRowOfTheAccountsAndOfAnEmptyCorrectionGridAreSavedOnceByOk()
    {
      string login = "n" + Tag();
      int culture = (int)Sql("INSERT INTO Culture (name) VALUES (@p0) RETURNING id", "Новая " + login);
      int accountsShown = 0, correctionsShown = 0;
      object correctionsBefore = null;
      try
      {
        var messages = Run(f =>
        {
          SignIn(f, "btnParam");
          var tabs = Ui.Get<TabControl>(f, "tabControlParams");
          tabs.SelectedIndex = 2;
          Application.DoEvents();
          var acc = Ui.Get<DataGridView>(f, "dgvAccounts");
          // Clicking the new row starts a new account. The login and then the description are
          // typed, each followed by Tab.
          ClickCell(acc, 0, acc.NewRowIndex);
          TypeTab(acc, login);
          TypeTab(acc, "Смена А");
          Click(f, "tsbParamsOk");
          // After OK the grid should hold every account in the table plus its new row, and the new
          // login must be saved exactly once.
          accountsShown = acc.Rows.Count;
          ClickCell(acc, 0, acc.NewRowIndex);   // another one, left on the new row below it and cancelled
          TypeTab(acc, login + "c");
          // Leaving the half-typed row for the new row below it, then Cancel, must not save login
          // + "c".
          ClickCell(acc, 0, acc.NewRowIndex);
          Click(f, "tsbParamsCancel");

          // The correction grid of balance 1 starts empty, which the assertion checks.
          correctionsBefore = Sql("SELECT count(*) FROM CorrWeight WHERE idBalance = 1");
          tabs.SelectedIndex = 1;
          Application.DoEvents();
          var g = Ui.Get<DataGridView>(f, "dgvCorrWeight1");
          ClickCell(g, 0, g.NewRowIndex);
          // A second click on the culture cell opens its drop-down editor.
          ClickCell(g, 0, g.CurrentCell.RowIndex);   // the culture's drop-down list
          var list = (ComboBox)g.EditingControl;
          list.SelectedValue = culture;
          // The choice is taken when the drop-down closes, so OnDropDownClosed is raised after
          // SelectedValue is set.
          Ui.Call(list, "OnDropDownClosed", EventArgs.Empty);
          Application.DoEvents();
          // The weight column is index 3. "12" is typed and committed with Tab.
          ClickCell(g, 3, g.CurrentCell.RowIndex);
          TypeTab(g, "12");
          Click(f, "tsbParamsOk");
          // One saved correction plus the new row makes 1 + 1 rows.
          correctionsShown = g.Rows.Count;
        });
        Assert.Equal(new[] { "Отменить изменения?", "Закрыть приложение?" }, messages);
        Assert.Equal(1L, Sql("SELECT count(*) FROM Accounts WHERE login = @p0 AND description = 'Смена А' AND idRole = 0", login));
        Assert.Equal(0L, Sql("SELECT count(*) FROM Accounts WHERE login = @p0", login + "c"));
        Assert.Equal((long)Sql("SELECT count(*) FROM Accounts") + 1, accountsShown);
        Assert.Equal(0L, correctionsBefore);
        Assert.Equal(12, Sql("SELECT weight FROM CorrWeight WHERE idBalance = 1 AND idCulture = @p0", culture));
        Assert.Equal(1L + 1, correctionsShown);
      }
      finally { Sql("DELETE FROM Accounts WHERE login = @p0; DELETE FROM CorrWeight WHERE idCulture = @p1; DELETE FROM Culture WHERE id = @p1", login, culture); }
    }

    [Fact]
    public void CorrectionsOfAScaleAreEditedAndDeletedOnOk()
    {
      string tag = Tag();
      int culture = (int)Sql("INSERT INTO Culture (name) VALUES (@p0) RETURNING id", "Поправка " + tag);
      int other = (int)Sql("INSERT INTO Culture (name) VALUES (@p0) RETURNING id", "Другая " + tag);
      const string add = "INSERT INTO CorrWeight (idBalance, idCulture, weight) VALUES (5, @p0, @p1) RETURNING id";
      // Two corrections of balance 5 on the same culture: "gone" of 6 and "kept" of 5.
      int gone = (int)Sql(add, culture, 6), kept = (int)Sql(add, culture, 5);
      object shown = null, listStartsOn = null;
      try
      {
        var messages = Run(f =>
        {
          SignIn(f, "btnParam");
          Ui.Get<TabControl>(f, "tabControlParams").SelectedIndex = 1;
          Application.DoEvents();
          var g = Ui.Get<DataGridView>(f, "dgvCorrWeight5");
          g.CurrentCell = g[0, Row(g, 1, kept)];
          // The grid shows the culture's name, while its list editor starts on the culture's id.
          shown = g.CurrentCell.FormattedValue;
          g.BeginEdit(false);   // the culture's drop-down list: another culture is chosen
          var list = (ComboBox)g.EditingControl;
          listStartsOn = list.SelectedValue;
          list.SelectedValue = other;
          // As in the previous test, the new culture is taken when the drop-down closes.
          Ui.Call(list, "OnDropDownClosed", EventArgs.Empty);
          Application.DoEvents();
          g.CurrentCell = g[3, Row(g, 1, kept)];
          g.CurrentCell.Value = 7;
          // Deletion is confirmed with "Yes". After OK, only "kept" remains, now with culture
          // "other" and weight 7.
          Delete(f, g, "dgvCorrWeight_KeyDown", Row(g, 1, gone));
          Click(f, "tsbParamsOk");
        });
        Assert.Equal(new[] { "Удалить текущую запись?", "Закрыть приложение?" }, messages);
        Assert.Equal(("Поправка " + tag, (object)culture), (shown, listStartsOn));
        Assert.Equal("7", Sql("SELECT string_agg(weight::text, ',') FROM CorrWeight WHERE idCulture IN (@p0, @p1)", culture, other));
        Assert.Equal(other, Sql("SELECT idCulture FROM CorrWeight WHERE id = @p0", kept));
      }
      finally { Sql("DELETE FROM CorrWeight WHERE idCulture IN (@p0, @p1); DELETE FROM Culture WHERE id IN (@p0, @p1)", culture, other); }
    }

    [Fact]
    public void AlarmsOfTheChosenDayAreRedWhileOnAndGreenWhenOver()
    {
      // A random day among 3000 after a fixed base keeps these alarms apart from other runs.
      DateTime day = new DateTime(2045, 1, 1).AddDays(new Random().Next(3000));
      string tag = Tag();
      // Both alarms are on balance 3. The one with eventStatus true is still on; the false one is
      // over.
      const string alarm = "INSERT INTO Alarms (eventTime, idBalance, eventStatus, type, message) VALUES (@p0, 3, @p1, @p2, @p3)";
      Sql(alarm, day.AddHours(10), true, "Авария", "Вкл " + tag);
      Sql(alarm, day.AddHours(11), false, "Норма", "Выкл " + tag);
      string shown = null;
      Run(f =>
      {
        SignIn(f, "btnBal");
        // Any time on the day selects it; here the alarms of 10 and 11 o'clock are listed.
        Ui.Get<DateTimePicker>(f, "dtpAlarms").Value = day.AddHours(15);
        var g = Ui.Get<DataGridView>(f, "dgvAlarms");
        // Forces painting so the row colours are set before they are read: red while on, green
        // when over.
        g.Refresh();
        Application.DoEvents();
        shown = string.Join(", ", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AlarmsCol_message"].Value + " " + r.DefaultCellStyle.ForeColor.Name));
      });
      // Both alarms end with the tag, so LIKE on "%" + tag removes exactly these rows.
      Sql("DELETE FROM Alarms WHERE message LIKE @p0", "%" + tag);
      Assert.Equal($"Вкл {tag} Red, Выкл {tag} Green", shown);
    }
  }

  // A restore replaces the whole database, so this runs alone (see DBManageBackupTests).
  [Collection("Database restore")]
  public class ParamsBackupTests
  {
    [Fact]
    public void BackupToAFolderAndRestoreFromTheFileBringBackTheRows()
    {
      // A fresh temporary folder. The backup goes to the file "copy" inside it.
      string dir = Path.Combine(Path.GetTempPath(), "backup-" + ParamsTests.Tag()), file = Path.Combine(dir, "copy");
      Directory.CreateDirectory(dir);
      int culture = (int)ParamsTests.Sql("INSERT INTO Culture (name) VALUES ('До копии') RETURNING id");
      bool beside = false;
      (int, int) widths = (0, 0);
      try
      {
        var messages = ParamsTests.Run(f =>
        {
          ParamsTests.SignIn(f, "btnParam");
          Ui.Get<TabControl>(f, "tabControlParams").SelectedIndex = 3;
          TextBox from = Ui.Get<TextBox>(f, "tbParamsBackupPath"), to = Ui.Get<TextBox>(f, "tbParamsRestorePath");
          Button backup = Ui.Get<Button>(f, "btnParamsBackup"), restore = Ui.Get<Button>(f, "btnParamsRestore");
          // A layout check: each path box must end before its "..." button.
          beside = from.Right <= Ui.Get<Button>(f, "btnParamsBackupSel").Left && to.Right <= Ui.Get<Button>(f, "btnParamsRestoreSel").Left;
          widths = (from.Width, to.Width);
          // The path box is used as the page first shows it, so the first click reports that no
          // path is given.
          backup.PerformClick();
          from.Text = "/nonexistent/copy";
          // A path under a folder that does not exist is refused, and the message names that
          // folder.
          backup.PerformClick();
          from.Text = file;
          backup.PerformClick();
          // The name is changed after the backup so that the restore can be seen bringing the old
          // name back.
          ParamsTests.Sql("UPDATE Culture SET name = 'После копии' WHERE id = @p0", culture);
          to.Text = file;   // as the "..." file dialog sets it
          // The backup was written as file + ".bak", so restoring from the bare name reports that
          // the path does not exist.
          restore.PerformClick();
          to.Text = file + ".bak";
          restore.PerformClick();
        });
        Assert.Equal(new[] { "Путь к файлу резервной копии отсутствует", "Путь '/nonexistent' не существует",
          "Резервная копия создана успешно", "Путь '" + file + "' не существует",
          "Восстановление базы данных выполнено успешно\r\nЧтобы изменения вступили в силу, перезапустите приложение." }, messages);
        // After the restore the culture has its name from before the copy.
        Assert.Equal("До копии", ParamsTests.Sql("SELECT name FROM Culture WHERE id = @p0", culture));
        Assert.True(beside, "path boxes " + widths);
      }
      finally { Directory.Delete(dir, true); ParamsTests.Sql("DELETE FROM Culture WHERE id = @p0", culture); }
    }
  }
}
