/*
 * Exercises the generated table adapters of BalanceDataSet, DataSetBalanceAlarm and
 * DataSetCorrWeight: their Fill queries, their insert and update queries, and Adapter.Update for
 * added, changed and deleted rows. The tests set up rows with plain SQL through Sql, which binds
 * name and value pairs. Each test picks a random future day, so the period filters meet only its
 * own rows. Results are read back either by a Fill into a fresh DataSet or by Sql. Tests that
 * touch shared tables use GUID-tagged names and delete or restore what they changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MultiBalance.BalanceDataSetTableAdapters;
using MultiBalance.DataSetBalanceAlarmTableAdapters;
using MultiBalance.DataSetCorrWeightTableAdapters;
using Xunit;

namespace MultiBalance.Tests
{
  // The typed DataSets' adapters against the SQL Server stand-in (stubs/start). Each test makes its own rows, on a
  // day of its own far in the future where it must not meet other rows.
  public class DataSetTests
  {
    const string Conn = "Data Source=127.0.0.1;Initial Catalog=Balance;User ID=sa;";
    static readonly Random Rnd = new Random();

    /// <summary>
    /// Years 2100..2899. Days 1 to 28 exist in every month, so no combination throws.
    /// </summary>
    static DateTime NewDay() => new DateTime(2100 + Rnd.Next(800), 1 + Rnd.Next(12), 1 + Rnd.Next(28));

    static object Sql(string sql, params object[] nameValue)
    {
      using (var c = new SqlConnection(Conn))
      {
        c.Open();
        var cmd = new SqlCommand(sql, c);
        for (int i = 0; i < nameValue.Length; i += 2)
          cmd.Parameters.AddWithValue((string)nameValue[i], nameValue[i + 1]);
        return cmd.ExecuteScalar();
      }
    }

    /// <summary>
    /// The dose is always 100, and the weight defaults to 1000.
    /// </summary>
    static int Shipment(int type, DateTime day, decimal weight = 1000) => Convert.ToInt32(Sql(
      "INSERT INTO Shipment (type, docDate, docNo, weight, dose) VALUES (@t, @d, 'T', @w, 100) RETURNING id",
      "@t", type, "@d", day, "@w", weight));

    /// <summary>
    /// Ids in the table's row order, so the asserts also check the order in which Fill returns
    /// rows.
    /// </summary>
    static int[] Ids(DataTable t) => t.Rows.Cast<DataRow>().Select(r => (int)r["id"]).ToArray();

    [Fact]
    public void ShipmentsFilledByTypeAndPeriodSeeOnlyTheirRows()
    {
      DateTime day = NewDay();
      // a (type 5) and b (type 6) on the day and c (type 5) on the next day. Two more type 5 rows
      // fall just outside day..day+1.
      int a = Shipment(5, day), b = Shipment(6, day), c = Shipment(5, day.AddDays(1));
      Shipment(5, day.AddDays(-1)); Shipment(5, day.AddDays(2));
      var ds = new BalanceDataSet();
      var ta = new TAShipment();

      // FillAll takes every type over whole days, so day to day gives a and b. Fill narrows to
      // type 5 over two days and gives a and c. Category carries a text for the type.
      ta.FillAll(ds.Shipment, day, day);
      Assert.Equal(new[] { a, b }, Ids(ds.Shipment));
      ta.Fill(ds.Shipment, (byte)5, day, day.AddDays(1));
      Assert.Equal(new[] { a, c }, Ids(ds.Shipment));
      Assert.Equal("Отгрузка на автомобиль", ds.Shipment.Rows[0]["Category"]);
    }

    [Fact]
    public void InsertQueryReturnsIdAndUpdateQueryChangesRow()
    {
      DateTime day = NewDay();
      var ds = new BalanceDataSet();
      var taS = new TAShipment();
      var taA = new TAAssignment();
      // Placeholders that InsertQuery replaces, through ref, with the new ids.
      int? idS = -1, idA = -1;

      taS.InsertQuery(3, day, "S1", 5000, 200, "op", 1, 1, 2, ref idS, 1, 2024);
      // The update changes docNo, weight, the seventh argument (read back as idCulture) and the
      // year. Cult is the culture name joined for id 2.
      taS.UpdateQuery(3, day, "S2", 6000, 200, "op", 2, 1, 2, idS, 1, 2025);
      taS.FillAll(ds.Shipment, day, day);
      DataRow s = ds.Shipment.Rows.Cast<DataRow>().Single();
      Assert.Equal(idS, (int)s["id"]);
      Assert.Equal(("S2", 6000m, 2, (short)2025, "Ячмень"), ((string)s["docNo"], (decimal)s["weight"], (int)s["idCulture"], (short)s["year"], (string)s["Cult"]));

      taA.InsertQuery(idS, 3, "A1", 1000, 100, "op", 1, 1, 2024, "from", "to", ref idA);
      // Changes docNo, weight and toIdent. Npp is 1 for the only assignment, and variant is the
      // name joined for idVariant 3.
      taA.UpdateQuery(3, "A2", 1500, 100, "op", 1, 1, 2024, "from", "silo", idA);
      taA.Fill(ds.Assignment, idS);
      DataRow a = ds.Assignment.Rows.Cast<DataRow>().Single();
      Assert.Equal((idA.Value, 1, "A2", 1500m, "silo", "Вагон - Силос"), ((int)a["id"], (int)a["Npp"], (string)a["docNo"], (decimal)a["weight"], (string)a["toIdent"], (string)a["variant"]));
    }

    [Fact]
    public void ComputedWeightsAreNullUntilAssignmentsAndWeighingsExistThenSumThem()
    {
      DateTime day = NewDay();
      int idS = Shipment(5, day, 5000);
      var ds = new BalanceDataSet();
      var taS = new TAShipment();
      var taA = new TAAssignment();
      taS.FillAll(ds.Shipment, day, day);
      // A shipment without assignments has DBNull for weightToExec, not 0.
      Assert.Equal(DBNull.Value, ds.Shipment.Rows[0]["weightToExec"]);

      string insA = "INSERT INTO Assignment (idShipment, docNo, weight, dose) VALUES (@s, 'A', @w, 100) RETURNING id";
      // Assignments of 1200 and 800 under a 5000 shipment. Only the first id is kept.
      int idA = Convert.ToInt32(Sql(insA, "@s", idS, "@w", 1200m));
      Sql(insA, "@s", idS, "@w", 800m);
      taA.Fill(ds.Assignment, idS);
      // An assignment without weighings has DBNull for weightExecuted as well.
      Assert.Equal(DBNull.Value, ds.Assignment.Rows[0]["weightExecuted"]);

      string insW = "INSERT INTO WeighingS (idAssignment, timeBegin, timeEnd, weightExecuted, dose, idBalance, weightFrom, weightTo) " +
        "VALUES (@a, @b, @e, @w, 100, 2, 'ship', @to)";
      // Weighings of 99 and 101, both on the first assignment.
      Sql(insW, "@a", idA, "@b", day.AddHours(8), "@e", day.AddHours(8.1), "@w", 99, "@to", "silo 1");
      Sql(insW, "@a", idA, "@b", day.AddHours(9), "@e", day.AddHours(9.1), "@w", 101, "@to", "silo 2");
      taS.FillAll(ds.Shipment, day, day);
      taA.Fill(ds.Assignment, idS);
      DataRow s = ds.Shipment.Rows[0], a = ds.Assignment.Rows[0];
      // Worked numbers: weightToExec 1200+800=2000, weightExecuted 99+101=200, weightRest
      // 5000-200=4800, timeBegin is the earliest start at 8:00. The assignment's timeEnd is its
      // latest end, 9:06.
      Assert.Equal((2000m, 200m, 4800m, day.AddHours(8)), ((decimal)s["weightToExec"], (decimal)s["weightExecuted"], (decimal)s["weightRest"], (DateTime)s["timeBegin"]));
      Assert.Equal((200m, day.AddHours(9.1)), ((decimal)a["weightExecuted"], (DateTime)a["timeEnd"]));

      new TAWeighingS().Fill(ds.WeighingS, idA);
      // The "to" column carries each weighing's weightTo.
      Assert.Equal(new[] { "silo 1", "silo 2" }, ds.WeighingS.Rows.Cast<DataRow>().Select(r => (string)r["to"]));
    }

    [Fact]
    public void AdapterUpdateStoresAddedChangedAndDeletedRows()
    {
      string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
      int changed = Convert.ToInt32(Sql("INSERT INTO Culture (name) VALUES (@n) RETURNING id", "@n", "c" + tag));
      int deleted = Convert.ToInt32(Sql("INSERT INTO Culture (name) VALUES (@n) RETURNING id", "@n", "d" + tag));
      var ds = new BalanceDataSet();
      var ta = new TACulture();
      ta.Fill(ds.Culture);
      ds.Culture.Rows.Cast<DataRow>().Single(r => (int)r["id"] == changed)["name"] = "x" + tag;
      ds.Culture.Rows.Cast<DataRow>().Single(r => (int)r["id"] == deleted).Delete();
      DataRow added = ds.Culture.NewRow();
      added["name"] = "a" + tag;
      ds.Culture.Rows.Add(added);
      // GetChanges passes only the renamed, deleted and added rows. Afterward both the renamed and
      // the new culture have inLookup true, a value the test never sets.
      ta.Adapter.Update(ds.Culture.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified));
      Assert.Equal(2L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM Culture WHERE name IN (@x, @a) AND inLookup = true", "@x", "x" + tag, "@a", "a" + tag)));
      Assert.Equal(0L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM Culture WHERE id = @id", "@id", deleted)));

      var accounts = new TAAccounts();
      accounts.Fill(ds.Accounts);
      DataRow acc = ds.Accounts.NewRow();
      acc["login"] = "u" + tag;
      ds.Accounts.Rows.Add(acc);
      // The Accounts adapter is given the whole table. The table is refilled after the insert, and
      // only then is the row changed and saved, and finally deleted and saved.
      accounts.Adapter.Update(ds.Accounts);
      accounts.Fill(ds.Accounts);
      ds.Accounts.Rows.Cast<DataRow>().Single(r => (string)r["login"] == "u" + tag)["actived"] = false;
      accounts.Adapter.Update(ds.Accounts);
      Assert.Equal(false, Sql("SELECT actived FROM Accounts WHERE login = @l", "@l", "u" + tag));
      ds.Accounts.Rows.Cast<DataRow>().Single(r => (string)r["login"] == "u" + tag).Delete();
      accounts.Adapter.Update(ds.Accounts);
      Assert.Null(Sql("SELECT id FROM Accounts WHERE login = @l", "@l", "u" + tag));

      var cw = new DataSetCorrWeight();
      var taCw = new TACorrWeight3();
      DataRow corr = cw.CorrWeight3.NewRow();
      corr["idCulture"] = changed;
      corr["weight"] = 7;
      cw.CorrWeight3.Rows.Add(corr);
      // The CorrWeight3 row is given no idBalance, yet it is stored with idBalance 3.
      taCw.Adapter.Update(cw.CorrWeight3);
      Assert.Equal(3, Convert.ToInt32(Sql("SELECT idBalance FROM CorrWeight WHERE idCulture = @c AND weight = 7", "@c", changed)));

      // Removes the test's correction rows and cultures so they stay out of the shared tables.
      Sql("DELETE FROM CorrWeight WHERE idCulture = @c", "@c", changed);
      Sql("DELETE FROM Culture WHERE name IN (@x, @a)", "@x", "x" + tag, "@a", "a" + tag);
    }

    [Fact]
    public void TerminalUpdateStoresChangedPort()
    {
      var ds = new BalanceDataSet();
      var ta = new TATerminal();
      ta.Fill(ds.Terminal);
      // Terminal row 6 already exists. Its port is written back at the end so it keeps its earlier
      // value.
      BalanceDataSet.TerminalRow row = ds.Terminal.FindByid(6);
      int port = row.Port;
      row.Port = port + 1;
      ta.Update(ds.Terminal);
      Assert.Equal(port + 1, Convert.ToInt32(Sql("SELECT Port FROM Terminal WHERE id = 6")));
      Sql("UPDATE Terminal SET Port = @p WHERE id = 6", "@p", port);
    }

    [Fact]
    public void AlarmsOfOneDay()
    {
      DateTime day = NewDay();
      // Times one second before the day, at its start, near its end and at the next midnight. Fill
      // from day to day+1 returns only the middle two, so the start is included and the end is
      // not.
      foreach (DateTime t in new[] { day.AddSeconds(-1), day, day.AddHours(23.9), day.AddDays(1) })
        Sql("INSERT INTO Alarms (eventTime, idBalance, eventStatus, type, message) VALUES (@t, 4, true, 'A', 'm')", "@t", t);
      var ds = new DataSetBalanceAlarm();
      new TAAlarms().Fill(ds.Alarms, day, day.AddDays(1));
      Assert.Equal(new[] { day, day.AddHours(23.9) }, ds.Alarms.Rows.Cast<DataRow>().Select(r => (DateTime)r["eventTime"]));
      // The columns come back named Type, Message and idBalance, the last as a short.
      Assert.Equal(("A", "m", (short)4), ((string)ds.Alarms.Rows[0]["Type"], (string)ds.Alarms.Rows[0]["Message"], (short)ds.Alarms.Rows[0]["idBalance"]));
    }
  }
}
