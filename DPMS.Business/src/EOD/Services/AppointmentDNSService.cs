/*
 * Records a did-not-show appointment. The one public method runs seven steps in a fixed order:
 * mark the appointment's open treatment completed, possibly post a DNS charge, queue a letter or
 * write a letter log, set the appointment to DNS, add a needs-appointment entry, add a clinical
 * note, and move the queue entry to stage -1. Every load and save goes through one static lock
 * shared by all instances. Each step saves on its own, and nothing here groups them, so a failure
 * partway leaves the earlier saves in place.
 */
using System;
using System.Linq;
using DPMS.Business.Clinical;
using DPMS.Business.Financial;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Queuing;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;

namespace DPMS.Business.EOD.Services {
    public class AppointmentDNSService : IAppointmentDNSService {
        #region "IAppointmentDNSService Members"

        /// <summary>
        /// appt must carry a patient number. Several steps read PatsNumber.Value or cast it to int.
        /// </summary>
        public void DNSingAnAppointmentAppt(
            TAppt              appt
          , bool               writeARRecord
          , bool               isMedicaid
          , bool               bWaiveCharges) {
            this.ResolveTreatment(appt);
            this.AddTarRecord(appt, isMedicaid, bWaiveCharges, writeARRecord);
            this.AddLetterLog(appt, bWaiveCharges, writeARRecord);
            this.MarkApptAsDNS(appt);
            this.AddNeedsAppointment(appt);
            this.AddClinicalRecord(appt);
            this.RemoveFromQueuing(appt);
        }
        #endregion

        #region "private functions"
        /// <summary>
        /// Loads the plans tied to this appointment and marks every one not already completed as
        /// completed.
        /// </summary>
        private void ResolveTreatment(TAppt appt) {
            lock (Lock) {
                var aptId = appt.Apptid;
                var txPlanList =
                    TDentalTreatmentPlanList.GetByApptId(aptId, appt.PatsNumber.Value).ToList();

                var tplList =
                    txPlanList.Where(x => x.TxStatus_Enum != TxStatusENUM.STATUS_COMPLETED).ToList();

                TreatmentResolver.Resolve(Convert.ToInt32(appt.PatsNumber)
                    , tplList
                    , TreatmentResolver.TxStatus.STATUS_COMPLETED);
            }
        }

        private void AddTarRecord(
            TAppt              appt
          , bool               isMedicaid
          , bool               bWaiveCharges
          , bool               writeARRecord) {
            // | binds tighter than &&, so this reads as fee > 0 && (exemptions off |
            // writeARRecord). For example, with a fee of 25, exemptions allowed and writeARRecord
            // false, no charge is written.
            if (TConfig.Current.DNSFee > 0 && !TConfig.Current.ConfigAllowPatientExemptions | writeARRecord ) {
                Int32 patsNumber = Convert.ToInt32(appt.PatsNumber);
                string description = string.Format("{0} {1} {2}"
                    , appt.Dtappt.ToShortDateString()
                    , appt.Dtappt.ToShortTimeString()
                    , isMedicaid ? "- Medicaid" : string.Empty);
                // A waived charge is still written, with amount 0 and the waive flag set.
                decimal amount = bWaiveCharges ? 0 : TConfig.Current.DNSFee;
                var tar = TAR.Factory.StartDNSCharge(patsNumber, description, amount, bWaiveCharges, appt.Apptid);
                lock (Lock) {
                    tar.Save();
                }
            }
        }

