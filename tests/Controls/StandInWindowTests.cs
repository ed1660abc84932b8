using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Services;
using DPMS.Business.Treatment;
using DPMS.Tests.Files;
using DPMS.UI;
using DPMS.UI.Forms.Maintenance;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;
using Xunit;

namespace DPMS.Tests.Controls
{
    /// <summary>
    /// The program's windows where they lean on the grid and editor stand-ins: what the user does in each, against
    /// the program's database through the SQL Server stand-in; the rows added are taken away afterwards.
    /// </summary>
    [Collection("Controls forms")]
    public class StandInWindowTests : IDisposable
    {
        private readonly int _family, _patient;

        public StandInWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            _family = Execute("INSERT INTO tBillParty (BillPartyLastName, BillPartyFirstName) VALUES ('StandIn', 'Window'); SELECT CAST(SCOPE_IDENTITY() AS INT)");
            _patient = Execute("INSERT INTO tPats (PatsLastName, PatsFirstName, PatsBillPartyNumber) VALUES ('StandIn', 'Window', @P0); SELECT CAST(SCOPE_IDENTITY() AS INT)", _family);
        }

        public void Dispose()
        {
            Execute("DELETE FROM tARTxLookup WHERE TxNumber IN (SELECT TxNumber FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Pat); DELETE FROM tAR WHERE ARPatsNumber = @Pat; DELETE FROM tAppt WHERE PatsNumber = @Pat; DELETE FROM tMedicalHistory WHERE PatsNumber = @Pat; "
                + "DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Pat; DELETE FROM tPats WHERE PatsNumber = @Pat; DELETE FROM tBillParty WHERE BillPartyNumber = @P0", _family);
        }

