using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using DPMS.Extensions;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using DPMS.Business.Maint;
using DPMS.Business.Personal;

namespace DPMS.Business.Insurance.Controllers
{
	public class UpdateInsuranceCoverageController : BusinessBase<UpdateInsuranceCoverageController>
	{
        #region Fields
        TInsProcCodeList _ProcCodes;
        #endregion

		#region Properties
		#region Notifying Properties
		private static readonly PropertyInfo<int?> _carrierIDProperty = RegisterProperty<int?>(p => p.CarrierID, RelationshipTypes.PrivateField);
		private int? _carrierID = _carrierIDProperty.DefaultValue;
        /// <summary>
        /// Indicates the currently chosen carrier, or null if nothing is chosen.
        /// </summary>
        public int? CarrierID { get { return GetProperty(_carrierIDProperty, _carrierID); } set { SetProperty(_carrierIDProperty, ref _carrierID, value); } }

		private static readonly PropertyInfo<int?> _employerIDProperty = RegisterProperty<int?>(p => p.EmployerID, RelationshipTypes.PrivateField);
		private int? _employerID = _employerIDProperty.DefaultValue;
        /// <summary>
        /// Indicates the currently chosen employer, or null if nothing is chosen.
        /// </summary>
        public int? EmployerID { get { return GetProperty(_employerIDProperty, _employerID); } set { SetProperty(_employerIDProperty, ref _employerID, value); } }
		
		private static readonly PropertyInfo<int?> _coverageIDProperty = RegisterProperty<int?>(p => p.CoverageID, RelationshipTypes.PrivateField);
		private int? _coverageID = _coverageIDProperty.DefaultValue;
        /// <summary>
        /// Indicates the current coverage ID.
        /// </summary>
        public int? CoverageID { get { return GetProperty(_coverageIDProperty, _coverageID); } set { SetProperty(_coverageIDProperty, ref _coverageID, value); } }
		#endregion
		#region Computed Properties
		private static readonly PropertyInfo<string> _searchStringProperty = RegisterProperty<string>(p => p.SearchString, RelationshipTypes.PrivateField);
		private string _searchString = _searchStringProperty.DefaultValue;
        /// <summary>
        /// Indicates anything the user typed in the search box at the top.
        /// </summary>
        public string SearchString { get { return GetProperty(_searchStringProperty, _searchString); } set { SetProperty(_searchStringProperty, ref _searchString, value); } }
		
		private static readonly PropertyInfo<bool> _hasMoreCoverageProperty = RegisterProperty<bool>(p => p.HasMoreCoverage, RelationshipTypes.PrivateField);
		private bool _hasMoreCoverage = _hasMoreCoverageProperty.DefaultValue;
		/// <summary>
		/// The getter reads Benefits directly, so the backing field is never what callers see.
		/// </summary>
		public bool HasMoreCoverage { get { return Benefits.Any(); } private set { SetProperty(_hasMoreCoverageProperty, ref _hasMoreCoverage, value); } }
		#endregion
		public TInsuranceCarrierList Carriers { get { return TInsuranceCarrierList.All; } }
		public TEmployerList Employers { get { return TEmployerList.All; } }
		/// <summary>
		/// Gets the current list of coverages.
		/// </summary>
		public TInsCoverageList Coverages { get; private set; }
		/// <summary>
		/// Gets the "FeeScheduleName" from the currently chosen coverage. Set equal to string.Empty if coverage has no fee schedule.
		/// </summary>
		public string GroupFeeScheduleName { get; private set; }
		public List<TInsProcCode> ProcCodes { get; private set; }
		/// <summary>
		/// Gets the current list of benefits.
		/// </summary>
		public BindingList<GridItem> Benefits { get; private set; }
		#endregion

		#region Constructors
		public UpdateInsuranceCoverageController()
		{
			_ProcCodes = TInsProcCodeList.All;
			Benefits = new BindingList<GridItem>();
		}
		/// <summary>
		/// Instantiate new controller, and supply a list of codes to not include in the list of procedure codes.
		/// </summary>
		/// <param name="ExceptProcedureCodes"></param>
		public UpdateInsuranceCoverageController(IEnumerable<string> ExceptProcedureCodes)
		{
			// ExceptProcedureCodes must not be null, because it is queried for every code.
			_ProcCodes = TInsProcCodeList.All.Where(x => !ExceptProcedureCodes.Contains(x.ProcedureCode)).ToBusinessList();
			Benefits = new BindingList<GridItem>();
		}
		#endregion

