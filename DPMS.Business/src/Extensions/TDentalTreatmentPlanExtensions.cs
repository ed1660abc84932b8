/*
 * Lazily filters treatment plan entries down to those whose status enum is STATUS_COMPLETED.
 */
using DPMS.Business.Treatment;
using System.Collections.Generic;
using System.Linq;
namespace DPMS.Business.Extensions
{
  public static class TDentalTreatmentPlanExtensions
  {
    public static IEnumerable<TDentalTreatmentPlan> Completed(this IEnumerable<TDentalTreatmentPlan> me)
    {
      return me.Where(tx => tx.TxStatus_Enum == TxStatusENUM.STATUS_COMPLETED);
    }
  }
}
