/*
 * Carries out the outcomes for one appointment held in Appt: a no-show (DNS), a reschedule, or a
 * check-in. A no-show writes a clinical entry, then possibly an AR charge, then a logged or queued
 * letter and a needs-appointment entry, and finally saves the DNS status and removes the queue
 * entry. A reschedule docks the appointment, deactivates active treatment plans, saves the new
 * status, removes the queue entry and books a placeholder in the next template slot for the same
 * chair. A check-in assigns a missing chart number, raises BirthdayToday, moves the queue entry to
 * the lobby, clears a matching pending needs-appointment and saves the checked-in status. The
 * flags set by the four-argument constructor choose the DNS charge and letter branches.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Clinical;
using DPMS.Business.EOD.Services;
using DPMS.Business.Financial;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Queuing;
using DPMS.Business.Security;
using DPMS.Business.Treatment;

namespace DPMS.Business.Schedule
{
    public class ScheduleResolver
    {
        #region Events

        /// <summary>
        /// Raised during check-in when the patient's birth day and month equal today's; the handler
        /// receives the patient as returned by Save.
        /// </summary>
        public event EventHandler<TPat> BirthdayToday;
        private void OnBirthdayToday(TPat pat)
        {
            // Without this check, invoking the event with no subscribers would throw a
            // NullReferenceException.
            if (BirthdayToday != null)
            {
                BirthdayToday(this, pat);
            }
        }


        #endregion

        #region Codes
        public enum DNSType
        {
            DNS_WAIVED = 0,
            DNS_ASSESSED = 1,
            DNS_COLLECTIONS = 2
        }

        /// <summary>
        /// Values are cast to Int16 when stored in ClinicalTransCode, so every member must fit in a
        /// short; this class writes only DNS.
        /// </summary>
        public enum ClinicalCodes
        {
            CONSULTATION = 5,
            INITIAL_BANDING = 6,
            DNS = 15,
            NEVER_BANDED = 17,
            UNCONFIRMED_LABSLIP = 20,
            UPPER_RETAINER = 21,
            LOWER_RETAINER = 22,
            BOTH_RETAINER = 23,
            METAL_APPLIANCE = 24,
            FUNC_APPLIANCE = 25,
            POSITIONER = 26,
            SPLINT = 27,
            STUDY_MODEL = 28,
            Records = 29,
            SEPARATORS = 30,
            DUP_RECORDS = 31,
            BAND_REMOVAL = 32,
            DISMISS = 33,
            CLINICAL_EOD = 34,
            TREATMENT_STARTED = 35,
            NEW_NO_TX = 36,
            CONSULT_RECALL = 37,
            NEW_REFER_OUT = 38,
            NEW_WILL_CALL_BACK = 39,
            FUTURE_TX_SCHEDULED = 40,
            CLINICAL_EOM = 41,
            RETAINER_REPAIR = 42,
            RECALL_KEPT = 43,
            TREATMENT_POSTPONED = 44,
            REVERSE_TREATMENT_STARTED = 45,
            WHITENING_CONSULT = 46,
            PRESCRIPTION = 47,
            UPPER_RETAINER_DELIVERED = 48,
            LOWER_RETAINER_DELIVERED = 49,
            BOTH_RETAINER_DELIVERED = 50,

            // chart posting
            cWILL_CALL_BACK = 900,
            cRecall = 901,
            cREFER_OUT = 902,
            cNO_TREATMENT_NEEDED = 903,
            cFUTURE_SCHEDULE = 904,
            cCONSULTATION = 905,
            cSEPARATORS = 906,
            cRECORDS = 907,
            cINITIAL_BANDING = 908,
            cINITIAL_BANDING_ADULT = 909,
            cBAND_REMOVAL = 910,
            cUPPER_RETAINER = 911,
            cLINGUAL_ARCH = 912,
            cMISC_APPL = 913,
            cRPE = 914,
            cDNS = 915,
            cNEVER_BANDED = 916,
            cLOWER_RETAINER = 917,
            cTHUMB_SUCKER = 918,
            cDOT = 919,
            cBIONATOR = 921,
            cPOSITIONER = 922,
            cFRANKEL = 923,
            cPALATE_SPLITTING_DEVICE = 924,
            cTHUMB_SUCKING_DEVICE = 925,
            cLIMITED_TREATMENT = 926
        };
        #endregion

        #region Flags

        /// <summary>
        /// When true, forces the DNS AR charge even if patient exemptions are allowed; when false,
        /// a DNS with a fee takes the letter-log branch.
        /// </summary>
        public bool WriteARRecord { get; set; }

        #endregion

        #region Declarations / Constructors


        public TAppt Appt { get; set; }
        public bool bWaiveCharges { get; set; }
        public bool isMedicaid { get; set; }

        public ScheduleResolver(TAppt appt, bool writeARRecord, bool waiveCharges, bool medicaid = false)
        {
            Appt = appt;
            WriteARRecord = writeARRecord;
            bWaiveCharges = waiveCharges;
            isMedicaid = medicaid;
        }

        /// <summary>
        /// Leaves WriteARRecord, bWaiveCharges and isMedicaid false, so a later DNS charges only
        /// when exemptions are disabled and always takes the letter-log branch.
        /// </summary>
        public ScheduleResolver(TAppt appt)
        {
            Appt = appt;
        }
        #endregion

        #region CheckInAppoint
        /// <summary>
        /// Order matters: plans are resolved and side records written before the appointment status
        /// is saved, and the queue entry is removed last.
        /// </summary>
        public void ResolveDNSCharge(Credential user = null)
        {
            // A fee of zero or less skips the AR charge and the letter log, but not the queued
            // billing letter.
            bool bDNSFeeExists = (TConfig.Current.DNSFee > 0);

            #region DNS
            DateTime dateNow = DateTime.Today;

            // PatsNumber.Value throws InvalidOperationException when the appointment has no
            // patient; completed plans are excluded before resolving.
            List<TDentalTreatmentPlan> planlist = TDentalTreatmentPlanList.GetByApptId(Appt.Apptid, Appt.PatsNumber.Value).ToList()
                .Where(x => x.TxStatus_Enum != TxStatusENUM.STATUS_COMPLETED).ToList();

            TreatmentResolver.Resolve(Convert.ToInt32(Appt.PatsNumber), planlist, TreatmentResolver.TxStatus.TxStatus_AsIs);

            #region Clinical
            TClinical newTClinicalAppt = TClinical.NewTClinical();
            newTClinicalAppt.ClinicalTransPats = Appt.PatsNumber.Value;
            newTClinicalAppt.ClinicalTransSystemDate = dateNow;
            newTClinicalAppt.ClinicalTransDate = dateNow;
            newTClinicalAppt.ClinicalTransCode = (Int16)ClinicalCodes.DNS;
            newTClinicalAppt.ClinicalTransNotes = "Did not show";
            newTClinicalAppt.Save();
            #endregion

            #region AR
            if (bDNSFeeExists == true)
            {
                // A charge is written when exemptions are disabled or WriteARRecord is set; for
                // example, exemptions allowed and WriteARRecord false writes no AR row.
                if (TConfig.Current.ConfigAllowPatientExemptions == false || WriteARRecord == true)
                {
                    int patsNumber = Convert.ToInt32(Appt.PatsNumber);
                    // The appointment date and time label the charge; with isMedicaid false the
                    // string ends in a trailing space instead of "- Medicaid".
                    string originalAppt = $"{Appt.Dtappt.ToShortDateString()} {Appt.Dtappt.ToShortTimeString()} {(isMedicaid ? "- Medicaid" : string.Empty)}";
                    // A waived charge still creates an AR row, with a fee of 0 and the waived flag
                    // passed through.
                    decimal fee = bWaiveCharges == true ? 0 : TConfig.Current.DNSFee;

                    TAR newTAR = TAR.Factory.StartDNSCharge(patsNumber, originalAppt, fee, bWaiveCharges, Appt.Apptid);
                    newTAR.Save();
                }
            }
            #endregion
            #region Letters
            // Waived or uncharged no-shows only log letter 7, and only when a fee is configured; a
            // charged no-show queues letter 6 to the billing party even if the fee is zero.
            if (bWaiveCharges == true || WriteARRecord == false)
            {
                if (bDNSFeeExists == true)
                {
                    TLetterLog newLogLetter = TLetterLog.NewTLetterLog();
                    newLogLetter.EntityID = Appt.PatsNumber.Value;
                    newLogLetter.LetLogLetterID = 7;
                    newLogLetter.LetLogDate = dateNow;
                    newLogLetter.LetLogOldLetterName = null;
                    newLogLetter.LetLogComment = string.Empty;
                    newLogLetter.Save();
                }
            }
            else
            {
                TLettersQueue letter = TLettersQueue.NewTLettersQueue();
                letter.PatsNumber = Appt.PatsNumber.Value;
                letter.LetterID = 6;
                letter.SendTo = "Billing Party";
                letter.Printed = false;
                letter.Date = dateNow;
                letter.Save();
            }
            #endregion

            #endregion

            #region Needsappt
            // The new entry's number is one past the highest existing number; with no entries it
            // stays 0. Example: numbers 1 and 3, none pending, gives 4.
            short needsApptNumber = 0;
            bool pending = false;
            TNeedsApptList needScheduleList = TNeedsApptList.GetByPatsNumber(Convert.ToInt32(Appt.PatsNumber));

            if (needScheduleList.Count > 0)
            {
                // If any entry is already pending, no new needs-appointment is created, which
                // keeps one pending entry per patient.
                pending = needScheduleList.Where(x => x.NeedsApptPending == true).Count() > 0;
                if (!pending)
                {
                    needsApptNumber = needScheduleList.Select(x => x.NeedsApptNumber).Max();
                    needsApptNumber++;
                }
            }

            // The "Last DNS Appt" text uses the current time from DateTimer.Now, not Appt.Dtappt.
            DateTime dateAppt = DateTimer.Now;

            if (!pending)
            {
                TNeedsAppt newNeedScheduleItem = TNeedsAppt.NewTNeedsAppt();
                newNeedScheduleItem.NeedsApptNumber = needsApptNumber;
                newNeedScheduleItem.NeedsApptPatsNumber = Appt.PatsNumber.Value;
                newNeedScheduleItem.NeedsApptDate = dateNow;
                newNeedScheduleItem.NeedsApptDoctor = Appt.Provider;
                newNeedScheduleItem.NeedsApptWhenToContact = "ASAP";
                newNeedScheduleItem.NeedsApptTaskCode = Appt.Taskcd;
                newNeedScheduleItem.NeedsApptReason = "2";
                newNeedScheduleItem.NeedsApptPending = true;
                newNeedScheduleItem.NeedsApptFFMinutes = Appt.Minutes;
                newNeedScheduleItem.NeedsApptLastAppt = string.Format("Last DNS Appt: {0} {1}", dateAppt.ToShortDateString(), dateAppt.ToShortTimeString());
                newNeedScheduleItem.NeedsApptComments = "Appt DNS";
                newNeedScheduleItem.Save();
            }
            #endregion

            // The status is saved only after the clinical, AR, letter and needs-appointment
            // records.
            Appt.Statcd = (Int16)ApptStatusENUM.ApptStatus_Dns;
            Appt.Dtresolved = DateTimer.Now;
            Appt.Save();

            #region Queue

            // Only the first queue entry for the appointment is removed.
            if (TQueuingList.GetByApptID(Appt.Apptid).Count > 0)
            {
                TQueuing queue = TQueuingList.GetByApptID(Appt.Apptid)[0];
                TQueuing.RemoveFromQueue(queue);
            }

            #endregion

        }

        /// <summary>
        /// End-of-day variant: all DNS work is delegated to AppointmentDNSService with the same
        /// three flags.
        /// </summary>
        public void ResolveDNSChargeAtEOD()
        {
            AppointmentDNSService appointmentDnsService = new AppointmentDNSService();
            appointmentDnsService.DNSingAnAppointmentAppt(Appt, WriteARRecord, isMedicaid, bWaiveCharges);
        }

        public void tAppt_RescheduleAppoint(TDentalTreatmentPlanList TreatPlanList, int rescheduleType, Credential user = null)
        {
            #region Docking
            // One docking row per patient: if the patient is already docked, no new row is added
            // for this appointment.
            if (TDockingList.GetByDockPatsNumber(Convert.ToInt32(Appt.PatsNumber)).Count == 0)
            {
                TDocking newDocking = TDocking.NewTDocking();
                newDocking.DockPatsNumber = Convert.ToInt32(Appt.PatsNumber);
                newDocking.DockTaskCode = Convert.ToInt32(Appt.Taskcd);
                newDocking.DockMinutes = Appt.Minutes;
                newDocking.DockNotes = Appt.Apptnotes;
                newDocking.Provider = Appt.Provider;
                newDocking.DockTaskSubType = Appt.Tasksubtype;
                newDocking.OldApptID = Appt.Apptid;
                newDocking.Save();
            }

            #region Treatment Plan
            // Only active plans become inactive; plans in any other status are left as they are.
            foreach (TDentalTreatmentPlan tdtp in TreatPlanList)
            {
                if (tdtp.TxStatus == (int)TxStatusENUM.STATUS_ACTIVE)
                {
                    tdtp.TxStatus = (int)TxStatusENUM.STATUS_INACTIVE;
                    tdtp.Save();
                }
            }
            #endregion
            #endregion

            // Convert.ToInt16 throws OverflowException if rescheduleType is outside the short
            // range.
            Appt.Statcd = Convert.ToInt16(rescheduleType);
            Appt.UserName = user?.UserID ?? string.Empty;
            Appt.OtherNotes = "Reschedule Appt.";
            // Clearing Dtresolved marks the appointment as not resolved, unlike the DNS and
            // check-in paths, which stamp the current time.
            Appt.Dtresolved = null;
            Appt.Save();

            #region Queue

            TQueuing queue = TQueuingList.GetByApptID(Appt.Apptid).FirstOrDefault();
            if (queue != null)
            {
                TQueuing.RemoveFromQueue(queue);
            }

            #endregion

            // The placeholder takes its date, chair and minutes from the rescheduled appointment.
            AddRescheduledAppoint(Appt.Clone(), user);

        }

        /// <summary>
        /// Nothing is created when no schedule exists for the date (Delid 0 only) or when the chair
        /// has no template slot at or after the appointment time.
        /// </summary>
        public static void AddRescheduledAppoint(TAppt appt, Credential user = null)
        {
            TSchedule schedule = TScheduleList.Get(new TScheduleCriteria() { Apptdate = appt.Dtappt.Date, Delid = 0 }).FirstOrDefault();
            if (schedule != null)
            {
                TemplateDetailItemInfo templateSlot = GetTemplateSlot(appt.Clone(), schedule.Tmplid);
                if (templateSlot != null)
                {
                    // The placeholder uses the slot's task code but keeps the original start time,
                    // chair and length.
                    TAppt newAppt = TAppt.CreateNewAppointment(null, appt.Dtappt, appt.Chairid, appt.Minutes, null, Convert.ToInt16(templateSlot.Taskcd), string.Empty, 0);
                    newAppt.Statcd = Convert.ToInt16(ApptStatusENUM.ApptStatus_Reschedule);
                    newAppt.UserName = user == null ? string.Empty : user.UserID;
                    newAppt.OtherNotes = "Reschedule Appt.";
                    newAppt.Save();
                }
            }
        }

        public static TemplateDetailItemInfo GetTemplateSlot(TAppt appt, int tmplid)
        {
            // Picks the earliest slot in the same chair at or after the appointment's time of day.
            // Example: appointment 10:15 with slots 10:00, 10:30 and 11:00 gives 10:30.
            return TemplateDetailItemInfoList.Get(tmplid).TemplateDetailItems.Where(a => a.Chairid == appt.Chairid && a.TimeOfDay >= appt.Dtappt.TimeOfDay).OrderBy(a => a.TimeOfDay).FirstOrDefault();
        }

        /// <summary>
        /// Passes no user, so the saved UserName is empty.
        /// </summary>
        public void tDocking_RescheduleAppoint(TDentalTreatmentPlanList TreatPlanList, int rescheduleType)
        {
            tAppt_RescheduleAppoint(TreatPlanList, rescheduleType);
        }

        public void tDentalTreatmentPlan_RescheduleAppoint(TDentalTreatmentPlanList TreatPlanList, int rescheduleType)
        {
            tAppt_RescheduleAppoint(TreatPlanList, rescheduleType);
        }

        /// <summary>
        /// Status is read back from storage, not from Appt, so a second check-in of the same
        /// appointment returns early with no side effects.
        /// </summary>
        public void tAppt_CheckInAppoint(Credential user = null)
        {
            #region Appt Check In

            // If appt status is already checked then exit
            if (TAppt.GetByApptid(Appt.Apptid).Statcd == (Int16)ApptStatusENUM.ApptStatus_CheckedIn)
            {
                return;
            }

            DateTime dateNow = DateTimer.Now;
            TPat tpat = TPat.GetByPatsNumber(Appt.PatsNumber.ToString());

            #region Birthday Check

            // Only an empty string triggers a new chart number; a null value is not matched.
            if (tpat.PatsOfficeAccount == string.Empty)
            {
                tpat.PatsOfficeAccount = BLL.NextChartNumber();
            }

            // The saved instance replaces tpat so the queue and the event use the stored patient.
            tpat = tpat.Save();
            if (tpat.PatsBirthDate.HasValue)
            {
                // Year is ignored; a 29 February birthday matches only in leap years.
                if (tpat.PatsBirthDate.Value.Day == dateNow.Day)
                {
                    if (tpat.PatsBirthDate.Value.Month == dateNow.Month)
                    {
                        OnBirthdayToday(tpat);
                    }
                }
            }
            #endregion


            #region Queuing


            TQueuingList items = TQueuingList.GetByApptID(Appt.Apptid);

            // Reuses the first existing queue entry or creates one, then moves it to the lobby
            // stage.
            TQueuing.MoveQueueStageToLobby(items.Count == 0 ? TQueuing.CreateNewTQueuing(Appt, tpat, dateNow) : items[0], Appt);
            #endregion


            #region NeedsAppt

            foreach (TNeedsAppt na in TNeedsApptList.GetByPatsNumber(Convert.ToInt32(Appt.PatsNumber)))
            {
                // Matches the subtype when it is nonzero, otherwise the task code; break clears
                // only the first matching pending entry.
                if (na.NeedsApptPending == true && na.NeedsApptTaskCode == (Appt.Tasksubtype == 0 ? Appt.Taskcd : Appt.Tasksubtype))
                {
                    na.NeedsApptPending = false;
                    na.Save();
                    break;
                }
            }

            // verify queuing
            TQueuing q = TQueuingList.GetByApptID(Appt.Apptid).FirstOrDefault();
            // A mismatch is only written to the debug log; the check-in continues.
            if (q != null && q.Stage == 1000)
            {
                LogManager.GetCurrentClassLogger().Debug($"Queuing stage should be lobby: ApptID={Appt.Apptid} (stage shouldn't be 1000)");
            }

            // The Statcd now has to change to AppointmentStatus_CheckIn
            Appt.Statcd = Convert.ToInt16(ApptStatusENUM.ApptStatus_CheckedIn);
            // Dtresolved records the check-in time, the same moment used for the queue and the
            // birthday check.
            Appt.Dtresolved = dateNow;
            Appt.UserName = user?.UserID ?? string.Empty;
            Appt.OtherNotes = "Check In";
            Appt.Save();
            #endregion

            #endregion
        }

        /// <summary>
        /// Passes no user, so the saved UserName is empty; the same holds for the two wrappers
        /// below.
        /// </summary>
        public void tDentalChart_CheckInAppoint()
        {
            tAppt_CheckInAppoint();
        }

        public void tQueuing_CheckInAppoint()
        {
            tAppt_CheckInAppoint();
        }

        public void MainScreen_CheckInAppoint()
        {
            tAppt_CheckInAppoint();
        }

        #endregion
    }
}
