using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;

namespace DPMS.Business
{
    public static partial class BLL
    {
        private const string ScheduledTxSql =
            "SELECT a.dtappt, t.TxAmount FROM tDentalTreatmentPlan t INNER JOIN tAppt a ON a.apptid = t.TxApptID " +
            "WHERE a.dtappt >= @from AND a.dtappt < @to AND a.statcd = @open AND t.TxStatus IN (@estimate, @scheduled)";

        /// <summary>
        /// The production still expected on a day: the amounts of the estimated and scheduled
        /// treatments on its appointments that are not resolved yet.
        /// </summary>
        public static decimal NetProductionForecast(DateTime date)
        {
            return Rows(ScheduledTxSql, date.Date, date.Date.AddDays(1)).Sum(r => r.Amount);
        }

        /// <summary>
        /// One row per day and kind between from and to (to not included): "Prod" the completed
        /// treatment amounts, "Rem. Est. Prod" the treatments still scheduled on open appointments,
        /// "NP" the number of new-patient appointments; columns Date, Description, TotalProduction.
        /// </summary>
        public static DataSet NetProductionForecast_Grouped(DateTime from, DateTime to)
        {
            var table = new DataTable("Forecast");
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("Description", typeof(string));
            table.Columns.Add("TotalProduction", typeof(decimal));
            void Add(string description, IEnumerable<(DateTime Date, decimal Amount)> rows)
            {
                foreach (var day in rows.GroupBy(r => r.Date.Date).OrderBy(g => g.Key))
                    table.Rows.Add(day.Key, description, day.Sum(r => r.Amount));
            }
            Add("Prod", Rows("SELECT TxCompletionDate, TxAmount FROM tDentalTreatmentPlan WHERE TxStatus = @completed AND TxCompletionDate >= @from AND TxCompletionDate < @to", from, to));
            Add("Rem. Est. Prod", Rows(ScheduledTxSql, from, to));
            Add("NP", Rows("SELECT dtappt, 1 FROM tAppt WHERE taskcd = @newPatient AND statcd IN (@open, @kept, @resolved) AND dtappt >= @from AND dtappt < @to", from, to));
            var set = new DataSet();
            set.Tables.Add(table);
            return set;
        }

        private static List<(DateTime Date, decimal Amount)> Rows(string sql, DateTime from, DateTime to)
        {
            var rows = new List<(DateTime, decimal)>();
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@from", from);
                cmd.Parameters.AddWithValue("@to", to);
                cmd.Parameters.AddWithValue("@open", TAppt.SCHD_CELL_NEW_APPT);
                cmd.Parameters.AddWithValue("@kept", TAppt.SCHD_CELL_KEPT);
                cmd.Parameters.AddWithValue("@resolved", TAppt.SCHD_CELL_RESOLVED);
                cmd.Parameters.AddWithValue("@estimate", (int)TxStatusENUM.STATUS_GENERATE_ESTIMATE);
                cmd.Parameters.AddWithValue("@scheduled", (int)TxStatusENUM.STATUS_SCHEDULED);
                cmd.Parameters.AddWithValue("@completed", (int)TxStatusENUM.STATUS_COMPLETED);
                cmd.Parameters.AddWithValue("@newPatient", (int)TTaskcode.SchedTaskType.SCHEDULE_TASK_NEW_PATIENT);
                cn.Open();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        if (!reader.IsDBNull(0))
                            rows.Add((reader.GetDateTime(0), reader.IsDBNull(1) ? 0m : Convert.ToDecimal(reader.GetValue(1))));
            }
            return rows;
        }
    }
}
