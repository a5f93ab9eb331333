/*
 * Keeps the weight corrections of five scales in one DataSet, with one identically shaped table
 * per scale, and moves them to and from the single CorrWeight table. Each TACorrWeight subclass is
 * bound to one scale number. Its Fill loads only that scale's rows. Its Adapter supplies the
 * insert, update and delete commands that SqlDataAdapter.Update runs for the rows added, changed
 * or deleted in memory.
 */
using System.Data;
using System.Data.SqlClient;

namespace MultiBalance
{
    /// <summary>The weight corrections of scales 1..5 (table CorrWeight, one table here per scale).</summary>
    public class DataSetCorrWeight : DataSet
    {
        public CorrWeightDataTable CorrWeight1 { get; } = new CorrWeightDataTable("CorrWeight1");
        public CorrWeightDataTable CorrWeight2 { get; } = new CorrWeightDataTable("CorrWeight2");
        public CorrWeightDataTable CorrWeight3 { get; } = new CorrWeightDataTable("CorrWeight3");
        public CorrWeightDataTable CorrWeight4 { get; } = new CorrWeightDataTable("CorrWeight4");
        public CorrWeightDataTable CorrWeight5 { get; } = new CorrWeightDataTable("CorrWeight5");

        public DataSetCorrWeight()
        {
            DataSetName = "DataSetCorrWeight";
            Tables.AddRange(new DataTable[] { CorrWeight1, CorrWeight2, CorrWeight3, CorrWeight4, CorrWeight5 });
        }

        public class CorrWeightDataTable : DataTable
        {
            public CorrWeightDataTable() { }

            public CorrWeightDataTable(string tableName) : base(tableName)
            {
                Columns.Add("idCulture", typeof(int));
                // Rows added in memory get the ids -1, -2, -3 and so on. The INSERT does not send
                // id, so the database assigns its own.
                DataColumn id = Columns.Add("id", typeof(int));
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
                Columns.Add("idBalance", typeof(short));
                // A new row starts with weight 0 until the grid sets a value.
                Columns.Add("weight", typeof(int)).DefaultValue = 0;
            }
        }
    }
}

namespace MultiBalance.DataSetCorrWeightTableAdapters
{
    /// <summary>The corrections of one scale: Fill, and Adapter.Update for the rows added, changed and deleted in
    /// its grid.</summary>
    public class TACorrWeight : SqlTableAdapter
    {
        /// <summary>
        /// Fixed per subclass. It filters Fill and becomes the idBalance of every inserted row.
        /// </summary>
        readonly short idBalance;

        protected TACorrWeight(short idBalance)
        {
            this.idBalance = idBalance;
        }

        public int Fill(DataSetCorrWeight.CorrWeightDataTable table)
        {
            return Fill(table, "SELECT idCulture, id, idBalance, weight FROM CorrWeight WHERE idBalance = @idBalance " +
                "ORDER BY id", P("@idBalance", SqlDbType.SmallInt, idBalance));
        }

        public SqlDataAdapter Adapter
        {
            get
            {
                // Each read builds a new adapter with a new connection that is not opened; Update
                // opens and closes it itself. INSERT takes the scale from the field, not from the
                // row's idBalance column. UPDATE leaves idBalance alone. UPDATE and DELETE find
                // the row by its original id, so an edited id cannot redirect them.
                return UpdateAdapter(
                    Command("INSERT INTO CorrWeight (idBalance, idCulture, weight) VALUES (@idBalance, @idCulture, @weight)",
                        P("@idBalance", SqlDbType.SmallInt, idBalance), C("idCulture", SqlDbType.Int),
                        C("weight", SqlDbType.Int)),
                    Command("UPDATE CorrWeight SET idCulture = @idCulture, weight = @weight WHERE id = @id",
                        C("idCulture", SqlDbType.Int), C("weight", SqlDbType.Int), OriginalId()),
                    Command("DELETE FROM CorrWeight WHERE id = @id", OriginalId()));
            }
        }
    }

    /// <summary>
    /// Each subclass fixes the scale, so TACorrWeight3 reads and inserts only rows with idBalance
    /// 3.
    /// </summary>
    public class TACorrWeight1 : TACorrWeight { public TACorrWeight1() : base(1) { } }
    public class TACorrWeight2 : TACorrWeight { public TACorrWeight2() : base(2) { } }
    public class TACorrWeight3 : TACorrWeight { public TACorrWeight3() : base(3) { } }
    public class TACorrWeight4 : TACorrWeight { public TACorrWeight4() : base(4) { } }
    public class TACorrWeight5 : TACorrWeight { public TACorrWeight5() : base(5) { } }
}
