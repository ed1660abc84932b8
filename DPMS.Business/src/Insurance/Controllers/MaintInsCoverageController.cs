using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Personal;
using static DPMS.Business.Personal.TEmployer;
using DictFSPair = System.Collections.Generic.KeyValuePair<int?, string>;

namespace DPMS.Business.Insurance.Controllers
{
	public class MaintInsCoverageController : BusinessBase<MaintInsCoverageController>
	{
		private static readonly PropertyInfo<int?> _employerIDProperty = RegisterProperty<int?>(p => p.EmployerID, RelationshipTypes.PrivateField);
		private int? _employerID = _employerIDProperty.DefaultValue;
		/// <summary>
		/// Property indicates the employer for this coverage.
		/// </summary>
		public int? EmployerID { get { return GetProperty(_employerIDProperty, _employerID); } set { SetProperty(_employerIDProperty, ref _employerID, value); } }

		private static readonly PropertyInfo<TInsCoverage> _coverageProperty = RegisterProperty<TInsCoverage>(p => p.Coverage, RelationshipTypes.PrivateField);
		private TInsCoverage _coverage = _coverageProperty.DefaultValue;
		/// <summary>
		/// Gets the current Coverage property in this controller.
		/// </summary>
		public TInsCoverage Coverage { get { return GetProperty(_coverageProperty, _coverage); } set { SetProperty(_coverageProperty, ref _coverage, value); } }

		/// <summary>
		/// Gets the current list of carriers.
		/// </summary>
		public TInsuranceCarrierList Carriers { get; private set; }
		/// <summary>
		/// Gets the current list of employers.
		/// </summary>
		public TEmployerList Employers { get; private set; }

		/// <summary>
		/// Gets the current list of fee schedules.
		/// </summary>
		public List<DictFSPair> FeeSchedules { get; private set; }
		/// <summary>
		/// Gets the value indicating if the "New Carrier" button is visible.
		/// </summary>
		public bool ShowNewCarrierButton { get; private set; }
		/// <summary>
		/// Gets the value indicating if the "New Employer" button is visible.
		/// </summary>
		public bool ShowNewEmployerButton { get; private set; }
		/// <summary>
		/// Gets the ID of the new coverage.
		/// </summary>
		public int? NewCoverageID { get; private set; }

		/// <summary>
		/// Gets true if the current TInsCoverage is valid.
		/// </summary>
		public override bool IsValid => base.IsValid && Coverage.IsValid;

		private MaintInsCoverageController()
		{ //Require using other constructors
			Carriers = TInsuranceCarrierList.All;
			Employers = TEmployerList.All;
			// This local shadows the FeeSchedules property, and the finished list is assigned to
			// the property at the end.
			List<DictFSPair> FeeSchedules = new List<DictFSPair>();
			// The first entry pairs a null key with an empty name, so the list offers a "no fee
			// schedule" choice.
			FeeSchedules.Add(new DictFSPair(null, ""));
			// Schedules named "Standard Fee" are left out of the choices. ToDictionary throws if
			// two remaining schedules share a FeeID.
			TFeeScheduleList.All
				.Where(fs => fs.ScheduleName != "Standard Fee")
				.ToDictionary(key => key.FeeID, value => value.ScheduleName)
				.ToList()
				.ForEach(fs => FeeSchedules.Add(new DictFSPair(fs.Key, fs.Value)));
			this.FeeSchedules = FeeSchedules;
			// Rules are checked at once so that a controller with no employer already reports
			// "Employer must be chosen."
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Instantiate TInsCoverageController to create a new TInsCoverage.
		/// </summary>
		public MaintInsCoverageController(int? CarrierID, int? EmployerID) : this()
		{
			Coverage = TInsCoverage.NewTInsCoverage();
			// A null CarrierID keeps whatever carrier the new coverage was created with.
			Coverage.CarrierID = CarrierID ?? Coverage.CarrierID;
			this.EmployerID = EmployerID;
			// A new coverage starts in NEW mode, so the New Carrier and New Employer buttons
			// are shown.
			SetMode(Mode.NEW);
		}
		/// <summary>
		/// Instantiate TInsCoverageController to edit an existing TInsCoverage.
		/// </summary>
		public MaintInsCoverageController(TInsCoverage Coverage) : this()
		{
			this.Coverage = Coverage;
			this.Coverage.CarrierID = Coverage.CarrierID;
			EmployerID = Coverage.EmployerID;
			SetMode(Mode.EDIT);
		}


		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// EmployerID lives on the controller rather than on Coverage, so this rule guards it
			// until Save copies it across.
			BusinessRules.AddRule(new Lambda(_employerIDProperty, NotNullRule));
		}
		private void NotNullRule(RuleContext context)
		{
			if (!((MaintInsCoverageController)context.Target).EmployerID.HasValue)
				context.AddErrorResult("Employer must be chosen.");
		}


		/// <summary>
		/// Saves Coverage property if it passes business rules.
		/// </summary>
		public void Save()
		{
			BusinessRules.CheckRules();
			// IsValid also requires Coverage.IsValid, so an invalid coverage blocks the save even
			// when an employer is chosen.
			if (IsValid)
			{
				// A new coverage and an existing one (EDIT mode) are both saved here; only one
				// marked for deletion is left alone.
				if (!Coverage.IsDeleted)
				{
					// Value cannot throw here, because the NotNullRule has just passed.
					Coverage.EmployerID = EmployerID.Value;
					// The coverage is replaced by the object that Save returns, so CoverageID
					// reflects the stored record.
					Coverage = Coverage.Save();
				}
				NewCoverageID = Coverage.CoverageID;
			}
		}
		/// <summary>
		/// Refreshes the cache of either carrier list, employer list, or both.
		/// </summary>
		/// <param name="refreshCarriersOnly">
		/// Pass null if you want to refresh both lists.
		/// Pass true if you want to refresh only the carrier list.
		/// Pass false if you want to refresh only the employer list.
		/// </param>
		public void RefreshCache(bool? refreshCarriersOnly = null)
		{
			// Null refreshes both lists, true refreshes only carriers, and false refreshes only
			// employers.
			bool refreshCarriers = !refreshCarriersOnly.HasValue || (refreshCarriersOnly.HasValue && refreshCarriersOnly.Value);
			bool refreshEmployers = !refreshCarriersOnly.HasValue || (refreshCarriersOnly.HasValue && !refreshCarriersOnly.Value);
			if (refreshCarriers)
			{
				TInsuranceCarrierList.RefreshCache();
				Carriers = TInsuranceCarrierList.All;
			}
			if (refreshEmployers)
			{
				TEmployerList.RefreshCache();
				Employers = TEmployerList.All;
			}
		}
		
		/// <summary>
		/// Sets the UI visibility state by mode.
		/// </summary>
		public void SetMode(Mode Mode)
		{
			ShowNewCarrierButton = Mode == Mode.NEW;
			ShowNewEmployerButton = Mode == Mode.NEW;
		}

		public enum Mode
		{
			NEW = 0,
			EDIT = 1
		}
	}
}
