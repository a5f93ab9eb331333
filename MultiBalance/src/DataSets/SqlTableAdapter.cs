using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace MultiBalance
{
    /// <summary>
    /// What the hand-written TableAdapters share: the Balance connection (its string is read when used, because the
    /// program appends the password after start), ClearBeforeFill, filling a table from a SELECT, single commands,
    /// and the SqlDataAdapter with the Insert/Update/Delete commands behind Adapter.Update.
    /// </summary>
    public class SqlTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; } = true;

        protected static SqlConnection NewConnection()
        {
            return new SqlConnection(global::MultiBalance.Properties.Settings.Default.BalanceConnectionString);
        }

        /// <summary>A value parameter; null is sent as NULL.</summary>
        protected static SqlParameter P(string name, SqlDbType type, object value)
        {
            return new SqlParameter(name, type) { Value = value ?? DBNull.Value };
        }

        /// <summary>A parameter @column taking the row's current value of that column (Adapter.Update).</summary>
        protected static SqlParameter C(string column, SqlDbType type)
        {
            return new SqlParameter("@" + column, type, 0, column);
        }

        /// <summary>@id taking the row's original id (Adapter.Update of changed and deleted rows).</summary>
        protected static SqlParameter OriginalId()
        {
            return new SqlParameter("@id", SqlDbType.Int, 0, "id") { SourceVersion = DataRowVersion.Original };
        }

        protected static SqlCommand Command(string sql, params SqlParameter[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        protected int Fill(DataTable table, string select, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = NewConnection())
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(select, parameters)))
            {
                adapter.SelectCommand.Connection = connection;
                if (ClearBeforeFill) table.Clear();
                return adapter.Fill(table);
            }
        }

        protected static object ExecuteScalar(SqlCommand cmd)
        {
            using (SqlConnection connection = NewConnection())
            {
                connection.Open();
                cmd.Connection = connection;
                return cmd.ExecuteScalar();
            }
        }

        protected static int ExecuteNonQuery(SqlCommand cmd)
        {
            using (SqlConnection connection = NewConnection())
            {
                connection.Open();
                cmd.Connection = connection;
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>An adapter for Update(DataTable) with the given commands (null where the table takes none).</summary>
        protected static SqlDataAdapter UpdateAdapter(SqlCommand insert, SqlCommand update, SqlCommand delete)
        {
            SqlConnection connection = NewConnection();
            foreach (SqlCommand cmd in new[] { insert, update, delete })
                if (cmd != null) cmd.Connection = connection;
            return new SqlDataAdapter { InsertCommand = insert, UpdateCommand = update, DeleteCommand = delete };
        }
    }
}
