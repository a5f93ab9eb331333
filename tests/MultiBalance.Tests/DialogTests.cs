using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MultiBalance.Dialogs;
using Xunit;

namespace MultiBalance.Tests
{
  public class DialogTests
  {
    // Runs body on an STA thread, as the program's UI thread runs, and rethrows what it threw.
    static void OnSta(Action body)
    {
      Exception error = null;
      var t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
      t.SetApartmentState(ApartmentState.STA);
      t.Start();
      Assert.True(t.Join(60000), "the dialog did not close");
      if (error != null) throw new Exception(error.Message, error);
    }

    // Shows the form modally, as its caller does, and drives it once it is on screen. A form the
    // drive leaves open is closed with Abort, so the test fails instead of hanging.
    static DialogResult Show(Form form, Action drive)
    {
      Exception error = null;
      EventHandler shown = null;
      shown = (s, e) =>
      {
        form.Shown -= shown;
        form.BeginInvoke((Action)(() =>
        {
          try { drive(); } catch (Exception ex) { error = ex; }
          Application.DoEvents();
          if (form.Visible && form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.Abort;
        }));
      };
      form.Shown += shown;
      DialogResult result = form.ShowDialog();
      if (error != null) throw new Exception(error.Message, error);
      return result;
    }

    static T Get<T>(object form, string name) =>
      (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

    static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();

    // A key pressed in the focused control: the message goes through PreProcessMessage
    // (AcceptButton / CancelButton) and then to the control itself (KeyDown, KeyPreview).
    static void Key(Form form, Keys key)
    {
      Control c = form;
      while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
      var m = Message.Create(c.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
      if (!c.PreProcessMessage(ref m))
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { m });
      Application.DoEvents();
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
        Assert.Equal(DialogResult.OK, r);
        Assert.Equal(new DateTime(2024, 3, 5), f.dtpDocDate.Value.Date);
        Assert.Equal(1, f.cbDocSmen.SelectedIndex);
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
          f.cbBalance.SelectedIndex = 4;
          Key(f, Keys.Enter);
        });
        Assert.Equal(DialogResult.OK, r);
        Assert.Equal(new DateTime(2024, 3, 1), f.dtpDateBegin.Value.Date);
        Assert.Equal(8, f.dtpTimeBegin.Value.Hour);
        Assert.Equal(new DateTime(2024, 3, 2), f.dtpDateEnd.Value.Date);
        Assert.Equal(20, f.dtpTimeEnd.Value.Hour);
        Assert.Equal(4, f.cbBalance.SelectedIndex);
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
        Assert.Equal(DialogResult.OK, r);
        Assert.Equal(new DateTime(2024, 4, 1), f.dtpDateBegin.Value.Date);
        Assert.Equal(new TimeSpan(7, 30, 0), f.dtpTimeEnd.Value.TimeOfDay);
        Assert.Equal("Отгрузка на автомобиль", f.cbCategory.Text);
      });
    }

    [Fact]
    public void UpdateWeighingReturnsEditedFromTo()
    {
      OnSta(() =>
      {
        var f = new FrmUpdateWeighing { Shipment = "Перемещения №1 от 01.03.2024", Assignment = "№1, док. №7", Weighing = "Отвес №3", IdBal = "Весы №2", From = "Силос 1", To = "Вагон 7" };
        var r = Show(f, () =>
        {
          Assert.Equal("Весы №2", Get<Label>(f, "lblIdBal").Text);
          Assert.Equal("Силос 1", Get<TextBox>(f, "tbFrom").Text);
          Get<TextBox>(f, "tbTo").Text = "Вагон 8";
          Click(f, "btnOk");
        });
        Assert.Equal(DialogResult.OK, r);
        Assert.Equal("Силос 1", f.From);
        Assert.Equal("Вагон 8", f.To);
      });
    }
  }
}
