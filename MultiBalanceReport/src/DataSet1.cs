/*
 * A typed data set with two in-memory tables for one scale's report over a period: the scale's
 * weighings with their assignment and shipment, and the scale's alarm messages. Each table adapter
 * opens a connection from the settings connection string and binds the scale number and the
 * half-open period [dt1, dt2). SqlDataAdapter then fills the table, matching the selected column
 * names to the table's columns. The weighings adapter clears its table first, while the alarms
 * adapter appends. FullName and Npp of a weighing row are never selected, so callers set them
 * after Fill through the typed row's setters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MultiBalanceReport.Properties;

namespace MultiBalanceReport
{
    /// <summary>
    /// Данные реестров: отвесы весов за период (WeighingRegistryAdv2) и аварийные сообщения весов за период (AlarmRegistry).
    /// </summary>
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            // The tables are created once and kept in getter-only properties, so each property and
            // the Tables collection refer to the same table instance.
            Tables.Add(WeighingRegistryAdv2 = new WeighingRegistryAdv2DataTable());
            Tables.Add(AlarmRegistry = new AlarmRegistryDataTable());
        }

        public WeighingRegistryAdv2DataTable WeighingRegistryAdv2 { get; }

        public AlarmRegistryDataTable AlarmRegistry { get; }

        /// <summary>
        /// Отвесы одних весов: по строке на отвес, с его заданием и отгрузкой.
        /// </summary>
        public class WeighingRegistryAdv2DataTable : DataTable
        {
            public WeighingRegistryAdv2DataTable() : base("WeighingRegistryAdv2")
            {
                Columns.Add("timeBegin", typeof(DateTime));
                Columns.Add("timeEnd", typeof(DateTime));
                Columns.Add("weightExecuted", typeof(int));
                Columns.Add("weightFrom", typeof(string));
                Columns.Add("weightTo", typeof(string));
                Columns.Add("shipCategory", typeof(string));
                Columns.Add("shipDocNo", typeof(string));
                Columns.Add("shipDocDate", typeof(DateTime));
                Columns.Add("assignNo", typeof(int));
                Columns.Add("assignDocNo", typeof(string));
                Columns.Add("assignWeight", typeof(int));
                Columns.Add("assignDose", typeof(int));
                Columns.Add("assignFrom", typeof(string));
                Columns.Add("assignTo", typeof(string));
                Columns.Add("assignTimeEnd", typeof(DateTime));
                // FullName and Npp have no counterpart in the query, so they stay DBNull after
                // Fill until a caller assigns them.
                Columns.Add("FullName", typeof(string));
                Columns.Add("Npp", typeof(int));
            }

            /// <summary>
            /// This override and NewRowFromBuilder are both needed so that NewRow and the adapter's
            /// Fill create WeighingRegistryAdv2Row objects, which lets code cast the table's rows
            /// to the typed row.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(WeighingRegistryAdv2Row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WeighingRegistryAdv2Row(builder);
            }
        }

        public class WeighingRegistryAdv2Row : DataRow
        {
            internal WeighingRegistryAdv2Row(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the stored value directly, so reading a column that holds DBNull,
            /// such as FullName or Npp before they are set, throws InvalidCastException.
            /// </summary>
            public string shipCategory { get { return (string)this["shipCategory"]; } }
            public string shipDocNo { get { return (string)this["shipDocNo"]; } }
            public DateTime shipDocDate { get { return (DateTime)this["shipDocDate"]; } }
            public int assignNo { get { return (int)this["assignNo"]; } }
            public string assignDocNo { get { return (string)this["assignDocNo"]; } }
            public int assignWeight { get { return (int)this["assignWeight"]; } }
            public int assignDose { get { return (int)this["assignDose"]; } }
            public string assignFrom { get { return (string)this["assignFrom"]; } }
            public string assignTo { get { return (string)this["assignTo"]; } }
            public DateTime assignTimeEnd { get { return (DateTime)this["assignTimeEnd"]; } }
            public string FullName { get { return (string)this["FullName"]; } set { this["FullName"] = value; } }
            public int Npp { get { return (int)this["Npp"]; } set { this["Npp"] = value; } }
        }

        /// <summary>
        /// Аварийные сообщения одних весов, пронумерованные (Npp) в порядке времени.
        /// </summary>
        public class AlarmRegistryDataTable : DataTable
        {
            public AlarmRegistryDataTable() : base("AlarmRegistry")
            {
                // The query does not select Npp, so each row the adapter adds gets the next number
                // (1, 2, 3, …) in arrival order, which is eventTime then id. A second Fill into
                // the same table keeps the earlier rows, so its numbering continues after them.
                DataColumn npp = Columns.Add("Npp", typeof(int));
                npp.AutoIncrement = true;
                npp.AutoIncrementSeed = 1;
                npp.AutoIncrementStep = 1;
                Columns.Add("eventTime", typeof(DateTime));
                Columns.Add("eventStatus", typeof(bool));
                Columns.Add("Type", typeof(string));
                Columns.Add("Message", typeof(string));
            }
        }
    }
}

namespace MultiBalanceReport.DataSet1TableAdapters
{
    /// <summary>
    /// assignNo counts the shipment's assignments whose id is not above this one. For a shipment
    /// with assignment ids 5, 9 and 12, assignment 9 counts ids 5 and 9 and gets 2.
    /// </summary>
    public class TAWeighingRegistryAdv2 : Component
    {
        // One row per weighing of the scale that ended in [dt1, dt2). assignNo is the assignment's number within its
        // shipment (as in the assignments list), assignTimeEnd the time of its last weighing; rows are ordered so that
        // the rows of one assignment follow each other.
        private const string Sql =
            "SELECT w.timeBegin, w.timeEnd, w.weightExecuted, w.weightFrom, w.weightTo, " +
            "COALESCE(c.name, '') AS shipCategory, s.docNo AS shipDocNo, s.docDate AS shipDocDate, " +
            "(SELECT COUNT(*) FROM Assignment a2 WHERE a2.idShipment = a.idShipment AND a2.id <= a.id)::int AS assignNo, " +
            "a.docNo AS assignDocNo, a.weight::int AS assignWeight, a.dose::int AS assignDose, " +
            "COALESCE(a.fromIdent, '') AS assignFrom, COALESCE(a.toIdent, '') AS assignTo, " +
            "(SELECT MAX(w2.timeEnd) FROM WeighingS w2 WHERE w2.idAssignment = a.id) AS assignTimeEnd " +
            "FROM WeighingS w JOIN Assignment a ON a.id = w.idAssignment JOIN Shipment s ON s.id = a.idShipment " +
            "LEFT JOIN Category c ON c.id = s.type " +
            "WHERE w.idBalance = @idBalance AND w.timeEnd >= @dt1 AND w.timeEnd < @dt2 " +
            "ORDER BY assignTimeEnd, a.id, w.timeEnd, w.id";

        /// <summary>
        /// Returns the number of rows the adapter added. SqlDataAdapter.Fill opens the closed
        /// connection itself and closes it again, and the using blocks dispose the connection and
        /// command afterwards.
        /// </summary>
        public int Fill(DataSet1.WeighingRegistryAdv2DataTable dataTable, DateTime dt1, DateTime dt2, byte idBalance)
        {
            using (var connection = new SqlConnection(Settings.Default.BalanceConnectionString1))
            using (var command = new SqlCommand(Sql, connection))
            {
                // The byte is widened so the parameter is sent as int rather than as the one-byte
                // tinyint that AddWithValue infers from a byte.
                command.Parameters.AddWithValue("@idBalance", (int)idBalance);
                command.Parameters.AddWithValue("@dt1", dt1);
                // The upper bound is exclusive: with dt1 at midnight of one day and dt2 at
                // midnight of the next, a weighing ending exactly at the second midnight belongs
                // to the following period.
                command.Parameters.AddWithValue("@dt2", dt2);
                // Clearing first lets repeated calls for another scale or period replace the rows
                // instead of adding to them.
                dataTable.Clear();
                return new SqlDataAdapter(command).Fill(dataTable);
            }
        }
    }

    public class TAAlarmRegistry : Component
    {
        private const string Sql =
            "SELECT eventTime, eventStatus, type, message FROM Alarms " +
            "WHERE idBalance = @idBalance AND eventTime >= @dt1 AND eventTime < @dt2 ORDER BY eventTime, id";

        public int Fill(DataSet1.AlarmRegistryDataTable dataTable, DateTime dt1, DateTime dt2, byte idBalance)
        {
            using (var connection = new SqlConnection(Settings.Default.BalanceConnectionString1))
            using (var command = new SqlCommand(Sql, connection))
            {
                command.Parameters.AddWithValue("@idBalance", (int)idBalance);
                command.Parameters.AddWithValue("@dt1", dt1);
                command.Parameters.AddWithValue("@dt2", dt2);
                // Unlike the weighings adapter, this Fill does not clear the table, so a caller
                // refilling the same table gets the old rows plus the new ones.
                return new SqlDataAdapter(command).Fill(dataTable);
            }
        }
    }
}
