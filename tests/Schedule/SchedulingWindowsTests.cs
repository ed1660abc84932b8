using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Services;
using DPMS.Business.Treatment;
using DPMS.UI;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;
using Xunit;

namespace DPMS.Tests.Schedule
{
    /// <summary>
    /// The scheduling windows a user books through: Schedule Next (File > Make Appointment) for the
    /// current patient (booking ties the ticked treatments to the appointment), and the scheduler's booking
    /// dialog on an empty template slot; the waiting list's Print.
    /// </summary>
    [Collection("Controls forms")]
    public class SchedulingWindowsTests : IDisposable
    {
        /// <summary>The appointment log (kept in the SmileLink database by the program), here in memory.</summary>
        private class LogService : IAppointmentLogService
        {
            public IEnumerable<AppointmentLog> ByApptId(int id) { return new AppointmentLog[0]; }
            public void InsertLog(AppointmentLog log) { }
            public void InsertLog(TAppt appt) { }
        }

        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly TPat _pat;
        private readonly TTemplate _template;
        // A day of the office's schedule, far enough ahead to disturb no one's.
        private readonly DateTime _day = DateTime.Today.AddYears(3);
        private readonly List<string> _messages = new List<string>();

        public SchedulingWindowsTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "Booking " + Guid.NewGuid().ToString("N").Substring(0, 8);
            pat.PatsBirthDate = new DateTime(1990, 3, 4);
            _pat = pat.Save();
            // The office's schedule: a 4-chair template from 8:00 on one day.
            var template = TTemplate.NewTTemplate();
            template.Tmpldesc = "Test " + _pat.PatsLastName;
            template.Tmplchairs = 4;
            template.Tmplminutesperunit = 10;
            template.Tmpldefaultstart = DateTime.Today.AddHours(8);
            template.Styleset = "Default";
            template.UserID = "admin";
            _template = template.Save();
            var schedule = TSchedule.NewTSchedule();
            schedule.Apptdate = _day;
            schedule.Tmplid = _template.Tmplid;
            schedule.Timestart = _day.AddHours(8);
            schedule.Timeend = _day.AddHours(17);
            schedule.Delid = 0;
            schedule.Save();
            var services = new ServiceCollection();
            services.AddSingleton<IAppointmentLogService>(new LogService());
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
        }

        public void Dispose()
        {
            foreach (var appt in TApptList.GetAllApptForPats(_pat.PatsNumber))
                TAppt.DeleteTAppt(appt.Apptid);
            _pat.Delete();
            _pat.Save();
            foreach (var detail in TTemplatedetailList.GetByTmpId(_template.Tmplid))
                TTemplatedetail.DeleteTTemplatedetail(detail.Tmplid, detail.Chairid, detail.Timebegin);
            TSchedule.DeleteTSchedule(_day, 0);
            TTemplate.DeleteTTemplate(_template.Tmplid);
            ServiceLocator.ServiceProvider = _oldServices;
        }

