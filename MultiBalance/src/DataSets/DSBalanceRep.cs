/*
 * Holds the report tables, namely two weighing registers and hourly scale output, and the adapters
 * that fill them. Both register adapters use one SQL template, into which a filter on either the
 * shipment category or the scale is formatted. They clear the table and fill it through a
 * SqlDataAdapter that ignores columns the table lacks. TAWeighingProductivity sums weight per
 * scale and per hour of timeEnd into a table keyed by those five values, so single cells can be
 * found with FindByidBalanceyearmonthdayhour. Productivity is filled only by rows passed to
 * AddProductivityRow: five scale columns and a total for each date and hour.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MultiBalance.Properties;

namespace MultiBalance
{
    /// <summary>
    /// Данные отчетов: реестры отвесов (по категории и по весам) и производительность весов по часам.
    /// </summary>
    public class DSBalanceRep : DataSet
    {
        public DSBalanceRep()
        {
            // The get-only properties are assigned inside Tables.Add, so each table is both stored
            // and added in one step.
            Tables.Add(WeighingRegistry2 = new WeighingRegistry2DataTable());
            Tables.Add(WeighingRegistryAdv2 = new WeighingRegistryAdv2DataTable());
            Tables.Add(WeighingProductivity = new WeighingProductivityDataTable());
            Tables.Add(Productivity = new ProductivityDataTable());
        }

        public WeighingRegistry2DataTable WeighingRegistry2 { get; }

        public WeighingRegistryAdv2DataTable WeighingRegistryAdv2 { get; }

        public WeighingProductivityDataTable WeighingProductivity { get; }

        public ProductivityDataTable Productivity { get; }

        /// <summary>
        /// Реестр отвесов: по строке на отвес, с его заданием и отгрузкой.
        /// </summary>
        public class WeighingRegistry2DataTable : DataTable
        {
            public WeighingRegistry2DataTable() : this("WeighingRegistry2")
            {
            }

            /// <summary>
            /// The protected constructor lets WeighingRegistryAdv2DataTable reuse these seventeen
            /// columns under its own table name.
            /// </summary>
            protected WeighingRegistry2DataTable(string name) : base(name)
            {
                Columns.Add("idBalance", typeof(int));
                Columns.Add("timeBegin", typeof(DateTime));
                Columns.Add("timeEnd", typeof(DateTime));
                Columns.Add("weightExecuted", typeof(int));
                Columns.Add("weightFrom", typeof(string));
                Columns.Add("weightTo", typeof(string));
                Columns.Add("shipDocNo", typeof(string));
                Columns.Add("shipDocDate", typeof(DateTime));
                Columns.Add("assignNo", typeof(int));
                Columns.Add("assignDocNo", typeof(string));
                Columns.Add("assignWeight", typeof(int));
                Columns.Add("assignDose", typeof(int));
                Columns.Add("assignFrom", typeof(string));
                Columns.Add("assignTo", typeof(string));
                Columns.Add("assignTimeEnd", typeof(DateTime));
                // The SQL returns neither FullName nor Npp, so Fill leaves them DBNull. They are
                // the only columns with setters in the row class.
                Columns.Add("FullName", typeof(string));
                Columns.Add("Npp", typeof(int));
            }

            protected override Type GetRowType()
            {
                return typeof(WeighingRegistry2Row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WeighingRegistry2Row(builder);
            }
        }

        /// <summary>
        /// The getters cast directly. assignFrom and assignTo are coalesced to '' in the SQL and
        /// are never DBNull, but columns without COALESCE, and FullName and Npp before they are
        /// set, throw when read as DBNull.
        /// </summary>
        public class WeighingRegistry2Row : DataRow
        {
            internal WeighingRegistry2Row(DataRowBuilder builder) : base(builder)
            {
            }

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
        /// Реестр отвесов одних весов: как WeighingRegistry2, с категорией отгрузки.
        /// </summary>
        public class WeighingRegistryAdv2DataTable : WeighingRegistry2DataTable
        {
            /// <summary>
            /// Goes through the protected base constructor, so shipCategory comes after the same
            /// seventeen columns.
            /// </summary>
            public WeighingRegistryAdv2DataTable() : base("WeighingRegistryAdv2")
            {
                Columns.Add("shipCategory", typeof(string));
            }

            /// <summary>
            /// The override is repeated because the base returns WeighingRegistry2Row. Without it,
            /// rows would not be WeighingRegistryAdv2Row and could not expose shipCategory.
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

        public class WeighingRegistryAdv2Row : WeighingRegistry2Row
        {
            internal WeighingRegistryAdv2Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string shipCategory { get { return (string)this["shipCategory"]; } }
        }

        /// <summary>
        /// Отвешенный вес весов за час.
        /// </summary>
        public class WeighingProductivityDataTable : DataTable
        {
            public WeighingProductivityDataTable() : base("WeighingProductivity")
            {
                // Columns.Add returns each column, so the five columns are created and made the
                // key in one expression. Since the SQL groups by these five values, each key
                // occurs once.
                PrimaryKey = new[]
                {
                    Columns.Add("idBalance", typeof(int)), Columns.Add("year", typeof(int)), Columns.Add("month", typeof(int)),
                    Columns.Add("day", typeof(int)), Columns.Add("hour", typeof(int))
                };
                Columns.Add("weighExec", typeof(int));
            }

            /// <summary>
            /// A scale and hour in which no weighing ended has no row, so the result is null.
            /// </summary>
            public WeighingProductivityRow FindByidBalanceyearmonthdayhour(int idBalance, int year, int month, int day, int hour)
            {
                return (WeighingProductivityRow)Rows.Find(new object[] { idBalance, year, month, day, hour });
            }

            protected override Type GetRowType()
            {
                return typeof(WeighingProductivityRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WeighingProductivityRow(builder);
            }
        }

        public class WeighingProductivityRow : DataRow
        {
            internal WeighingProductivityRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int weighExec { get { return (int)this["weighExec"]; } }
        }

        /// <summary>
        /// Производительность по часам: вес каждых из пяти весов и их сумма.
        /// </summary>
        public class ProductivityDataTable : DataTable
        {
            public ProductivityDataTable() : base("Productivity")
            {
                Columns.Add("date", typeof(DateTime));
                Columns.Add("hour", typeof(int));
                Columns.Add("balance1", typeof(int));
                Columns.Add("balance2", typeof(int));
                Columns.Add("balance3", typeof(int));
                Columns.Add("balance4", typeof(int));
                Columns.Add("balance5", typeof(int));
                Columns.Add("total", typeof(int));
            }

            /// <summary>
            /// The values follow the column order. total is stored as given and not computed from
            /// the five balances.
            /// </summary>
            public DataRow AddProductivityRow(DateTime date, int hour, int balance1, int balance2, int balance3,
                int balance4, int balance5, int total)
            {
                return Rows.Add(date, hour, balance1, balance2, balance3, balance4, balance5, total);
            }
        }
    }
}

namespace MultiBalance.DSBalanceRepTableAdapters
{
    public class TAWeighingRegistry2 : Component
    {
        // One row per weighing that ended in [dt1, dt2) (of a shipment category or of a scale). assignNo is the
        // assignment's number within its shipment (as in the assignments list), assignTimeEnd the time of its last
        // weighing; rows are ordered so that the rows of one assignment follow each other.
        internal const string Sql =
            "SELECT w.idBalance, w.timeBegin, w.timeEnd, w.weightExecuted, w.weightFrom, w.weightTo, " +
            "COALESCE(c.name, '') AS shipCategory, s.docNo AS shipDocNo, s.docDate AS shipDocDate, " +
            "(SELECT COUNT(*) FROM Assignment a2 WHERE a2.idShipment = a.idShipment AND a2.id <= a.id)::int AS assignNo, " +
            "a.docNo AS assignDocNo, a.weight::int AS assignWeight, a.dose::int AS assignDose, " +
            "COALESCE(a.fromIdent, '') AS assignFrom, COALESCE(a.toIdent, '') AS assignTo, " +
            "(SELECT MAX(w2.timeEnd) FROM WeighingS w2 WHERE w2.idAssignment = a.id) AS assignTimeEnd " +
            "FROM WeighingS w JOIN Assignment a ON a.id = w.idAssignment JOIN Shipment s ON s.id = a.idShipment " +
            "LEFT JOIN Category c ON c.id = s.type " +
            "WHERE {0} AND w.timeEnd >= @dt1 AND w.timeEnd < @dt2 " +
            "ORDER BY assignTimeEnd, a.id, w.timeEnd, w.id";

        /// <summary>
        /// The where text is formatted into {0}, and the byte is widened to an int parameter.
        /// dataTable.Clear runs first, so a refill replaces earlier rows instead of adding to them.
        /// </summary>
        internal static int Fill(DataTable dataTable, string where, DateTime dt1, DateTime dt2, string name, byte value)
        {
            // The connection is never opened here, because SqlDataAdapter.Fill opens a closed
            // connection and closes it again.
            using (var connection = new SqlConnection(Settings.Default.BalanceConnectionString))
            using (var command = new SqlCommand(string.Format(Sql, where), connection))
            {
                command.Parameters.AddWithValue(name, (int)value);
                command.Parameters.AddWithValue("@dt1", dt1);
                command.Parameters.AddWithValue("@dt2", dt2);
                dataTable.Clear();
                // WeighingRegistry2 has no shipCategory column: columns the table lacks are left out.
                return new SqlDataAdapter(command) { MissingSchemaAction = MissingSchemaAction.Ignore }.Fill(dataTable);
            }
        }

        /// <summary>
        /// assignNo counts a shipment's assignment ids up to the current one. For assignments 7, 9
        /// and 12 of one shipment, 9 gets 2.
        /// </summary>
        public int Fill(DSBalanceRep.WeighingRegistry2DataTable dataTable, DateTime dt1, DateTime dt2, byte idCategory)
        {
            return Fill(dataTable, "s.type = @idCategory", dt1, dt2, "@idCategory", idCategory);
        }
    }

    public class TAWeighingRegistryAdv2 : Component
    {
        public int Fill(DSBalanceRep.WeighingRegistryAdv2DataTable dataTable, DateTime dt1, DateTime dt2, byte idBalance)
        {
            // The same SQL serves this report. Because this table has a shipCategory column, the
            // ignore rule keeps it here and drops it only for WeighingRegistry2.
            return TAWeighingRegistry2.Fill(dataTable, "w.idBalance = @idBalance", dt1, dt2, "@idBalance", idBalance);
        }
    }

    public class TAWeighingProductivity : Component
    {
        /// <summary>
        /// Every value is taken from timeEnd, so a weighing from 13:50 to 14:10 counts in full in
        /// hour 14. GROUP BY 1 to 5 refers to the first five output columns.
        /// </summary>
        private const string Sql =
            "SELECT idBalance::int AS idBalance, EXTRACT(YEAR FROM timeEnd)::int AS year, " +
            "EXTRACT(MONTH FROM timeEnd)::int AS month, EXTRACT(DAY FROM timeEnd)::int AS day, " +
            "EXTRACT(HOUR FROM timeEnd)::int AS hour, SUM(weightExecuted)::int AS weighExec " +
            "FROM WeighingS WHERE timeEnd >= @dt1 AND timeEnd < @dt2 GROUP BY 1, 2, 3, 4, 5";

        public int Fill(DSBalanceRep.WeighingProductivityDataTable dataTable, DateTime dt1, DateTime dt2)
        {
            using (var connection = new SqlConnection(Settings.Default.BalanceConnectionString))
            using (var command = new SqlCommand(Sql, connection))
            {
                command.Parameters.AddWithValue("@dt1", dt1);
                command.Parameters.AddWithValue("@dt2", dt2);
                // The table's primary key matches the grouped columns, so each row that Fill loads
                // takes one distinct key.
                dataTable.Clear();
                return new SqlDataAdapter(command).Fill(dataTable);
            }
        }
    }

    // Only constructed by the code (its report is not in the program).
    public class TAWeighingRegistryAdv : Component
    {
    }

    // Only constructed by the code (its report is not in the program).
    public class TAWeighingRepRegistry : Component
    {
    }
}
