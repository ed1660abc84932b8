/*
 * Serves a fixed set of treatment plans. The constructor copies the input into a new list, or an
 * empty one for null. GetTreatmentPlans returns that list each time.
 */
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Treatment.Providers
{
	public class BasicTreatmentPlanListProvider : ITreatmentPlanListProvider
	{
		private List<ITDentalTreatmentPlan> _TxPlans;
		public BasicTreatmentPlanListProvider(IEnumerable<ITDentalTreatmentPlan> txplans)
		{
			if (txplans == null)
			{
				_TxPlans = new List<ITDentalTreatmentPlan>();
				return;
			}
			_TxPlans = txplans.ToList();
		}
		public IEnumerable<ITDentalTreatmentPlan> GetTreatmentPlans()
		{
			return _TxPlans;
		}
	}
}
