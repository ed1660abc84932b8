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
    /// office's US locale, against the program's database through the SQL Server stand-in. The rows it adds and the
    /// resolve writes are taken away afterwards.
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
        private readonly int _patient;

        public ResolveApptsTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var services = new ServiceCollection();
            services.AddSingleton<IAppointmentLogService>(new LogService());
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
            _patient = Execute("INSERT INTO tPats (PatsLastName, PatsFirstName) VALUES ('Resolve', 'Appt'); SELECT CAST(SCOPE_IDENTITY() AS INT)");
        }

        public void Dispose()
        {
            Execute("DELETE FROM tClinical WHERE ClinicalTransPats = @Pat; DELETE FROM tNeedsAppt WHERE NeedsApptPatsNumber = @Pat; DELETE FROM tAR WHERE ARPatsNumber = @Pat; " +
                    "DELETE FROM tLettersQueue WHERE PatsNumber = @Pat; DELETE FROM tLetterLog WHERE EntityID = @Pat; DELETE FROM tAppt WHERE PatsNumber = @Pat; DELETE FROM tPats WHERE PatsNumber = @Pat");
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private int Execute(string sql)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@Pat", _patient);
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }
        }

        [Fact]
        public void ResolveAppts_ShowsTheOpenAppointmentReadably_AndResolvesTheStatusChosenByName()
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
                Assert.Equal(new[] { "Date and Time", "Patient", "Chair", "Task", "Status" }, view.Columns.Where(c => c.Visible).Select(c => c.Caption).ToArray());
                int row = Enumerable.Range(0, view.RowCount).Single(i => (int)view.GetRowCellValue(i, "Apptid") == appt.Apptid);
                // The appointment's line as the US office reads it: its day and 12-hour time, the patient, the task, the status.
                Assert.Equal(new[] { appt.Dtappt.ToString("M/d/yyyy") + " 4:30 PM", "Resolve, Appt", "1", "Consultation", "New Appointment" },
                    view.Columns.Where(c => c.Visible).Select(c => view.GetRowCellDisplayText(row, c)).ToArray());

                // The status chosen by its name in the cell's list; the row is then left, as clicking Next leaves it.
                view.FocusedRowHandle = row;
                view.FocusedColumn = view.Columns.ColumnByFieldName("Statcd");
                view.ShowEditor();
                var status = (LookUpEdit)view.ActiveEditor;
                status.EditValue = status.Properties.GetKeyValueByDisplayText("Did Not Show");
                view.CloseEditor();
                view.UpdateCurrentRow();
                form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<SimpleButton>()).Single(b => b.Text == "Next >").PerformClick();
            }
            var resolved = TAppt.GetByApptid(appt.Apptid);
            Assert.Equal((short)TAppt.SCHD_CELL_DNS, resolved.Statcd);
            Assert.NotNull(resolved.Dtresolved);
            // The did-not-show's own steps: its clinical note and the patient's need of a new appointment.
            Assert.Equal(1, Execute("SELECT COUNT(*) FROM tClinical WHERE ClinicalTransPats = @Pat AND ClinicalTransCode = 15"));
            Assert.Equal(1, Execute("SELECT COUNT(*) FROM tNeedsAppt WHERE NeedsApptPatsNumber = @Pat AND NeedsApptPending = 1"));
        }
    }
}
