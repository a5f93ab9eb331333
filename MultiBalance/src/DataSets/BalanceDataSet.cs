/*
 * Holds the in-memory tables that the Balance screens bind to and the adapters that fill them from
 * the database and write edits back. The BalanceDataSet constructor adds fourteen tables. Each
 * adapter in the second namespace runs a SELECT whose column aliases match the column names
 * declared here, so the rows it reads land in those columns. The computed columns, such as names
 * joined from referenced tables and sums over assignments and weighings, exist only in those
 * SELECTs. Shipment and assignment rows are written through InsertQuery and UpdateQuery with
 * explicit arguments. Culture, Firm, Terminal and Accounts rows go through SqlDataAdapter commands
 * that map parameters to the table's columns.
 */
using System;
using System.Data;

namespace MultiBalance
{
    /// <summary>
    /// The typed DataSet of the Balance database: the tables and columns that frmMain, FrmAssignmentSelectRep and
    /// their grids' DataPropertyNames use. Computed columns (names of referenced rows, weights and times summed from
    /// the assignments and weighings) come from the adapters' SELECTs.
    /// </summary>
    public class BalanceDataSet : DataSet
    {
        /// <summary>
        /// Property initializers run before the constructor body, so every table already exists
        /// when the constructor passes them to Tables.AddRange.
        /// </summary>
        public ShipmentDataTable Shipment { get; } = new ShipmentDataTable();
        public AssignmentDataTable Assignment { get; } = new AssignmentDataTable();
        public WeighingSDataTable WeighingS { get; } = new WeighingSDataTable();
        public LookupDataTable Category { get; } = new LookupDataTable("Category");
        /// <summary>
        /// Culture and CultureRef both read the Culture database table: Culture holds every row for
        /// editing (TACulture), and CultureRef holds only the rows with inLookup set, as id and
        /// name (TACultureRef).
        /// </summary>
        public ReferenceDataTable Culture { get; } = new ReferenceDataTable("Culture");
        public LookupDataTable CultureRef { get; } = new LookupDataTable("CultureRef");
        public ReferenceDataTable Firm { get; } = new ReferenceDataTable("Firm");
        /// <summary>
        /// FirmRRef and FirmSRef are filled by the same SELECT, since TAFirmSRef adds nothing to
        /// TAFirmRRef. As separate tables, they hold separate copies of the same firm list.
        /// </summary>
        public LookupDataTable FirmRRef { get; } = new LookupDataTable("FirmRRef");
        public LookupDataTable FirmSRef { get; } = new LookupDataTable("FirmSRef");
        public LookupDataTable Class { get; } = new LookupDataTable("Class");
        public LookupDataTable Variant { get; } = new LookupDataTable("Variant");
        public TerminalDataTable Terminal { get; } = new TerminalDataTable();
        public AccountsDataTable Accounts { get; } = new AccountsDataTable();
        public LookupDataTable Roles { get; } = new LookupDataTable("Roles");

        public BalanceDataSet()
        {
            DataSetName = "BalanceDataSet";
            // A table left out of this array would still work on its own, but DataSet operations
            // such as Clear or HasChanges would not see it.
            Tables.AddRange(new DataTable[] { Shipment, Assignment, WeighingS, Category, Culture, CultureRef, Firm,
                FirmRRef, FirmSRef, Class, Variant, Terminal, Accounts, Roles });
        }

        /// <summary>An int key that rows added in a grid number -1, -2, ... until the database gives theirs.</summary>
        static void AddIdentity(DataTable table)
        {
            DataColumn id = table.Columns.Add("id", typeof(int));
            id.AutoIncrement = true;
            // With seed -1 and step -1, the first row added locally gets -1 and the second gets
            // -2, so they do not coincide with keys read from the database as long as those keys
            // are positive.
            id.AutoIncrementSeed = -1;
            id.AutoIncrementStep = -1;
        }

        /// <summary>The row number Npp (1, 2, ... per fill; the code resets it in tableNppClear).</summary>
        static void AddNpp(DataTable table)
        {
            // Neither TAAssignment.Fill nor TAWeighingS.Fill selects Npp, so each row loaded takes
            // the next counter value. Three assignments filled into a new table get 1, 2 and 3, in
            // the order of the SELECT's ORDER BY.
            DataColumn npp = table.Columns.Add("Npp", typeof(int));
            npp.AutoIncrement = true;
            npp.AutoIncrementSeed = 1;
            npp.AutoIncrementStep = 1;
        }

