/*
 * Exposes the TFeeScheduleAmt factory methods through the IFeeScheduleAmtService interface,
 * passing each call straight to the matching static method on TFeeScheduleAmt.
 */
using DPMS.Business.Clinical;

namespace DPMS.Business.Clinical
{
    public class FeeScheduleAmtService : IFeeScheduleAmtService
    {
        public IFeeScheduleAmt NewTFeeScheduleAmt()
        {
            return TFeeScheduleAmt.NewTFeeScheduleAmt();
        }

        public IFeeScheduleAmt GetByFeeIDProcedureID(int feeID, int procedureID)
        {
            return TFeeScheduleAmt.GetByFeeIDProcedureID(feeID, procedureID);
        }
    }
}
