/*
 * Holds one row of dbo.tInsuranceInitialClaim as a CSLA editable root. Factory methods go through
 * the data portal to DataPortal_Fetch, which selects by criteria and hands the first row to Map,
 * while saving routes to DataPortal_Insert, DataPortal_Update or DataPortal_Delete. MarkOld, which
 * Map calls, records the TypeOfFiling value in _OldTypeOfFiling, and two paths compare against it:
 * the CanSwitchToPaper rule blocks a late move from Electronic to Paper, and OnUpdating updates
 * related letter log records when a Paper claim becomes Electronic. Insert and update first run a
 * hook that stamps Dtmodfd (and, on insert, OfficeID) before any parameter is read, then write
 * every column and pass the same connection on to child objects. Helper members turn the raw
 * numbers into enums, map PlaceOfTreatment to a numeric service code and decide from claim detail
 * and AR records whether the claim counts as deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;

using DPMS.Business.Interfaces;
using DPMS.Business.Financial;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Treatment;

using System.Linq;

namespace DPMS.Business.Insurance
{
	#region " Business Class "

	/// <summary>
	/// TInsuranceInitialClaim (editable root object).<br/>
	/// This is a generated <see cref="TInsuranceInitialClaim"/> business object.
	/// </summary>
	[Serializable]
	public class TInsuranceInitialClaim : BusinessBase<TInsuranceInitialClaim>, IInsuranceInitialClaim, ICRUD
	{
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; it maps
        /// PlaceOfTreatment text to the number PlaceOfTxServiceCode returns. The dictionary uses
        /// the default string comparer, so lookups are case-sensitive and "office" would not match
        /// "Office".
        /// </summary>
        public static Dictionary<string, int> _PlaceOfTxServiceCodes = new Dictionary<string, int>();
        /// <summary>
        /// TypeOfFiling as it stood when the object was last marked old; the MarkOld override sets
        /// it and Map calls MarkOld after loading. It stays null on a newly created object, so both
        /// CanSwitchToPaper and OnUpdating see no earlier filing type and skip their checks.
        /// </summary>
        private int? _OldTypeOfFiling = null;

        /// <summary>
        /// Runs once per application domain before the class is first used. Dictionary.Add throws
        /// on a repeated key, so adding a duplicate entry here would make type initialization fail,
        /// and every later use of the class would then throw.
        /// </summary>
        static TInsuranceInitialClaim()
        {
            _PlaceOfTxServiceCodes.Add("Office", 11);
            _PlaceOfTxServiceCodes.Add("Hospital", 22);
            _PlaceOfTxServiceCodes.Add("ECF", 23);
            _PlaceOfTxServiceCodes.Add("Other", 99);
        }

        /// <summary>
        /// Compares the raw FileType number rather than Insurance_Filing members and is true only
        /// for 0 or 5. For example, FileType 2 gives false here and also false for IsInititalClaim.
        /// </summary>
        public bool IsPreauth
        {
            get { return (FileType == 0 || FileType == 5); }
        }

        /// <summary>
        /// Also reads FileType directly and is true only for 1 or 3. That set and IsPreauth's set
        /// {0, 5} do not overlap, so no claim is both, though a claim can be neither.
        /// </summary>
        public bool IsInititalClaim
        {
            get { return (FileType == 1 || FileType == 3); }
        }

        /// <summary>
        /// The cast does no range check, so a stored FileType with no matching Insurance_Filing
        /// member still comes back as that bare number. The setter goes through FileType, so change
        /// tracking and rules run just as they would for a direct set.
        /// </summary>
        public Insurance_Filing FileType_Enum
        {
            get { return (Insurance_Filing)this.FileType; }
            set { this.FileType = (int)value; }
        }

        /// <summary>
        /// Setting this goes through TypeOfFiling's SetProperty, and that is what triggers the
        /// CanSwitchToPaper rule registered on that property.
        /// </summary>
        public ClaimFilingTypes TypeOfFiling_Enum
        {
            get { return (ClaimFilingTypes)this.TypeOfFiling; }
            set { this.TypeOfFiling = (int)value; }
        }

        /// <summary>
        /// The column is a byte, so the setter narrows the enum with a byte cast and the getter
        /// widens it back.
        /// </summary>
        public ClaimStatus ClaimStatus_Enum
        {
            get { return (ClaimStatus)this.ClaimStatus; }
            set { this.ClaimStatus = (byte)value; }
        }

        /// <summary>
        /// Looks PlaceOfTreatment up in _PlaceOfTxServiceCodes: "Hospital" gives 22 and "Other"
        /// gives 99. Any text outside the four keys throws KeyNotFoundException, and a null
        /// PlaceOfTreatment throws ArgumentNullException, so callers need a value from exactly that
        /// set.
        /// </summary>
        public int PlaceOfTxServiceCode
        {
            get 
            { 
                return _PlaceOfTxServiceCodes[this.PlaceOfTreatment]; 
            }
        }

        /// <summary>
        /// Cache for GetIsDeleted, where null means not yet decided. Nothing in this class clears
        /// it, so once an answer is computed it lasts for the object's lifetime.
        /// </summary>
        private bool? _GetIsDeleted = null;

        /// <summary>
        /// Treats the claim as deleted when the AR transaction linked to its first detail line no
        /// longer exists. The answer is cached only when that first detail carries an
        /// ARTransNumber. With no detail rows, or a first detail without a number, it returns false
        /// and runs the queries again on the next call.
        /// </summary>
        public bool GetIsDeleted()
        {
            if (_GetIsDeleted.HasValue)
            {
                return _GetIsDeleted.Value;
            }
            TInsuranceInitialClaimDetailList claimDetailList = TInsuranceInitialClaimDetailList.GetByClaimNumber(this.ClaimNumber);
            if (claimDetailList.Count > 0)
            {
                // Only the first detail row returned is examined; any other rows have no effect on
                // the result.
                TInsuranceInitialClaimDetail claimDetail = claimDetailList[0];
                if (claimDetail.ARTransNumber.HasValue)
                {
                    // Example: ARTransNumber 5 with no TARList rows for 5 caches true, while one
                    // or more rows for 5 cache false.
                    _GetIsDeleted = !TARList.GetByARTransNumber(claimDetail.ARTransNumber.Value).Any();
                }
            }
            // GetValueOrDefault turns a cache that is still undecided into false.
            return _GetIsDeleted.GetValueOrDefault();
        }

		#region " Properties "

		private static readonly PropertyInfo<int> _claimNumberProperty = RegisterProperty<int>(p => p.ClaimNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _claimNumber = _claimNumberProperty.DefaultValue;
		/// <summary>
		/// Marked for data binding as the key and an identity column. The setter is internal, and
		/// the value comes from Map, from the constructor that takes a claim number, or from
		/// DataPortal_Insert reading back the database identity.
		/// </summary>
		[DataObjectField(true, true)]
		public int ClaimNumber
		{
			get { return GetProperty(_claimNumberProperty, _claimNumber); }
			internal set { SetProperty(_claimNumberProperty, ref _claimNumber, value); }
		}

		private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _patsNumber = _patsNumberProperty.DefaultValue;
		public int PatsNumber
		{
			get { return GetProperty(_patsNumberProperty, _patsNumber); }
			set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
		}

		private static readonly PropertyInfo<int?> _coverageIDProperty = RegisterProperty<int?>(p => p.CoverageID, string.Empty, null, RelationshipTypes.PrivateField);
		private int? _coverageID = _coverageIDProperty.DefaultValue;
		public int? CoverageID
		{
			get { return GetProperty(_coverageIDProperty, _coverageID); }
			set { SetProperty(_coverageIDProperty, ref _coverageID, value); }
		}

		private static readonly PropertyInfo<DateTime> _filingDateTimeProperty = RegisterProperty<DateTime>(p => p.FilingDateTime, string.Empty, RelationshipTypes.PrivateField);
		private DateTime _filingDateTime = _filingDateTimeProperty.DefaultValue;
		/// <summary>
		/// CanSwitchToPaper compares the date part of this value with the current date when a
		/// stored claim's type moves from Electronic to Paper.
		/// </summary>
		public DateTime FilingDateTime
		{
			get { return GetProperty(_filingDateTimeProperty, _filingDateTime); }
			set { SetProperty(_filingDateTimeProperty, ref _filingDateTime, value); }
		}

		private static readonly PropertyInfo<int> _fileTypeProperty = RegisterProperty<int>(p => p.FileType, string.Empty, RelationshipTypes.PrivateField);
		private int _fileType = _fileTypeProperty.DefaultValue;
		/// <summary>
		/// This raw number is also what IsPreauth and IsInititalClaim test and what FileType_Enum
		/// wraps.
		/// </summary>
		public int FileType
		{
			get { return GetProperty(_fileTypeProperty, _fileType); }
			set { SetProperty(_fileTypeProperty, ref _fileType, value); }
		}

		private static readonly PropertyInfo<int?> _originalClaimProperty = RegisterProperty<int?>(p => p.OriginalClaim, string.Empty, null, RelationshipTypes.PrivateField);
		private int? _originalClaim = _originalClaimProperty.DefaultValue;
		public int? OriginalClaim
		{
			get { return GetProperty(_originalClaimProperty, _originalClaim); }
			set { SetProperty(_originalClaimProperty, ref _originalClaim, value); }
		}

		private static readonly PropertyInfo<int?> _primaryInsPolProperty = RegisterProperty<int?>(p => p.PrimaryInsPol, string.Empty, null, RelationshipTypes.PrivateField);
		private int? _primaryInsPol = _primaryInsPolProperty.DefaultValue;
		public int? PrimaryInsPol
		{
			get { return GetProperty(_primaryInsPolProperty, _primaryInsPol); }
			set { SetProperty(_primaryInsPolProperty, ref _primaryInsPol, value); }
		}

		private static readonly PropertyInfo<int?> _secondaryInsPolProperty = RegisterProperty<int?>(p => p.SecondaryInsPol, string.Empty, null, RelationshipTypes.PrivateField);
		private int? _secondaryInsPol = _secondaryInsPolProperty.DefaultValue;
		public int? SecondaryInsPol
		{
			get { return GetProperty(_secondaryInsPolProperty, _secondaryInsPol); }
			set { SetProperty(_secondaryInsPolProperty, ref _secondaryInsPol, value); }
		}

		private static readonly PropertyInfo<string> _treatmentMethodProperty = RegisterProperty<string>(p => p.TreatmentMethod, string.Empty, RelationshipTypes.PrivateField);
		private string _treatmentMethod = _treatmentMethodProperty.DefaultValue;
		/// <summary>
		/// Carries the only Required rule, along with a 50-character limit. The INSERT and UPDATE
		/// pass it without ADOHelper.NullCheck, unlike most of the other strings.
		/// </summary>
		public string TreatmentMethod
		{
			get { return GetProperty(_treatmentMethodProperty, _treatmentMethod); }
			set { SetProperty(_treatmentMethodProperty, ref _treatmentMethod, value); }
		}

		private static readonly PropertyInfo<bool> _signatureOnFileProperty = RegisterProperty<bool>(p => p.SignatureOnFile, string.Empty, RelationshipTypes.PrivateField);
		private bool _signatureOnFile = _signatureOnFileProperty.DefaultValue;
		public bool SignatureOnFile
		{
			get { return GetProperty(_signatureOnFileProperty, _signatureOnFile); }
			set { SetProperty(_signatureOnFileProperty, ref _signatureOnFile, value); }
		}

		private static readonly PropertyInfo<string> _diagnosticClassProperty = RegisterProperty<string>(p => p.DiagnosticClass, string.Empty, null, RelationshipTypes.PrivateField);
		private string _diagnosticClass = _diagnosticClassProperty.DefaultValue;
		public string DiagnosticClass
		{
			get { return GetProperty(_diagnosticClassProperty, _diagnosticClass); }
			set { SetProperty(_diagnosticClassProperty, ref _diagnosticClass, value); }
		}

		private static readonly PropertyInfo<string> _diagnosticOBProperty = RegisterProperty<string>(p => p.DiagnosticOB, string.Empty, null, RelationshipTypes.PrivateField);
		private string _diagnosticOB = _diagnosticOBProperty.DefaultValue;
		public string DiagnosticOB
		{
			get { return GetProperty(_diagnosticOBProperty, _diagnosticOB); }
			set { SetProperty(_diagnosticOBProperty, ref _diagnosticOB, value); }
		}

		private static readonly PropertyInfo<string> _diagnosticOJProperty = RegisterProperty<string>(p => p.DiagnosticOJ, string.Empty, null, RelationshipTypes.PrivateField);
		private string _diagnosticOJ = _diagnosticOJProperty.DefaultValue;
		public string DiagnosticOJ
		{
			get { return GetProperty(_diagnosticOJProperty, _diagnosticOJ); }
			set { SetProperty(_diagnosticOJProperty, ref _diagnosticOJ, value); }
		}

		private static readonly PropertyInfo<string> _diagnosticMDProperty = RegisterProperty<string>(p => p.DiagnosticMD, string.Empty, null, RelationshipTypes.PrivateField);
		private string _diagnosticMD = _diagnosticMDProperty.DefaultValue;
		public string DiagnosticMD
		{
			get { return GetProperty(_diagnosticMDProperty, _diagnosticMD); }
			set { SetProperty(_diagnosticMDProperty, ref _diagnosticMD, value); }
		}

		private static readonly PropertyInfo<string> _diagnosticMXProperty = RegisterProperty<string>(p => p.DiagnosticMX, string.Empty, null, RelationshipTypes.PrivateField);
		private string _diagnosticMX = _diagnosticMXProperty.DefaultValue;
		public string DiagnosticMX
		{
			get { return GetProperty(_diagnosticMXProperty, _diagnosticMX); }
			set { SetProperty(_diagnosticMXProperty, ref _diagnosticMX, value); }
		}

		private static readonly PropertyInfo<int> _optionPaymentMonthProperty = RegisterProperty<int>(p => p.OptionPaymentMonth, string.Empty, RelationshipTypes.PrivateField);
		private int _optionPaymentMonth = _optionPaymentMonthProperty.DefaultValue;
		public int OptionPaymentMonth
		{
			get { return GetProperty(_optionPaymentMonthProperty, _optionPaymentMonth); }
			set { SetProperty(_optionPaymentMonthProperty, ref _optionPaymentMonth, value); }
		}

		private static readonly PropertyInfo<decimal> _optionPaymentAmountProperty = RegisterProperty<decimal>(p => p.OptionPaymentAmount, string.Empty, RelationshipTypes.PrivateField);
		private decimal _optionPaymentAmount = _optionPaymentAmountProperty.DefaultValue;
		public decimal OptionPaymentAmount
		{
			get { return GetProperty(_optionPaymentAmountProperty, _optionPaymentAmount); }
			set { SetProperty(_optionPaymentAmountProperty, ref _optionPaymentAmount, value); }
		}

		private static readonly PropertyInfo<decimal> _finalContinuationAmtProperty = RegisterProperty<decimal>(p => p.FinalContinuationAmt, string.Empty, RelationshipTypes.PrivateField);
		private decimal _finalContinuationAmt = _finalContinuationAmtProperty.DefaultValue;
		public decimal FinalContinuationAmt
		{
			get { return GetProperty(_finalContinuationAmtProperty, _finalContinuationAmt); }
			set { SetProperty(_finalContinuationAmtProperty, ref _finalContinuationAmt, value); }
		}

		private static readonly PropertyInfo<bool> _showInsStampProperty = RegisterProperty<bool>(p => p.ShowInsStamp, string.Empty, RelationshipTypes.PrivateField);
		private bool _showInsStamp = _showInsStampProperty.DefaultValue;
		public bool ShowInsStamp
		{
			get { return GetProperty(_showInsStampProperty, _showInsStamp); }
			set { SetProperty(_showInsStampProperty, ref _showInsStamp, value); }
		}

		private static readonly PropertyInfo<string> _placeOfTreatmentProperty = RegisterProperty<string>(p => p.PlaceOfTreatment, string.Empty, RelationshipTypes.PrivateField);
		private string _placeOfTreatment = _placeOfTreatmentProperty.DefaultValue;
		/// <summary>
		/// Used as the key into _PlaceOfTxServiceCodes and limited to 10 characters by rule; each
		/// of the four keys fits within that limit.
		/// </summary>
		public string PlaceOfTreatment
		{
			get { return GetProperty(_placeOfTreatmentProperty, _placeOfTreatment); }
			set { SetProperty(_placeOfTreatmentProperty, ref _placeOfTreatment, value); }
		}

		private static readonly PropertyInfo<string> _providerProperty = RegisterProperty<string>(p => p.Provider, string.Empty, null, RelationshipTypes.PrivateField);
		private string _provider = _providerProperty.DefaultValue;
		public string Provider
		{
			get { return GetProperty(_providerProperty, _provider); }
			set { SetProperty(_providerProperty, ref _provider, value); }
		}

		private static readonly PropertyInfo<bool> _includeXrayProperty = RegisterProperty<bool>(p => p.IncludeXray, string.Empty, RelationshipTypes.PrivateField);
		private bool _includeXray = _includeXrayProperty.DefaultValue;
		public bool IncludeXray
		{
			get { return GetProperty(_includeXrayProperty, _includeXray); }
			set { SetProperty(_includeXrayProperty, ref _includeXray, value); }
		}

		private static readonly PropertyInfo<int> _numberOfXRayProperty = RegisterProperty<int>(p => p.NumberOfXRay, string.Empty, RelationshipTypes.PrivateField);
		private int _numberOfXRay = _numberOfXRayProperty.DefaultValue;
		public int NumberOfXRay
		{
			get { return GetProperty(_numberOfXRayProperty, _numberOfXRay); }
			set { SetProperty(_numberOfXRayProperty, ref _numberOfXRay, value); }
		}

		private static readonly PropertyInfo<bool?> _prosFirstPlaceProperty = RegisterProperty<bool?>(p => p.ProsFirstPlace, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _prosFirstPlace = _prosFirstPlaceProperty.DefaultValue;
		public bool? ProsFirstPlace
		{
			get { return GetProperty(_prosFirstPlaceProperty, _prosFirstPlace); }
			set { SetProperty(_prosFirstPlaceProperty, ref _prosFirstPlace, value); }
		}

		private static readonly PropertyInfo<string> _prosFirstDateProperty = RegisterProperty<string>(p => p.ProsFirstDate, string.Empty, null, RelationshipTypes.PrivateField);
		private string _prosFirstDate = _prosFirstDateProperty.DefaultValue;
		public string ProsFirstDate
		{
			get { return GetProperty(_prosFirstDateProperty, _prosFirstDate); }
			set { SetProperty(_prosFirstDateProperty, ref _prosFirstDate, value); }
		}

		private static readonly PropertyInfo<bool> _injuryProperty = RegisterProperty<bool>(p => p.Injury, string.Empty, RelationshipTypes.PrivateField);
		private bool _injury = _injuryProperty.DefaultValue;
		public bool Injury
		{
			get { return GetProperty(_injuryProperty, _injury); }
			set { SetProperty(_injuryProperty, ref _injury, value); }
		}

		private static readonly PropertyInfo<string> _injuryDescProperty = RegisterProperty<string>(p => p.InjuryDesc, string.Empty, null, RelationshipTypes.PrivateField);
		private string _injuryDesc = _injuryDescProperty.DefaultValue;
		public string InjuryDesc
		{
			get { return GetProperty(_injuryDescProperty, _injuryDesc); }
			set { SetProperty(_injuryDescProperty, ref _injuryDesc, value); }
		}

		private static readonly PropertyInfo<string> _accidentProperty = RegisterProperty<string>(p => p.Accident, string.Empty, RelationshipTypes.PrivateField);
		private string _accident = _accidentProperty.DefaultValue;
		public string Accident
		{
			get { return GetProperty(_accidentProperty, _accident); }
			set { SetProperty(_accidentProperty, ref _accident, value); }
		}

		private static readonly PropertyInfo<string> _accidentDescProperty = RegisterProperty<string>(p => p.AccidentDesc, string.Empty, null, RelationshipTypes.PrivateField);
		private string _accidentDesc = _accidentDescProperty.DefaultValue;
		public string AccidentDesc
		{
			get { return GetProperty(_accidentDescProperty, _accidentDesc); }
			set { SetProperty(_accidentDescProperty, ref _accidentDesc, value); }
		}

		private static readonly PropertyInfo<DateTime?> _iBDateProperty = RegisterProperty<DateTime?>(p => p.IBDate, string.Empty, null, RelationshipTypes.PrivateField);
		private DateTime? _iBDate = _iBDateProperty.DefaultValue;
		public DateTime? IBDate
		{
			get { return GetProperty(_iBDateProperty, _iBDate); }
			set { SetProperty(_iBDateProperty, ref _iBDate, value); }
		}

		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		/// <summary>
		/// OnInserting and OnUpdating overwrite this with DateTimer.Now just before each write, so
		/// a value a caller sets here is not what gets stored.
		/// </summary>
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		private static readonly PropertyInfo<int> _typeOfFilingProperty = RegisterProperty<int>(p => p.TypeOfFiling, string.Empty, RelationshipTypes.PrivateField);
		private int _typeOfFiling = _typeOfFilingProperty.DefaultValue;
		/// <summary>
		/// Carries the CanSwitchToPaper Lambda rule. Its value at the last MarkOld is kept in
		/// _OldTypeOfFiling for comparison.
		/// </summary>
		public int TypeOfFiling
		{
			get { return GetProperty(_typeOfFilingProperty, _typeOfFiling); }
			set { SetProperty(_typeOfFilingProperty, ref _typeOfFiling, value); }
		}

		private static readonly PropertyInfo<byte> _claimStatusProperty = RegisterProperty<byte>(p => p.ClaimStatus, string.Empty, RelationshipTypes.PrivateField);
		private byte _claimStatus = _claimStatusProperty.DefaultValue;
		/// <summary>
		/// Stored as a byte; ClaimStatus_Enum gives the enum view of the same value.
		/// </summary>
		public byte ClaimStatus
		{
			get { return GetProperty(_claimStatusProperty, _claimStatus); }
			set { SetProperty(_claimStatusProperty, ref _claimStatus, value); }
		}

		private static readonly PropertyInfo<bool> _acceptAssignmentProperty = RegisterProperty<bool>(p => p.AcceptAssignment, string.Empty, RelationshipTypes.PrivateField);
		private bool _acceptAssignment = _acceptAssignmentProperty.DefaultValue;
		public bool AcceptAssignment
		{
			get { return GetProperty(_acceptAssignmentProperty, _acceptAssignment); }
			set { SetProperty(_acceptAssignmentProperty, ref _acceptAssignment, value); }
		}

		private static readonly PropertyInfo<bool> _workRelatedProperty = RegisterProperty<bool>(p => p.WorkRelated, string.Empty, RelationshipTypes.PrivateField);
		private bool _workRelated = _workRelatedProperty.DefaultValue;
		public bool WorkRelated
		{
			get { return GetProperty(_workRelatedProperty, _workRelated); }
			set { SetProperty(_workRelatedProperty, ref _workRelated, value); }
		}

		private static readonly PropertyInfo<DateTime?> _currentIllnessDateProperty = RegisterProperty<DateTime?>(p => p.CurrentIllnessDate, string.Empty, null, RelationshipTypes.PrivateField);
		private DateTime? _currentIllnessDate = _currentIllnessDateProperty.DefaultValue;
		public DateTime? CurrentIllnessDate
		{
			get { return GetProperty(_currentIllnessDateProperty, _currentIllnessDate); }
			set { SetProperty(_currentIllnessDateProperty, ref _currentIllnessDate, value); }
		}

		private static readonly PropertyInfo<DateTime?> _similarIllnessDateProperty = RegisterProperty<DateTime?>(p => p.SimilarIllnessDate, string.Empty, null, RelationshipTypes.PrivateField);
		private DateTime? _similarIllnessDate = _similarIllnessDateProperty.DefaultValue;
		public DateTime? SimilarIllnessDate
		{
			get { return GetProperty(_similarIllnessDateProperty, _similarIllnessDate); }
			set { SetProperty(_similarIllnessDateProperty, ref _similarIllnessDate, value); }
		}

		private static readonly PropertyInfo<DateTime?> _workInabilityStartProperty = RegisterProperty<DateTime?>(p => p.WorkInabilityStart, string.Empty, null, RelationshipTypes.PrivateField);
		private DateTime? _workInabilityStart = _workInabilityStartProperty.DefaultValue;
		public DateTime? WorkInabilityStart
		{
			get { return GetProperty(_workInabilityStartProperty, _workInabilityStart); }
			set { SetProperty(_workInabilityStartProperty, ref _workInabilityStart, value); }
		}

		private static readonly PropertyInfo<DateTime?> _workInabilityEndProperty = RegisterProperty<DateTime?>(p => p.WorkInabilityEnd, string.Empty, null, RelationshipTypes.PrivateField);
		private DateTime? _workInabilityEnd = _workInabilityEndProperty.DefaultValue;
		public DateTime? WorkInabilityEnd
		{
			get { return GetProperty(_workInabilityEndProperty, _workInabilityEnd); }
			set { SetProperty(_workInabilityEndProperty, ref _workInabilityEnd, value); }
		}

		private static readonly PropertyInfo<string> _referringProviderProperty = RegisterProperty<string>(p => p.ReferringProvider, string.Empty, null, RelationshipTypes.PrivateField);
		private string _referringProvider = _referringProviderProperty.DefaultValue;
		public string ReferringProvider
		{
			get { return GetProperty(_referringProviderProperty, _referringProvider); }
			set { SetProperty(_referringProviderProperty, ref _referringProvider, value); }
		}

		private static readonly PropertyInfo<DateTime?> _hospitalStartProperty = RegisterProperty<DateTime?>(p => p.HospitalStart, string.Empty, null, RelationshipTypes.PrivateField);
		private DateTime? _hospitalStart = _hospitalStartProperty.DefaultValue;
		public DateTime? HospitalStart
		{
			get { return GetProperty(_hospitalStartProperty, _hospitalStart); }
			set { SetProperty(_hospitalStartProperty, ref _hospitalStart, value); }
		}

		private static readonly PropertyInfo<DateTime?> _hospitalEndProperty = RegisterProperty<DateTime?>(p => p.HospitalEnd, string.Empty, null, RelationshipTypes.PrivateField);
		private DateTime? _hospitalEnd = _hospitalEndProperty.DefaultValue;
		public DateTime? HospitalEnd
		{
			get { return GetProperty(_hospitalEndProperty, _hospitalEnd); }
			set { SetProperty(_hospitalEndProperty, ref _hospitalEnd, value); }
		}

		private static readonly PropertyInfo<bool> _outsideLabProperty = RegisterProperty<bool>(p => p.OutsideLab, string.Empty, RelationshipTypes.PrivateField);
		private bool _outsideLab = _outsideLabProperty.DefaultValue;
		public bool OutsideLab
		{
			get { return GetProperty(_outsideLabProperty, _outsideLab); }
			set { SetProperty(_outsideLabProperty, ref _outsideLab, value); }
		}

		private static readonly PropertyInfo<decimal> _outsideLabChargeProperty = RegisterProperty<decimal>(p => p.OutsideLabCharge, string.Empty, RelationshipTypes.PrivateField);
		private decimal _outsideLabCharge = _outsideLabChargeProperty.DefaultValue;
		public decimal OutsideLabCharge
		{
			get { return GetProperty(_outsideLabChargeProperty, _outsideLabCharge); }
			set { SetProperty(_outsideLabChargeProperty, ref _outsideLabCharge, value); }
		}

		private static readonly PropertyInfo<string> _facilityIDProperty = RegisterProperty<string>(p => p.FacilityID, string.Empty, null, RelationshipTypes.PrivateField);
		private string _facilityID = _facilityIDProperty.DefaultValue;
		public string FacilityID
		{
			get { return GetProperty(_facilityIDProperty, _facilityID); }
			set { SetProperty(_facilityIDProperty, ref _facilityID, value); }
		}

		private static readonly PropertyInfo<string> _preAuthIDProperty = RegisterProperty<string>(p => p.PreAuthID, string.Empty, null, RelationshipTypes.PrivateField);
		private string _preAuthID = _preAuthIDProperty.DefaultValue;
		public string PreAuthID
		{
			get { return GetProperty(_preAuthIDProperty, _preAuthID); }
			set { SetProperty(_preAuthIDProperty, ref _preAuthID, value); }
		}

		private static readonly PropertyInfo<int> _orthoClaimInDentalProperty = RegisterProperty<int>(p => p.OrthoClaimInDental, string.Empty, RelationshipTypes.PrivateField);
		private int _orthoClaimInDental = _orthoClaimInDentalProperty.DefaultValue;
		public int OrthoClaimInDental
		{
			get { return GetProperty(_orthoClaimInDentalProperty, _orthoClaimInDental); }
			set { SetProperty(_orthoClaimInDentalProperty, ref _orthoClaimInDental, value); }
		}

		private static readonly PropertyInfo<byte> _claimVersionProperty = RegisterProperty<byte>(p => p.ClaimVersion, string.Empty, RelationshipTypes.PrivateField);
		private byte _claimVersion = _claimVersionProperty.DefaultValue;
		public byte ClaimVersion
		{
			get { return GetProperty(_claimVersionProperty, _claimVersion); }
			set { SetProperty(_claimVersionProperty, ref _claimVersion, value); }
		}

		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
		private int _officeID = _officeIDProperty.DefaultValue;
		/// <summary>
		/// On insert, OnInserting replaces this with TConfig.Current.OfficeId. On update the
		/// current value is written unchanged.
		/// </summary>
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		private static readonly PropertyInfo<string> _noteProperty = RegisterProperty<string>(p => p.Note, string.Empty, null, RelationshipTypes.PrivateField);
		private string _note = _noteProperty.DefaultValue;
		public string Note
		{
			get { return GetProperty(_noteProperty, _note); }
			set { SetProperty(_noteProperty, ref _note, value); }
		}

		private static readonly PropertyInfo<string> _accidentStateProperty = RegisterProperty<string>(p => p.AccidentState, string.Empty, null, RelationshipTypes.PrivateField);
		private string _accidentState = _accidentStateProperty.DefaultValue;
		/// <summary>
		/// A rule limits this to 2 characters.
		/// </summary>
		public string AccidentState
		{
			get { return GetProperty(_accidentStateProperty, _accidentState); }
			set { SetProperty(_accidentStateProperty, ref _accidentState, value); }
		}

		#endregion

		#region " Constructors "

		/// <summary>
		/// DataPortal.Create uses this constructor in NewTInsuranceInitialClaim. Keeping it private
		/// means instances come only from the factory methods or the internal constructors.
		/// </summary>
		private TInsuranceInitialClaim()
		{
		}

		/// <summary>
		/// Sets only the key, inside BypassPropertyChecks, so no rule or authorization check runs.
		/// Every other field keeps its default and the object is not marked old.
		/// </summary>
		internal TInsuranceInitialClaim(int claimNumber)
		{
			using (BypassPropertyChecks)
			{
				_claimNumber = claimNumber;
			}
		}

		/// <summary>
		/// Builds an object straight from a reader that is already positioned on a row. Map fills
		/// the fields and marks the object old, so it counts as an existing, unchanged record.
		/// </summary>
		internal TInsuranceInitialClaim(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion

        #region " Business Methods "

		/// <summary>
		/// AddBusinessRules
		/// </summary>
		protected override void AddBusinessRules()
		{
			// The base registrations run first, so the rules below are added after anything the
			// base class defines.
			base.AddBusinessRules();

			// AddBusinessValidationRules always registers the TypeOfFiling rule and returns false,
			// so execution continues to the length rules below. If it returned true, none of them
			// would be registered.
			if (AddBusinessValidationRules())
				return;

			// Each rule below, when broken, makes the object invalid, and CSLA refuses to save an
			// invalid object until the value is corrected.
			BusinessRules.AddRule(new Required(_treatmentMethodProperty));
			BusinessRules.AddRule(new MaxLength(_treatmentMethodProperty, 50));
			BusinessRules.AddRule(new MaxLength(_diagnosticClassProperty, 50));
			BusinessRules.AddRule(new MaxLength(_diagnosticOBProperty, 50));
			BusinessRules.AddRule(new MaxLength(_diagnosticOJProperty, 50));
			BusinessRules.AddRule(new MaxLength(_diagnosticMDProperty, 50));
			BusinessRules.AddRule(new MaxLength(_diagnosticMXProperty, 50));
			BusinessRules.AddRule(new MaxLength(_placeOfTreatmentProperty, 10));
			BusinessRules.AddRule(new MaxLength(_providerProperty, 20));
			BusinessRules.AddRule(new MaxLength(_prosFirstDateProperty, 75));
			BusinessRules.AddRule(new MaxLength(_injuryDescProperty, 75));
			BusinessRules.AddRule(new MaxLength(_accidentProperty, 50));
			BusinessRules.AddRule(new MaxLength(_accidentDescProperty, 75));
			BusinessRules.AddRule(new MaxLength(_referringProviderProperty, 12));
			BusinessRules.AddRule(new MaxLength(_facilityIDProperty, 12));
			BusinessRules.AddRule(new MaxLength(_preAuthIDProperty, 50));
			BusinessRules.AddRule(new MaxLength(_noteProperty, 255));
			BusinessRules.AddRule(new MaxLength(_accidentStateProperty, 2));
		}

		/// <summary>
		/// AddBusinessValidationRules
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
            // The Lambda runs CanSwitchToPaper whenever TypeOfFiling is set or rules are checked
            // for the object.
            this.BusinessRules.AddRule(new Lambda(_typeOfFilingProperty, CanSwitchToPaper));
            return false;
		}

		/// <summary>
		/// AddObjectAuthorizationRules
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

        /// <summary>
        /// Marks the object as an "old" object.
        /// </summary>
        protected override void MarkOld()
        {
            // base.MarkOld clears the new and dirty flags first. The current TypeOfFiling then
            // becomes the baseline that later changes are compared against.
            base.MarkOld();
            _OldTypeOfFiling = this.TypeOfFiling;
        }

        /// <summary>
        /// Validation rule on TypeOfFiling. It only applies to a claim already in the database
        /// (IsNew false) whose filing type was Electronic at the last load or save and is now
        /// Paper. It adds a broken rule when the
        /// claim's filing date falls on a day before today. For example, a claim filed yesterday at
        /// 16:00 is blocked at any time today, while one filed at 08:00 today passes. Because it is
        /// a broken rule, Save refuses the object until the type or date changes.
        /// </summary>
        private void CanSwitchToPaper(RuleContext context)
        {
            var target = context.Target as TInsuranceInitialClaim;
            // All three conditions must hold. A new claim fails the first one, and a null baseline
            // never equals the Electronic value. Moves from Paper to Electronic, or from
            // Electronic to Electronic, pass without any date check.
            if (target.IsNew == false && target._OldTypeOfFiling == (int)ClaimFilingTypes.Electronic && target.TypeOfFiling_Enum == ClaimFilingTypes.Paper)
            {
                // The current time comes from DateTimer.Now, the same source that OnInserting and
                // OnUpdating use for Dtmodfd.
                DateTime today = DateTimer.Now;
                // This is the last second of the day the claim was filed. For example, a claim
                // filed at 10:30:00 gives 23:59:59 that same day.
                DateTime endOfToday = target.FilingDateTime.Date.AddDays(1).AddSeconds(-1);
                if (target.FilingDateTime.Date < today.Date || today > endOfToday)
                {
                    // The error is attached to TypeOfFiling and stays until the rule runs again
                    // and passes, for example after TypeOfFiling is set back to Electronic.
                    context.AddErrorResult("Cannot switch claim to paper after EOD");
                }
            }
        }

		/// <summary>
		/// RunLocal keeps creation on the client without a server round trip.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			// Checking rules at creation makes broken rules, such as the Required rule on
			// TreatmentMethod, show up on a fresh object before any edit.
			base.BusinessRules.CheckRules();
		}

		/// <summary>
		/// LoadProperty
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			// BypassPropertyChecks lets the fields be written directly, with no rules,
			// authorization checks or change notifications for each column.
			using (BypassPropertyChecks)
			{
				// Each column is read by name, so every name here must also appear in the SELECT
				// of DataPortal_Fetch; the column order there does not matter.
				_claimNumber = reader.GetInt32("ClaimNumber");
				_patsNumber = reader.GetInt32("PatsNumber");
                // SafeDataReader returns defaults instead of DBNull, so nullable fields check
                // IsDBNull first to keep a real null. Strings read with GetString come back as
                // empty text when the column is null.
                _coverageID = reader.IsDBNull("CoverageID") ? (int?)null : reader.GetInt32("CoverageID");
				_filingDateTime = reader.GetDateTime("FilingDateTime");
				_fileType = reader.GetInt32("FileType");
				_originalClaim = reader.IsDBNull("OriginalClaim") ? (int?)null : reader.GetInt32("OriginalClaim");
				_primaryInsPol = reader.IsDBNull("PrimaryInsPol") ? (int?)null : reader.GetInt32("PrimaryInsPol");
				_secondaryInsPol = reader.IsDBNull("SecondaryInsPol") ? (int?)null : reader.GetInt32("SecondaryInsPol");
				_treatmentMethod = reader.GetString("TreatmentMethod");
				_signatureOnFile = reader.GetBoolean("SignatureOnFile");
				_diagnosticClass = reader.GetString("DiagnosticClass");
				_diagnosticOB = reader.GetString("DiagnosticOB");
				_diagnosticOJ = reader.GetString("DiagnosticOJ");
				_diagnosticMD = reader.GetString("DiagnosticMD");
				_diagnosticMX = reader.GetString("DiagnosticMX");
				_optionPaymentMonth = reader.GetInt32("OptionPaymentMonth");
				_optionPaymentAmount = reader.GetDecimal("OptionPaymentAmount");
				_finalContinuationAmt = reader.GetDecimal("FinalContinuationAmt");
				_showInsStamp = reader.GetBoolean("ShowInsStamp");
				_placeOfTreatment = reader.GetString("PlaceOfTreatment");
				_provider = reader.GetString("Provider");
				_includeXray = reader.GetBoolean("IncludeXray");
				_numberOfXRay = reader.GetInt32("NumberOfXRay");
				_prosFirstPlace = reader.IsDBNull("ProsFirstPlace") ? (bool?)null : reader.GetBoolean("ProsFirstPlace");
				_prosFirstDate = reader.GetString("ProsFirstDate");
				_injury = reader.GetBoolean("Injury");
				_injuryDesc = reader.GetString("InjuryDesc");
				_accident = reader.GetString("Accident");
				_accidentDesc = reader.GetString("AccidentDesc");
				_iBDate = reader.IsDBNull("IBDate") ? (DateTime?)null : reader.GetDateTime("IBDate");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_typeOfFiling = reader.GetInt32("TypeOfFiling");
				_claimStatus = reader.GetByte("ClaimStatus");
				_acceptAssignment = reader.GetBoolean("AcceptAssignment");
				_workRelated = reader.GetBoolean("WorkRelated");
				_currentIllnessDate = reader.IsDBNull("CurrentIllnessDate") ? (DateTime?)null : reader.GetDateTime("CurrentIllnessDate");
				_similarIllnessDate = reader.IsDBNull("SimilarIllnessDate") ? (DateTime?)null : reader.GetDateTime("SimilarIllnessDate");
				_workInabilityStart = reader.IsDBNull("WorkInabilityStart") ? (DateTime?)null : reader.GetDateTime("WorkInabilityStart");
				_workInabilityEnd = reader.IsDBNull("WorkInabilityEnd") ? (DateTime?)null : reader.GetDateTime("WorkInabilityEnd");
				_referringProvider = reader.GetString("ReferringProvider");
				_hospitalStart = reader.IsDBNull("HospitalStart") ? (DateTime?)null : reader.GetDateTime("HospitalStart");
				_hospitalEnd = reader.IsDBNull("HospitalEnd") ? (DateTime?)null : reader.GetDateTime("HospitalEnd");
				_outsideLab = reader.GetBoolean("OutsideLab");
				_outsideLabCharge = reader.GetDecimal("OutsideLabCharge");
				_facilityID = reader.GetString("FacilityID");
				_preAuthID = reader.GetString("PreAuthID");
				_orthoClaimInDental = reader.GetInt32("OrthoClaimInDental");
				_claimVersion = reader.GetByte("ClaimVersion");
				_officeID = reader.GetInt32("OfficeID");
				_note = reader.GetString("Note");
                _accidentState = reader.GetString("AccidentState");
			}

			// Marks the object as existing and unchanged. Through the override it also records the
			// loaded TypeOfFiling as the baseline for CanSwitchToPaper and OnUpdating.
			MarkOld();
		}


		#endregion

		#region " Factory Methods "

		public static TInsuranceInitialClaim NewTInsuranceInitialClaim()
		{
			// DataPortal.Create runs the RunLocal DataPortal_Create, so the new object starts with
			// its rules already checked.
			return DataPortal.Create<TInsuranceInitialClaim>();
		}

		public static TInsuranceInitialClaim GetByClaimNumber(int claimNumber)
		{
			// Each Get factory fills only the named criteria fields. DataPortal_Fetch builds its
			// WHERE clause from those fields and throws if no row matches.
			return DataPortal.Fetch<TInsuranceInitialClaim>(new TInsuranceInitialClaimCriteria { ClaimNumber = claimNumber });
		}

		public static TInsuranceInitialClaim GetByClaimNumberFileTypeClaimStatus(int claimNumber, int fileType, byte claimStatus)
		{
			// FileType and ClaimStatus are added to the criteria alongside ClaimNumber, so a row
			// whose type or status differs is not loaded.
			return DataPortal.Fetch<TInsuranceInitialClaim>(new TInsuranceInitialClaimCriteria { ClaimNumber = claimNumber, FileType = fileType, ClaimStatus = claimStatus });
		}

		public static TInsuranceInitialClaim GetByPatsNumber(int patsNumber)
		{
			// Several claims can share a PatsNumber, but only the first row returned is loaded.
			// The query has no ORDER BY, so which row comes first is up to the database.
			return DataPortal.Fetch<TInsuranceInitialClaim>(new TInsuranceInitialClaimCriteria { PatsNumber = patsNumber });
		}

		public static TInsuranceInitialClaim GetByPatsNumberClaimNumber(int patsNumber, int claimNumber)
		{
			return DataPortal.Fetch<TInsuranceInitialClaim>(new TInsuranceInitialClaimCriteria { PatsNumber = patsNumber, ClaimNumber = claimNumber });
		}

		public static void DeleteTInsuranceInitialClaim(int claimNumber)
		{
			// Deletes by key without loading the object first. DataPortal_Delete throws
			// DBConcurrencyException when no row matches.
			DataPortal.Delete<TInsuranceInitialClaim>(new TInsuranceInitialClaimCriteria { ClaimNumber = claimNumber });
		}

		public static bool Exists(TInsuranceInitialClaimCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}

		#endregion
    	
		#region " Data Access & Factory Methods "

		/// <summary>
		/// DataPortal_Fetch(TInsuranceInitialClaimCriteria criteria)
		/// </summary>
		protected void DataPortal_Fetch(TInsuranceInitialClaimCriteria criteria)
		{
			// The WHERE text is built from criteria.StateBag, and the matching parameters are
			// added from the same bag a few lines below, so the two stay in step.
			var sql = string.Format("SELECT [ClaimNumber], [PatsNumber], [CoverageID], [FilingDateTime], [FileType], [OriginalClaim], [PrimaryInsPol], [SecondaryInsPol], [TreatmentMethod], [SignatureOnFile], [DiagnosticClass], [DiagnosticOB], [DiagnosticOJ], [DiagnosticMD], [DiagnosticMX], [OptionPaymentMonth], [OptionPaymentAmount], [FinalContinuationAmt], [ShowInsStamp], [PlaceOfTreatment], [Provider], [IncludeXray], [NumberOfXRay], [ProsFirstPlace], [ProsFirstDate], [Injury], [InjuryDesc], [Accident], [AccidentDesc], [IBDate], [dtmodfd], [TypeOfFiling], [ClaimStatus], [AcceptAssignment], [WorkRelated], [CurrentIllnessDate], [SimilarIllnessDate], [WorkInabilityStart], [WorkInabilityEnd], [ReferringProvider], [HospitalStart], [HospitalEnd], [OutsideLab], [OutsideLabCharge], [FacilityID], [PreAuthID], [OrthoClaimInDental], [ClaimVersion], [Note], [OfficeID], [AccidentState] FROM [dbo].[tInsuranceInitialClaim] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();

				using (var command = new SqlCommand(sql, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (var dataReader = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first row is read; any further matches are ignored.
						if (dataReader.Read())
						{
							Map(dataReader);
						}
						else
						{
							// A missing row raises an exception that includes the criteria's text,
							// rather than leaving an empty object behind.
							throw new Exception(string.Format("The record was not found in 'tInsuranceInitialClaim' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// DataPortal_Insert
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
            // If the hook sets cancel, the method returns before opening a connection and nothing
            // is written.
            bool cancel = false;
            // This must run before the parameters below are built, because it sets Dtmodfd and
            // OfficeID, which the INSERT reads.
            OnInserting(ref cancel);
            if (cancel) return;

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();

				// ClaimNumber is left out of the column list because the database generates it.
				// The trailing SELECT uses SCOPE_IDENTITY to return the new key from this same
				// batch.
				using (var command = new SqlCommand("INSERT INTO [dbo].[tInsuranceInitialClaim] ([PatsNumber], [CoverageID], [FilingDateTime], [FileType], [OriginalClaim], [PrimaryInsPol], [SecondaryInsPol], [TreatmentMethod], [SignatureOnFile], [DiagnosticClass], [DiagnosticOB], [DiagnosticOJ], [DiagnosticMD], [DiagnosticMX], [OptionPaymentMonth], [OptionPaymentAmount], [FinalContinuationAmt], [ShowInsStamp], [PlaceOfTreatment], [Provider], [IncludeXray], [NumberOfXRay], [ProsFirstPlace], [ProsFirstDate], [Injury], [InjuryDesc], [Accident], [AccidentDesc], [IBDate], [dtmodfd], [TypeOfFiling], [ClaimStatus], [AcceptAssignment], [WorkRelated], [CurrentIllnessDate], [SimilarIllnessDate], [WorkInabilityStart], [WorkInabilityEnd], [ReferringProvider], [HospitalStart], [HospitalEnd], [OutsideLab], [OutsideLabCharge], [FacilityID], [PreAuthID], [OrthoClaimInDental], [ClaimVersion], [Note], [OfficeID], [AccidentState]) VALUES (@PatsNumber, @CoverageID, @FilingDateTime, @FileType, @OriginalClaim, @PrimaryInsPol, @SecondaryInsPol, @TreatmentMethod, @SignatureOnFile, @DiagnosticClass, @DiagnosticOB, @DiagnosticOJ, @DiagnosticMD, @DiagnosticMX, @OptionPaymentMonth, @OptionPaymentAmount, @FinalContinuationAmt, @ShowInsStamp, @PlaceOfTreatment, @Provider, @IncludeXray, @NumberOfXRay, @ProsFirstPlace, @ProsFirstDate, @Injury, @InjuryDesc, @Accident, @AccidentDesc, @IBDate, @dtmodfd, @TypeOfFiling, @ClaimStatus, @AcceptAssignment, @WorkRelated, @CurrentIllnessDate, @SimilarIllnessDate, @WorkInabilityStart, @WorkInabilityEnd, @ReferringProvider, @HospitalStart, @HospitalEnd, @OutsideLab, @OutsideLabCharge, @FacilityID, @PreAuthID, @OrthoClaimInDental, @ClaimVersion, @Note, @OfficeID, @AccidentState); SELECT [ClaimNumber] FROM [dbo].[tInsuranceInitialClaim] WHERE ClaimNumber = SCOPE_IDENTITY()", connection))
				{
					command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
					command.Parameters.AddWithValue("@CoverageID", ADOHelper.NullCheck(CoverageID));
					command.Parameters.AddWithValue("@FilingDateTime", FilingDateTime);
					command.Parameters.AddWithValue("@FileType", FileType);
					command.Parameters.AddWithValue("@OriginalClaim", ADOHelper.NullCheck(OriginalClaim));
					command.Parameters.AddWithValue("@PrimaryInsPol", ADOHelper.NullCheck(PrimaryInsPol));
					command.Parameters.AddWithValue("@SecondaryInsPol", ADOHelper.NullCheck(SecondaryInsPol));
					command.Parameters.AddWithValue("@TreatmentMethod", TreatmentMethod);
					command.Parameters.AddWithValue("@SignatureOnFile", SignatureOnFile);
					command.Parameters.AddWithValue("@DiagnosticClass", ADOHelper.NullCheck(DiagnosticClass));
					command.Parameters.AddWithValue("@DiagnosticOB", ADOHelper.NullCheck(DiagnosticOB));
					command.Parameters.AddWithValue("@DiagnosticOJ", ADOHelper.NullCheck(DiagnosticOJ));
					command.Parameters.AddWithValue("@DiagnosticMD", ADOHelper.NullCheck(DiagnosticMD));
					command.Parameters.AddWithValue("@DiagnosticMX", ADOHelper.NullCheck(DiagnosticMX));
					command.Parameters.AddWithValue("@OptionPaymentMonth", OptionPaymentMonth);
					command.Parameters.AddWithValue("@OptionPaymentAmount", OptionPaymentAmount);
					command.Parameters.AddWithValue("@FinalContinuationAmt", FinalContinuationAmt);
					command.Parameters.AddWithValue("@ShowInsStamp", ShowInsStamp);
					command.Parameters.AddWithValue("@PlaceOfTreatment", ADOHelper.NullCheck(PlaceOfTreatment));
					command.Parameters.AddWithValue("@Provider", ADOHelper.NullCheck(Provider));
					command.Parameters.AddWithValue("@IncludeXray", IncludeXray);
					command.Parameters.AddWithValue("@NumberOfXRay", NumberOfXRay);
					command.Parameters.AddWithValue("@ProsFirstPlace", ADOHelper.NullCheck(ProsFirstPlace));
					command.Parameters.AddWithValue("@ProsFirstDate", ADOHelper.NullCheck(ProsFirstDate));
					command.Parameters.AddWithValue("@Injury", Injury);
					command.Parameters.AddWithValue("@InjuryDesc", ADOHelper.NullCheck(InjuryDesc));
					command.Parameters.AddWithValue("@Accident", ADOHelper.NullCheck(Accident));
					command.Parameters.AddWithValue("@AccidentDesc", ADOHelper.NullCheck(AccidentDesc));
					command.Parameters.AddWithValue("@IBDate", ADOHelper.NullCheck(IBDate));
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@TypeOfFiling", TypeOfFiling);
					command.Parameters.AddWithValue("@ClaimStatus", ClaimStatus);
					command.Parameters.AddWithValue("@AcceptAssignment", AcceptAssignment);
					command.Parameters.AddWithValue("@WorkRelated", WorkRelated);
					command.Parameters.AddWithValue("@CurrentIllnessDate", ADOHelper.NullCheck(CurrentIllnessDate));
					command.Parameters.AddWithValue("@SimilarIllnessDate", ADOHelper.NullCheck(SimilarIllnessDate));
					command.Parameters.AddWithValue("@WorkInabilityStart", ADOHelper.NullCheck(WorkInabilityStart));
					command.Parameters.AddWithValue("@WorkInabilityEnd", ADOHelper.NullCheck(WorkInabilityEnd));
					command.Parameters.AddWithValue("@ReferringProvider", ADOHelper.NullCheck(ReferringProvider));
					command.Parameters.AddWithValue("@HospitalStart", ADOHelper.NullCheck(HospitalStart));
					command.Parameters.AddWithValue("@HospitalEnd", ADOHelper.NullCheck(HospitalEnd));
					command.Parameters.AddWithValue("@OutsideLab", OutsideLab);
					command.Parameters.AddWithValue("@OutsideLabCharge", OutsideLabCharge);
					command.Parameters.AddWithValue("@FacilityID", ADOHelper.NullCheck(FacilityID));
					command.Parameters.AddWithValue("@PreAuthID", ADOHelper.NullCheck(PreAuthID));
					command.Parameters.AddWithValue("@OrthoClaimInDental", OrthoClaimInDental);
					command.Parameters.AddWithValue("@ClaimVersion", ClaimVersion);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);
					command.Parameters.AddWithValue("@Note", ADOHelper.NullCheck(Note));
					command.Parameters.AddWithValue("@AccidentState", ADOHelper.NullCheck(AccidentState));

					using (var dataReader = new SafeDataReader(command.ExecuteReader()))
					{
						if(dataReader.Read())
						{
							using (BypassPropertyChecks)
							{
								// The new identity is written straight into _claimNumber under
								// BypassPropertyChecks, because the ClaimNumber setter is
								// internal; this way setting the key runs no rules.
								_claimNumber = dataReader.GetInt32("ClaimNumber");
							}
						}
					}
				}

				// Runs after the row exists, so child objects saving on this open connection can
				// already refer to the new ClaimNumber.
				FieldManager.UpdateChildren(this, connection);
			}
		}

		/// <summary>
		/// DataPortal_Update
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
            bool cancel = false;
            // OnUpdating runs before the connection opens and before the parameters are built. It
            // restamps Dtmodfd and, for a switch from Paper to Electronic, saves the related
            // letter log records.
            OnUpdating(ref cancel);
            if (cancel) return;

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();

				using (var command = new SqlCommand("UPDATE [dbo].[tInsuranceInitialClaim]  SET [PatsNumber] = @PatsNumber, [CoverageID] = @CoverageID, [FilingDateTime] = @FilingDateTime, [FileType] = @FileType, [OriginalClaim] = @OriginalClaim, [PrimaryInsPol] = @PrimaryInsPol, [SecondaryInsPol] = @SecondaryInsPol, [TreatmentMethod] = @TreatmentMethod, [SignatureOnFile] = @SignatureOnFile, [DiagnosticClass] = @DiagnosticClass, [DiagnosticOB] = @DiagnosticOB, [DiagnosticOJ] = @DiagnosticOJ, [DiagnosticMD] = @DiagnosticMD, [DiagnosticMX] = @DiagnosticMX, [OptionPaymentMonth] = @OptionPaymentMonth, [OptionPaymentAmount] = @OptionPaymentAmount, [FinalContinuationAmt] = @FinalContinuationAmt, [ShowInsStamp] = @ShowInsStamp, [PlaceOfTreatment] = @PlaceOfTreatment, [Provider] = @Provider, [IncludeXray] = @IncludeXray, [NumberOfXRay] = @NumberOfXRay, [ProsFirstPlace] = @ProsFirstPlace, [ProsFirstDate] = @ProsFirstDate, [Injury] = @Injury, [InjuryDesc] = @InjuryDesc, [Accident] = @Accident, [AccidentDesc] = @AccidentDesc, [IBDate] = @IBDate, [dtmodfd] = @dtmodfd, [TypeOfFiling] = @TypeOfFiling, [ClaimStatus] = @ClaimStatus, [AcceptAssignment] = @AcceptAssignment, [WorkRelated] = @WorkRelated, [CurrentIllnessDate] = @CurrentIllnessDate, [SimilarIllnessDate] = @SimilarIllnessDate, [WorkInabilityStart] = @WorkInabilityStart, [WorkInabilityEnd] = @WorkInabilityEnd, [ReferringProvider] = @ReferringProvider, [HospitalStart] = @HospitalStart, [HospitalEnd] = @HospitalEnd, [OutsideLab] = @OutsideLab, [OutsideLabCharge] = @OutsideLabCharge, [FacilityID] = @FacilityID, [PreAuthID] = @PreAuthID, [OrthoClaimInDental] = @OrthoClaimInDental, [ClaimVersion] = @ClaimVersion, [Note] = @Note, [OfficeID] = @OfficeID, [AccidentState] = @AccidentState WHERE [ClaimNumber] = @ClaimNumber", connection))
				{
					// ClaimNumber appears only in the WHERE clause, so an update never changes the
					// key itself.
					command.Parameters.AddWithValue("@ClaimNumber", ClaimNumber);
					command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
					command.Parameters.AddWithValue("@CoverageID", ADOHelper.NullCheck(CoverageID));
					command.Parameters.AddWithValue("@FilingDateTime", FilingDateTime);
					command.Parameters.AddWithValue("@FileType", FileType);
					command.Parameters.AddWithValue("@OriginalClaim", ADOHelper.NullCheck(OriginalClaim));
					command.Parameters.AddWithValue("@PrimaryInsPol", ADOHelper.NullCheck(PrimaryInsPol));
					command.Parameters.AddWithValue("@SecondaryInsPol", ADOHelper.NullCheck(SecondaryInsPol));
					command.Parameters.AddWithValue("@TreatmentMethod", TreatmentMethod);
					command.Parameters.AddWithValue("@SignatureOnFile", SignatureOnFile);
					command.Parameters.AddWithValue("@DiagnosticClass", ADOHelper.NullCheck(DiagnosticClass));
					command.Parameters.AddWithValue("@DiagnosticOB", ADOHelper.NullCheck(DiagnosticOB));
					command.Parameters.AddWithValue("@DiagnosticOJ", ADOHelper.NullCheck(DiagnosticOJ));
					command.Parameters.AddWithValue("@DiagnosticMD", ADOHelper.NullCheck(DiagnosticMD));
					command.Parameters.AddWithValue("@DiagnosticMX", ADOHelper.NullCheck(DiagnosticMX));
					command.Parameters.AddWithValue("@OptionPaymentMonth", OptionPaymentMonth);
					command.Parameters.AddWithValue("@OptionPaymentAmount", OptionPaymentAmount);
					command.Parameters.AddWithValue("@FinalContinuationAmt", FinalContinuationAmt);
					command.Parameters.AddWithValue("@ShowInsStamp", ShowInsStamp);
					command.Parameters.AddWithValue("@PlaceOfTreatment", ADOHelper.NullCheck(PlaceOfTreatment));
					command.Parameters.AddWithValue("@Provider", ADOHelper.NullCheck(Provider));
					command.Parameters.AddWithValue("@IncludeXray", IncludeXray);
					command.Parameters.AddWithValue("@NumberOfXRay", NumberOfXRay);
					command.Parameters.AddWithValue("@ProsFirstPlace", ADOHelper.NullCheck(ProsFirstPlace));
					command.Parameters.AddWithValue("@ProsFirstDate", ADOHelper.NullCheck(ProsFirstDate));
					command.Parameters.AddWithValue("@Injury", Injury);
					command.Parameters.AddWithValue("@InjuryDesc", ADOHelper.NullCheck(InjuryDesc));
					command.Parameters.AddWithValue("@Accident", ADOHelper.NullCheck(Accident));
					command.Parameters.AddWithValue("@AccidentDesc", ADOHelper.NullCheck(AccidentDesc));
					command.Parameters.AddWithValue("@IBDate", ADOHelper.NullCheck(IBDate));
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@TypeOfFiling", TypeOfFiling);
					command.Parameters.AddWithValue("@ClaimStatus", ClaimStatus);
					command.Parameters.AddWithValue("@AcceptAssignment", AcceptAssignment);
					command.Parameters.AddWithValue("@WorkRelated", WorkRelated);
					command.Parameters.AddWithValue("@CurrentIllnessDate", ADOHelper.NullCheck(CurrentIllnessDate));
					command.Parameters.AddWithValue("@SimilarIllnessDate", ADOHelper.NullCheck(SimilarIllnessDate));
					command.Parameters.AddWithValue("@WorkInabilityStart", ADOHelper.NullCheck(WorkInabilityStart));
					command.Parameters.AddWithValue("@WorkInabilityEnd", ADOHelper.NullCheck(WorkInabilityEnd));
					command.Parameters.AddWithValue("@ReferringProvider", ADOHelper.NullCheck(ReferringProvider));
					command.Parameters.AddWithValue("@HospitalStart", ADOHelper.NullCheck(HospitalStart));
					command.Parameters.AddWithValue("@HospitalEnd", ADOHelper.NullCheck(HospitalEnd));
					command.Parameters.AddWithValue("@OutsideLab", OutsideLab);
					command.Parameters.AddWithValue("@OutsideLabCharge", OutsideLabCharge);
					command.Parameters.AddWithValue("@FacilityID", ADOHelper.NullCheck(FacilityID));
					command.Parameters.AddWithValue("@PreAuthID", ADOHelper.NullCheck(PreAuthID));
					command.Parameters.AddWithValue("@OrthoClaimInDental", OrthoClaimInDental);
					command.Parameters.AddWithValue("@ClaimVersion", ClaimVersion);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);
					command.Parameters.AddWithValue("@Note", ADOHelper.NullCheck(Note));
					command.Parameters.AddWithValue("@AccidentState", ADOHelper.NullCheck(AccidentState));

					using (var dataReader = new SafeDataReader(command.ExecuteReader()))
					{
						// Zero affected rows means no row has this ClaimNumber, for example
						// because it was deleted elsewhere. The failure is then reported as a
						// DBConcurrencyException.
						if (dataReader.RecordsAffected == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

						if(dataReader.Read())
						{
							using (BypassPropertyChecks)
							{
							}
						}
					}
				}

				// Child objects are saved on the same open connection, after the parent row has
				// been updated.
				FieldManager.UpdateChildren(this, connection);
			}
		}

		/// <summary>
		/// DataPortal_DeleteSelf
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Goes through the same criteria path as the static delete, keyed on the current
			// _claimNumber.
			DataPortal_Delete(new TInsuranceInitialClaimCriteria(_claimNumber));
		}

		/// <summary>
		/// DataPortal_Delete
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsuranceInitialClaimCriteria criteria)
		{
			// Every row matching the criteria is deleted. When the criteria holds only
			// ClaimNumber, that is the single keyed row.
			var sql = string.Format("DELETE FROM [dbo].[tInsuranceInitialClaim] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();

				using (var command = new SqlCommand(sql, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					// If no rows were deleted, a DBConcurrencyException is raised, so deleting a
					// claim that is already gone fails loudly instead of passing silently.
					if (command.ExecuteNonQuery() == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}
		#endregion
        #region " IPersist implementation "

        public ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save returns the saved object, which can be a different instance from this
            // one. Callers should keep the returned ICRUD and drop the original reference.
            return (ICRUD)Save();
        }

        #endregion

        #region " OnInserting, OnUpdating "

        private void OnInserting(ref bool cancel)
        {
            // Both values are set before DataPortal_Insert reads the properties into parameters,
            // so any earlier caller values are replaced.
            this.Dtmodfd = DateTimer.Now;
            this.OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Stamped on every update, no matter which fields changed.
            this.Dtmodfd = DateTimer.Now;

            // Fires only when the TypeOfFiling at the last MarkOld was Paper and the current value
            // is Electronic. The opposite move, Electronic to Paper, is checked by the
            // CanSwitchToPaper rule instead.
            if (_OldTypeOfFiling.HasValue && _OldTypeOfFiling.Value == (int)ClaimFilingTypes.Paper && this.TypeOfFiling_Enum == ClaimFilingTypes.Electronic)
            {
                // The insurance letter log entry for this claim switches its method to Electronic
                // and is saved at once.
                TInsLetterLog log = TInsLetterLog.GetByClaimNumber(this.ClaimNumber);
                log.Method = (int)InsuranceLetterMethod.Electronic;
                log.Save();

                // The TLetterLog entry matched to this claim is flagged LetLogRead and saved. Both
                // of these saves happen before the claim's own UPDATE runs.
                TLetterLog toDelete = TLetterLog.GetByInsuranceClaim(this);
                toDelete.LetLogRead = true;
                toDelete.Save();
            }
        }

        #endregion
	}

	#endregion
}
