/*
 * Checks DBManage's static calls against the Balance database by making rows through the helpers
 * here and reading them back with plain SQL. Scalar opens a new connection for each call, binds
 * its arguments by position as @p0, @p1 and so on, and returns the first column of the first row,
 * so an insert ending in RETURNING id gives back the new key. Accounts get random logins, and each
 * assignment hangs on a shipment of its own, so the tests do not meet each other's rows. The
 * restore test has a collection of its own because it replaces the contents of the whole database.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using MultiBalance.DataAccess;
using MultiBalance.Globals;
using Xunit;

namespace MultiBalance.Tests
{
  // DBManage against the Balance database (the SQL Server stand-in of stubs/). Each test makes its own rows.
  public class DBManageTests
  {
    internal const string Balance = "Data Source=127.0.0.1;Initial Catalog=Balance;User ID=sa;";   // as Settings

    internal static object Scalar(string sql, params object[] args)
    {
      using (var conn = new SqlConnection(Balance))
      {
        conn.Open();
        var cmd = new SqlCommand(sql, conn);
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
        return cmd.ExecuteScalar();
      }
    }

    static string NewAccount(int role, bool actived = true, bool deleted = false)
    {
      // A login of "t" plus 12 hex digits cut from a new GUID, so repeated runs do not clash on a
      // login that already exists. The role is passed as a short to match idRole.
      string login = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
      Scalar("INSERT INTO Accounts (login, idRole, actived, deleted) VALUES (@p0, @p1, @p2, @p3)", login, (short)role, actived, deleted);
      return login;
    }

    internal static int NewAssignment()
    {
      // Type 5 shipment dated today, with one assignment under it: variant 5, 10000 in total,
      // doses of 1000. Only the assignment id is returned.
      int idShipment = (int)Scalar("INSERT INTO Shipment (type, docDate, docNo) VALUES (5, @p0, 'T') RETURNING id", DateTime.Today);
      return (int)Scalar("INSERT INTO Assignment (idShipment, idVariant, docNo, weight, dose) VALUES (@p0, 5, '1', 10000, 1000) RETURNING id", idShipment);
    }

    [Fact]
    public void FirstSignInAsksForNewPasswordThenOnlyTheNewOneSignsIn()
    {
      string login = NewAccount(0);
      // An account that never had a password set answers the default 111111 with 0x40, the answer
      // that asks for a new password.
      Assert.Equal(0x40, DBManage.CheckPassword(login, "111111"));

      DBManage.UpdatePassword(login, "pa$0Ss1");

      // After UpdatePassword the account signs in with its role (0 here), and the old default is
      // refused with 0x80.
      Assert.Equal(0, DBManage.CheckPassword(login, "pa$0Ss1"));
      Assert.Equal(0x80, DBManage.CheckPassword(login, "111111"));
    }

    [Fact]
    public void CheckPasswordGivesTheRoleAndRejectsWrongUnknownBlockedOrDeleted()
    {
      string admin = NewAccount(1), blocked = NewAccount(0, actived: false), deleted = NewAccount(0, deleted: true);
      foreach (var login in new[] { admin, blocked, deleted }) DBManage.UpdatePassword(login, "secret7");

      // The role is the success value, so role 1 gives 1. Every rejection shown here, whatever its
      // cause, gives the same 0x80.
      Assert.Equal(1, DBManage.CheckPassword(admin, "secret7"));
      Assert.Equal(0x80, DBManage.CheckPassword(admin, "secret8"));
      Assert.Equal(0x80, DBManage.CheckPassword("nobody" + admin, "secret7"));
      Assert.Equal(0x80, DBManage.CheckPassword(blocked, "secret7"));
      Assert.Equal(0x80, DBManage.CheckPassword(deleted, "secret7"));
      // A blocked account that still has the default password gets 0x80, not the first sign-in
      // answer 0x40.
      Assert.Equal(0x80, DBManage.CheckPassword(NewAccount(0, actived: false), "111111"));
    }

    [Fact]
    public void WriteWeighingStoresWhatItPacked()
    {
      int idAssignment = NewAssignment();
      // Fixed whole-second times make the stored begin and end predictable for the equality check
      // below.
      DateTime begin = new DateTime(2024, 10, 2, 11, 4, 9), end = begin.AddSeconds(75);

      // Argument order, as the read-back confirms: executed weight, dose, begin, end, scale
      // number, where from, where to.
      DBManage.WriteWeighing(idAssignment, 5287, 1330, begin, end, 2, "Силос 3", "Вагон 17");

      using (var conn = new SqlConnection(Balance))
      {
        conn.Open();
        // The id is an int made by the test and is joined into the text. idBalance reads back as a
        // short, hence (short)2 in the expected row.
        var r = new SqlCommand("SELECT weightExecuted, dose, timeBegin, timeEnd, idBalance, weightFrom, weightTo FROM WeighingS WHERE idAssignment = " + idAssignment, conn).ExecuteReader();
        Assert.True(r.Read());
        Assert.Equal(new object[] { 5287, 1330, begin, end, (short)2, "Силос 3", "Вагон 17" },
          new[] { r[0], r[1], r[2], r[3], r[4], r[5], r[6] });
        // Exactly one row, so one WriteWeighing call adds one weighing.
        Assert.False(r.Read());
      }
    }

    [Fact]
    public void WeighingSUpdateSetsFromAndTo()
    {
      int idAssignment = NewAssignment();
      DBManage.WriteWeighing(idAssignment, 990, 1000, DateTime.Today, DateTime.Today.AddMinutes(1), 1, "a", "b");
      // WriteWeighing returns no id, so it is found through the assignment, which has only this
      // weighing.
      int id = (int)Scalar("SELECT id FROM WeighingS WHERE idAssignment = @p0", idAssignment);

      DBManage.WeighingSUpdate(id, "Силос 5", "Судно");

      // The two columns are joined with '|' so that one scalar checks both.
      Assert.Equal("Силос 5|Судно", Scalar("SELECT weightFrom || '|' || weightTo FROM WeighingS WHERE id = @p0", id));
    }

    [Fact]
    public void CanDeleteRefRecordOnlyWhenNothingRefersToTheRow()
    {
      int used = (int)Scalar("INSERT INTO Culture (name) VALUES ('Рожь') RETURNING id");
      int unused = (int)Scalar("INSERT INTO Culture (name) VALUES ('Овёс') RETURNING id");
      // Only the first culture is referenced, by this shipment. CanDeleteRefRecord takes the
      // referring table, its column and the id.
      Scalar("INSERT INTO Shipment (type, docDate, docNo, idCulture) VALUES (1, @p0, 'T', @p1)", DateTime.Today, used);

      Assert.False(DBManage.CanDeleteRefRecord("Shipment", "idCulture", used));
      Assert.True(DBManage.CanDeleteRefRecord("Shipment", "idCulture", unused));
    }

    [Fact]
    public void ShipmentBatchInsertCreatesOneShipmentOfEachTypeForTheShift()
    {
      // A random day in 2100..2199 keeps these shipments apart from earlier runs, because the
      // assert counts every matching row for that date and shift.
      DateTime date = new DateTime(2100, 1, 1).AddDays(new Random().Next(36500));
      // Becomes docCreateUser of the batch rows, which the assert filters on.
      AuthData.Login = "batch";

      DBManage.ShipmentBatchInsert(date, "20-08");
      // Called a second time for the same day and shift. The assert still expects each of types 1
      // to 7 once, so a duplicate would read for example 12234567.
      DBManage.ShipmentBatchInsert(date, "20-08");

      Assert.Equal("1234567", Scalar("SELECT string_agg(type::text, '' ORDER BY type) FROM Shipment WHERE docDate = @p0 AND docNo = '20-08'" +
        " AND docCreateUser = 'batch' AND weight = 0 AND dose = 0 AND idCulture = 0 AND idClass = 0 AND idRecipient = 0 AND idSender = 0" +
        " AND year = @p1", date, (short)date.Year));
    }

    /// <summary>
    /// Lists the weighings as scale:weight pairs, sorted by scale and then by weight, for example
    /// "3:110 4:200".
    /// </summary>
    static string Weighings(int idAssignment) => (string)Scalar(
      "SELECT string_agg(idBalance || ':' || weightExecuted, ' ' ORDER BY idBalance, weightExecuted) FROM WeighingS WHERE idAssignment = @p0", idAssignment);

    // The terminal archive import as one transaction: the scale's weighings of the period are replaced.
    [Fact]
    public void TermArchImportCommittedReplacesThePeriodAndRolledBackChangesNothing()
    {
      int idAssignment = NewAssignment();
      DateTime day = new DateTime(2024, 3, 1);
      DBManage.WriteWeighing(idAssignment, 100, 1000, day.AddHours(9), day.AddHours(10), 3, "", "");   // in the period
      DBManage.WriteWeighing(idAssignment, 200, 1000, day.AddHours(9), day.AddHours(10), 4, "", "");   // other scale
      DBManage.WriteWeighing(idAssignment, 300, 1000, day.AddDays(2), day.AddDays(2), 3, "", "");      // after it
      string mess = "";

      // One connection and transaction are passed to every call. The delete takes scale 3 and the
      // span from the day to the next day, so it reaches the 100 weighing but not scale 4's 200 or
      // the 300 two days later.
      using (var conn = new SqlConnection(Balance))
      {
        conn.Open();
        SqlTransaction trans = conn.BeginTransaction();
        Assert.True(DBManage.WeighingSDelete(conn, trans, idAssignment, 3, day, day.AddDays(1), ref mess));
        Assert.True(DBManage.WriteWeighingTermArch(conn, trans, idAssignment, 110, 1000, day.AddHours(8), day.AddHours(8.1), 3, ref mess));
        Assert.True(DBManage.WriteWeighingTermArch(conn, trans, idAssignment, 120, 1000, day.AddHours(9), day.AddHours(9.1), 3, ref mess));
        Assert.True(DBManage.TermArchExpFin(conn, trans, idAssignment, ref mess));
        trans.Commit();

        // A second import is rolled back after its delete. TermArchExpFin on assignment -1 returns
        // false and writes its reason into mess.
        trans = conn.BeginTransaction();
        Assert.True(DBManage.WeighingSDelete(conn, trans, idAssignment, 3, day, day.AddDays(1), ref mess));
        Assert.False(DBManage.TermArchExpFin(conn, trans, -1, ref mess));
        trans.Rollback();
      }

      Assert.Contains("assignment -1 does not exist", mess);
      // Trace: 100 deleted, 110 and 120 added and committed, 200 and 300 untouched, and the second
      // delete undone by the rollback.
      Assert.Equal("3:110 3:120 3:300 4:200", Weighings(idAssignment));
    }
  }

  /// <summary>
  /// DisableParallelization keeps this collection from running beside any other test.
  /// </summary>
  [CollectionDefinition("Database restore", DisableParallelization = true)]
  public class DatabaseRestoreCollection { }

  // A restore replaces the whole database, so this runs alone.
  [Collection("Database restore")]
  public class DBManageBackupTests
  {
    [Fact]
    public void RestoreBringsBackTheBackedUpRows()
    {
      string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bak");
      // One row is made before the backup and deleted after it, and another is added after the
      // backup. After the restore only the first should exist.
      int kept = (int)DBManageTests.Scalar("INSERT INTO Firm (name) VALUES ('До копии') RETURNING id");
      try
      {
        Assert.Equal("Ok", DBManage.BackupDatabase(file));
        int added = (int)DBManageTests.Scalar("INSERT INTO Firm (name) VALUES ('После копии') RETURNING id");
        DBManageTests.Scalar("DELETE FROM Firm WHERE id = @p0", kept);

        Assert.Equal("Ok", DBManage.RestoreDatabase(file));

        Assert.Equal("До копии", DBManageTests.Scalar("SELECT string_agg(name, ',') FROM Firm WHERE id IN (@p0, @p1)", kept, added));
        // A missing backup file yields a result other than "Ok" instead of an exception.
        Assert.NotEqual("Ok", DBManage.RestoreDatabase(file + ".missing"));
      }
      finally { File.Delete(file); }
    }
  }
}
