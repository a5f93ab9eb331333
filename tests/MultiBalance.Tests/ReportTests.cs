/*
 * Seeds one shift of weighings and alarms into the Balance database and checks what the report
 * code builds from it. The first test points the form's two per-shift PDF exports at temporary
 * folders through registry values, runs them on an STA thread, and reads the PDFs back as text
 * with pdftotext. The second test fills the report table adapters directly. A random shift day and
 * a random tag in every document number keep each run's rows apart from rows left by other runs.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;
using MultiBalance.DSBalanceRepTableAdapters;
using MultiBalanceReport;
using Xunit;

namespace MultiBalance.Tests
{
  // Registries of weighings and alarms, against the SQL Server stand-in (stubs/start).
  public class ReportTests
  {
    /// <summary>
    /// The seeding helper and the report form's settings override both use this connection string,
    /// so the form reads the rows the test writes.
    /// </summary>
    const string Cs = "Data Source=127.0.0.1;Initial Catalog=Balance;User ID=sa;";

    static object Sql(string sql, params object[] nameValues)
    {
      using (var c = new SqlConnection(Cs))
      using (var cmd = new SqlCommand(sql, c))
      {
        for (int i = 0; i < nameValues.Length; i += 2)
          cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
        c.Open();
        return sql.Contains("RETURNING") ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
      }
    }

    // A night shift starting at s: category 5 shipment with assignments A1 (weighed at 20:30 and 21:00 on scale 1,
    // and at 19:00, before the shift) and A2 (20:45, scale 1); category 2 shipment with A3 (22:00, scale 2).
    // Alarms M1, M2 (scale 1), M3 (scale 2) in the shift, M0 (scale 1) before it.
    static void Seed(DateTime s, string tag)
    {
      // Both shipments share weight and dose, so only type, date and document number tell them
      // apart.
      const string ship = "INSERT INTO Shipment (type, docDate, docNo, weight, dose) VALUES (@t, @d, @n, 2000000, 1500) RETURNING id";
      const string assign = "INSERT INTO Assignment (idShipment, docNo, weight, dose, fromIdent, toIdent) " +
        "VALUES (@s, @n, @w, 1500, 'Силос 3', 'Авто 77') RETURNING id";
      const string weigh = "INSERT INTO WeighingS (idAssignment, timeBegin, timeEnd, weightExecuted, dose, idBalance) " +
        "VALUES (@a, @e, @e, @w, 1500, @b)";
      const string alarm = "INSERT INTO Alarms (eventTime, idBalance, eventStatus, type, message) VALUES (@t, @b, @st, @ty, @m)";
      // Shipment s1 has category 5 and s2 has category 2; the ids these return become the
      // assignments' idShipment.
      object s1 = Sql(ship, "@t", 5, "@d", s.Date, "@n", "Ш-" + tag), s2 = Sql(ship, "@t", 2, "@d", s.Date, "@n", "Ш2-" + tag);
      // A1's weight 12000 and A2's 1234567 appear in the PDFs with grouped digits, "12 000" and "1
      // 234 567".
      object a1 = Sql(assign, "@s", s1, "@n", "A1-" + tag, "@w", 12000), a2 = Sql(assign, "@s", s1, "@n", "A2-" + tag, "@w", 1234567);
      object a3 = Sql(assign, "@s", s2, "@n", "A3-" + tag, "@w", 5000);
      Sql(weigh, "@a", a1, "@e", s.AddMinutes(30), "@w", 1500, "@b", 1);
      Sql(weigh, "@a", a1, "@e", s.AddMinutes(60), "@w", 1490, "@b", 1);
      // This weighing ends an hour before the shift starts, so every registry and the productivity
      // table must leave it out.
      Sql(weigh, "@a", a1, "@e", s.AddMinutes(-60), "@w", 1111, "@b", 1);
      Sql(weigh, "@a", a2, "@e", s.AddMinutes(45), "@w", 1234, "@b", 1);
      Sql(weigh, "@a", a3, "@e", s.AddMinutes(120), "@w", 777, "@b", 2);
      Sql(alarm, "@t", s.AddMinutes(10), "@b", 1, "@st", true, "@ty", "Авария", "@m", "M1-" + tag);
      Sql(alarm, "@t", s.AddMinutes(20), "@b", 1, "@st", false, "@ty", "Норма", "@m", "M2-" + tag);
      Sql(alarm, "@t", s.AddMinutes(30), "@b", 2, "@st", true, "@ty", "Авария", "@m", "M3-" + tag);
      Sql(alarm, "@t", s.AddMinutes(-10), "@b", 1, "@st", true, "@ty", "Авария", "@m", "M0-" + tag);
    }

    /// <summary>
    /// Each run starts its shift at 20:00 on one of 5000 consecutive days, chosen at random, so its
    /// rows rarely share a period with another run's rows.
    /// </summary>
    static DateTime NewShift() => new DateTime(2001, 1, 1, 20, 0, 0).AddDays(new Random().Next(5000));

    /// <summary>
    /// Single throws unless exactly one file ends with the scale's number. pdftotext writes to
    /// standard output ("-"), and runs of whitespace are collapsed so expected phrases match across
    /// line breaks.
    /// </summary>
    static string PdfText(string dir, string scale)
    {
      string file = Directory.GetFiles(dir, "*Весы №" + scale + ".pdf").Single();
      var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
      string text = p.StandardOutput.ReadToEnd();
      p.WaitForExit();
      return Regex.Replace(text, @"\s+", " ");
    }

    [Fact]
    public void ShiftExportWritesEachScalesWeighingsAndAlarms()
    {
      DateTime s = NewShift();
      string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
      Seed(s, tag);
      // The folders are named by the tag, so each run gets empty ones.
      string archive = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "arch" + tag)).FullName;
      string alarms = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "alrm" + tag)).FullName;
      RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\GARVORIX\MultiBalance");
      // The current values are kept so the finally block can put them back, or delete them if they
      // did not exist before.
      object oldArchive = key.GetValue("Archive"), oldAlarms = key.GetValue("Alarms");
      Exception error = null;
      try
      {
        key.SetValue("Archive", archive);
        key.SetValue("Alarms", alarms);
        // The form runs on its own STA thread because Windows Forms needs that apartment. Any
        // exception is stored in error and asserted only after the registry values are restored.
        var thread = new Thread(() =>
        {
          try
          {
            // The form reads its connection string from the Settings.Default instance, which is
            // reached through reflection and pointed at Cs.
            var settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("MultiBalanceReport.Properties.Settings")
              .GetProperty("Default").GetValue(null);
            settings["BalanceConnectionString1"] = Cs;
            using (var form = new Form1())
            {
              // The timer's work for the shift s: its fields, then its two exports.
              const BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
              // dt1 and dt2 bound the shift to the 12 hours that start at s.
              typeof(Form1).GetField("dt1", f).SetValue(form, s);
              typeof(Form1).GetField("dt2", f).SetValue(form, s.AddHours(12));
              typeof(Form1).GetField("registryKey", f).SetValue(form, Registry.CurrentUser.OpenSubKey(@"SOFTWARE\GARVORIX\MultiBalance", true));
              typeof(Form1).GetMethod("WeightsToPdf", f).Invoke(form, null);
              typeof(Form1).GetMethod("AlarmsToPdf", f).Invoke(form, null);
            }
          }
          catch (Exception e) { error = e; }
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
      }
      finally
      {
        foreach (var (name, old) in new[] { ("Archive", oldArchive), ("Alarms", oldAlarms) })
          if (old == null) key.DeleteValue(name, false); else key.SetValue(name, old);
      }
      Assert.Null(error);
      // Each export writes five files, although only scales 1 and 2 have seeded data.
      Assert.Equal(5, Directory.GetFiles(archive).Length);
      Assert.Equal(5, Directory.GetFiles(alarms).Length);

      string w1 = PdfText(archive, "1"), w2 = PdfText(archive, "2");
      // Builds the expected row text. The weight arrives already grouped, and " | " closes the row
      // cell.
      string Full(string a, int no, string weight) => "Отгрузка на автомобиль Ш-" + tag + " от " + s.Date.ToShortDateString() +
        " №: " + no + ", Док.№: " + a + "-" + tag + " Вес: " + weight + " , Доза: 1 500, Силос 3, Авто 77 | ";
      Assert.Contains("Реестр отвесов c " + s.ToString("dd.MM.yyyy HH:mm") + " по " + s.AddHours(12).ToString("dd.MM.yyyy HH:mm") + ". Весы №1", w1);
      // A2 is done first (20:45), so it is group 1; A1's two weighings of the shift are group 2.
      Assert.Contains("1 | " + Full("A2", 2, "1 234 567"), w1);
      // A1's row text appears once for each in-shift weighing, 20:30 and 21:00, so twice.
      Assert.Equal(2, Regex.Matches(w1, Regex.Escape("2 | " + Full("A1", 1, "12 000"))).Count);
      Assert.Contains("| 1234 |", w1);
      Assert.DoesNotContain("| 1111 |", w1);
      Assert.DoesNotContain("A3-" + tag, w1);
      // Scale 2's registry holds only A3, numbered 1, from the category 2 shipment.
      Assert.Contains("1 | Приём с автомобиля Ш2-" + tag, w2);
      Assert.DoesNotContain("-" + tag + " Вес: 1 234 567", w2);

      string al1 = PdfText(alarms, "1"), al2 = PdfText(alarms, "2");
      // Scale 1's alarms inside the shift are listed in time order: M1 at 20:10 is row 1 and M2 at
      // 20:20 is row 2. The time cell matches any text without a pipe.
      Assert.Matches(@"1 \| [^|]+ \| True \| Авария \| M1-" + tag + @" 2 \| [^|]+ \| False \| Норма \| M2-" + tag, al1);
      Assert.DoesNotContain("M0-" + tag, al1);
      Assert.DoesNotContain("M3-" + tag, al1);
      Assert.Matches(@"1 \| [^|]+ \| True \| Авария \| M3-" + tag, al2);
      Directory.Delete(archive, true);
      Directory.Delete(alarms, true);
    }

    [Fact]
    public void RepAdaptersFillRegistriesAndProductivity()
    {
      DateTime s = NewShift(), e = s.AddHours(12);
      string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
      Seed(s, tag);
      var ds = new DSBalanceRep();

      new TAWeighingRegistry2().Fill(ds.WeighingRegistry2, s, e, 5);
      var rows = ds.WeighingRegistry2.Rows.Cast<DSBalanceRep.WeighingRegistry2Row>().ToArray();
      // The rows are grouped by assignment with A2's group first, and each in-shift weighing of A1
      // gives its own row.
      Assert.Equal(new[] { "A2-", "A1-", "A1-" }.Select(a => a + tag), rows.Select(r => r.assignDocNo));
      // These are the numbers the PDF rows print after "№".
      Assert.Equal(new[] { 2, 1, 1 }, rows.Select(r => r.assignNo));
      // Each row carries its assignment's latest in-shift end, so both A1 rows show 21:00 (60
      // minutes), not 20:30.
      Assert.Equal(new[] { 45, 60, 60 }.Select(m => s.AddMinutes(m)), rows.Select(r => r.assignTimeEnd));

      // Category 2 over the same period yields only A3.
      new TAWeighingRegistryAdv2().Fill(ds.WeighingRegistryAdv2, s, e, 2);
      var adv = ds.WeighingRegistryAdv2.Rows.Cast<DSBalanceRep.WeighingRegistryAdv2Row>().Single();
      Assert.Equal("A3-" + tag + " Приём с автомобиля", adv.assignDocNo + " " + adv.shipCategory);

      new TAWeighingProductivity().Fill(ds.WeighingProductivity, s, e);
      // Productivity is summed per scale and hour. On scale 1, hour 20 holds 20:30 (1500) plus
      // 20:45 (1234), which is 2734.
      Assert.Equal(1500 + 1234, ds.WeighingProductivity.FindByidBalanceyearmonthdayhour(1, s.Year, s.Month, s.Day, 20).weighExec);
      Assert.Equal(1490, ds.WeighingProductivity.FindByidBalanceyearmonthdayhour(1, s.Year, s.Month, s.Day, 21).weighExec);
      // The 19:00 weighing lies outside the period, so hour 19 has no row.
      Assert.Null(ds.WeighingProductivity.FindByidBalanceyearmonthdayhour(1, s.Year, s.Month, s.Day, 19));
    }
  }
}
