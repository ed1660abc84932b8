using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Treatment;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Clinical
{
    /// <summary>
    /// To Do > Mid Day > Resolve Treatments (frmEODResolveTreatments) with the program's services (MainCode.RegisterServices)
    /// and a treatment still open on yesterday's open appointment, against the program's database through the SQL
    /// Server stand-in. Its rows, and the charge the resolve writes, are taken away afterwards.
    /// </summary>
    [Collection("Controls forms")]
    public class ResolveTreatmentsTests : IDisposable
    {
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly int _patient;

        public ResolveTreatmentsTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            typeof(MainCode).GetMethod("RegisterServices", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            _patient = Execute("INSERT INTO tPats (PatsLastName, PatsFirstName) VALUES ('Resolve', 'Treatment'); SELECT CAST(SCOPE_IDENTITY() AS INT)");
        }

        public void Dispose()
        {
            Execute("DELETE FROM tARTxLookup WHERE ARTransNumber IN (SELECT ARTransNumber FROM tAR WHERE ARPatsNumber = @Pat); DELETE FROM tAR WHERE ARPatsNumber = @Pat; " +
                    "DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Pat; DELETE FROM tAppt WHERE PatsNumber = @Pat; DELETE FROM tPats WHERE PatsNumber = @Pat");
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private int Execute(string sql)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@Pat", _patient);
                cmd.Parameters.AddWithValue("@When", DateTime.Today.AddDays(-1).AddHours(9));
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }
        }

        [Fact]
        public void ResolveTreatments_CompletedTreatment_GetsItsCompletionDateAndCharge()
        {
            int appt = Execute("INSERT INTO tAppt (PatsNumber, dtappt, minutes, chairid, statcd, taskcd) VALUES (@Pat, @When, 30, 1, 0, 34); SELECT CAST(SCOPE_IDENTITY() AS INT)");
            int tx = Execute("INSERT INTO tDentalTreatmentPlan (TxPatsNumber, TxProcNumber, TxStatus, TxApptID, TxDate, TxAmount) VALUES (@Pat, 6, 0, " + appt + ", @When, 120); SELECT CAST(SCOPE_IDENTITY() AS INT)");

            using (var form = new frmEODResolveTreatments())
            {
                Assert.True(form.RecordExist());
                form.Show();
                Application.DoEvents();
                var view = (GridView)typeof(frmEODGridScreen).GetField("gvRows", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(new[] { "Patient", "Date", "Code", "Procedure", "Tooth", "Fee", "Provider", "Outcome" },
                    view.Columns.Where(c => c.Visible).Select(c => c.Caption).ToArray());
                int row = Enumerable.Range(0, view.RowCount).Single(i => (int)view.GetRowCellValue(i, "TxNumber") == tx);
                Assert.Equal("Resolve, Treatment", view.GetRowCellDisplayText(row, view.Columns.ColumnByFieldName("Patient")));

                view.SetRowCellValue(row, "TxProvider", 1);
                view.SetRowCellValue(row, "Action", "Completed");
                Assert.Equal("Completed", view.GetRowCellDisplayText(row, view.Columns.ColumnByFieldName("Action")));
                form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<SimpleButton>()).Single(b => b.Text == "Next >").PerformClick();
            }
            var done = TDentalTreatmentPlan.GetByTxNumber(tx);
            Assert.Equal((int)TxStatusENUM.STATUS_COMPLETED, done.TxStatus);
            Assert.NotNull(done.TxCompletionDate);
            Assert.Equal(120, Execute("SELECT CAST(a.ARAmount AS INT) FROM tAR a JOIN tARTxLookup l ON l.ARTransNumber = a.ARTransNumber WHERE a.ARPatsNumber = @Pat AND l.TxNumber = " + tx));
        }
    }
}
