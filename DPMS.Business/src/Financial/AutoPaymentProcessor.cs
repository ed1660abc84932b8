/*
 * Runs one post-dated auto-pay ledger row through the data portal. The static Process call packs
 * the transaction number, credential and force flag into a command object, executes it and returns
 * its ResultMessage. Execution first claims the row by adding 100 to ARAuxRef1 and saving it, then
 * looks up the matching auto-draft schedule entry. A type-2 row becomes a new ACH transaction
 * copied from the original, and a type-1 row goes to the payment gateway as a card token sale. A
 * resulting transaction is posted and applied across the patient's editable charge lines, while a
 * failed card attempt releases the claim and counts the retry.
 */
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class AutoPaymentProcessor : Csla.CommandBase<AutoPaymentProcessor>
    {
        private bool Force { get; set; }
        /// <summary>
        /// Holds the row being processed; it is reassigned from each Save so later steps work on
        /// the saved instance.
        /// </summary>
        private TAR postDatedPayment { get; set; }
        private int ArTransNumber { get; set; }

        private Security.Credential Credential { get; set; }

        /// <summary>
        /// Set to "ACH Posted!", to the gateway message, or to the no-schedule text; it stays null
        /// when a schedule entry exists but ARType is neither 1 nor 2.
        /// </summary>
        public string ResultMessage { get; private set; }
        /// <summary>
        /// Only the card branch sets this, to the same gateway message as ResultMessage.
        /// </summary>
        public string TransactionResult { get; private set; }
        
        public static string Process(int arTransNumber, Security.Credential userCredential, bool force = false)
        {
            var ap = new AutoPaymentProcessor();
            ap.ArTransNumber = arTransNumber;
            ap.Credential = userCredential;
            ap.Force = force;
            // The data portal returns the executed object, so the result is read from the returned
            // instance and not from the one built above.
            ap = Csla.DataPortal.Execute<AutoPaymentProcessor>(ap);
            return ap.ResultMessage;
        }

        protected override void DataPortal_Execute()
        {
            // Only rows with ARAuxRef1 below 5 qualify, and a claimed row carries 100 more, so a
            // second processor running at the same time finds nothing and hits the exception
            // below; for example, a row at 0 becomes 100 once claimed.
            postDatedPayment = TARList.GetByARTransNumber(ArTransNumber)
                .FirstOrDefault(x => x.ARAuxRef1 < 5);
            
            if (postDatedPayment == null)
                throw DPMSException.NewDPMSException("Transaction is not ready to be processed.  This can occur if two users are processing autopays at the same time. {0}", ArTransNumber);

            if(!postDatedPayment.IsPostDatedAutoPay())
                throw DPMSException.NewDPMSException("Transaction is not a posted autopay. Tr:{0}|{1}-{2}", postDatedPayment.ARTransNumber, postDatedPayment.ARCode, postDatedPayment.ARType);

            // Captured before any save so the original poster's ID can go into the notes written
            // later.
            var postedBy = postDatedPayment.ARUserID;

            // Saving the +100 at once marks the row as taken before any payment is attempted, e.g.
            // 1 becomes 101.
            postDatedPayment.ARAuxRef1 = postDatedPayment.ARAuxRef1 + 100;
            postDatedPayment.EditingUser = Credential;
            postDatedPayment = postDatedPayment.Save();

            TAR newStTar = null;

            // Charge lines are loaded before payment; AutoApply later fills each line's
            // AmountToApply from them.
            var editableChgLines = TxChgLine
                .EditableTxChgLines(FinInfoFactory.GetByPatient(postDatedPayment.ARPatsNumber), null, null);

            // Only the first schedule entry for the transaction is used; its header number links
            // the card data and the posting.
            var adt = TAutoDraftTransactionList.GetByARTransNumber(postDatedPayment.ARTransNumber).FirstOrDefault();

                if (adt != null)
                {
                    if (postDatedPayment.ARType == 2)
                    {
                        // The ACH transaction takes a new receipt number, its amount from
                        // NonFinAmt, and a reference made of the original reference followed by
                        // the record date in brackets.
                        newStTar = TAR.Factory.StartNewCore(CodeType.NEW_ACH_TRANSACTION_DENTAL_80,
                            1, Credential);
                        newStTar.ARAuxRef1 = PaymentReceiptCode.NewReceiptNumber();
                        newStTar.ARPatsNumber = postDatedPayment.ARPatsNumber;
                        newStTar.ARAmount = postDatedPayment.NonFinAmt;
                        newStTar.ARNotes = postDatedPayment.ARNotes;
                        newStTar.Note = string.Format("AutoPay Created by: {0} {1}", postedBy, postDatedPayment.Note);
                        newStTar.Color = postDatedPayment.Color;
                        newStTar.ARReference =
                            string.Format("{0} [{1}]", postDatedPayment.ARReference,
                                postDatedPayment.ARRecordDate.ToShortDateString());
                        newStTar.OfficeID = postDatedPayment.OfficeID;
                        newStTar = newStTar.Save();
                        ResultMessage = "ACH Posted!";
                    }
                    else if (postDatedPayment.ARType == 1)
                    {
                        var ah = TAutoDraftHeader.GetByAutoDraftHeaderNumber(adt.AutoDraftHeaderNumber);

                        var card = ah;

                        
                        var paymentGateway = ServiceLocator.ServiceProvider
                            .GetService<DPMS.Business.PaymentGatewayClient.IPaymentClient>();
                        var message = string.Empty;
                            // The gateway charges the header's stored card for the post-dated row
                            // and reports its text through message; a null return sends the row
                            // into the retry branch below.
                            newStTar = paymentGateway.Token_Sale(card, postDatedPayment, Credential, out message, postedBy);

                        ResultMessage = message;
                        TransactionResult = message;
                    }

                    // Posting order: record the auto-draft against the header, have AutoApply work
                    // out each line's share of the amount, add each line's share to a
                    // PaymentApplier and apply it, then remove the schedule entry and the original
                    // row.
                    if (newStTar != null)
                    {
                        NLog.LogManager.GetCurrentClassLogger().Debug("new Tar " + newStTar.ARTransNumber.ToString());

                        Ledger.PatientPayment.PostAutoDraft(
                            newStTar,
                            adt.AutoDraftHeaderNumber);
                        
                        decimal remainder;
                        Ledger.PaymentApplier2.AutoApply(
                            newStTar.ARAmount, editableChgLines, out remainder, false);

                        var pa = new Ledger.PaymentApplier(newStTar);
                        foreach (var line in editableChgLines)
                        {
                            pa.AddApplyTo(line.AmountToApply, line.TxNum, line.ChgNum);
                        }
                        pa.Apply(newStTar);

                        // Delete only marks the entry; the following Save removes it, and the
                        // original row is then marked deleted under the current credential.
                        adt.Delete();
                        adt.Save();
                        postDatedPayment.MarkAsDeleted(Credential);
                        postDatedPayment.Save();
                    }
                    else
                    {
                        // Only non-ACH rows are reset here; a type-2 row reaching this branch
                        // keeps its claimed value.
                        if (postDatedPayment.ARType != 2)
                        {

                            postDatedPayment.ARAuxRef1 = (postDatedPayment.ARAuxRef1 - 100) + 1; // resets the AutoraffRef1 to it's original form
                            // Trace: a row at 0 is claimed to 100 and fails, dropping to 1 and
                            // staying type 1; next run it goes 1 to 101 and fails, drops to 2, and
                            // is switched to type 3 with EODHeader 1.
                            if (postDatedPayment.ARAuxRef1 >= 2) // stop trying it it fails twice
                            {
                                postDatedPayment.ARType = 3;
                                postDatedPayment.EODHeader = 1;
                            }
                            else
                            {
                                postDatedPayment.ARType = 1;

                            }
                            // The note is replaced, so any earlier note text on the row is
                            // dropped.
                            postDatedPayment.Note = string.Format("AutoPay Created by: {0}", postedBy);
                            postDatedPayment.EditingUser = Credential;
                            postDatedPayment.Save();
                        }
                    }
                }
                else
                {
                    // With no auto-draft schedule the claim is released so the row is not left taken.
                    postDatedPayment.ARAuxRef1 = postDatedPayment.ARAuxRef1 - 100;
                    postDatedPayment.EditingUser = Credential;
                    postDatedPayment = postDatedPayment.Save();
                    ResultMessage = string.Format("No auto-draft schedule found for transaction. Tr:{0}", postDatedPayment.ARTransNumber);
                }
        }

        
        /// <summary>
        /// Pay-plan close states numbered 0 to 3.
        /// </summary>
        public enum AutoPayClosedCodes
        {
            PayPlan_OPEN = 0,
            PayPlan_COMPLETED = 1,
            PayPlan_SYSTERMINATED = 2,
            PayPlan_USERTERMINATED = 3
        }
    }
}