        /// <summary>
        /// The column names match the aliases of TAShipment's SELECT. id has no key and no
        /// auto-increment, so a new shipment gets its id only through InsertQuery's ref argument.
        /// </summary>
        public class ShipmentDataTable : DataTable
        {
            public ShipmentDataTable() : base("Shipment")
            {
                Columns.Add("docDate", typeof(DateTime));
                Columns.Add("id", typeof(int));
                Columns.Add("docNo", typeof(string));
                // type holds the category id; Category is the name joined for it from the Category
                // table.
                Columns.Add("type", typeof(byte));
                Columns.Add("Category", typeof(string));
                Columns.Add("timeBegin", typeof(DateTime));
                Columns.Add("timeEnd", typeof(DateTime));
                Columns.Add("weight", typeof(decimal));
                Columns.Add("weightToExec", typeof(decimal));
                Columns.Add("weightExecuted", typeof(decimal));
                // weightRest is weight minus the summed weighings, with no weighing counting as 0.
                // With weight 100 and weighings of 30 and 20, weightExecuted is 50 and weightRest
                // is 50. With no weighings, weightExecuted is NULL and weightRest is 100.
                Columns.Add("weightRest", typeof(decimal));
                Columns.Add("dose", typeof(decimal));
                Columns.Add("Cult", typeof(string));
                Columns.Add("Class", typeof(string));
                // year is filled and written as a smallint (SqlDbType.SmallInt in
                // ShipmentParameters), which matches short here.
                Columns.Add("year", typeof(short));
                Columns.Add("Recip", typeof(string));
                Columns.Add("Send", typeof(string));
                Columns.Add("docCreateUser", typeof(string));
                Columns.Add("docCreateTime", typeof(DateTime));
                Columns.Add("idCulture", typeof(int));
                Columns.Add("idRecipient", typeof(int));
                Columns.Add("idSender", typeof(int));
                Columns.Add("idClass", typeof(int));
            }
        }

        public class AssignmentDataTable : DataTable
        {
            public AssignmentDataTable() : base("Assignment")
            {
                // Npp is added first, so it is the first column, ahead of the columns the SELECT
                // fills.
                AddNpp(this);
                Columns.Add("id", typeof(int));
                Columns.Add("docNo", typeof(string));
                Columns.Add("timeBegin", typeof(DateTime));
                Columns.Add("timeEnd", typeof(DateTime));
                Columns.Add("weight", typeof(decimal));
                Columns.Add("weightExecuted", typeof(decimal));
                Columns.Add("dose", typeof(decimal));
                Columns.Add("Culture", typeof(string));
                Columns.Add("Class", typeof(string));
                Columns.Add("year", typeof(short));
                Columns.Add("variant", typeof(string));
                Columns.Add("docCreateUser", typeof(string));
                Columns.Add("docCreateTime", typeof(DateTime));
                // idVariant is a byte here, while AssignmentParameters sends it as SmallInt;
                // Variant's name is joined into the variant column.
                Columns.Add("idVariant", typeof(byte));
                Columns.Add("idCulture", typeof(int));
                Columns.Add("fromIdent", typeof(string));
                Columns.Add("toIdent", typeof(string));
                Columns.Add("idClass", typeof(int));
            }
        }

        /// <summary>
        /// Each row is one weighing of an assignment; TAWeighingS.Fill loads the rows of a single
        /// idAssignment, ordered by timeBegin and then id.
        /// </summary>
        public class WeighingSDataTable : DataTable
        {
            public WeighingSDataTable() : base("WeighingS")
            {
                AddNpp(this);
                Columns.Add("id", typeof(int));
                Columns.Add("timeBegin", typeof(DateTime));
                Columns.Add("timeEnd", typeof(DateTime));
                // Here weightExecuted and dose are int, while the assignment and shipment columns
                // of the same names are decimal.
                Columns.Add("weightExecuted", typeof(int));
                Columns.Add("dose", typeof(int));
                Columns.Add("idBalance", typeof(short));
                Columns.Add("idAssignment", typeof(int));
                // from and to are filled from weightFrom and weightTo, which TAWeighingS aliases
                // in double quotes because FROM and TO are SQL keywords.
                Columns.Add("from", typeof(string));
                Columns.Add("to", typeof(string));
            }
        }

