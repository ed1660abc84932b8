/*
 * Records an interest check as a negative ledger amount on the one patient record named
 * "Insurance" / "Other Monies". On insert it also creates a completed treatment with the positive
 * amount and applies the payment to that treatment. The factory only fills fields.
 * DataPortal_Insert runs in one transaction scope: it adds the "IntCk" treatment, resolves it as
 * completed, and calls the base insert. It then looks up each treatment's ledger transaction
 * number and applies the payment through a PaymentApplier.
 */
using Csla;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using Pritavik.Core;
using System;
using System.Linq;
using System.Collections.Generic;
using DPMS.Business.Financial.Ledger;

namespace DPMS.Business.Financial.Payments
{
    [Serializable]
    public class InterestCheckPayment : TAR
    {
        /// <summary>
        /// The check amount is stored negated, so an InterestCheckAmount of 50 becomes ARAmount
        /// -50. CheckID goes into ARAuxRef1 and CarrierID into InsPolID. Nothing is persisted until
        /// the object is saved.
        /// </summary>
        public static InterestCheckPayment NewInterestCheckPayment(int CheckID, int CarrierID, decimal InterestCheckAmount, string reference)
        {
            InterestCheckPayment x = new InterestCheckPayment();
            // The patient is found by these fixed names, so every interest check posts to that
            // same record's PatsNumber.
            TPat pat = TPat.GetByFirstNameLastName("Insurance", "Other Monies");
            x.ARSystemDate = DateTimer.Now;
            x.ARCode = (int)CodeType.NEW_INS_INTEREST_PAYMENT_96;
            x.ARType = 0;
            x.ARPatsNumber = pat.PatsNumber;
            x.ARAuxRef1 = CheckID;
            x.InsPolID = CarrierID;
            x.ARAmount = InterestCheckAmount * -1;
            x.EditingUser = Credential.SystemUser;
            x.ARRecordDate = DateTimer.Now;
            x.ARReference = reference;
            return x;
        }
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // First needs at least one procedure code "IntCk" in the list; with none it throws
            // InvalidOperationException.
            var proc = TInsProcCodeList.All.Where(x => x.ProcedureCode == "IntCk").First();
            // Negating ARAmount again turns the stored -50 back into a treatment amount of 50.
            var tx = TreatmentController.AddTreatment(TPat.GetByPatsNumber(base.ARPatsNumber), proc, base.ARAmount * -1, "");

            var txlist = new List<TDentalTreatmentPlan>();
            txlist.Add(tx);
            TreatmentResolver.Resolve(ARPatsNumber, txlist, TreatmentResolver.TxStatus.STATUS_COMPLETED);

            base.DataPortal_Insert();

            // Each treatment's lookup row supplies the ledger transaction number that AddApplyTo
            // needs. First throws if a treatment has no lookup row.
            var txLookups = TARTxLookupList.GetFromTxNumberArray(txlist.Select(x => x.TxNumber).ToArray());
            PaymentApplier pay = PaymentApplier.EmptyApplier();
            foreach (var tx2 in txlist)
            {

                var t1 = txLookups.First(x => x.TxNumber == tx2.TxNumber).ARTransNumber;

                pay.AddApplyTo(base.ARAmount, Convert.ToInt32(tx2.TxNumber), t1, Apply_To_Type.APPLYTO_UNKNOWN_0, 96);
            }
            pay.Apply(this);
        }
    }
}
