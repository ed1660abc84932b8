using System;
using System.Linq;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.Queuing;
using DPMS.Business.Security;

namespace DPMS.Business.Schedule.Actions
{
    /// <summary>
    /// Cancels a booked appointment: posts the cancellation fee (charged, or waived with the fee
    /// kept as a non-financial amount) when the appointment lies inside the configured notice
    /// window, optionally lists the patient as needing an appointment, marks the appointment with
    /// the given cancel status and takes it out of the queue.
    /// </summary>
    public class AppointmentCanceler
    {
        private readonly TAppt _appt;
        private readonly FinInfoFactory _finInfo;

        /// <param name="finInfo">The patient's loaded ledger, or null to read the cancel lines from tAR.</param>
        public AppointmentCanceler(TAppt appt, FinInfoFactory finInfo)
        {
            _appt = appt;
            _finInfo = finInfo;
        }

        /// <summary>
        /// True while the patient's waived cancellation fees stay below ConfigApptCancelWaives, the
        /// same limit the ledger uses for its Waive option.
        /// </summary>
        public bool CanWaiveCancelApptFee
        {
            get { return WaivedCancelCount() < TConfig.Current.ConfigApptCancelWaives; }
        }

        /// <summary>The office charges the cancellation fee without offering a choice.</summary>
        public bool AutoAddCancelApptFee
        {
            get { return TConfig.Current.ConfigApptCancelAutoFee; }
        }

        private int WaivedCancelCount()
        {
            int patsNumber = _appt.PatsNumber.GetValueOrDefault();
            if (_finInfo != null)
                return _finInfo.ApptCancelWaivedCount(patsNumber);
            return TARList.Get(new TARCriteria { ARPatsNumber = patsNumber, ARCode = (int)CodeType.NEW_APPT_CANCEL_86 })
                .Count(a => a.ARType == (int)TARSubType.ApptCancelType.CANCEL_CHARGE_WAIVED
                         || a.ARType == (int)TARSubType.ApptCancelType.CANCEL_CHARGE_WAIVEDAfterEOD);
        }

        /// <param name="statcd">The status the appointment takes (TAppt.SCHD_CELL_CANCELLED or SCHD_CELL_OFFICE_CANCELLED).</param>
        /// <param name="addNeedsAppt">List the patient as needing a new appointment (inferred: only the scheduler,
        /// which refreshes its needs-appointment list afterwards, passes true).</param>
        /// <param name="waiveFee">Post the fee as waived instead of charging it.</param>
        /// <param name="user">The user cancelling; null for the system user.</param>
        public void CancelAppointment(int statcd, bool addNeedsAppt, bool waiveFee, Credential user)
        {
            var cred = user ?? Credential.SystemUser;
            int patsNumber = _appt.PatsNumber.GetValueOrDefault();
            decimal fee = TConfig.Current.ConfigApptCancelFee;

            if (fee > 0 && _appt.CanAssessCancelCharge())
            {
                var type = waiveFee ? TARSubType.ApptCancelType.CANCEL_CHARGE_WAIVED : TARSubType.ApptCancelType.CANCEL_CHARGE_ASSESSED;
                TAR charge = TAR.Factory.StartNewCore(CodeType.NEW_APPT_CANCEL_86, (int)type, cred);
                charge.ARPatsNumber = patsNumber;
                charge.ARReference = $"{_appt.Dtappt.ToShortDateString()} {_appt.Dtappt.ToShortTimeString()}";
                charge.ARAuxRef1 = _appt.Apptid;
                if (waiveFee)
                {
                    charge.ARAmount = Decimal.Zero;
                    charge.NonFinAmt = fee;
                }
                else
                {
                    charge.ARAmount = fee;
                }
                charge.Save();
            }

            if (addNeedsAppt && !TNeedsApptList.GetByPatsNumber(patsNumber).Any(x => x.NeedsApptPending))
            {
                var needsList = TNeedsApptList.GetByPatsNumber(patsNumber);
                short number = needsList.Count > 0 ? (short)(needsList.Max(x => x.NeedsApptNumber) + 1) : (short)0;
                TNeedsAppt needs = TNeedsAppt.NewTNeedsAppt();
                needs.NeedsApptNumber = number;
                needs.NeedsApptPatsNumber = patsNumber;
                needs.NeedsApptDate = DateTime.Today;
                needs.NeedsApptDoctor = _appt.Provider;
                needs.NeedsApptWhenToContact = "ASAP";
                needs.NeedsApptTaskCode = _appt.Taskcd;
                needs.NeedsApptReason = ((int)TNeedsAppt.NeedsApptReasonENUM.CONVENIENT_TIME).ToString();
                needs.NeedsApptPending = true;
                needs.NeedsApptFFMinutes = _appt.Minutes;
                needs.NeedsApptLastAppt = string.Format("Cancelled Appt: {0} {1}", _appt.Dtappt.ToShortDateString(), _appt.Dtappt.ToShortTimeString());
                needs.NeedsApptComments = "Appt Cancelled";
                needs.Save();
            }

            _appt.Statcd = Convert.ToInt16(statcd);
            _appt.UserName = cred.UserID;
            _appt.Dtresolved = DateTimer.Now;
            _appt.Save();

            TQueuing queue = TQueuingList.GetByApptID(_appt.Apptid).FirstOrDefault();
            if (queue != null)
                TQueuing.RemoveFromQueue(queue);
        }
    }
}
