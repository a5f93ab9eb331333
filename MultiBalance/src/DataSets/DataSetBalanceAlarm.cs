/*
 * Holds the scales' alarm records in memory and loads them from the Alarms table.
 * DataSetBalanceAlarm registers its single Alarms table when it is constructed. TAAlarms.Fill runs
 * a parameterized SELECT over a time window into that table, using the shared SqlTableAdapter
 * helpers.
 */
using System;
using System.Data;

namespace MultiBalance
{
    /// <summary>The scales' alarms shown on the parameters' alarm page.</summary>
    public class DataSetBalanceAlarm : DataSet
    {
        public AlarmsDataTable Alarms { get; } = new AlarmsDataTable();

        public DataSetBalanceAlarm()
        {
            DataSetName = "DataSetBalanceAlarm";
            Tables.Add(Alarms);
        }

        public class AlarmsDataTable : DataTable
        {
            public AlarmsDataTable() : base("Alarms")
            {
                Columns.Add("eventTime", typeof(DateTime));
                Columns.Add("idBalance", typeof(short));
                Columns.Add("eventStatus", typeof(bool));
                Columns.Add("Type", typeof(string));
                Columns.Add("Message", typeof(string));
            }
        }
    }
}

namespace MultiBalance.DataSetBalanceAlarmTableAdapters
{
    public class TAAlarms : SqlTableAdapter
    {
        /// <summary>The alarms from <paramref name="from"/> up to (not including) <paramref name="to"/>.</summary>
        public int Fill(DataSetBalanceAlarm.AlarmsDataTable table, DateTime? from, DateTime? to)
        {
            // The window is half-open, so back-to-back windows never share a row: one from 08:00
            // to 09:00 takes an alarm at 08:00 but not one at 09:00. Alarms with equal eventTime
            // stay in id order. A null bound is sent as NULL, which no comparison matches, so the
            // table then stays empty.
            return Fill(table, "SELECT eventTime, idBalance, eventStatus, type, message FROM Alarms " +
                "WHERE eventTime >= @from AND eventTime < @to ORDER BY eventTime, id",
                P("@from", SqlDbType.DateTime, from), P("@to", SqlDbType.DateTime, to));
        }
    }
}
