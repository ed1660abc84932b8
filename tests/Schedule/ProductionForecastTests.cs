using System;
using System.Data;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Services;
using DPMS.Business.Treatment;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;
using Xunit;

namespace DPMS.Tests.Schedule
{
    /// <summary>
    /// The scheduler's production forecast (its title and the month forecast window) from the
    /// treatments booked on the day's appointments, through the SQL Server stand-in.
    /// </summary>
    [Collection("Libraries alone")]
    public class ProductionForecastTests : IDisposable
    {
        private class NoLog : IAppointmentLogService
        {
            public System.Collections.Generic.IEnumerable<AppointmentLog> ByApptId(int id) { return new AppointmentLog[0]; }
            public void InsertLog(AppointmentLog log) { }
            public void InsertLog(TAppt appt) { }
        }

        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        // A day far ahead that no other test books.
        private readonly DateTime _day = new DateTime(2090, 1, 1).AddDays(new Random(Guid.NewGuid().GetHashCode()).Next(0, 30000));
        private readonly int _patient = new Random().Next(600000, 699999);

        public ProductionForecastTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var services = new ServiceCollection();
            services.AddSingleton<IAppointmentLogService>(new NoLog());
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
        }

        public void Dispose()
        {
            using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Pats; DELETE FROM tAppt WHERE PatsNumber = @Pats", cn))
            {
                cmd.Parameters.AddWithValue("@Pats", _patient);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private void Book(int hour, short statcd, short taskcd, params decimal[] txAmounts)
        {
            var appt = TAppt.NewTAppt();
            appt.Dtappt = _day.AddHours(hour);
            appt.PatsNumber = _patient;
            appt.Chairid = 1;
            appt.Taskcd = taskcd;
            appt.Minutes = 30;
            appt.Apptnotes = string.Empty;
            appt.Statcd = statcd;
            appt = appt.Save();
            foreach (var amount in txAmounts)
            {
                var tx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                tx.TxPatsNumber = _patient;
                tx.TxApptID = appt.Apptid;
                tx.TxStatus = (int)TxStatusENUM.STATUS_SCHEDULED;
                tx.TxAmount = amount;
                tx.TxDate = DateTime.Today;
                tx.Save();
            }
        }

        [Fact]
        public void Forecast_CountsOpenAppointmentsTreatmentsAndNewPatients()
        {
            Book(9, TAppt.SCHD_CELL_NEW_APPT, 46, 120m, 80m);
            Book(10, TAppt.SCHD_CELL_NEW_APPT, 2, 50m);
            // A cancelled appointment's treatment is no longer expected.
            Book(11, TAppt.SCHD_CELL_CANCELLED, 46, 999m);

            Assert.Equal(250m, BLL.NetProductionForecast(_day));

            var rows = BLL.NetProductionForecast_Grouped(_day, _day.AddDays(1)).Tables[0].AsEnumerable()
                .ToDictionary(r => r.Field<string>("Description"), r => r.Field<decimal>("TotalProduction"));
            Assert.Equal(250m, rows["Rem. Est. Prod"]);
            Assert.Equal(1m, rows["NP"]);
            Assert.False(rows.ContainsKey("Prod"));
        }
    }
}
