/*
 * Creates a new fee-schedule amount or fetches one by fee and procedure.
 */
namespace DPMS.Business.Clinical
{
  public interface IFeeScheduleAmtService
  {
    IFeeScheduleAmt NewTFeeScheduleAmt();

    IFeeScheduleAmt GetByFeeIDProcedureID(int feeID, int procedureID);
  }
}
