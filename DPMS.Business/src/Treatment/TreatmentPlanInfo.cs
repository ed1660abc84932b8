using System;

namespace DPMS.Business.Treatment
{
	/// <summary>
	/// This is used to push treatment plan information between
	/// the Business and the GUI.
	/// </summary>
	public class TreatmentPlanInfo
	{
		public DateTime EntryDate
		{ get; set; }

		public DateTime? CompletionDate
		{ get; set; }

		public string Code
		{ get; set; }

		public string Description
		{ get; set; }

		public string Tooth
		{ get; set; }

		public string Surface
		{ get; set; }

		/// <summary>
		/// Carries the surfaces as flags next to the Surface text.
		/// </summary>
		public ToothSurfaces SurfaceFlags
		{ get; set; }

		public string Status
		{ get; set; }

		public string Visit
		{ get; set; }

		public decimal Amount
		{ get; set; }

		public decimal InsurancePortion
		{ get; set; }

		public decimal InsuranceDiscount
		{ get; set; }

		public decimal PatientPortion
		{ get; set; }
	}
}
