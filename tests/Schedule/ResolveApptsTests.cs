using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Services;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Schedule
{
    /// <summary>
    /// To Do > Mid Day > Resolve Appts (frmEODResolveAppt, the day to close set as mdlEndOfDay sets it) in the
    /// office's US locale, against the program's database through the SQL Server stand-in.
    /// </summary>
    [Collection("Controls forms")]
    public class ResolveApptsTests : IDisposable
    {
        /// <summary>The appointment log (kept in the SmileLink database by the program), here in memory.</summary>
        private class LogService : IAppointmentLogService
        {
            public IEnumerable<AppointmentLog> ByApptId(int id) { return new AppointmentLog[0]; }
            public void InsertLog(AppointmentLog log) { }
            public void InsertLog(TAppt appt) { }
        }

        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly int _patient = new Random().Next(800000, 899999);

        public ResolveApptsTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var services = new ServiceCollection();
            services.AddSingleton<IAppointmentLogService>(new LogService());
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
        }

        public void Dispose()
        {
            // Open appointments of a patient who doesn't exist would stay on the office's list to resolve.
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tAppt WHERE PatsNumber = @PatsNumber", cn))
            {
                cmd.Parameters.AddWithValue("@PatsNumber", _patient);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            ServiceLocator.ServiceProvider = _oldServices;
        }

        [Fact]
        public void ResolveAppts_ListsTodaysOpenAppointment_AndSavesItsResolution()
        {
            var appt = TAppt.NewTAppt();
            appt.Dtappt = DateTimer.Today.AddHours(16).AddMinutes(30);
            appt.PatsNumber = _patient;
            appt.Chairid = 1;
            appt.Taskcd = 2;
            appt.Minutes = 30;
            appt.Provider = 1;
            appt.Apptnotes = string.Empty;
            appt.Statcd = TAppt.SCHD_CELL_NEW_APPT;
            appt = appt.Save();

            // As To Do > Mid Day > Resolve Appts starts it (mdlEndOfDay.RunEODHelper): the day to close is tomorrow.
            mdlEndOfDay.EODWiz.DateToClose = DateTimer.Today.AddDays(1);
            using (var form = new frmEODResolveAppt())
            {
                Assert.True(form.RecordExist());
                form.Show();
                Application.DoEvents();
                var view = (GridView)typeof(frmEODGridScreen).GetField("gvRows", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                int row = Enumerable.Range(0, view.RowCount).Single(i => (int)view.GetRowCellValue(i, "Apptid") == appt.Apptid);
                // The appointment's line as the US office reads it: its day and 12-hour time.
                Assert.StartsWith(appt.Dtappt.ToString("M/d/yyyy") + " 4:30 PM - ", view.GetRowCellDisplayText(row, "ApptLongDesc"));

                view.SetRowCellValue(row, "Statcd", (short)TAppt.SCHD_CELL_KEPT);
                form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<SimpleButton>()).Single(b => b.Text == "Next >").PerformClick();
            }
            Assert.Equal((short)TAppt.SCHD_CELL_KEPT, TAppt.GetByApptid(appt.Apptid).Statcd);
        }
    }
}
