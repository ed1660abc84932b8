/*
 * Removes every apply-to record that points at one charge, as a single transaction. Execute checks
 * that the record is a charge and then runs DataPortal_Execute through the CSLA data portal.
 * Because of the TransactionScope attribute, a RemovalException thrown after partial clearing
 * leaves the scope uncompleted, so the clears already made are rolled back. Execute then turns
 * that exception into a false result.
 */
using System;
using Csla;

namespace DPMS.Business.Financial.Ledger
{
    [Serializable]
    public class ChargeUnapplier : CommandBase<ChargeUnapplier>
    {
        TAR _Charge;
        bool _AllRemoved;

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Execute()
        {

            TArApplyToList chargeApplyTos = TArApplyToList.Get(new TArApplyToCriteria()
            {
                AppToArTrans = _Charge.ARTransNumber
            });

            _AllRemoved = true;

            foreach (var item in chargeApplyTos)
            {
                // ClearApplyTo sits on the left of the && so that every item is still tried after
                // an earlier failure. Once any call returns false, _AllRemoved stays false.
                _AllRemoved = PaymentApplier.ClearApplyTo(item) && _AllRemoved;
            }

            if (!_AllRemoved)
            { throw new RemovalException(); }
        }

        public static bool Execute(TAR charge)
        {
            if (charge.TarSubType().Classification != 1)
            {
                throw new ArgumentException(string.Format("ChargeUnapplier must accept a TAR record that is a charge. '{0}'",
                    charge.ARTransNumber));
            }

            ChargeUnapplier worker = new ChargeUnapplier { _Charge = charge };

            try
            {
                worker = DataPortal.Execute(worker);
                return true;
            }
            catch (RemovalException)
            {
                return false;
            }
            catch (DataPortalException ex)
            {
                // The data portal can deliver the RemovalException wrapped in a
                // DataPortalException, so both forms map to false. Any other failure is rethrown.
                if (ex.BusinessException is RemovalException)
                { return false; }
                throw;
            }
        }
    }
}
