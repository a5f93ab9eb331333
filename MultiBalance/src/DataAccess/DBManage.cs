/*
 * Wraps the program's SQL Server calls in static methods that each build one command, bind its
 * parameters and run it without reading rows. Most methods open their own connection from the
 * Balance connection string, dispose it at the end of a using block and let exceptions reach the
 * caller. The three methods that take a connection and a transaction join the caller's transaction
 * instead: they catch every exception and report failure as a false return plus a message in the
 * ref string, leaving commit or rollback to the caller. Backup and restore send a batch script
 * over the master connection and return "Ok" or the exception text. Weighing results are packed
 * into one delimited string before insertion.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MultiBalance.Properties;
using MultiBalance.Globals;


namespace MultiBalance.DataAccess
{
    /// <summary>
    /// Holds no fields, so each call is independent and reads its connection string from
    /// Settings.Default afresh.
    /// </summary>
    public static class DBManage
    {
        //формирование новой записи в таблице Weighing (добавление результата)
        public static void WriteWeighing(int idAssignment, uint weight, uint dose, DateTime dtBegin, DateTime dtEnd, int idBalance, string sFrom, string sTo)
        {
            // Packs the values in this order: dose, "fc$d", dtEnd, "$0S", weight, "$@Zz",
            // idBalance, "Q)7*", dtBegin, with both times in 24-hour yyyy-MM-dd HH:mm:ss form. For
            // dose 5, weight 1200 and idBalance 3 the text starts "5fc$d", then dtEnd, then
            // "$0S1200$@Zz3Q)7*", then dtBegin. The ':' in the format follows the current
            // culture's time separator. WeighingSInsert must split the string by the same markers,
            // so order and markers have to change in step with it.
            StringBuilder sb = new StringBuilder();
            //нейтральная строка примитивного шифрования (взамен хранимой процедуры)
            // example "fc$d1330$0S5287$@Zz2Q)7*2014-10-02 11:04:09"
            //вставка кода шифрования dose переделана в процедуре WeighingSInsert
            string sWeightS = sb.Append(dose)
                .Append("fc$d").Append(dtEnd.ToString("yyyy-MM-dd HH:mm:ss"))
                .Append("$0S").Append(weight).Append("$@Zz")
                .Append(idBalance).Append("Q)7*")
                .Append(dtBegin.ToString("yyyy-MM-dd HH:mm:ss")).ToString();

            using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
            {
                conn.Open();

                // Opens a fresh connection, so this insert never joins a caller's transaction;
                // WriteWeighingTermArch is the variant that does.
                SqlCommand cmd = new SqlCommand("WeighingSInsert", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@idAssignment", idAssignment));
                cmd.Parameters.Add(new SqlParameter("@weightS", sWeightS));  //строка взамен 6 параметров
                cmd.Parameters.Add(new SqlParameter("@weightFrom", sFrom));
                cmd.Parameters.Add(new SqlParameter("@weightTo", sTo));

                cmd.ExecuteNonQuery();
            }
        }

        //проверка логина и пароля
        //0-OK; 1-login is not found; 2-pass is wrong
        public static byte CheckPassword(string sLogin, string sPass)
        {
            // The starting value only makes the SqlParameter constructor infer a byte (tinyint)
            // type for @res; because the direction is Output, the value read back is whatever the
            // procedure sets.
            byte result = 255;

            using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("CheckPassword", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@login", sLogin));
                cmd.Parameters.Add(new SqlParameter("@pass", sPass));
                cmd.Parameters.Add(new SqlParameter("@res", result));
                cmd.Parameters["@res"].Direction = ParameterDirection.Output;
                
                cmd.ExecuteNonQuery();
                // Output values are filled in only after ExecuteNonQuery returns, so this read
                // must follow the call.
                result = Convert.ToByte(cmd.Parameters["@res"].Value);
            }

            return result;
        }

        //обновление пароля
        public static void UpdatePassword(string sLogin, string sPass)
        {
            //нейтральная строка примитивного шифрования (взамен хранимой процедуры)
            string sLoginS = new StringBuilder().Append("fc$d").Append(sLogin).Append("$0S").Append(sPass).Append("$@Zz").ToString();

            // Login and password travel together in one parameter: login "op1" with password "abc"
            // becomes "fc$dop1$0Sabc$@Zz". The UpdatePassword procedure has to take it apart by
            // the same markers.
            using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("UpdatePassword", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@loginS", sLoginS));
                
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Backup specified database
        /// </summary>
        public static string BackupDatabase(string FileName)
        {
            // Stays "Ok" unless an exception replaces it with its message, so callers test the
            // returned text instead of catching.
            string sResult = "Ok";

            try
            {
                // single user needs for exclude exception "database is in use"
                StringBuilder sb  = new StringBuilder();
                // Runs as one batch. SINGLE_USER WITH ROLLBACK IMMEDIATE ends other sessions and
                // rolls back their open work, and the database is made read-only for the copy.
                // WITH INIT overwrites an existing backup set in the file instead of appending to
                // it, and the last two statements return the database to read-write, multi-user
                // mode. Quotes in the path are doubled, so my'file.bak becomes 'my''file.bak'
                // inside the literal; a null path becomes an empty one.
                sb.Append("ALTER DATABASE Balance SET SINGLE_USER WITH ROLLBACK IMMEDIATE; ")
                    .Append("ALTER DATABASE Balance SET READ_ONLY; ")
                    .Append("BACKUP DATABASE Balance TO DISK = '").Append((FileName ?? "").Replace("'", "''")).Append("' WITH INIT; ")
                    .Append("ALTER DATABASE Balance SET READ_WRITE; ")
                    .Append("ALTER DATABASE Balance SET MULTI_USER;");
                string sScript = sb.ToString();
                
                using (SqlConnection conn = new SqlConnection(Settings.Default.MasterConnectionString))
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand(sScript, conn);
                    cmd.CommandType = CommandType.Text;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Any failure, from opening the connection to running the batch, comes back as
                // this message instead of an exception.
                sResult = e.Message;
            }
            
            return sResult;
        }

        /// <summary>
        /// Restore specified database
        /// </summary>
        public static string RestoreDatabase(string FileName)
        {
            string sResult = "Ok";
            
            try
            {
                // single user needs for exclude exception "database is in use" 
                StringBuilder sb = new StringBuilder();
                // REPLACE lets the restore overwrite the existing Balance database, and RECOVERY
                // brings it online so the ALTER statements that follow can run.
                sb.Append("ALTER DATABASE Balance SET SINGLE_USER WITH ROLLBACK IMMEDIATE; ")
                  .Append("ALTER DATABASE Balance SET READ_ONLY; ")
                  .Append("RESTORE DATABASE Balance FROM DISK = '").Append((FileName ?? "").Replace("'", "''")).Append("' WITH RECOVERY, REPLACE; ")
                  .Append("ALTER DATABASE Balance SET READ_WRITE; ")
                  .Append("ALTER DATABASE Balance SET MULTI_USER;");
                string sScript = sb.ToString();
                
                // The batch goes through the master connection because RESTORE cannot replace a
                // database that the issuing session is using.
                using (SqlConnection conn = new SqlConnection(Settings.Default.MasterConnectionString))
                {
                    conn.Open();
                
                    SqlCommand cmd = new SqlCommand(sScript, conn);
                    cmd.CommandType = CommandType.Text;
                
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                sResult = e.Message;
            }
            
            return sResult;
        }

        //проверка записей-ссылок перед удалением
        public static bool CanDeleteRefRecord(string sTableName, string sFieldName, int id)
        {
            StringBuilder sb = new StringBuilder();
            // Table and column names are pasted in as text because identifiers cannot be bound as
            // parameters. For example, table Weighing, column idBalance and id 7 give "SELECT @cnt
            // = COUNT(*) FROM Weighing WHERE idBalance = 7".
            sb.Append("SELECT @cnt = COUNT(*) FROM ").Append(sTableName).Append(" WHERE ").Append(sFieldName).Append(" = ").Append(id);
            string sSelect = sb.ToString();

            int cnt = 0;

            using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand(sSelect, conn);
                cmd.CommandType = CommandType.Text;
                // Binding @cnt as an output parameter declares it for the batch so the SELECT can
                // assign into it; the int value 0 fixes its type.
                cmd.Parameters.Add(new SqlParameter("@cnt", cnt));
                cmd.Parameters["@cnt"].Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                cnt = Convert.ToInt32(cmd.Parameters["@cnt"].Value);
            }

            // True only when no row in the table refers to id.
            return (cnt == 0);
        }

        /// <summary>
        /// Calls ShipmentBatchInsert with the document date and number, stamping the call with the
        /// login currently held in AuthData.Login.
        /// </summary>
        public static void ShipmentBatchInsert(DateTime dtDocDate, string sDocSmen)
        {
            using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("ShipmentBatchInsert", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@docDate", dtDocDate));
                cmd.Parameters.Add(new SqlParameter("@docNo", sDocSmen));
                cmd.Parameters.Add(new SqlParameter("@docCreateUser", AuthData.Login));

                cmd.ExecuteNonQuery();
            }
        }

        //delete Weighing and WeighingS (term terms)
        public static bool WeighingSDelete(SqlConnection conn, SqlTransaction trans, int idAssignment, int idBalance, DateTime dtRangeBegin, DateTime dtRangeEnd, ref string sExMess)
        {
            // Cleared only in the catch, so the caller learns of failure only through this result
            // and sExMess. The exception is not rethrown, and the transaction is left open for the
            // caller to roll back.
            bool bRes = true;

            try
            {
                // A command on a connection with a pending local transaction must name that
                // transaction, or SqlClient throws on execution.
                SqlCommand cmd = new SqlCommand("WeighingSDelete", conn, trans);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@idAssignment", idAssignment));
                // The procedure's parameter is named @idBalIn, and the bound name must match it
                // exactly.
                cmd.Parameters.Add(new SqlParameter("@idBalIn", idBalance));
                cmd.Parameters.Add(new SqlParameter("@rangeBegin", dtRangeBegin));
                cmd.Parameters.Add(new SqlParameter("@rangeEnd", dtRangeEnd));

                cmd.ExecuteNonQuery();
            }
            catch (Exception exBase)
            {
                // Written only on failure, so on success sExMess keeps whatever the caller passed
                // in. The text is the exception type on one line and its message on the next, each
                // ended by CRLF.
                sExMess = string.Format("Тип исключения: {0}\r\nСообщение: {1}\r\n", exBase.GetType(), exBase.Message);

                bRes = false;
            }

            return bRes;
        }

        //move DMAssignment to 3 archives
        public static bool TermArchExpFin(SqlConnection conn, SqlTransaction trans, int idAssignment, ref string sExMess)
        {
            bool bRes = true;

            try
            {
                // Same pattern as WeighingSDelete: runs inside the caller's transaction and
                // reports failure only through the return value and sExMess.
                SqlCommand cmd = new SqlCommand("TermArchExpFin", conn, trans);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@idAssignment", idAssignment));

                cmd.ExecuteNonQuery();
            }
            catch (Exception exBase)
            {
                sExMess = string.Format("Тип исключения: {0}\r\nСообщение: {1}\r\n", exBase.GetType(), exBase.Message);

                bRes = false;
            }

            return bRes;
        }

        //write record for Weighing and WeighingS (term terms)
        public static bool WriteWeighingTermArch(SqlConnection conn, SqlTransaction trans, int idAssignment, uint weight, uint dose, DateTime dtBegin, DateTime dtEnd, int idBalance, ref string sExMess)
        {
            bool bRes = true;
            StringBuilder sb = new StringBuilder();
            //нейтральная строка примитивного шифрования (взамен хранимой процедуры)
            // example "fc$d1330$0S5287$@Zz2Q)7*2014-10-02 11:04:09"
            //вставка кода шифрования dose переделана в процедуре WeighingSInsert
            string sWeightS = sb.Append(dose)
                .Append("fc$d").Append(dtEnd.ToString("yyyy-MM-dd HH:mm:ss"))
                .Append("$0S").Append(weight).Append("$@Zz")
                .Append(idBalance).Append("Q)7*")
                .Append(dtBegin.ToString("yyyy-MM-dd HH:mm:ss")).ToString();

            try
            {
                // Runs inside the caller's transaction, unlike WriteWeighing, which opens its own
                // connection.
                SqlCommand cmd = new SqlCommand("WeighingSInsert", conn, trans);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@idAssignment", idAssignment));
                cmd.Parameters.Add(new SqlParameter("@weightS", sWeightS));  //строка взамен 6 параметров
                // No source or target text is supplied on this path, so both are sent as empty
                // strings.
                cmd.Parameters.Add(new SqlParameter("@weightFrom", ""));
                cmd.Parameters.Add(new SqlParameter("@weightTo", ""));

                cmd.ExecuteNonQuery();
            }
            catch (Exception exBase)
            {
                sExMess = string.Format("Тип исключения: {0}\r\nСообщение: {1}\r\n", exBase.GetType(), exBase.Message);

                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Sets the from and to texts of one WeighingS row by its id on its own connection. The
        /// values go as separate parameters, so no packing is needed.
        /// </summary>
        public static void WeighingSUpdate(int idWeighingS, string sFrom, string sTo)
        {
            using (SqlConnection conn = new SqlConnection(Settings.Default.BalanceConnectionString))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("WeighingSUpdate", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("@idWeighingS", idWeighingS));
                cmd.Parameters.Add(new SqlParameter("@from", sFrom));
                cmd.Parameters.Add(new SqlParameter("@to", sTo));

                cmd.ExecuteNonQuery();
            }
        }
     }
}