        /// <summary>id and name of a combo box's list (Category, CultureRef, FirmRRef, FirmSRef, Class, Variant, Roles).</summary>
        public class LookupDataTable : DataTable
        {
            /// <summary>
            /// The parameterless constructor adds no columns and sets no table name; only the named
            /// constructor gives the id and name columns.
            /// </summary>
            public LookupDataTable() { }

            public LookupDataTable(string tableName) : base(tableName)
            {
                // The order id, name matches the SELECT id, name of every lookup adapter.
                Columns.Add("id", typeof(int));
                Columns.Add("name", typeof(string));
            }
        }

        /// <summary>The culture and firm references edited in the parameters (Culture, Firm).</summary>
        public class ReferenceDataTable : DataTable
        {
            public ReferenceDataTable() { }

            public ReferenceDataTable(string tableName) : base(tableName)
            {
                Columns.Add("name", typeof(string));
                AddIdentity(this);
                // inLookup defaults to true, so a row added in the grid is offered by TACultureRef
                // or TAFirmRRef (which filter on inLookup = true) once it is stored, unless it is
                // unchecked first.
                Columns.Add("inLookup", typeof(bool)).DefaultValue = true;
            }
        }

        /// <summary>
        /// The column order matches TAAccounts.Fill's SELECT. TAAccounts.Adapter writes only login,
        /// description, idRole and actived, so the defaults of hasParol and deleted apply to local
        /// rows only.
        /// </summary>
        public class AccountsDataTable : DataTable
        {
            public AccountsDataTable() : base("Accounts")
            {
                Columns.Add("login", typeof(string));
                AddIdentity(this);
                // password is held as raw bytes. No statement shown in this document writes it.
                Columns.Add("password", typeof(byte[]));
                Columns.Add("description", typeof(string));
                Columns.Add("idRole", typeof(int)).DefaultValue = 0;
                Columns.Add("actived", typeof(bool)).DefaultValue = true;
                Columns.Add("hasParol", typeof(bool)).DefaultValue = false;
                Columns.Add("deleted", typeof(bool)).DefaultValue = false;
            }
        }

        public class TerminalDataTable : DataTable
        {
            public TerminalDataTable() : base("Terminal")
            {
                DataColumn id = Columns.Add("id", typeof(int));
                Columns.Add("Ip", typeof(string));
                Columns.Add("Port", typeof(int));
                Columns.Add("Enabled", typeof(bool));
                // The primary key is what lets Rows.Find in FindByid look a row up by id.
                PrimaryKey = new[] { id };
            }

            /// <summary>
            /// Returns null when no row has that id, since DataRowCollection.Find returns null for
            /// a missing key.
            /// </summary>
            public TerminalRow FindByid(int id)
            {
                return (TerminalRow)Rows.Find(id);
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow and Fill create TerminalRow
            /// objects, which the casts in FindByid depend on.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TerminalRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TerminalRow(builder);
            }
        }

        /// <summary>
        /// Each getter casts the stored value directly, so reading a column that holds DBNull
        /// throws InvalidCastException.
        /// </summary>
        public class TerminalRow : DataRow
        {
            internal TerminalRow(DataRowBuilder builder) : base(builder) { }

            public int id
            {
                get { return (int)this["id"]; }
                set { this["id"] = value; }
            }

            public string Ip
            {
                get { return (string)this["Ip"]; }
                set { this["Ip"] = value; }
            }

            public int Port
            {
                get { return (int)this["Port"]; }
                set { this["Port"] = value; }
            }

            public bool Enabled
            {
                get { return (bool)this["Enabled"]; }
                set { this["Enabled"] = value; }
            }
        }
    }
}

namespace MultiBalance.BalanceDataSetTableAdapters
{
    using System.Data.SqlClient;

