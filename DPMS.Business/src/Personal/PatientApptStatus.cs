/*
 * Builds a patient's appointment and account summary for display from a FinInfoFactory.
 * NewPatientApptStatus fills the money figures and the collection flag first. It then picks
 * LabelText and StatusText by priority: future appointments, a pending needs-appointment item,
 * recall status, and finally "Next Appt" with "None". Each stage returns as soon as it applies, so
 * the later lookups are skipped.
 */
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Personal
{
    public class PatientApptStatus
    {
        private System.Collections.Generic.List<DPMS.Business.Schedule.TAppt> _FutureAppts = new System.Collections.Generic.List<DPMS.Business.Schedule.TAppt>();

        public bool AlwaysTrue { get { return true; } }

        public List<DPMS.Business.Schedule.TAppt> FutureAppointments { get { return _FutureAppts; } set { _FutureAppts = value; } }
        public bool HasCollection { get; private set; }
        public decimal CollectionAmount { get; private set; }
        public bool HasFutureAppts { get { return _FutureAppts.Count > 0; } }
        /// <summary>
        /// Unapplied credit is held as a negative sum, so any value of zero or above means there is
        /// none.
        /// </summary>
        public bool HasUnAppliedCredit { get { return UnAppliedCreditAmt < 0; } }
        public decimal UnAppliedCreditAmt { get; private set; }
        public bool HasFutureTx { get { return FutureTxAmt > 0; } }
        public decimal FutureTxAmt { get; private set; }
        public bool HasCreditPool { get; private set; }
        public string StatusText { get; set; }
        public string LabelText { get; set; }
        /// <summary>
        /// Stays at its default when the factory returns early for future appointments, so
        /// HasNeedsAppt is false in that case.
        /// </summary>
        public bool HasNeedsAppt { get { return NeedsApptItem != default(DPMS.Business.Schedule.TNeedsAppt); } }
        public DPMS.Business.Schedule.TNeedsAppt NeedsApptItem { get; private set; }

        /// <summary>
        /// Private, so NewPatientApptStatus is the only way to create an instance.
        /// </summary>
        private PatientApptStatus()
        { }

        /// <summary>
        /// Uses patsNumber, or the factory's selected patient when it is null. CollectionAmount
        /// adds the ArAmount of FinLines with PolID -1 to the AppliedAmount of detail lines charged
        /// against those lines' ArTransNumber, e.g. 100 + 50 with -30 applied gives 120.
        /// </summary>
        public static PatientApptStatus NewPatientApptStatus(DPMS.Business.Financial.FinInfoFactory finInfo, int? patsNumber)
        {
            var chgNums = finInfo.FinLines.Where(x => x.PolID == -1);
            var arrows = finInfo.DetailLines.Where(x => chgNums.Select(y => y.ArTransNumber).Contains(x.ChgNum));
            var thisPat = patsNumber ?? finInfo.SelectedPatNumber;

            var patstatus = new PatientApptStatus()
            {
                _FutureAppts = finInfo.FutureAppointments(thisPat).OrderBy(x => x.Dtappt).ToList(),
                HasCollection = finInfo.GetAccountStatus(thisPat) == DPMS.Business.Financial.FinInfoFactory.AccountStatus.COLLECTION_ACCT,
                CollectionAmount = chgNums.Sum(x => x.ArAmount) + arrows.Sum(x => x.AppliedAmount),
            };

            var pd = finInfo.PaymentsAndDiscountsNotFullyApplied().ToList(); // calculate unapplied credits
            patstatus.UnAppliedCreditAmt = pd.Sum(x => x.ChgBalance);

            // calculate future txs
            patstatus.FutureTxAmt = finInfo.FutureTxRecords(patsNumber).Sum(x => x.NonFinAmt);

            decimal lefttoCollect = 0m;
            finInfo.CreditPool(patsNumber, out lefttoCollect);
            // True when CreditPool reports any non-zero amount left to collect, whether positive
            // or negative.
            patstatus.HasCreditPool = lefttoCollect != default(decimal);

            if (patstatus.HasFutureAppts)
            { // check for appointments
                patstatus.LabelText = "Next Appt";
                return patstatus;
            }

            patstatus.NeedsApptItem = DPMS.Business.Schedule.TNeedsApptList.GetByPatsNumber(thisPat).Where(x => x.NeedsApptPending).FirstOrDefault();
            if (patstatus.HasNeedsAppt)
            { // check for 'Needs Appt'
                patstatus.LabelText = "Needs Appt";
                int reason;
                // reason stays 0 for non-numeric text, and the raw reason text is kept. Codes 1 to
                // 3 replace it with a prefix plus the task's long description. Any other non-zero
                // code looks up the task but keeps the raw text.
                int.TryParse(patstatus.NeedsApptItem.NeedsApptReason, out reason);
                patstatus.StatusText = patstatus.NeedsApptItem.NeedsApptReason;
                if (reason != 0)
                {
                    var task = DPMS.Business.Schedule.TTaskcodeList.All.ByTaskCode(patstatus.NeedsApptItem.NeedsApptTaskCode, 0);
                    if (reason == 1)
                    {
                        patstatus.StatusText = "High Pri Treatment: " + task.Taskdesclong;
                    }
                    else if (reason == 2)
                    {
                        patstatus.StatusText = "Low Pri Treatment: " + task.Taskdesclong;
                    }
                    else if (reason == 3)
                    {
                        patstatus.StatusText = "More Conv Time: " + task.Taskdesclong;
                    }
                }
                return patstatus;
            }

            // check for 'Recall'
            var recalltext = TRecall.GetRecallStatus(thisPat);
            // An empty recall status means no recall, which falls back to "Next Appt" with "None".
            if (recalltext != "")
            { // has recall
                patstatus.LabelText = "Recall";
                patstatus.StatusText = recalltext;
            }
            else
            {
                patstatus.LabelText = "Next Appt";
                patstatus.StatusText = "None";
            }

            // no appointment or recall info
            return patstatus;
        }
    }
}