        /// <summary>
        /// Shows a modal window through its own entry point; once it is up, reads it with
        /// <paramref name="use"/> (which may act on it), then closes what is left. Message boxes
        /// are read and closed.
        /// </summary>
        private T ShowModal<T>(Action show, Action<T> use) where T : Form
        {
            T seen = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is T)).ToList())
                {
                    _messages.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + box.Text);
                    box.Close();
                }
                var window = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (window == null)
                    return;
                if (seen == null)
                {
                    seen = window;
                    use(window);
                }
                else
                    window.Close();
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Stop();
            }
            return seen;
        }

        private static TControl Field<TControl>(object form, string name)
        {
            return (TControl)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ScheduleNext_OpensForThePatient()
        {
            string shown = null;
            var window = ShowModal<frmPatScheduleNext>(() => frmPatScheduleNext.LoadForm(_pat.PatsNumber.ToString()),
                f => shown = Field<Control>(f, "lblPatsName").Text);

            Assert.NotNull(window);
            Assert.Contains(_pat.PatsLastName, shown);
            Assert.Empty(_messages);
        }

        [Fact]
        public void ScheduleNext_OffersTheSlotOfACancelledBooking()
        {
            var task = TTaskcodeList.All.First(t => t.Taskcd > 0);
            // The template's slot: chair 1, 9:00 to 10:00 (an hour after the template's 8:00 start).
            var detail = TTemplatedetail.NewTTemplatedetail();
            detail.Tmplid = _template.Tmplid;
            detail.Chairid = 1;
            detail.Timebegin = new DateTime(1899, 12, 30).AddHours(1);
            detail.Taskcd = (short)task.Taskcd;
            detail.Minutes = 60;
            detail.Save();
            var appt = TAppt.NewTAppt();
            appt.Dtappt = _day.AddHours(9);
            appt.PatsNumber = _pat.PatsNumber;
            appt.Chairid = 1;
            appt.Taskcd = (short)task.Taskcd;
            appt.Minutes = 30;
            appt.Apptnotes = string.Empty;
            appt.Statcd = TAppt.SCHD_CELL_CANCELLED;
            appt.Save();

            var offered = TApptAvailableAppointmentList.GetByDateRangeTaskCode(_day, _day, task.Taskcd);

            Assert.Contains(offered, x => x.Chairid == 1 && x.StartDate == _day.AddHours(9));
        }

        [Fact]
        public void ScheduleAppt_BooksEachTickedTreatment()
        {
            // Four planned treatments; the last three come ticked from the chart (the first row is the grid's current one).
            var plans = Enumerable.Range(0, 4).Select(i => Clinical.TxHistoryAndMacroTests.NewPlan(_pat.PatsNumber)).ToList();
            var cell = TTemplatedetail.NewTTemplatedetail();
            try
            {
                ShowModal<frmPatScheduleNext>(() => frmPatScheduleNext.LoadForm(_pat.PatsNumber.ToString(), plans.Skip(1).Select(p => p.TxNumber).ToList()), f =>
                {
                    // A 9:00 slot of the shown task in the office's template, found by Search and booked.
                    cell.Tmplid = _template.Tmplid;
                    cell.Chairid = 1;
                    cell.Timebegin = new DateTime(1899, 12, 30, 1, 0, 0);
                    cell.Taskcd = Convert.ToInt16(Field<ComboBox>(f, "cboTaskCode").SelectedValue);
                    cell.Minutes = 30;
                    cell = cell.Save();
                    Field<Control>(f, "txtFromDate").Text = _day.ToString("MM/dd/yyyy");
                    Field<Control>(f, "txtToDate").Text = _day.ToString("MM/dd/yyyy");
                    Field<Button>(f, "btnSearch").PerformClick();
                    var slots = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvAppointments");
                    slots.FocusedRowHandle = 0;
                    slots.SelectRow(0);
                    Field<Button>(f, "btnBook").PerformClick();
                    f.BeginInvoke((Action)Field<Button>(f, "btnBook").PerformClick);
                });

                Assert.Empty(_messages);
                var appt = Assert.Single(TApptList.GetAllApptForPats(_pat.PatsNumber));
                var booked = plans.Select(p => TDentalTreatmentPlan.GetByTxNumber(p.TxNumber)).ToList();
                Assert.Equal(new int?[] { null, appt.Apptid, appt.Apptid, appt.Apptid }, booked.Select(p => p.TxApptID));
                Assert.All(booked.Skip(1), p => Assert.Equal((int)TxStatusENUM.STATUS_SCHEDULED, p.TxStatus));
            }
            finally
            {
                plans.ForEach(p => { var plan = TDentalTreatmentPlan.GetByTxNumber(p.TxNumber); plan.Delete(); plan.Save(); });
                TTemplatedetail.DeleteTTemplatedetail(_template.Tmplid, 1, new DateTime(1899, 12, 30, 1, 0, 0));
            }
        }

        [Fact]
        public void Recall_ForAnEnabledRecallStoredWithoutADate_Opens()
        {
            // The appointment's Recall item (fdlgRecall.Init) for a patient whose enabled dental recall has no date.
            using (var connection = new System.Data.SqlClient.SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms"))
            {
                connection.Open();
                using (var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO [dbo].[tRecall] ([RecallPatsNumber], [RecallType], [RecallMonths], [RecallEnabled]) VALUES (@Pat, 3, 6, 1)", connection))
                {
                    cmd.Parameters.AddWithValue("@Pat", _pat.PatsNumber);
                    cmd.ExecuteNonQuery();
                }
                try
                {
                    bool dentalShown = false;
                    var window = ShowModal<fdlgRecall>(() => fdlgRecall.DefInstance.Init(_pat, false),
                        f => dentalShown = Field<CheckBox>(f, "CheckRecallEnabled_Dental").Checked);

                    Assert.NotNull(window);
                    Assert.True(dentalShown);
                    Assert.Empty(_messages);
                }
                finally
                {
                    using (var cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM [dbo].[tRecall] WHERE [RecallPatsNumber] = @Pat", connection))
                    {
                        cmd.Parameters.AddWithValue("@Pat", _pat.PatsNumber);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        [Fact]
        public void ManagerUnlock_FreesEveryLockOnTheSlot()
        {
            // Two workstations hold the same slot (chair 1, 9:00, 30 minutes), as the scheduler's manager unlock finds it.
            var slot = new ApptSlot(_day.AddHours(9), 30, 1);
            var stations = new[] { "T" + Guid.NewGuid().ToString("N").Substring(0, 10), "T" + Guid.NewGuid().ToString("N").Substring(0, 10) };
            try
            {
                foreach (var station in stations)
                {
                    var lck = TSchedulerLock.NewTSchedulerLock();
                    lck.Chair = slot.ChairID;
                    lck.Workstation = station;
                    lck.StartTime = slot.StartDate;
                    lck.Length = slot.Minutes;
                    lck.Save();
                }

                Assert.Equal(2, ApptLocker.UnLockSlotsByManager(slot));
                Assert.Empty(TSchedulerLockList.GetByChairTimeLength(slot));
            }
            finally
            {
                foreach (var station in stations)
                    ApptLocker.UnLockSlots(station);
            }
        }

        [Fact]
        public void Booking_IntoAnEmptyTemplateSlot_IsSaved()
        {
            var task = TTaskcodeList.All.First(t => t.Taskcd > 0);
            DateTime start = _day.AddHours(9);
            // The template slot as the scheduler shows it: chair 1, 9:00 to 10:00, no patient.
            var slot = new SchedulerStorage().CreateAppointment(AppointmentType.Normal, start, start.AddHours(1));
            slot.ResourceId = 1;
            slot.CustomFields["ApptType"] = "T";
            slot.CustomFields["Apptid"] = 0;
            slot.CustomFields["Provider"] = 0;
            slot.CustomFields["PatsNumber"] = 0;
            var booking = slot.Copy();
            booking.CustomFields["PatsNumber"] = _pat.PatsNumber;

            var dialog = ShowModal<fdlgAddAppt>(() =>
            {
                using (var f = new fdlgAddAppt(booking, new[] { slot }, TimeSpan.FromHours(17), TimeSpan.FromHours(8), 540, true, null))
                    f.ShowDialog();
            }, f =>
            {
                Field<DevExpress.XtraEditors.LookUpEdit>(f, "cboTask").EditValue = (int)task.Taskcd;
                Field<DevExpress.XtraEditors.SpinEdit>(f, "spnMinutes").Value = 30;
                // Posted, so that this tick ends and the next ones can answer a message box.
                f.BeginInvoke((Action)Field<Button>(f, "btnOK").PerformClick);
            });

            Assert.NotNull(dialog);
            Assert.Empty(_messages);
            var saved = Assert.Single(TApptList.GetAllApptForPats(_pat.PatsNumber));
            Assert.Equal(start, saved.Dtappt);
            Assert.Equal(1, (int)saved.Chairid);
            Assert.Equal(30, (int)saved.Minutes);
        }

        [Fact]
        public void WaitingList_PrintedBeforeARefresh_PreviewsAnEmptyList()
        {
            bool previewed = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                if (preview == null)
                    return;
                previewed = true;
                preview.Close();
            };
            using (timer)
            using (var list = new frmWaitingList())
            {
                list.Show();
                Application.DoEvents();
                timer.Start();
                Field<Button>(list, "cmdPrint").PerformClick();
            }
            Assert.True(previewed);
        }

        /// <summary>With the clear-checked-out setting off, the queue windows keep a patient who checked out long ago.</summary>
        [Fact]
        public void Queue_WithClearCheckedOutOff_KeepsTheCheckedOutPatients()
        {
            var checkedOut = DPMS.Business.Queuing.TQueuingStationList.ActiveStations.OrderByDescending(a => a.StationID).First();
            var row = new DPMS.Business.Caching.Digest.QueuingDigest(new DPMS.Business.Caching.Digest.DTO.QueuingDigestDTO
                { ApptID = 1, Stage = checkedOut.StationID, TimeInStage = DateTime.Now.AddHours(-2), PatID = _pat.PatsNumber });
            bool clear = mdlQueuing.ClearCheckedOut;
            mdlQueuing.ClearCheckedOut = false;
            try
            {
                // The queue board and the queue view filter the rows alike.
                foreach (Form queue in new Form[] { new frmQueuing(), new frmQueueView() })
                    using (queue)
                    {
                        var flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                        var data = queue.GetType().GetField("_Data", flags);
                        data.SetValue(queue, new System.ComponentModel.BindingList<DPMS.Business.Caching.Digest.QueuingDigest> { row });
                        queue.GetType().GetMethod("PopulateGrid", flags).Invoke(queue, null);
                        Assert.Same(row, Assert.Single((IEnumerable<DPMS.Business.Caching.Digest.QueuingDigest>)data.GetValue(queue)));
                    }
            }
            finally
            {
                mdlQueuing.ClearCheckedOut = clear;
            }
        }
    }
}
