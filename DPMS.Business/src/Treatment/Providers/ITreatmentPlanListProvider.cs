using System.Collections.Generic;

namespace DPMS.Business.Treatment.Providers
{
	/// <summary>
	/// This interface represents something that can provide a 
	/// set of treatment plans, perhaps from a repository, perhaps 
	/// built on the fly.
	/// </summary>
	public interface ITreatmentPlanListProvider
	{
		/// <summary>
		/// As with descriptors, the source may change between calls, so enumerate again rather than
		/// reuse an old result.
		/// </summary>
		IEnumerable<ITDentalTreatmentPlan> GetTreatmentPlans();
	}
}
