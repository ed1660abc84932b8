/*
 * Builds and saves tArApplyTo rows for payment application and reversal. Every row starts in
 * StartApplyTo as an unsaved REGULAR row; the reversal variants change its type and, for offsets,
 * set ReversalID, and their callers must Save the result. AddEdit instead looks up rows by
 * payment, charge and transaction number and saves either a new row or the first match.
 */
using DPMS.Business.Financial.Ledger.Utility;
using DPMS.Business.Financial.Ledger;
using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business;

namespace DPMS.Business.Financial
{
    public partial class TArApplyTo
    {
        public static class Factory
        {

            private static TArApplyTo StartApplyTo(int ArTransNumber, int AppToArTrans, int? ApptoTxNumber, decimal Amount)
            {
                var newa = NewTArApplyTo();

                newa.ArTransNumber = ArTransNumber;
                newa.AppToArTrans = AppToArTrans;
                newa.AppToTxNumber = ApptoTxNumber;
                newa.ApplyType = EApplyType.REGULAR;
                newa.Amount = Amount;
            

  

                return newa;
            }


            /// <summary>
            /// Start an applyTo row for a charge that is offsetting a payment
            /// </summary>
            internal static TArApplyTo StartApplyTo_ReversalOffSet(TAR Payment, int ChgNum, int? TxNum, TAR Reversal,  decimal Amount)
            {
                return StartApplyTo_ReversalOffSet(Payment.ARTransNumber, ChgNum, TxNum, Reversal.ARTransNumber,  Amount);
            }

            /// <summary>
            /// ReversalID holds the reversal's transaction number, which makes Delete_Internal
            /// refuse to delete the row without force.
            /// </summary>
            internal static TArApplyTo StartApplyTo_ReversalOffSet(int PaymentTran, int ChgNum, int? TxNum, int? Reversal, decimal Amount)
            {
                var newa = StartApplyTo(PaymentTran, ChgNum, TxNum, Amount);
                newa.ApplyType = EApplyType.REVERSAL_OFFSET;
                newa.ReversalID = Reversal;

                return newa;
            }

            internal static TArApplyTo StartApplyTo_Reversal(int Payment, int Reversal, decimal Amount)
            {
                // The reversal's transaction number goes into AppToArTrans with no transaction
                // number, so this row is keyed to the reversal rather than to a charge.
                var newa = StartApplyTo(Payment, Reversal, null, Amount);
                newa.ApplyType = EApplyType.REVERSAL_OF_PAYMENT;
                return newa;
            }

            /// <summary>
            /// Creates a reversal record for Payment and apply
            /// </summary>
            internal static TArApplyTo StartApplyTo_Reversal(TAR Payment, TAR Reversal, decimal Amount)
            {

                return StartApplyTo_Reversal(Payment.ARTransNumber, Reversal.ARTransNumber, Amount);


            }


            /// <summary>
            /// Sets the applied amount for one payment, charge and transaction number, replacing
            /// any earlier amount rather than adding to it.
            /// </summary>
            public static TArApplyTo AddEdit(int ARNumber, int AppToTrans, int? TxNum, decimal curAmount)
            {


                var applyt = TArApplyToList.Get(new TArApplyToCriteria()
                {
                    ArTransNumber = ARNumber,
                    AppToArTrans = AppToTrans,
                    AppToTxNumber = TxNum
                });



                TArApplyTo saved;
                if (applyt.Count == 0)
                {
                    return StartApplyTo(ARNumber, AppToTrans, TxNum, curAmount).Save();
                }
                else
                {

                    // Whatever type the first match had, including an offset, becomes REGULAR with
                    // the new amount. Example: a match of 30 and curAmount 50 leaves the row at
                    // 50.
                    applyt[0].ArTransNumber = ARNumber;
                    applyt[0].AppToArTrans = AppToTrans;
                    applyt[0].AppToTxNumber = TxNum;
                    applyt[0].ApplyType = EApplyType.REGULAR;
                    applyt[0].Amount = curAmount;




                    saved = applyt[0].Save();

                    // Any further matches are passed to PaymentApplier.ClearApplyTo after the
                    // first is saved.
                    if (applyt.Count > 1)
                    {
                        for (int i = 1; i < applyt.Count; i++)
                        {
                            PaymentApplier.ClearApplyTo(applyt[i]);
                        }
                    }

                }

                // This returns the object returned by Save, not the list item.
                return saved;
            }
        }
    }
}