    /// <summary>
    /// Reads shipments with their joined names and weighing totals, and inserts or updates single
    /// shipments from explicit values.
    /// </summary>
    public class TAShipment : SqlTableAdapter
    {
        // weightToExec: the weight given to the assignments (NULL while there is none); weightExecuted, timeBegin,
        // timeEnd: of the weighings of its assignments; weightRest: the weight not yet weighed.
        const string Select =
            "SELECT s.docDate, s.id, s.docNo, s.type, c.name AS Category, w.timeBegin, w.timeEnd, s.weight, " +
            "a.weightToExec, w.weightExecuted, s.weight - COALESCE(w.weightExecuted, 0) AS weightRest, s.dose, " +
            "cu.name AS Cult, cl.name AS Class, s.year, r.name AS Recip, se.name AS Send, s.docCreateUser, " +
            "s.docCreateTime, s.idCulture, s.idRecipient, s.idSender, s.idClass " +
            "FROM Shipment s " +
            "LEFT JOIN Category c ON c.id = s.type " +
            "LEFT JOIN Culture cu ON cu.id = s.idCulture " +
            "LEFT JOIN Class cl ON cl.id = s.idClass " +
            "LEFT JOIN Firm r ON r.id = s.idRecipient " +
            "LEFT JOIN Firm se ON se.id = s.idSender " +
            "LEFT JOIN (SELECT idShipment, SUM(weight) AS weightToExec FROM Assignment GROUP BY idShipment) a " +
            "ON a.idShipment = s.id " +
            "LEFT JOIN (SELECT asg.idShipment, MIN(ws.timeBegin) AS timeBegin, MAX(ws.timeEnd) AS timeEnd, " +
            "SUM(ws.weightExecuted) AS weightExecuted FROM WeighingS ws JOIN Assignment asg ON asg.id = ws.idAssignment " +
            "GROUP BY asg.idShipment) w ON w.idShipment = s.id " +
            "WHERE s.docDate >= @begin AND s.docDate < @end";

        /// <summary>The shipments of the days begin..end of one type.</summary>
        public int Fill(BalanceDataSet.ShipmentDataTable table, byte? type, DateTime? begin, DateTime? end)
        {
            // end is cut to its date plus one day and compared with <, so the whole end day is
            // included: an end of 14:30 on some day gives @end at midnight of the next day. begin
            // is not truncated, so a time of day in begin excludes earlier shipments of that day.
            return Fill(table, Select + " AND s.type = @type ORDER BY s.docDate, s.id",
                P("@begin", SqlDbType.DateTime, begin), P("@end", SqlDbType.DateTime, end?.Date.AddDays(1)),
                P("@type", SqlDbType.SmallInt, type));
        }

        /// <summary>The shipments of all types of the days begin..end.</summary>
        public int FillAll(BalanceDataSet.ShipmentDataTable table, DateTime? begin, DateTime? end)
        {
            // Uses the same date window as Fill, without the s.type condition.
            return Fill(table, Select + " ORDER BY s.docDate, s.id",
                P("@begin", SqlDbType.DateTime, begin), P("@end", SqlDbType.DateTime, end?.Date.AddDays(1)));
        }

        /// <summary>
        /// The new key comes back through the ref id, which sits between idSender and idClass in
        /// the argument list. The return value is always 1, whatever the database did.
        /// </summary>
        public int InsertQuery(byte? type, DateTime? docDate, string docNo, decimal? weight, decimal? dose,
            string docCreateUser, int? idCulture, int? idRecipient, int? idSender, ref int? id, int? idClass, short? year)
        {
            object newId = ExecuteScalar(Command(
                "INSERT INTO Shipment (type, docDate, docNo, weight, dose, docCreateUser, idCulture, idRecipient, " +
                "idSender, idClass, year) VALUES (@type, @docDate, @docNo, @weight, @dose, @docCreateUser, @idCulture, " +
                "@idRecipient, @idSender, @idClass, @year) RETURNING id",
                ShipmentParameters(type, docDate, docNo, weight, dose, docCreateUser, idCulture, idRecipient, idSender,
                    idClass, year)));
            // The scalar the insert returns is converted to int and written to the caller's id.
            id = Convert.ToInt32(newId);
            return 1;
        }

