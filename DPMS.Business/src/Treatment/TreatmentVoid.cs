/*
 * Voids completed dental treatments chosen by number. The constructor loads the selected
 * treatments and widens them to every completed treatment that shares a recall and a completion
 * date with one of them. IsValid refuses the void when the patient's financial detail lines show a
 * nonzero net applied amount against either set. VoidTreatments marks the given treatments voided,
 * posts a negative AR adjustment for their total, applies that adjustment across them and zeroes
 * their insurance coverage estimates. The constructor has to run first, because it sets
 * SelectedTreatments, which the validity check reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Data;
using Csla.Validation;
using System.Xml.Serialization;
using DPMS.Business.Security;
using DPMS.Extensions;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using static DPMS.Business.Financial.Ledger.PaymentApplier;

namespace DPMS.Business.Treatment
{
    [Serializable()]
    public class TreatmentVoid
    {
        #region Members
        private List<int> _selectedTxNumber;
        public TDentalTreatmentPlanList SelectedTreatments { get; private set; }
        public TDentalTreatmentPlanList _treatmentWithSameRecall;
        private AuditorVoidTxResult result;
        #endregion

        #region Constructor/Destructors
        public TreatmentVoid(List<int> selectedTxNumber)
        {
            _selectedTxNumber = selectedTxNumber;
            // Loading the recall group also fills SelectedTreatments as a side effect, so both
            // sets are ready before IsValid is read.
            _treatmentWithSameRecall = GetAllTreatmentAssociated();
        }

        public bool IsValid 
        {
            get
            {
                // Each read reruns the check, so every access queries the patient's financial info
                // again.
                CheckIfValid();
                return this.result ==  AuditorVoidTxResult.Success;
            }
        }
        #endregion

        #region Properties
        public TDentalTreatmentPlanList TreatmentWithSameRecall
        {
            get { return _treatmentWithSameRecall; }
            set
            {
                // The comparison is by reference, so assigning the same list instance does
                // nothing.
                if (_treatmentWithSameRecall == value) return;
                _treatmentWithSameRecall = value;
            }
        }

        #endregion

        #region Enums
        public enum AuditorVoidTxResult
        {
            Success,
            Failed_PaymentsAttached,
        }
        #endregion

        #region Methods
        /// <summary>
        /// Treatments without a recall are added as they are. A treatment with a recall is replaced
        /// by all completed treatments of that patient and recall finished on the same calendar
        /// day. For example, if tx 10 and tx 11 share recall 5 and the same completion day and tx
        /// 12 was finished later, the group is 10 and 11.
        /// </summary>
        private TDentalTreatmentPlanList GetAllTreatmentAssociated()
        {
            SelectedTreatments = TDentalTreatmentPlanList.GetByTxNumberArray(_selectedTxNumber.ToArray());            
            TDentalTreatmentPlanList allTxRelated = TDentalTreatmentPlanList.NewList();

            if (SelectedTreatments != null)
            {
                foreach (var treat in SelectedTreatments)
                {
                    // Skips a selected treatment that an earlier recall group already added, so
                    // its group is not fetched twice.
                    if (!allTxRelated.Any(tx => tx.TxNumber == treat.TxNumber))
                    {
                        if (treat.TxRecallID.HasValue)
                        {
                            var relatedTx = TDentalTreatmentPlanList.Get(new TDentalTreatmentPlanCriteria
                            {
                                TxPatsNumber = treat.TxPatsNumber,
                                TxStatus = (int)TreatmentResolver.TxStatus.STATUS_COMPLETED,
                                TxRecallID = treat.TxRecallID
                            });

                            // Only the date part is compared, so the time of day is ignored. The
                            // selected treatment's completion date must be set at this point.
                            allTxRelated.AddRange(relatedTx.Where(x => x.TxCompletionDate.Value.Date == treat.TxCompletionDate.Value.Date));
                        }
                        else
                        {
                            allTxRelated.Add(treat);
                        }
                    }

                }
            }


            return allTxRelated;
        }

        public void VoidTreatments(List<TDentalTreatmentPlan> treatmentList, Credential userId, string reason)
        {
            // Status is changed before any ledger entries are written.
            TreatmentResolver.ChangeTxStatus(treatmentList, TreatmentResolver.TxStatus.STATUS_VOIDED, reason, null, null);

            AddARDiscount(treatmentList, userId, reason);
        }

        private void AddARDiscount(IEnumerable<TDentalTreatmentPlan> treatmentList, Credential userId, string reason)
        {
            // Add Regular Ar Adjustment. Treatment amount reduce.
            var paymentRegular = TAR.Factory.StartNewCore(CodeType.NEW_DISCOUNT_3, TAR.RTYPE_ADJUSTMENT_5, userId);
            // The whole adjustment is booked to the patient of the first treatment, so the list is
            // expected to hold a single patient's treatments.
            paymentRegular.ARPatsNumber = treatmentList.Select(a => a.TxPatsNumber).FirstOrDefault();
            // Amounts of 100 and 40 give an adjustment of -140.
            paymentRegular.ARAmount = -1 * treatmentList.Sum(a => a.TxAmount);
            paymentRegular.ARReference = "Treatment Voided";
            paymentRegular.ARNotes = reason.Left(50);
            // The Csla Save returns the saved object, which is kept so the applier below works on
            // the stored record.
            paymentRegular = paymentRegular.Save();

            var paymentApplier = PaymentApplier.EmptyApplier();
            var treatments = TARTxLookupList.GetFromTxNumberArray(treatmentList.Select(a => a.TxNumber).ToArray());
            foreach (var tx in treatmentList)
            {
                // When several lookup rows exist for a treatment, the last one supplies the AR
                // transaction. Each treatment receives its own negated amount, so -100 and -40
                // together match the -140 adjustment.
                var txlookups = treatments.Where(a => a.TxNumber == tx.TxNumber).LastOrDefault();
                paymentApplier.AddApplyTo(tx.TxAmount * -1, tx.TxNumber, txlookups.ARTransNumber, Apply_To_Type.APPLYTO_UNKNOWN_0, null);
            }

            var icelist = InsuranceCoverageEstimator.GetICEByTxList(treatmentList, true);
            foreach (var ce in icelist)
            {
                foreach (var cc in ce)
                {
                    // Voided treatments keep no insurance coverage, so every estimate line is set
                    // to zero before the list is saved.
                    cc.CoverageAmount = 0.00M;
                }
            }
            icelist.Save();

            paymentApplier.Apply(paymentRegular);
        }

        private void CheckIfValid()
        {
            // Check if there is any payment for the treatments to be voided and return error if payment present
            var txinfo = FinInfoFactory.GetByPatient(SelectedTreatments.FirstOrDefault().TxPatsNumber);
            // Checks the selected treatments and the recall group added to them, and
            // compares the net applied sum to zero, so applications that cancel out, e.g. 50 and
            // -50, pass as no payment.
            var txNumbers = SelectedTreatments.Select(y => y.TxNumber).Concat(TreatmentWithSameRecall.Select(y => y.TxNumber)).ToArray();
            if (txinfo.DetailLines
                            .Where(x => txNumbers.Contains(x.TxNum))
                            .Sum(x => x.AppliedAmount) != 0)
            {
                // The stored result makes IsValid false until a later read finds the net to be
                // zero.
                result = AuditorVoidTxResult.Failed_PaymentsAttached;
                return;
            }
            result = AuditorVoidTxResult.Success;
        }

        #endregion

        /// <summary>
        /// Holds one treatment row's display fields and a selection flag. It has no behavior of its
        /// own.
        /// </summary>
        public class TxGridHelper
        {
            #region Business Properties
            public bool TxSelected { get; set; }
            public DateTime TxDate { get; set; }
            public string TxTooth { get; set; }
            public int TxVisit { get; set; }
            public int TxProviderId { get; set; }
            public string TxProcedureCodeDesc { get; set; }
            public string TxProcedureCode { get; set; }
            public string TxProviderName { get; set; }
            public string TxSurface { get; set; }
            public int TxNumber { get; set; }
            public decimal TxAmount { get; set; }
            public int TxProcNumber { get; set; }
            public DateTime TxProposedDate { get; set; }
            public string TxComments { get; set; }
            #endregion
        }
    }
}