        private void AddLetterLog(
            TAppt              appt
          , bool               bWaiveCharges
          , bool               writeARRecord) {
            bool bApplyCharge = TConfig.Current.DNSFee > 0;
            // Covers waived charges and cases where no AR record is written. A letter log entry is
            // saved only when a DNS fee is configured.
            if (bWaiveCharges || !writeARRecord) {
                //no charge but still needs to record a Letter Log because it 
                //is set in BillBy DNS Charge options for 3rd party
                //fire letter code is 6
                if (bApplyCharge) {
                    var letLog = TLetterLog.NewTLetterLog();
                    letLog.EntityID = (int)appt.PatsNumber;
                    letLog.LetLogLetterID = 7;//<Appt. Dollar Text Appt)
                    letLog.LetLogDate = DateTime.Today;
                    letLog.LetLogOldLetterName = null;
                    letLog.LetLogComment = String.Empty;
                    lock (Lock) {
                        letLog.Save();
                    }
                }
            } else {
                // Otherwise a letter is queued for the billing party, unprinted and dated today.
                var letLog = TLettersQueue.NewTLettersQueue();
                letLog.PatsNumber = (int)appt.PatsNumber;
                letLog.LetterID = 6; //<Appt. Dollar>
                letLog.SendTo = "Billing Party";
                letLog.Printed = false;
                letLog.Date = DateTime.Today;

                lock (Lock) {
                    letLog.Save();
                }
            }
        }

        private void MarkApptAsDNS(
            TAppt              appt) {
            appt.Statcd = TAppt.SCHD_CELL_DNS;
            appt.Dtresolved = DateTimer.Now;
            lock (Lock) {
                appt.Save();
            }
        }

        /// <summary>
        /// Adds a pending entry only if the patient has none pending. Its number is one more than
        /// the highest existing number, or 0 if there are none. For example, existing numbers 0, 1
        /// and 3 with none pending give 4.
        /// </summary>
        private void AddNeedsAppointment(TAppt appt) {
            short nextNumber = 0;
            bool bPendingFound = false;
            TNeedsApptList needsApptList;
            lock (Lock) {
                // Only the load is locked. The pending check and numbering run outside the lock.
                needsApptList = TNeedsApptList.GetByPatsNumber(Convert.ToInt32(appt.PatsNumber));
            }

            if (needsApptList.Count > 0) {
                bPendingFound =
                    needsApptList.Where(x => x.NeedsApptPending).Count() > 0;
                if (!bPendingFound) {
                    nextNumber = needsApptList.Select(x => x.NeedsApptNumber).Max();
                    nextNumber++;
                }
            }
            if (!bPendingFound) {
                TNeedsAppt needsAppt = TNeedsAppt.NewTNeedsAppt();
                needsAppt.NeedsApptNumber = nextNumber;
                needsAppt.NeedsApptPatsNumber = (int)appt.PatsNumber;
                needsAppt.NeedsApptDate = DateTime.Today;
                needsAppt.NeedsApptDoctor = appt.Provider;
                needsAppt.NeedsApptWhenToContact = "ASAP";
                needsAppt.NeedsApptTaskCode = appt.Taskcd;
                needsAppt.NeedsApptReason = "2"; //supposed to be Dns Appt on go-live but would have to be updated in config screen
                needsAppt.NeedsApptPending = true;
                needsAppt.NeedsApptFFMinutes = appt.Minutes;
                needsAppt.NeedsApptLastAppt = string.Format("Last DNS Appt: {0} {1}", DateTimer.Now.ToShortDateString(), DateTimer.Now.ToShortTimeString());
                needsAppt.NeedsApptComments = "Appt DNS";
                lock (Lock) {
                    needsAppt.Save();
                }
            }
        }

        /// <summary>
        /// Only the first queue entry for the appointment is changed.
        /// </summary>
        private void RemoveFromQueuing(TAppt appt) {
            lock (Lock) {
                TQueuing q = TQueuingList.GetByApptID(appt.Apptid).FirstOrDefault();
                if (q != null) {
                    q.Stage = -1;
                    q.Save();
                }
            }
        }


        private void AddClinicalRecord(TAppt appt) {
            DPMS.Business.Clinical.TClinical clinical = TClinical.NewTClinical();
            clinical.ClinicalTransPats = (int)appt.PatsNumber;
            clinical.ClinicalTransSystemDate = DateTime.Today;
            clinical.ClinicalTransDate = DateTime.Today;
            clinical.ClinicalTransCode = 15;
            clinical.ClinicalTransNotes = "Did not show";
            lock (Lock) {
                clinical.Save();
            }
        }
        #endregion

        /// <summary>
        /// Static, so it serializes these data calls across every instance in the process.
        /// </summary>
        private static object Lock = new object();

    }

}