        public int UpdateQuery(byte? type, DateTime? docDate, string docNo, decimal? weight, decimal? dose,
            string docCreateUser, int? idCulture, int? idRecipient, int? idSender, int? id, int? idClass, short? year)
        {
            SqlCommand cmd = Command(
                "UPDATE Shipment SET type = @type, docDate = @docDate, docNo = @docNo, weight = @weight, dose = @dose, " +
                "docCreateUser = @docCreateUser, idCulture = @idCulture, idRecipient = @idRecipient, " +
                "idSender = @idSender, idClass = @idClass, year = @year WHERE id = @id",
                ShipmentParameters(type, docDate, docNo, weight, dose, docCreateUser, idCulture, idRecipient, idSender,
                    idClass, year));
            // @id is appended after the shared parameters. ExecuteNonQuery's count is returned,
            // which is 0 when no shipment has that id.
            cmd.Parameters.Add(P("@id", SqlDbType.Int, id));
            return ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Shared by InsertQuery and UpdateQuery, so both send the same SQL types. The update also
        /// overwrites docCreateUser; docCreateTime is never sent.
        /// </summary>
        static SqlParameter[] ShipmentParameters(byte? type, DateTime? docDate, string docNo, decimal? weight,
            decimal? dose, string docCreateUser, int? idCulture, int? idRecipient, int? idSender, int? idClass, short? year)
        {
            return new[] {
                P("@type", SqlDbType.SmallInt, type), P("@docDate", SqlDbType.DateTime, docDate),
                P("@docNo", SqlDbType.NVarChar, docNo), P("@weight", SqlDbType.Decimal, weight),
                P("@dose", SqlDbType.Decimal, dose), P("@docCreateUser", SqlDbType.NVarChar, docCreateUser),
                P("@idCulture", SqlDbType.Int, idCulture), P("@idRecipient", SqlDbType.Int, idRecipient),
                P("@idSender", SqlDbType.Int, idSender), P("@idClass", SqlDbType.Int, idClass),
                P("@year", SqlDbType.SmallInt, year) };
        }
    }

    /// <summary>
    /// Reads the assignments of one shipment with totals from their weighings, and inserts or
    /// updates single assignments.
    /// </summary>
    public class TAAssignment : SqlTableAdapter
    {
        /// <summary>The assignments of a shipment; weightExecuted (NULL while it has no weighing), timeBegin and timeEnd
        /// come from its weighings.</summary>
        public int Fill(BalanceDataSet.AssignmentDataTable table, int? idShipment)
        {
            // Ordering by a.id gives each assignment the same position in its Npp number as the
            // assignNo that the weighing registry computes by counting a shipment's ids up to and
            // including its own.
            return Fill(table,
                "SELECT a.id, a.docNo, w.timeBegin, w.timeEnd, a.weight, w.weightExecuted, a.dose, cu.name AS Culture, " +
                "cl.name AS Class, a.year, v.name AS variant, a.docCreateUser, a.docCreateTime, a.idVariant, a.idCulture, " +
                "a.fromIdent, a.toIdent, a.idClass " +
                "FROM Assignment a " +
                "LEFT JOIN Culture cu ON cu.id = a.idCulture " +
                "LEFT JOIN Class cl ON cl.id = a.idClass " +
                "LEFT JOIN Variant v ON v.id = a.idVariant " +
                "LEFT JOIN (SELECT idAssignment, MIN(timeBegin) AS timeBegin, MAX(timeEnd) AS timeEnd, " +
                "SUM(weightExecuted) AS weightExecuted FROM WeighingS GROUP BY idAssignment) w ON w.idAssignment = a.id " +
                "WHERE a.idShipment = @idShipment ORDER BY a.id",
                P("@idShipment", SqlDbType.Int, idShipment));
        }

        /// <summary>
        /// idShipment is added apart from the shared parameters, because only the insert sets it;
        /// the ref id is the last argument here, unlike in TAShipment.
        /// </summary>
        public int InsertQuery(int? idShipment, byte? idVariant, string docNo, decimal? weight, decimal? dose,
            string docCreateUser, int? idCulture, int? idClass, short? year, string fromIdent, string toIdent, ref int? id)
        {
            SqlCommand cmd = Command(
                "INSERT INTO Assignment (idShipment, idVariant, docNo, weight, dose, docCreateUser, idCulture, idClass, " +
                "year, fromIdent, toIdent) VALUES (@idShipment, @idVariant, @docNo, @weight, @dose, @docCreateUser, " +
                "@idCulture, @idClass, @year, @fromIdent, @toIdent) RETURNING id",
                AssignmentParameters(idVariant, docNo, weight, dose, docCreateUser, idCulture, idClass, year, fromIdent,
                    toIdent));
            cmd.Parameters.Add(P("@idShipment", SqlDbType.Int, idShipment));
            id = Convert.ToInt32(ExecuteScalar(cmd));
            return 1;
        }

