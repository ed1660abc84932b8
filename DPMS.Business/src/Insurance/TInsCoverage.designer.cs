using System;

using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Maint;

namespace DPMS.Business.Insurance
{
	public partial class TInsCoverage
	{
		#region Constructors

		private TInsCoverage()
		{
		}

		internal TInsCoverage(int coverageID)
		{
			using (BypassPropertyChecks)
			{
				this._coverageID = coverageID;
			}
		}

		internal TInsCoverage(SafeDataReader reader)
		{
			this.Map(reader);
		}

		#endregion

		#region Business Rules

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			if (AddBusinessValidationRules()) return;

			BusinessRules.AddRule(new MaxLength(_groupNumberProperty, 50));
			BusinessRules.AddRule(new MaxLength(_groupNameProperty, 50));
		}

		#endregion

		#region Properties

        private static readonly PropertyInfo<bool> _IsDefaultCoverageProperty = RegisterProperty<bool>(p => p.IsDefaultCoverage, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets the coverage ID.
        /// </summary>
        /// <value>The coverage ID.</value>
        [System.ComponentModel.DataObjectField(true, true)]
		public int CoverageID
		{
			get { return GetProperty(_coverageIDProperty, this._coverageID); }
			internal set { SetProperty(_coverageIDProperty, ref this._coverageID, value); }
		}

		/// <summary>
		/// Gets and sets the carrier ID.
		/// </summary>
		/// <value>The carrier ID.</value>
		public int CarrierID
		{
			get { return GetProperty(_carrierIDProperty, this._carrierID); }
			set { SetProperty(_carrierIDProperty, ref this._carrierID, value); }
		}

		/// <summary>
		/// Gets and sets the employer ID.
		/// </summary>
		/// <value>The employer ID.</value>
		public int? EmployerID
		{
			get { return GetProperty(_employerIDProperty, this._employerID); }
			set { SetProperty(_employerIDProperty, ref this._employerID, value); }
		}

		/// <summary>
		/// Gets and sets the group number.
		/// </summary>
		/// <value>The group number.</value>
		public string GroupNumber
		{
			get { return GetProperty(_groupNumberProperty, this._groupNumber); }
			set { SetProperty(_groupNumberProperty, ref this._groupNumber, value); }
		}

		/// <summary>
		/// Gets and sets the group name.
		/// </summary>
		/// <value>The group name.</value>
		public string GroupName
		{
			get { return GetProperty(_groupNameProperty, this._groupName); }
			set { SetProperty(_groupNameProperty, ref this._groupName, value); }
		}

		/// <summary>
		/// Gets and sets the diagnostic percent.
		/// </summary>
		/// <value>The diagnostic percent.</value>
		public int DiagnosticPercent
		{
			get { return GetProperty(_diagnosticPercentProperty, this._diagnosticPercent); }
			set { SetProperty(_diagnosticPercentProperty, ref this._diagnosticPercent, value); }
		}

		/// <summary>
		/// Gets and sets the preventive percent.
		/// </summary>
		/// <value>The preventive percent.</value>
		public int PreventivePercent
		{
			get { return GetProperty(_preventivePercentProperty, this._preventivePercent); }
			set { SetProperty(_preventivePercentProperty, ref this._preventivePercent, value); }
		}

		/// <summary>
		/// Gets and sets the restorative percent.
		/// </summary>
		/// <value>The restorative percent.</value>
		public int RestorativePercent
		{
			get { return GetProperty(_restorativePercentProperty, this._restorativePercent); }
			set { SetProperty(_restorativePercentProperty, ref this._restorativePercent, value); }
		}

		/// <summary>
		/// Gets and sets the endo percent.
		/// </summary>
		/// <value>The endo percent.</value>
		public int EndoPercent
		{
			get { return GetProperty(_endoPercentProperty, this._endoPercent); }
			set { SetProperty(_endoPercentProperty, ref this._endoPercent, value); }
		}

		/// <summary>
		/// Gets and sets the perio percent.
		/// </summary>
		/// <value>The perio percent.</value>
		public int PerioPercent
		{
			get { return GetProperty(_perioPercentProperty, this._perioPercent); }
			set { SetProperty(_perioPercentProperty, ref this._perioPercent, value); }
		}

		/// <summary>
		/// Gets and sets the prostho remove percent.
		/// </summary>
		/// <value>The prostho remove percent.</value>
		public int ProsthoRemovePercent
		{
			get { return GetProperty(_prosthoRemovePercentProperty, this._prosthoRemovePercent); }
			set { SetProperty(_prosthoRemovePercentProperty, ref this._prosthoRemovePercent, value); }
		}

		/// <summary>
		/// Gets and sets the maxillo percent.
		/// </summary>
		/// <value>The maxillo percent.</value>
		public int MaxilloPercent
		{
			get { return GetProperty(_maxilloPercentProperty, this._maxilloPercent); }
			set { SetProperty(_maxilloPercentProperty, ref this._maxilloPercent, value); }
		}

		/// <summary>
		/// Gets and sets the implant percent.
		/// </summary>
		/// <value>The implant percent.</value>
		public int ImplantPercent
		{
			get { return GetProperty(_implantPercentProperty, this._implantPercent); }
			set { SetProperty(_implantPercentProperty, ref this._implantPercent, value); }
		}

		/// <summary>
		/// Gets and sets the prostho fixed percent.
		/// </summary>
		/// <value>The prostho fixed percent.</value>
		public int ProsthoFixedPercent
		{
			get { return GetProperty(_prosthoFixedPercentProperty, this._prosthoFixedPercent); }
			set { SetProperty(_prosthoFixedPercentProperty, ref this._prosthoFixedPercent, value); }
		}

		/// <summary>
		/// Gets and sets the oral percent.
		/// </summary>
		/// <value>The oral percent.</value>
		public int OralPercent
		{
			get { return GetProperty(_oralPercentProperty, this._oralPercent); }
			set { SetProperty(_oralPercentProperty, ref this._oralPercent, value); }
		}

		/// <summary>
		/// Gets and sets the ortho percent.
		/// </summary>
		/// <value>The ortho percent.</value>
		public int? OrthoPercent
		{
			get { return GetProperty(_orthoPercentProperty, this._orthoPercent); }
			set { SetProperty(_orthoPercentProperty, ref this._orthoPercent, value); }
		}

		/// <summary>
		/// Gets and sets the adjunct percent.
		/// </summary>
		/// <value>The adjunct percent.</value>
		public int AdjunctPercent
		{
			get { return GetProperty(_adjunctPercentProperty, this._adjunctPercent); }
			set { SetProperty(_adjunctPercentProperty, ref this._adjunctPercent, value); }
		}

		/// <summary>
		/// Gets and sets the eob override.
		/// </summary>
		/// <value>The eob override.</value>
		public bool EOBOverride
		{
			get { return GetProperty(_eOBOverrideProperty, this._eOBOverride); }
			set { SetProperty(_eOBOverrideProperty, ref this._eOBOverride, value); }
		}

		/// <summary>
		/// Gets and sets the eob received.
		/// </summary>
		/// <value>The eob received.</value>
		public bool EOBReceived
		{
			get { return GetProperty(_eOBReceivedProperty, this._eOBReceived); }
			set { SetProperty(_eOBReceivedProperty, ref this._eOBReceived, value); }
		}

		/// <summary>
		/// Gets and sets the yearly maximum coverage.
		/// </summary>
		/// <value>The yearly maximum coverage.</value>
		public decimal YearlyMaximumCoverage
		{
			get { return GetProperty(_yearlyMaximumCoverageProperty, this._yearlyMaximumCoverage); }
			set { SetProperty(_yearlyMaximumCoverageProperty, ref this._yearlyMaximumCoverage, value); }
		}

		/// <summary>
		/// Gets and sets the yearly deductible.
		/// </summary>
		/// <value>The yearly deductible.</value>
		public decimal YearlyDeductible
		{
			get { return GetProperty(_yearlyDeductibleProperty, this._yearlyDeductible); }
			set { SetProperty(_yearlyDeductibleProperty, ref this._yearlyDeductible, value); }
		}

		/// <summary>
		/// Gets and sets the percent covered prev.
		/// </summary>
		/// <value>The percent covered prev.</value>
		public int? PercentCoveredPrev
		{
			get { return GetProperty(_percentCoveredPrevProperty, this._percentCoveredPrev); }
			set { SetProperty(_percentCoveredPrevProperty, ref this._percentCoveredPrev, value); }
		}

        /// <summary>
        /// Gets and sets the percent covered basic.
        /// </summary>
        /// <value>The percent covered basic.</value>
        public int? PercentCoveredBasic
		{
			get { return GetProperty(_percentCoveredBasicProperty, this._percentCoveredBasic); }
			set { SetProperty(_percentCoveredBasicProperty, ref this._percentCoveredBasic, value); }
		}

		/// <summary>
		/// Gets and sets the percent covered major.
		/// </summary>
		/// <value>The percent covered major.</value>
		public int? PercentCoveredMajor
		{
			get { return GetProperty(_percentCoveredMajorProperty, this._percentCoveredMajor); }
			set { SetProperty(_percentCoveredMajorProperty, ref this._percentCoveredMajor, value); }
		}

		/// <summary>
		/// Gets and sets the coverage notes.
		/// </summary>
		/// <value>The coverage notes.</value>
		public string CoverageNotes
		{
			get { return GetProperty(_coverageNotesProperty, this._coverageNotes); }
			set { SetProperty(_coverageNotesProperty, ref this._coverageNotes, value); }
		}

		/// <summary>
		/// Gets and sets the carrier auto pays.
		/// </summary>
		/// <value>The carrier auto pays.</value>
		public bool CarrierAutoPays
		{
			get { return GetProperty(_carrierAutoPaysProperty, this._carrierAutoPays); }
			set { SetProperty(_carrierAutoPaysProperty, ref this._carrierAutoPays, value); }
		}

		/// <summary>
		/// Gets and sets the ins fee schedule.
		/// </summary>
		/// <value>The ins fee schedule.</value>
		public int? InsFeeSchedule
		{
			get { return GetProperty(_insFeeScheduleProperty, this._insFeeSchedule); }
			set { SetProperty(_insFeeScheduleProperty, ref this._insFeeSchedule, value); }
		}

		/// <summary>
		/// Gets and sets the dtmodfd.
		/// </summary>
		/// <value>The dtmodfd.</value>
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, this._dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref this._dtmodfd, value); }
		}

		/// <summary>
		/// Gets and sets the carrier auto estimates.
		/// </summary>
		/// <value>The carrier auto estimates.</value>
		public bool CarrierAutoEstimates
		{
			get { return GetProperty(_carrierAutoEstimatesProperty, this._carrierAutoEstimates); }
			set { SetProperty(_carrierAutoEstimatesProperty, ref this._carrierAutoEstimates, value); }
		}

		/// <summary>
		/// Gets and sets the yearly ortho maximum.
		/// </summary>
		/// <value>The yearly ortho maximum.</value>
		public decimal YearlyOrthoMaximum
		{
			get { return GetProperty(_yearlyOrthoMaximumProperty, this._yearlyOrthoMaximum); }
			set { SetProperty(_yearlyOrthoMaximumProperty, ref this._yearlyOrthoMaximum, value); }
		}

		/// <summary>
		/// Gets and sets the pre auth required prev.
		/// </summary>
		/// <value>The pre auth required prev.</value>
		public bool PreAuthRequiredPrev
		{
			get { return GetProperty(_preAuthRequiredPrevProperty, this._preAuthRequiredPrev); }
			set { SetProperty(_preAuthRequiredPrevProperty, ref this._preAuthRequiredPrev, value); }
		}

		/// <summary>
		/// Gets and sets the pre auth required basic.
		/// </summary>
		/// <value>The pre auth required basic.</value>
		public bool PreAuthRequiredBasic
		{
			get { return GetProperty(_preAuthRequiredBasicProperty, this._preAuthRequiredBasic); }
			set { SetProperty(_preAuthRequiredBasicProperty, ref this._preAuthRequiredBasic, value); }
		}

		/// <summary>
		/// Gets and sets the pre auth required major.
		/// </summary>
		/// <value>The pre auth required major.</value>
		public bool PreAuthRequiredMajor
		{
			get { return GetProperty(_preAuthRequiredMajorProperty, this._preAuthRequiredMajor); }
			set { SetProperty(_preAuthRequiredMajorProperty, ref this._preAuthRequiredMajor, value); }
		}

		/// <summary>
		/// Gets and sets the pre auth required ortho.
		/// </summary>
		/// <value>The pre auth required ortho.</value>
		public bool PreAuthRequiredOrtho
		{
			get { return GetProperty(_preAuthRequiredOrthoProperty, this._preAuthRequiredOrtho); }
			set { SetProperty(_preAuthRequiredOrthoProperty, ref this._preAuthRequiredOrtho, value); }
		}

		/// <summary>
		/// Gets and sets the co pay amount.
		/// </summary>
		/// <value>The co pay amount.</value>
		public decimal CoPayAmount
		{
			get { return GetProperty(_coPayAmountProperty, this._coPayAmount); }
			set { SetProperty(_coPayAmountProperty, ref this._coPayAmount, value); }
		}

		/// <summary>
		/// Gets and sets the medical benefit percent.
		/// </summary>
		/// <value>The medical benefit percent.</value>
		public int? MedicalBenefitPercent
		{
			get { return GetProperty(_medicalBenefitPercentProperty, this._medicalBenefitPercent); }
			set { SetProperty(_medicalBenefitPercentProperty, ref this._medicalBenefitPercent, value); }
		}

		/// <summary>
		/// Gets and sets the office ID.
		/// </summary>
		/// <value>The office ID.</value>
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, this._officeID); }
			set { SetProperty(_officeIDProperty, ref this._officeID, value); }
		}

		#endregion

        #region Field Declarations

        private bool _IsDefaultCoverage = _IsDefaultCoverageProperty.DefaultValue;
        private int _coverageID = _coverageIDProperty.DefaultValue;
		private int _carrierID = _carrierIDProperty.DefaultValue;
		private int? _employerID = _employerIDProperty.DefaultValue;
		private string _groupNumber = _groupNumberProperty.DefaultValue;
		private string _groupName = _groupNameProperty.DefaultValue;
		private int _diagnosticPercent = _diagnosticPercentProperty.DefaultValue;
		private int _preventivePercent = _preventivePercentProperty.DefaultValue;
		private int _restorativePercent = _restorativePercentProperty.DefaultValue;
		private int _endoPercent = _endoPercentProperty.DefaultValue;
		private int _perioPercent = _perioPercentProperty.DefaultValue;
		private int _prosthoRemovePercent = _prosthoRemovePercentProperty.DefaultValue;
		private int _maxilloPercent = _maxilloPercentProperty.DefaultValue;
		private int _implantPercent = _implantPercentProperty.DefaultValue;
		private int _prosthoFixedPercent = _prosthoFixedPercentProperty.DefaultValue;
		private int _oralPercent = _oralPercentProperty.DefaultValue;
		private int? _orthoPercent = _orthoPercentProperty.DefaultValue;
		private int _adjunctPercent = _adjunctPercentProperty.DefaultValue;
		private bool _eOBOverride = _eOBOverrideProperty.DefaultValue;
		private bool _eOBReceived = _eOBReceivedProperty.DefaultValue;
		private decimal _yearlyMaximumCoverage = _yearlyMaximumCoverageProperty.DefaultValue;
		private decimal _yearlyDeductible = _yearlyDeductibleProperty.DefaultValue;
		private int? _percentCoveredPrev = _percentCoveredPrevProperty.DefaultValue;
		private int? _percentCoveredBasic = _percentCoveredBasicProperty.DefaultValue;
		private int? _percentCoveredMajor = _percentCoveredMajorProperty.DefaultValue;
		private string _coverageNotes = _coverageNotesProperty.DefaultValue;
		private bool _carrierAutoPays = _carrierAutoPaysProperty.DefaultValue;
		private int? _insFeeSchedule = _insFeeScheduleProperty.DefaultValue;
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		private bool _carrierAutoEstimates = _carrierAutoEstimatesProperty.DefaultValue;
		private decimal _yearlyOrthoMaximum = _yearlyOrthoMaximumProperty.DefaultValue;
		private bool _preAuthRequiredPrev = _preAuthRequiredPrevProperty.DefaultValue;
		private bool _preAuthRequiredBasic = _preAuthRequiredBasicProperty.DefaultValue;
		private bool _preAuthRequiredMajor = _preAuthRequiredMajorProperty.DefaultValue;
		private bool _preAuthRequiredOrtho = _preAuthRequiredOrthoProperty.DefaultValue;
		private decimal _coPayAmount = _coPayAmountProperty.DefaultValue;
		private int? _medicalBenefitPercent = _medicalBenefitPercentProperty.DefaultValue;
		private int _officeID = _officeIDProperty.DefaultValue;
		#endregion

		#region Property Names

        /// <summary>
        /// Gets the coverage ID property.
        /// </summary>
        private static readonly PropertyInfo<int> _coverageIDProperty = RegisterProperty<int>(p => p.CoverageID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the carrier ID property.
		/// </summary>
		private static readonly PropertyInfo<int> _carrierIDProperty = RegisterProperty<int>(p => p.CarrierID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the employer ID property.
		/// </summary>
		private static readonly PropertyInfo<int?> _employerIDProperty = RegisterProperty<int?>(p => p.EmployerID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the group number property.
		/// </summary>
		private static readonly PropertyInfo<string> _groupNumberProperty = RegisterProperty<string>(p => p.GroupNumber, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the group name property.
		/// </summary>
		private static readonly PropertyInfo<string> _groupNameProperty = RegisterProperty<string>(p => p.GroupName, string.Empty, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the diagnostic percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _diagnosticPercentProperty = RegisterProperty<int>(p => p.DiagnosticPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the preventive percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _preventivePercentProperty = RegisterProperty<int>(p => p.PreventivePercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the restorative percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _restorativePercentProperty = RegisterProperty<int>(p => p.RestorativePercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the endo percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _endoPercentProperty = RegisterProperty<int>(p => p.EndoPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the perio percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _perioPercentProperty = RegisterProperty<int>(p => p.PerioPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the prostho remove percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _prosthoRemovePercentProperty = RegisterProperty<int>(p => p.ProsthoRemovePercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the maxillo percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _maxilloPercentProperty = RegisterProperty<int>(p => p.MaxilloPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the implant percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _implantPercentProperty = RegisterProperty<int>(p => p.ImplantPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the prostho fixed percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _prosthoFixedPercentProperty = RegisterProperty<int>(p => p.ProsthoFixedPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the oral percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _oralPercentProperty = RegisterProperty<int>(p => p.OralPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the ortho percent property.
		/// </summary>
		private static readonly PropertyInfo<int?> _orthoPercentProperty = RegisterProperty<int?>(p => p.OrthoPercent, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the adjunct percent property.
		/// </summary>
		private static readonly PropertyInfo<int> _adjunctPercentProperty = RegisterProperty<int>(p => p.AdjunctPercent, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the eob override property.
		/// </summary>
		private static readonly PropertyInfo<bool> _eOBOverrideProperty = RegisterProperty<bool>(p => p.EOBOverride, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the eob received property.
		/// </summary>
		private static readonly PropertyInfo<bool> _eOBReceivedProperty = RegisterProperty<bool>(p => p.EOBReceived, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the yearly maximum coverage property.
		/// </summary>
		private static readonly PropertyInfo<decimal> _yearlyMaximumCoverageProperty = RegisterProperty<decimal>(p => p.YearlyMaximumCoverage, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the yearly deductible property.
		/// </summary>
		private static readonly PropertyInfo<decimal> _yearlyDeductibleProperty = RegisterProperty<decimal>(p => p.YearlyDeductible, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the percent covered prev property.
		/// </summary>
		private static readonly PropertyInfo<int?> _percentCoveredPrevProperty = RegisterProperty<int?>(p => p.PercentCoveredPrev, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the percent covered basic property.
		/// </summary>
		private static readonly PropertyInfo<int?> _percentCoveredBasicProperty = RegisterProperty<int?>(p => p.PercentCoveredBasic, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the percent covered major property.
		/// </summary>
		private static readonly PropertyInfo<int?> _percentCoveredMajorProperty = RegisterProperty<int?>(p => p.PercentCoveredMajor, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the coverage notes property.
		/// </summary>
		private static readonly PropertyInfo<string> _coverageNotesProperty = RegisterProperty<string>(p => p.CoverageNotes, string.Empty, (string)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the carrier auto pays property.
		/// </summary>
		private static readonly PropertyInfo<bool> _carrierAutoPaysProperty = RegisterProperty<bool>(p => p.CarrierAutoPays, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the ins fee schedule property.
		/// </summary>
		private static readonly PropertyInfo<int?> _insFeeScheduleProperty = RegisterProperty<int?>(p => p.InsFeeSchedule, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the dtmodfd property.
		/// </summary>
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the carrier auto estimates property.
		/// </summary>
		private static readonly PropertyInfo<bool> _carrierAutoEstimatesProperty = RegisterProperty<bool>(p => p.CarrierAutoEstimates, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the yearly ortho maximum property.
		/// </summary>
		private static readonly PropertyInfo<decimal> _yearlyOrthoMaximumProperty = RegisterProperty<decimal>(p => p.YearlyOrthoMaximum, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the pre auth required prev property.
		/// </summary>
		private static readonly PropertyInfo<bool> _preAuthRequiredPrevProperty = RegisterProperty<bool>(p => p.PreAuthRequiredPrev, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the pre auth required basic property.
		/// </summary>
		private static readonly PropertyInfo<bool> _preAuthRequiredBasicProperty = RegisterProperty<bool>(p => p.PreAuthRequiredBasic, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the pre auth required major property.
		/// </summary>
		private static readonly PropertyInfo<bool> _preAuthRequiredMajorProperty = RegisterProperty<bool>(p => p.PreAuthRequiredMajor, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the pre auth required ortho property.
		/// </summary>
		private static readonly PropertyInfo<bool> _preAuthRequiredOrthoProperty = RegisterProperty<bool>(p => p.PreAuthRequiredOrtho, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the co pay amount property.
		/// </summary>
		private static readonly PropertyInfo<decimal> _coPayAmountProperty = RegisterProperty<decimal>(p => p.CoPayAmount, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the medical benefit percent property.
		/// </summary>
		private static readonly PropertyInfo<int?> _medicalBenefitPercentProperty = RegisterProperty<int?>(p => p.MedicalBenefitPercent, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// Gets the office ID property.
		/// </summary>
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsCoverage"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsCoverage"/> object.</returns>
		public static TInsCoverage NewTInsCoverage()
		{
			return DataPortal.Create<TInsCoverage>();
		}

        /// <summary>
        /// Factory method. Loads a <see cref="TInsCoverage"/> object, based on given parameters.
        /// </summary>
        /// <param name="coverageID">The Coverage ID parameter of the TInsCoverage to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TInsCoverage"/> object.</returns>
        public static TInsCoverage GetByCoverageID(int coverageID)
        {
            return DataPortal.Fetch<TInsCoverage>(new TInsCoverageCriteria { CoverageID = coverageID });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TInsCoverage"/> object, based on given parameters.
        /// </summary>
        /// <param name="coverageID">The Coverage ID of the TInsCoverage to delete.</param>
        public static void DeleteTInsCoverage(int coverageID)
		{
			DataPortal.Delete<TInsCoverage>(new TInsCoverageCriteria { CoverageID = coverageID });
		}

		#endregion

        #region Data Portal Hooks



        /// <summary>
        /// Occurs right before the object is inserted.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            CheckCoveragesForMedicaidCarrier();
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }

		/// <summary>
		/// Occurs right before the object is updated.
		/// </summary>
		private void OnUpdating(ref bool cancel)
        {
            CheckCoveragesForMedicaidCarrier();
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region Exists Command
        
        /// <summary>
        /// Determines whether a <see cref="TInsCoverage"/> exists in the database.
        /// </summary>
        /// <param name="criteria">The exists criteria.</param>
        /// <returns><c>true</c> if the <see cref="TInsCoverage"/> exists; otherwise, <c>false</c>.</returns>
        public static bool Exists(TInsCoverageCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}

		#endregion
	}
}
