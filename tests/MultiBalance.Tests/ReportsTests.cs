/*
 * Drives the Reports page of the main form through the ParamsTests and Ui helpers against a seeded
 * shipment whose document number is unique. The first test shows the registry by category and the
 * registry by scale, and saves each one as a PDF by answering the save dialog from a timer. The
 * second test starts the periodic cycle and checks the per-scale PDFs it writes into the folder
 * named in ReportWeightsPath.txt. Seed runs before the form opens, and Drop runs in finally so the
 * rows are removed even when a check fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MultiBalance.Tests
{
  // The Reports page of frmMain, against the stand-ins: the registries shown, saved as PDF, exported per shift.
  public class ReportsTests
  {
    // A category 6 shipment with one assignment weighed on `scale` at `at`; its docNo is returned.
    static string Seed(DateTime at, int scale)
    {
      // The shipment and its assignment share this number, which lets Drop find every seeded row
      // by it.
      string docNo = "Р-" + ParamsTests.Tag();
      // The ParamsTests.Sql helper binds its arguments in order as @p0, @p1 and so on.
      object ship = ParamsTests.Sql("INSERT INTO Shipment (type, docDate, docNo, weight, dose) VALUES (6, @p0, @p1, 3000, 1500) RETURNING id", at.Date, docNo);
      object assign = ParamsTests.Sql("INSERT INTO Assignment (idShipment, docNo, weight, dose) VALUES (@p0, @p1, 3000, 1500) RETURNING id", ship, docNo);
      ParamsTests.Sql("INSERT INTO WeighingS (idAssignment, timeBegin, timeEnd, weightExecuted, dose, idBalance) VALUES (@p0, @p1, @p1, 1499, 1500, @p2)",
        assign, at, (short)scale);
      return docNo;
    }

    /// <summary>
    /// Rows are deleted in dependency order: weighings first, because they reference assignments,
    /// and assignments before their shipment.
    /// </summary>
    static void Drop(string docNo) => ParamsTests.Sql("DELETE FROM WeighingS WHERE idAssignment IN (SELECT id FROM Assignment WHERE docNo = @p0); " +
      "DELETE FROM Assignment WHERE docNo = @p0; DELETE FROM Shipment WHERE docNo = @p0", docNo);

    // Mono's save dialog (a form of its own), once on screen: the user types the file's path and presses Save.
    static void SaveAs(string path)
    {
      // The save dialog is modal and blocks the click that opens it, so this timer must start
      // before that click. It polls every 100 ms and disposes itself once it has answered.
      var timer = new System.Windows.Forms.Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
        if (d == null) return;
        timer.Dispose();
        // The file-type filter box also shows "*." patterns. Excluding it, and anything derived
        // from ComboBox, leaves the file name box.
        d.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*.")).Text = path;
        d.Controls.OfType<Button>().Single(c => c.Text == "Save").PerformClick();
      };
      timer.Start();
    }

    static void Period(DateTimePicker dateBegin, DateTimePicker timeBegin, DateTimePicker dateEnd, DateTimePicker timeEnd, DateTime day)
    {
      dateBegin.Value = timeBegin.Value = dateEnd.Value = day;
      // 23 * 60 + 59 is 1439 minutes, so the period runs from 00:00 to 23:59 of the same day.
      timeEnd.Value = day.AddMinutes(23 * 60 + 59);
    }

    static string PdfText(string file)
    {
      var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
      string text = p.StandardOutput.ReadToEnd();
      p.WaitForExit();
      // Unlike ReportTests' version, whitespace is kept, so StartsWith compares the caption
      // exactly as printed.
      return text;
    }

    [Fact]
    public void RegistriesByCategoryAndByScaleShowTheWeighingsAndTheShownOneIsSavedAsPdf()
    {
      // The day is one of 3000 consecutive days chosen at random, which keeps this weighing out of
      // other runs' periods.
      DateTime day = new DateTime(2046, 1, 1).AddDays(new Random().Next(3000));
      string docNo = Seed(day.AddHours(10), 3), pdf = Path.Combine(Path.GetTempPath(), docNo + ".pdf"), pdfCategory = Path.Combine(Path.GetTempPath(), docNo + "-1.pdf");
      string categoryCaption = null;
      bool byCategory = false, byScale = false, pdfEnabled = false;
      try
      {
        ParamsTests.Run(f =>
        {
          ParamsTests.SignIn(f, "btnRep");
          var rep = Ui.Get<DSBalanceRep>(f, "dsBalanceRep");
          Ui.Answer<FrmConcernReportSelect>(d =>
          {
            Period(d.dtpDateBegin, d.dtpTimeBegin, d.dtpDateEnd, d.dtpTimeEnd, day);
            // The category chosen here has to include type 6, because the check below looks for
            // the seeded shipment.
            d.cbCategory.SelectedIndex = 5;
          });
          Ui.Get<ToolStripButton>(f, "tsbMakeReport").PerformClick();
          byCategory = rep.WeighingRegistry2.Rows.Cast<System.Data.DataRow>().Any(r => ((string)r["FullName"]).StartsWith(docNo + " от ")) && Ui.Get<Control>(f, "reportViewer1").Visible;
          Assert.True(Ui.Get<ToolStripButton>(f, "tsbMakePDF").Enabled, "Save as PDF after the registry by category");
          // The caption is read before saving so the PDF's first text can be compared with it
          // after the form closes.
          categoryCaption = Ui.Get<string>(f, "sRepCaption");
          SaveAs(pdfCategory);
          Ui.Get<ToolStripButton>(f, "tsbMakePDF").PerformClick();

          Ui.Answer<FrmOZTReportSelect>(d =>
          {
            Period(d.dtpDateBegin, d.dtpTimeBegin, d.dtpDateEnd, d.dtpTimeEnd, day);
            // The index is zero-based, so 2 selects scale 3, the scale Seed weighed on; the
            // expected caption below ends in "Весы №3".
            d.cbBalance.SelectedIndex = 2;
          });
          Ui.Get<ToolStripButton>(f, "tsbMakeRepProductivity").PerformClick();
          byScale = rep.WeighingRegistryAdv2.Rows.Cast<System.Data.DataRow>().Any(r => ((string)r["FullName"]).Contains(docNo + " от ")) && Ui.Get<Control>(f, "reportViewer3").Visible;
          pdfEnabled = Ui.Get<ToolStripButton>(f, "tsbMakePDF").Enabled;

          SaveAs(pdf);   // instead of the caption the dialog proposes
          Ui.Get<ToolStripButton>(f, "tsbMakePDF").PerformClick();
        });
        Assert.True(byCategory && byScale && pdfEnabled);
        string categoryText = PdfText(pdfCategory);
        Assert.StartsWith(categoryCaption, categoryText);
        Assert.Contains(docNo + " от ", categoryText);
        string text = PdfText(pdf);
        Assert.StartsWith($"Реестр отвесов c {day:dd.MM.yyyy} 00:00 по {day:dd.MM.yyyy} 23:59. Весы №3", text);
        Assert.Contains(docNo + " от ", text);
      }
      finally { File.Delete(pdf); File.Delete(pdfCategory); Drop(docNo); }
    }

    [Fact]
    public void PeriodicExportWritesTheShiftRegistryOfEachScaleIntoTheFolderOfReportWeightsPath()
    {
      // The shift the export takes: 08:00-20:00 from 08:05 to 20:05, else 20:00-08:00.
      DateTime now = DateTime.Now.AddMinutes(-5), start = now.Date.AddHours(now.Hour < 8 ? -4 : now.Hour < 20 ? 8 : 20);
      string docNo = Seed(start.AddMinutes(1), 4), dir = Path.Combine(Path.GetTempPath(), "export-" + docNo);
      Directory.CreateDirectory(dir);
      // The export reads its target folder from this file in the working directory.
      File.WriteAllText("ReportWeightsPath.txt", dir + Environment.NewLine);
      bool shownKept = false;
      try
      {
        ParamsTests.Run(f =>
        {
          ParamsTests.SignIn(f, "btnRep");
          // the registry of scale 4 shown on the form while the export runs
          var rep = Ui.Get<DSBalanceRep>(f, "dsBalanceRep");
          Ui.Answer<FrmOZTReportSelect>(d =>
          {
            Period(d.dtpDateBegin, d.dtpTimeBegin, d.dtpDateEnd, d.dtpTimeEnd, start.Date);
            // Index 3 selects scale 4, the scale the seeded weighing is on.
            d.cbBalance.SelectedIndex = 3;
          });
          Ui.Get<ToolStripButton>(f, "tsbMakeRepProductivity").PerformClick();
          Ui.Get<ToolStripButton>(f, "toolStripButton1").PerformClick();
          var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(f, "bgWorkerCycle");
          // Waits up to 300 × 100 ms, or 30 s, for the cycle's worker, pumping messages so its
          // progress and completion handlers can run.
          for (int i = 0; i < 300 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
          shownKept = rep.WeighingRegistryAdv2.Rows.Cast<System.Data.DataRow>().Any(r => ((string)r["FullName"]).Contains(docNo + " от "));
        });
        Assert.True(shownKept, "the registry shown on the form is kept");
        // File names use HH-mm where the printed caption uses HH:mm.
        string name = $"Реестр отвесов c {start:dd.MM.yyyy HH-mm} по {start.AddHours(12):dd.MM.yyyy HH-mm}. Весы №";
        // Exactly one file per scale is expected, from 1 through 5, compared in name order.
        Assert.Equal(Enumerable.Range(1, 5).Select(i => name + i + ".pdf"), Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
        Assert.Contains(docNo + " от ", PdfText(Path.Combine(dir, name + "4.pdf")));
        Assert.DoesNotContain(docNo, PdfText(Path.Combine(dir, name + "3.pdf")));
      }
      finally { File.Delete("ReportWeightsPath.txt"); Directory.Delete(dir, true); Drop(docNo); }
    }
  }
}