        /// <summary>
        /// idShipment is not in the SET list, so an update never moves an assignment to another
        /// shipment; the count of rows changed is returned.
        /// </summary>
        public int UpdateQuery(byte? idVariant, string docNo, decimal? weight, decimal? dose, string docCreateUser,
            int? idCulture, int? idClass, short? year, string fromIdent, string toIdent, int? id)
        {
            SqlCommand cmd = Command(
                "UPDATE Assignment SET idVariant = @idVariant, docNo = @docNo, weight = @weight, dose = @dose, " +
                "docCreateUser = @docCreateUser, idCulture = @idCulture, idClass = @idClass, year = @year, " +
                "fromIdent = @fromIdent, toIdent = @toIdent WHERE id = @id",
                AssignmentParameters(idVariant, docNo, weight, dose, docCreateUser, idCulture, idClass, year, fromIdent,
                    toIdent));
            cmd.Parameters.Add(P("@id", SqlDbType.Int, id));
            return ExecuteNonQuery(cmd);
        }

        static SqlParameter[] AssignmentParameters(byte? idVariant, string docNo, decimal? weight, decimal? dose,
            string docCreateUser, int? idCulture, int? idClass, short? year, string fromIdent, string toIdent)
        {
            return new[] {
                P("@idVariant", SqlDbType.SmallInt, idVariant), P("@docNo", SqlDbType.NVarChar, docNo),
                P("@weight", SqlDbType.Decimal, weight), P("@dose", SqlDbType.Decimal, dose),
                P("@docCreateUser", SqlDbType.NVarChar, docCreateUser), P("@idCulture", SqlDbType.Int, idCulture),
                P("@idClass", SqlDbType.Int, idClass), P("@year", SqlDbType.SmallInt, year),
                P("@fromIdent", SqlDbType.NVarChar, fromIdent), P("@toIdent", SqlDbType.NVarChar, toIdent) };
        }
    }

    public class TAWeighingS : SqlTableAdapter
    {
        /// <summary>
        /// Read-only: no statement for WeighingS is shown in this adapter.
        /// </summary>
        public int Fill(BalanceDataSet.WeighingSDataTable table, int? idAssignment)
        {
            return Fill(table,
                "SELECT id, timeBegin, timeEnd, weightExecuted, dose, idBalance, idAssignment, weightFrom AS \"from\", " +
                "weightTo AS \"to\" FROM WeighingS WHERE idAssignment = @idAssignment ORDER BY timeBegin, id",
                P("@idAssignment", SqlDbType.Int, idAssignment));
        }
    }

