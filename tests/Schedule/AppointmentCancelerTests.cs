using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Actions;
using DPMS.Business.Schedule.Services;
using DPMS.Business.Security;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;
using Xunit;

namespace DPMS.Tests.Schedule
{
    /// <summary>
    /// Cancelling a booked appointment as the scheduler's Cancel menu does it (after the cancel
    /// prompt), against the program's database through the SQL Server stand-in.
    /// </summary>
    [Collection("Libraries alone")]
    public class AppointmentCancelerTests : IDisposable
    {
        /// <summary>The appointment log (kept in the SmileLink database by the program), here in memory.</summary>
        private class LogService : IAppointmentLogService
        {
            public readonly List<TAppt> Logged = new List<TAppt>();
            public IEnumerable<AppointmentLog> ByApptId(int id) { return new AppointmentLog[0]; }
            public void InsertLog(AppointmentLog log) { }
            public void InsertLog(TAppt appt) { Logged.Add(appt); }
        }

        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly LogService _log = new LogService();
        private readonly decimal _fee = TConfig.Current.ConfigApptCancelFee;
        private readonly int _duration = TConfig.Current.ConfigApptCancelDuration;
        private readonly byte _unit = TConfig.Current.ConfigApptCancelDurationUnit;
        private readonly int _waives = TConfig.Current.ConfigApptCancelWaives;
        private readonly int _patient = new Random().Next(700000, 799999);

        public AppointmentCancelerTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            // A $25 fee for cancelling within two days of the appointment; one waiver allowed.
            TConfig.Current.ConfigApptCancelFee = 25m;
            TConfig.Current.ConfigApptCancelDuration = 2;
            TConfig.Current.ConfigApptCancelDurationUnit = 0;
            TConfig.Current.ConfigApptCancelWaives = 1;
            var services = new ServiceCollection();
            services.AddSingleton<IAppointmentLogService>(_log);
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
        }

        public void Dispose()
        {
            // Today's appointments of a patient who doesn't exist would stop the program's queue load; its cancel fees
            // would be in the day's reports.
            using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM tAppt WHERE PatsNumber = @PatsNumber; DELETE FROM tAR WHERE ARPatsNumber = @PatsNumber", cn))
            {
                cmd.Parameters.AddWithValue("@PatsNumber", _patient);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            TConfig.Current.ConfigApptCancelFee = _fee;
            TConfig.Current.ConfigApptCancelDuration = _duration;
            TConfig.Current.ConfigApptCancelDurationUnit = _unit;
            TConfig.Current.ConfigApptCancelWaives = _waives;
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private TAppt Book(DateTime when)
        {
            var appt = TAppt.NewTAppt();
            appt.Dtappt = when;
            appt.PatsNumber = _patient;
            appt.Chairid = 1;
            appt.Taskcd = 1;
            appt.Minutes = 30;
            appt.Provider = 1;
            appt.Apptnotes = string.Empty;
            appt.Statcd = TAppt.SCHD_CELL_NEW_APPT;
            return appt.Save();
        }

        private TARList CancelLines()
        {
            return TARList.Get(new TARCriteria { ARPatsNumber = _patient, ARCode = (int)CodeType.NEW_APPT_CANCEL_86 });
        }

        [Fact]
        public void CancelledAppointment_IsMarkedAndCharged()
        {
            var appt = Book(DateTime.Now.AddHours(5));
            var user = Credential.SystemUser;

            new AppointmentCanceler(TAppt.GetByApptid(appt.Apptid), null).CancelAppointment(TAppt.SCHD_CELL_CANCELLED, true, false, user);

            var saved = TAppt.GetByApptid(appt.Apptid);
            Assert.Equal(TAppt.SCHD_CELL_CANCELLED, (int)saved.Statcd);
            Assert.NotNull(saved.Dtresolved);
            var charge = Assert.Single(CancelLines());
            Assert.Equal(25m, charge.ARAmount);
            Assert.Equal((int)TARSubType.ApptCancelType.CANCEL_CHARGE_ASSESSED, charge.ARType);
            Assert.Equal(appt.Apptid, charge.ARAuxRef1);
            var needs = Assert.Single(TNeedsApptList.GetByPatsNumber(_patient));
            Assert.True(needs.NeedsApptPending);
        }

        [Fact]
        public void CancelPrompt_ClosedByItsCloseBox_DoesNotConfirmTheCancel()
        {
            var appt = Book(DateTime.Now.AddDays(7));
            // The window's close box, as soon as the prompt (asking about the $25 fee) is up.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<DPMS.UI.frmApptCancelPrompt>().FirstOrDefault(f => f.Visible)?.Close();
            timer.Start();
            try
            {
                Assert.False(DPMS.UI.frmApptCancelPrompt.Run(appt, out bool waive));
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void CancelFee_OnlyInsideTheNoticeWindow_AndWaiversAreLimited()
        {
            // A week ahead is outside the two-day window: cancelled without any fee line.
            var later = Book(DateTime.Now.AddDays(7));
            new AppointmentCanceler(later, null).CancelAppointment(TAppt.SCHD_CELL_OFFICE_CANCELLED, false, false, null);
            Assert.Equal(TAppt.SCHD_CELL_OFFICE_CANCELLED, (int)TAppt.GetByApptid(later.Apptid).Statcd);
            Assert.Empty(CancelLines());
            Assert.Empty(TNeedsApptList.GetByPatsNumber(_patient));

            // Inside the window the first waiver is allowed and posts the fee as non-financial.
            var soon = Book(DateTime.Now.AddHours(3));
            var canceler = new AppointmentCanceler(soon, null);
            Assert.True(canceler.CanWaiveCancelApptFee);
            canceler.CancelAppointment(TAppt.SCHD_CELL_CANCELLED, false, true, null);
            var waived = Assert.Single(CancelLines());
            Assert.Equal(0m, waived.ARAmount);
            Assert.Equal(25m, waived.NonFinAmt);
            Assert.Equal((int)TARSubType.ApptCancelType.CANCEL_CHARGE_WAIVED, waived.ARType);

            // The office allows one waiver, so the next cancellation cannot be waived.
            Assert.False(new AppointmentCanceler(Book(DateTime.Now.AddHours(4)), null).CanWaiveCancelApptFee);
        }
    }
}