        private int Execute(string sql, params object[] values)
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@Pat", _patient);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@P" + i, values[i]);
                cn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar() ?? 0);
            }
        }

        private static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static DataGridView Rows(GridView view) => view.GridControl.Controls.OfType<DataGridView>().First();

        /// <summary>Clicks a cell with the left button.</summary>
        private static void Click(DataGridView rows, int columnIndex, int rowIndex)
        {
            var args = new DataGridViewCellMouseEventArgs(columnIndex, rowIndex, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { args });
            Application.DoEvents();
        }

        private static int ColumnIndex(DataGridView rows, GridColumn column) => rows.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column).Index;

        [Fact]
        public void TxChart_CompletedReload_KeepsEachRowsCode()
        {
            int amalgam = TInsProcCodeList.All.First(x => x.ProcedureCode == "D2140").ProcedureCodeID;
            int sealant = TInsProcCodeList.All.First(x => x.ProcedureCode == "D1351").ProcedureCodeID;
            int provider = TOCADocList.All.First().OCADocPrimary;
            foreach (int code in new[] { amalgam, sealant })
                Execute("INSERT INTO tDentalTreatmentPlan (TxPatsNumber, TxProcNumber, TxStatus, TxDate, TxAmount, TxProvider) VALUES (@Pat, @P0, 0, @P1, 0, @P2); SELECT CAST(SCOPE_IDENTITY() AS INT)",
                    code, DateTime.Today, provider);
            var services = ServiceLocator.ServiceProvider;
            FileCabinetStorageTests.UseTheProgramsServicesAndStorage();
            try
            {
                using (var form = frmClinicalCharting.FillForm(TPat.GetByPatsNumber(_patient)))
                {
                    form.Show();
                    Application.DoEvents();
                    var view = Field<GridView>(form, "gvTreatmentPlan");
                    var code = Field<GridColumn>(form, "Code");
                    Assert.Equal(amalgam, view.GetRowCellValue(0, code));

                    // The amalgam's Code cell clicked (its editor opens), then the amalgam completed: the list reloads.
                    Click(Rows(view), ColumnIndex(Rows(view), code), 0);
                    view.ClearSelection();
                    view.SelectRow(0);
                    Field<Button>(form, "btnCompleted").PerformClick();
                    Application.DoEvents();
                    view.CloseEditor(); // the focus leaves

                    Assert.Equal(1, view.RowCount);
                    Assert.Equal(sealant, view.GetRowCellValue(0, code));
                }
            }
            finally
            {
                frmMain.DefInstance.Dispose();
                frmMain.DefInstance = null;
                ServiceLocator.ServiceProvider = services;
            }
        }

        [Fact]
        public void TxHistory_CtrlRightClick_KeepsTheRowSelectedAndShowsTheMenuOnlyForARowTheHandlerAllows()
        {
            int provider = TOCADocList.All.First().OCADocPrimary;
            foreach (int status in new[] { 3, 12 }) // completed, voided
                Execute("INSERT INTO tDentalTreatmentPlan (TxPatsNumber, TxProcNumber, TxStatus, TxDate, TxAmount, TxProvider, TxCompletionDate) VALUES (@Pat, @P0, @P1, @P2, 0, @P3, @P2); SELECT 0",
                    TInsProcCodeList.All.First().ProcedureCodeID, status, DateTime.Today, provider);
            var services = ServiceLocator.ServiceProvider;
            FileCabinetStorageTests.UseTheProgramsServicesAndStorage();
            try
            {
                using (var form = frmClinicalCharting.FillForm(TPat.GetByPatsNumber(_patient)))
                {
                    form.Show();
                    Field<XtraTabControl>(form, "tabControlTreatment").SelectedTabPage = Field<XtraTabPage>(form, "tabPageTreatmentHistory");
                    Application.DoEvents();
                    var view = Field<GridView>(form, "gvTreatmentHistory");
                    var menu = Field<ContextMenuStrip>(form, "treatmentPlan");
                    DataGridView rows = Rows(view);
                    Assert.Equal(2, view.RowCount);
                    HoldCtrl(true);
                    try
                    {
                        for (int h = 0; h < 2; h++)
                        {
                            view.ClearSelection();
                            view.SelectRow(h);
                            // the right button pressed and let go over the row with Ctrl held, as Mono hands them to the rows' grid
                            System.Drawing.Rectangle cell = rows.GetCellDisplayRectangle(ColumnIndex(rows, Field<GridColumn>(form, "historyStatus")), h, false);
                            foreach (int message in new[] { 0x0204, 0x0205 })
                                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows,
                                    new object[] { Message.Create(rows.Handle, message, (IntPtr)0x0A, (IntPtr)((cell.Y + 5) << 16 | (cell.X + 5))) });
                            Application.DoEvents();
                            Assert.Equal(new[] { h }, view.GetSelectedRows());
                            bool completed = !Equals(view.GetRowCellValue(h, "TxStatus"), 12);
                            Assert.Equal(completed, menu.Visible);
                            Assert.Equal(completed, Field<ToolStripMenuItem>(form, "editTreatment").Visible);
                            menu.Close();
                        }
                    }
                    finally
                    {
                        HoldCtrl(false);
                    }
                }
            }
            finally
            {
                frmMain.DefInstance.Dispose();
                frmMain.DefInstance = null;
                ServiceLocator.ServiceProvider = services;
            }
        }

        /// <summary>Holds the Ctrl key down, or lets it go, in Mono's keyboard state (which X updates as keys are pressed).</summary>
        private static void HoldCtrl(bool down)
        {
            Type x11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            FieldInfo keyboard = x11.GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            object state = keyboard.GetValue(keyboard.IsStatic ? null : x11.GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            ((byte[])state.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(state))[0x11] = (byte)(down ? 0x80 : 0);
        }

        [Fact]
        public void Scheduler_NeedsAppointment_ListsTheCancelledAppointmentsPatient()
        {
            // what cancelling a booking of tomorrow leaves: the cancelled appointment and the patient's needs-appointment entry
            Execute("INSERT INTO tAppt (PatsNumber, dtappt, minutes, chairid, statcd, taskcd) VALUES (@Pat, @P0, 30, 1, 2, 34); "
                + "INSERT INTO tNeedsAppt (NeedsApptPatsNumber, NeedsApptNumber, NeedsApptDate, NeedsApptPending) VALUES (@Pat, 0, @P1, 1); SELECT 0", DateTime.Today.AddDays(1).AddHours(9), DateTime.Today);
            var services = ServiceLocator.ServiceProvider;
            FileCabinetStorageTests.UseTheProgramsServicesAndStorage();
            // Mono's WindowsFormsSynchronizationContext hands a worker's completion to the thread that made the process'
            // first control; a test run on another thread would never see it. The scheduler's workers complete on this one.
            var context = System.Threading.SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(new ThisThreadContext());
            try
            {
                frmScheduleNew.ShowScheduler(); // its constructor starts the needs-appointment worker
                using (var scheduler = Application.OpenForms.OfType<frmScheduleNew>().Single())
                {
                    var view = Field<GridView>(scheduler, "grvNeedsAppt");
                    Func<bool> listed = () => Enumerable.Range(0, view.RowCount).Any(h => Equals(view.GetRowCellValue(h, "Number"), _patient));
                    for (int i = 0; i < 600 && !listed(); i++)
                    {
                        System.Threading.Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    Assert.True(listed());
                }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
                Execute("DELETE FROM tNeedsAppt WHERE NeedsApptPatsNumber = @Pat; SELECT 0");
                frmMain.DefInstance.Dispose();
                frmMain.DefInstance = null;
                ServiceLocator.ServiceProvider = services;
            }
        }

        /// <summary>Runs what is posted to it on the thread that made it, as that thread handles its messages.</summary>
        internal class ThisThreadContext : System.Threading.SynchronizationContext
        {
            private readonly Control _control = new Control();

            public ThisThreadContext() => _control.CreateControl();

            public override void Post(System.Threading.SendOrPostCallback d, object state) => _control.BeginInvoke(d, state);
        }

        [Fact]
        public void Personal_LastNameCleared_TheUnsavedBoxNamesTheBrokenRule()
        {
            var services = ServiceLocator.ServiceProvider;
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            var pat = TPat.GetByPatsNumber(_patient);
            typeof(frmMain).GetField("_CurrentPatient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frmMain.DefInstance, pat);
            try
            {
                using (var screen = new frmPersonalInfo())
                {
                    screen.FillForm(_patient.ToString());
                    screen.BindingContext = new BindingContext();
                    var lastName = (TextEdit)screen.Controls.Find("patsLastNameTextEdit", true).Single();
                    screen.ActiveControl = lastName;
                    lastName.SelectAll();
                    Keyboard.Type(lastName, "\b");

                    Assert.False(screen.SaveForm());
                    Assert.Contains(screen.ErrorProviderErrorList.Values, text => text.IndexOf("last", StringComparison.OrdinalIgnoreCase) >= 0);
                }
            }
            finally
            {
                frmMain.DefInstance.Dispose();
                frmMain.DefInstance = null;
                ServiceLocator.ServiceProvider = services;
            }
        }

        [Fact]
        public void ConfirmAppt_WithAnUnconfirmedBooking_DrawsItsRows()
        {
            Execute("INSERT INTO tAppt (PatsNumber, dtappt, minutes, chairid, statcd, taskcd) VALUES (@Pat, @P0, 30, 1, 0, 34)", DateTime.Today.AddHours(9));
            using (var form = new frmConfirmTypesNew())
            {
                form.Show();
                Field<Button>(form, "simpleButton1").PerformClick(); // Display
                Application.DoEvents();
                var view = Field<GridView>(form, "gvConfirmApps");
                Assert.Contains(Enumerable.Range(0, view.RowCount), h => Equals(view.GetRowCellValue(h, "PatsNumber"), _patient));
                DataGridView rows = Rows(view);
                using (var picture = new System.Drawing.Bitmap(rows.Width, rows.Height))
                    rows.DrawToBitmap(picture, new System.Drawing.Rectangle(0, 0, rows.Width, rows.Height)); // the focused row's cells are drawn bold
            }
        }

        [Fact]
        public void ConfirmAppt_ActionCellClicked_ConfirmsTheBooking()
        {
            int appt = Execute("INSERT INTO tAppt (PatsNumber, dtappt, minutes, chairid, statcd, taskcd) VALUES (@Pat, @P0, 30, 1, 0, 34); SELECT CAST(SCOPE_IDENTITY() AS INT)", DateTime.Today.AddHours(9));
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var wizard = Application.OpenForms.OfType<frmConfirmationWizNew>().FirstOrDefault(f => f.Visible);
                if (wizard == null)
                    return;
                timer.Stop();
                Field<ComboBoxEdit>(wizard, "cboStatus").SelectedIndex = (int)TAppt.ConfirmStatusEnum.Confirmed;
                Field<Button>(wizard, "btnOK").PerformClick();
            };
            var services = ServiceLocator.ServiceProvider;
            ServiceLocator.ServiceProvider = new ServiceCollection().AddSingleton<IAppointmentLogService>(new LogService()).BuildServiceProvider();
            try
            {
                using (var form = new frmConfirmTypesNew())
                {
                    form.Show();
                    Field<Button>(form, "simpleButton1").PerformClick(); // Display
                    Application.DoEvents();
                    var view = Field<GridView>(form, "gvConfirmApps");
                    int row = Enumerable.Range(0, view.RowCount).First(h => Equals(view.GetRowCellValue(h, "PatsNumber"), _patient));
                    DataGridView rows = Rows(view);
                    System.Drawing.Rectangle cell = rows.GetCellDisplayRectangle(ColumnIndex(rows, Field<GridColumn>(form, "colButtonCaption")), row, false);
                    // the left button pressed over the Action cell opens its editor; its button clicked opens the wizard
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows,
                        new object[] { Message.Create(rows.Handle, 0x0201, (IntPtr)1, (IntPtr)((cell.Y + 5) << 16 | (cell.X + 5))) });
                    timer.Start();
                    ((Control)view.ActiveEditor).Controls.OfType<Button>().Single().PerformClick();
                    timer.Dispose();
                }
            }
            finally
            {
                ServiceLocator.ServiceProvider = services;
            }
            Assert.Equal((int)TAppt.ConfirmStatusEnum.Confirmed, Execute("SELECT ConfirmStatus FROM tAppt WHERE ApptID = @P0", appt));
        }

        /// <summary>The appointment log (kept in the SmileLink database by the program), here kept nowhere.</summary>
        private class LogService : IAppointmentLogService
        {
            public IEnumerable<AppointmentLog> ByApptId(int id) { return new AppointmentLog[0]; }
            public void InsertLog(AppointmentLog log) { }
            public void InsertLog(TAppt appt) { }
        }

        [Fact]
        public void NewProcedureCode_IsSavedWithoutAnError()
        {
            string code = "Z" + new Random().Next(1000, 10000);
            try
            {
                using (var window = new frmMaintProcedureCode())
                {
                    window.Show();
                    Application.DoEvents();
                    Field<XtraTabControl>(window, "xtcProcedureCode").SelectedTabPage = Field<XtraTabPage>(window, "tabCreateNewCodes");
                    Field<Button>(window, "btnNewProcCode").PerformClick();
                    Application.DoEvents();
                    Field<RadioGroup>(window, "rdgNewCodeCreateAs").SelectedIndex = 0; // Office Code
                    Keyboard.Type(Field<TextEdit>(window, "txtNewCodeID"), code);
                    Keyboard.Type(Field<Control>(window, "txtNewOfficeDescription"), "Stand-in test code");
                    Keyboard.Focus(Field<Button>(window, "btnNewSave"));
                    Field<Button>(window, "btnNewSave").PerformClick(); // the new code's fields are let go of
                    Application.DoEvents();
                    Field<Button>(window, "btnClose").PerformClick();
                }
                Assert.Equal(1, Execute("SELECT COUNT(*) FROM tInsProcCodes WHERE ProcedureCode = @P0 AND ProcedureCodeDesc = 'Stand-in test code'", code));
            }
            finally
            {
                Execute("DELETE FROM tFeeScheduleAmt WHERE ProcedureID IN (SELECT ProcedureCodeID FROM tInsProcCodes WHERE ProcedureCode = @P0); DELETE FROM tInsProcCodes WHERE ProcedureCode = @P0", code);
                TInsProcCodeList.RefreshCache();
            }
        }

        [Fact]
        public void MedicalHistory_AnswerClickedYes_IsSaved()
        {
            bool shown = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.OfType<frmMedicalHistory>().FirstOrDefault(f => f.Visible);
                if (window == null || shown)
                    return;
                shown = true;
                Field<CheckEdit>(window, "chkAddToFileCabinet").Checked = false;
                Field<Button>(window, "cmdMarkAll").PerformClick();
                var view = Field<GridView>(window, "gvYesNoQuestions");
                Click(Rows(view), ColumnIndex(Rows(view), Field<GridColumn>(window, "colAnswer")), 0);
                ((Control)view.ActiveEditor).Controls.OfType<RadioButton>().First(b => b.Text == "Yes").PerformClick();
                var next = Field<Button>(window, "cmdNext");
                next.PerformClick();
                next.PerformClick();
                window.Close();
            };
            var services = ServiceLocator.ServiceProvider;
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
            timer.Start();
            try
            {
                frmMedicalHistory.Show(_patient);
            }
            finally
            {
                timer.Dispose();
                ServiceLocator.ServiceProvider = services;
            }

            Assert.True(shown);
            Assert.Equal(1, Execute("SELECT COUNT(*) FROM tMedicalHistory WHERE PatsNumber = @Pat AND Answer = 'Yes'"));
        }

        [Fact]
        public void TurnOverToCollections_Cancelled_LeavesTheMainWindowEnabled()
        {
            using (var main = new Form())
            {
                main.Show();
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var window = Application.OpenForms.OfType<frmTurnOverToCollections>().FirstOrDefault(f => f.Visible);
                    if (window == null)
                        return;
                    timer.Stop();
                    Field<Button>(window, "btnCancel").PerformClick(); // the dialog disposes itself
                };
                timer.Start();
                frmTurnOverToCollections.DefInstance.ShowDialog();
                timer.Dispose();
                Application.DoEvents();

                var xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
                Assert.True((bool)xplat.GetMethod("IsEnabled", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { main.Handle }));
            }
        }
    }
}