    /// <summary>
    /// Category, Variant, Class and Roles share one pattern: id and name ordered by id, into a
    /// LookupDataTable.
    /// </summary>
    public class TACategory : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.LookupDataTable table)
        {
            return Fill(table, "SELECT id, name FROM Category ORDER BY id");
        }
    }

    public class TAVariant : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.LookupDataTable table)
        {
            return Fill(table, "SELECT id, name FROM Variant ORDER BY id");
        }
    }

    public class TAClass : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.LookupDataTable table)
        {
            return Fill(table, "SELECT id, name FROM Class ORDER BY id");
        }
    }

    public class RolesTableAdapter : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.LookupDataTable table)
        {
            return Fill(table, "SELECT id, name FROM Roles ORDER BY id");
        }
    }

    /// <summary>The cultures offered in the documents' combo boxes.</summary>
    public class TACultureRef : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.LookupDataTable table)
        {
            // Only cultures with inLookup set are listed, ordered by name rather than id.
            return Fill(table, "SELECT id, name FROM Culture WHERE inLookup = true ORDER BY name");
        }
    }

    /// <summary>The firms offered as recipient and sender.</summary>
    public class TAFirmRRef : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.LookupDataTable table)
        {
            return Fill(table, "SELECT id, name FROM Firm WHERE inLookup = true ORDER BY name");
        }
    }

    /// <summary>
    /// Inherits TAFirmRRef's Fill unchanged, so FirmSRef gets the same firm list as FirmRRef.
    /// </summary>
    public class TAFirmSRef : TAFirmRRef
    {
    }

    /// <summary>A reference edited in the parameters: Fill, and Adapter.Update for the rows added, changed and
    /// deleted in its grid.</summary>
    public class TAReference : SqlTableAdapter
    {
        /// <summary>
        /// This table name is concatenated into every statement. It is set only through the
        /// protected constructor, which TACulture and TAFirm call with a fixed name.
        /// </summary>
        readonly string table;

        protected TAReference(string table)
        {
            this.table = table;
        }

        public int Fill(BalanceDataSet.ReferenceDataTable dataTable)
        {
            // The column order name, id, inLookup matches ReferenceDataTable's column order.
            return Fill(dataTable, "SELECT name, id, inLookup FROM " + table + " ORDER BY name");
        }

        public SqlDataAdapter Adapter
        {
            get
            {
                // Each get builds a new adapter. The INSERT leaves id to the database, while
                // UPDATE and DELETE find the row by @id.
                return UpdateAdapter(
                    Command("INSERT INTO " + table + " (name, inLookup) VALUES (@name, @inLookup)",
                        C("name", SqlDbType.NVarChar), C("inLookup", SqlDbType.Bit)),
                    Command("UPDATE " + table + " SET name = @name, inLookup = @inLookup WHERE id = @id",
                        C("name", SqlDbType.NVarChar), C("inLookup", SqlDbType.Bit), OriginalId()),
                    Command("DELETE FROM " + table + " WHERE id = @id", OriginalId()));
            }
        }
    }

    public class TACulture : TAReference
    {
        public TACulture() : base("Culture") { }
    }

    public class TAFirm : TAReference
    {
        public TAFirm() : base("Firm") { }
    }

    public class TATerminal : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.TerminalDataTable table)
        {
            return Fill(table, "SELECT id, Ip, Port, Enabled FROM Terminal ORDER BY id");
        }

        /// <summary>Stores the changed terminal rows.</summary>
        public int Update(BalanceDataSet.TerminalDataTable table)
        {
            // The insert and delete commands are null, so the only statement written here is the
            // UPDATE, for changed rows; its count of rows stored is returned.
            return UpdateAdapter(null,
                Command("UPDATE Terminal SET Ip = @Ip, Port = @Port, Enabled = @Enabled WHERE id = @id",
                    C("Ip", SqlDbType.NVarChar), C("Port", SqlDbType.Int), C("Enabled", SqlDbType.Bit), OriginalId()),
                null).Update(table);
        }
    }

    /// <summary>The accounts; the password is set only by UpdatePassword, hasParol and deleted by the database.</summary>
    public class TAAccounts : SqlTableAdapter
    {
        public int Fill(BalanceDataSet.AccountsDataTable table)
        {
            // The column order matches AccountsDataTable, so password, hasParol and deleted are
            // loaded even though the adapter never writes them.
            return Fill(table, "SELECT login, id, password, description, idRole, actived, hasParol, deleted " +
                "FROM Accounts ORDER BY id");
        }

        public SqlDataAdapter Adapter
        {
            get
            {
                // idRole is sent as SmallInt. Neither INSERT nor UPDATE mentions password,
                // hasParol or deleted, so edits in the grid leave those database values as they
                // are.
                return UpdateAdapter(
                    Command("INSERT INTO Accounts (login, description, idRole, actived) " +
                        "VALUES (@login, @description, @idRole, @actived)",
                        C("login", SqlDbType.NVarChar), C("description", SqlDbType.NVarChar),
                        C("idRole", SqlDbType.SmallInt), C("actived", SqlDbType.Bit)),
                    Command("UPDATE Accounts SET login = @login, description = @description, idRole = @idRole, " +
                        "actived = @actived WHERE id = @id",
                        C("login", SqlDbType.NVarChar), C("description", SqlDbType.NVarChar),
                        C("idRole", SqlDbType.SmallInt), C("actived", SqlDbType.Bit), OriginalId()),
                    Command("DELETE FROM Accounts WHERE id = @id", OriginalId()));
            }
        }
    }
}