		#region TInsuranceCarrierFillController
		/// <summary>
		/// Refresh List when changes are made to any controllable property.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case nameof(this.CarrierID):
				case nameof(this.EmployerID):
					// GetCoverages does nothing unless a carrier is chosen, so the coverage list
					// stays as it was while CarrierID is null.
					GetCoverages();
					break;
				case nameof(this.CoverageID):
					// Benefits and the fee schedule name are cleared first, so a coverage that is
					// missing or null leaves both empty.
					Benefits = new BindingList<GridItem>();
					GroupFeeScheduleName = string.Empty;
					if (CoverageID.HasValue)
					{
						var coverage = Coverages.FirstOrDefault(c => c.CoverageID == CoverageID);
						if (coverage != null)
						{
							var fs = TFeeScheduleList.All.FirstOrDefault(s => s.FeeID == coverage.InsFeeSchedule);
							GroupFeeScheduleName = fs?.ScheduleName ?? string.Empty;
						}
						LoadBenefits();
					}
					else
					{
						OnPropertyChanged(nameof(this.HasMoreCoverage));
						OnPropertyChanged(nameof(this.Benefits));
						OnPropertyChanged(nameof(this.ProcCodes));
					}
					OnPropertyChanged(nameof(GroupFeeScheduleName));
					break;
				case nameof(this.SearchString):
					// Benefits are keyed by procedure code ID, so codes that are already benefits
					// are hidden from the pick list.
					var benefitIDs = Benefits.Select(b => b.Source.BenefitID);
					ProcCodes = _ProcCodes
						.Where(c => c.ProcedureCode.ToLower().Contains(SearchString.ToLower()))
						.Where(c => !benefitIDs.Contains(c.ProcedureCodeID))
						.ToList();
					OnPropertyChanged(nameof(this.ProcCodes));
					break;
			}
		}

		/// <summary>
		/// Gets a refreshed list of coverages by carrier ID. Will set CoverageID if there are results.
		/// </summary>
		public void GetCoverages()
		{
			if (CarrierID.HasValue)
			{
				if (EmployerID.HasValue)
				{
					var criteria = new TInsCoverageCriteria();
					criteria.CarrierID = CarrierID.Value;
					criteria.EmployerID = EmployerID.Value;
					Coverages = TInsCoverageList.Get(criteria);
				}
				else
				{
					var criteria = new TInsCoverageCriteria();
					criteria.CarrierID = CarrierID.Value;
					Coverages = TInsCoverageList.Get(criteria);
				}

				// The chosen coverage must match EmployerID exactly, so a null EmployerID matches
				// only coverages that have no employer.
				if (Coverages.Any())
				{
					try
					{
						// When nothing matches, CoverageID is cleared.
						CoverageID = Coverages.FirstOrDefault(x => x.EmployerID == EmployerID)?.CoverageID;
					}
					catch { }
				}
				else
				{
					// Clearing CoverageID raises the CoverageID case, which empties Benefits.
					CoverageID = null;
				}
				OnPropertyChanged(nameof(this.Coverages));
			}
		}

		#region Methods
		/// <summary>
		/// Refresh the Benefits list.
		/// </summary>
		private void LoadBenefits()
		{
			if (CoverageID.HasValue)
			{
				Benefits = LoadGridItems(TInsBenefitList.GetByCoverageID(CoverageID.Value));
			}
			else
			{
				Benefits = new BindingList<GridItem>();
			}
			OnPropertyChanged(nameof(this.HasMoreCoverage));
			OnPropertyChanged(nameof(this.Benefits));
			OnPropertyChanged(nameof(this.ProcCodes));
			// Raising SearchString refilters ProcCodes against the reloaded benefits.
			OnPropertyChanged(nameof(this.SearchString));
		}
		private BindingList<GridItem> LoadGridItems(TInsBenefitList Benefits)
		{
			// This is an inner join, so a benefit whose code is not in _ProcCodes, such as an
			// excluded code, does not appear in the grid.
			var results = Benefits.Join(_ProcCodes,
				b => b.BenefitID,
				p => p.ProcedureCodeID,
				(b, p) => new GridItem {
					Source = b,
					BenefitPercent = b.BenefitPercent,
					ProcedureCode = p.ProcedureCode,
					ProcedureCodeDesc = p.ProcedureCodeDesc
				});
			BindingList<GridItem> items = new BindingList<GridItem>();
			foreach (var x in results) items.Add(x);
			return items;
		}

		/// <summary>
		/// Creates a new benefit for this coverage.
		/// </summary>
		public void AddBenefitFromProcCode(TInsProcCode ProcCode)
		{
			if (ProcCode != null)
			{
				var newBenefit = TInsBenefit.NewTInsBenefit();
				newBenefit.BenefitID = ProcCode.ProcedureCodeID;
				// CoverageID must have a value, because Value throws when no coverage is chosen.
				newBenefit.CoverageID = CoverageID.Value;
				newBenefit.BenefitType = 1;
				// A new benefit starts at 0 percent, and the user sets the real percentage later.
				newBenefit.BenefitPercent = 0;
				// ConfigOfficeNumber must parse as an integer, because the conversion throws
				// otherwise.
				newBenefit.OfficeID = Convert.ToInt32(TConfig.Current.ConfigOfficeNumber);
				newBenefit.Save();
				LoadBenefits();
			}
		}
		/// <summary>
		/// Removes a benefit and refreshes the benefit list. Pass a GridItem.
		/// </summary>
		public void RemoveBenefit(object item)
		{
			if (item is GridItem Grid)
			{
				Grid.Source.Delete();
				Grid.Source.Save();
				LoadBenefits();
				OnPropertyChanged(nameof(this.ProcCodes));
			}
		}

		/// <summary>
		/// Gets a Benefit Grid Item by ProcedureCode. If the Benefit has not been created, creates it and refreshes the controller.
		/// </summary>
		public GridItem GetGridItemByProcCode(string ProcedureCode)
		{
			var gridInstance = Benefits.FirstOrDefault(x => x.ProcedureCode == ProcedureCode);

			if (gridInstance == null)
			{
				// The code must exist in _ProcCodes, because First throws otherwise. The lookup
				// after it relies on LoadBenefits having rebuilt the list.
				AddBenefitFromProcCode(_ProcCodes.First(x => x.ProcedureCode == ProcedureCode));
				return Benefits.First(x => x.ProcedureCode == ProcedureCode);
			}
			else
			{
				return gridInstance;
			}
		}
		/// <summary>
		/// Updates the benefit percent. Pass a GridItem.
		/// </summary>
		public static void UpdateBenefitPercent(object item, int percentage)
		{
			if (item is GridItem Grid)
			{
				// Percentages outside 0 to 100 are ignored without any error.
				if (percentage >= 0 && percentage <= 100)
				{
					Grid.Source.BenefitPercent = percentage;
					Grid.BenefitPercent = percentage;
					// Save returns a new object, so Source is replaced to keep the grid bound to
					// the saved benefit.
					if (Grid.Source.IsDirty) Grid.Source = Grid.Source.Save();
				}
			}
		}
		#endregion
		#endregion

		#region Bindable GridItem Class
		[Serializable]
		public class GridItem : System.ComponentModel.INotifyPropertyChanged
		{
			public string ProcedureCode { get; set; }
			public string ProcedureCodeDesc { get; set; }
			private int _BenefitPercent;
			public int BenefitPercent
			{
				get => _BenefitPercent;
				set
				{
					_BenefitPercent = value;
					OnPropertyChanged(nameof(this.BenefitPercent));
				}
			}
			public TInsBenefit Source { get; set; }

			private void OnPropertyChanged(string Property)
			{
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(Property));
			}

			public event PropertyChangedEventHandler PropertyChanged;
		}
		#endregion
	}
}
