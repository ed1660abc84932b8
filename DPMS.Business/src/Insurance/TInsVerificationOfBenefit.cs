/*
 * Holds one row of dbo.tInsVerificationOfBenefits as a CSLA editable business object and moves it
 * to and from SQL Server with hand-written ADO.NET commands. Callers use the static factory
 * methods, which hand a criteria object to the CSLA DataPortal; the portal then runs
 * DataPortal_Create, DataPortal_Fetch, DataPortal_Insert, DataPortal_Update, DataPortal_DeleteSelf
 * or DataPortal_Delete on this class. Every value lives in a private backing field tied to a
 * registered PropertyInfo. Map is the one place where a data reader row is copied into those
 * fields before the object is marked old. Insert stamps OfficeID from TConfig.Current before
 * binding parameters and reads the new identity back, while Update and Delete treat zero affected
 * rows as a DBConcurrencyException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using Csla.Data;

namespace DPMS.Business.Insurance {
	/// <summary>
	/// Marked Serializable so the CSLA data portal can copy the object between client and server.
	/// BusinessBase supplies dirty tracking, broken-rule tracking and Save. ICRUD is met by
	/// SaveForRecordSetSupport at the end of the class, which simply forwards to Save.
	/// </summary>
	[Serializable()]
	public class TInsVerificationOfBenefit : BusinessBase<TInsVerificationOfBenefit>, ICRUD {
		#region Business Methods

		/// <summary>
		/// Each property is registered with RelationshipTypes.PrivateField, so CSLA does not keep
		/// the value in its own field store, and every GetProperty and SetProperty call must be
		/// handed the matching field here. These initializers read the DefaultValue of static
		/// PropertyInfo fields that are declared further down. That works because all static
		/// initializers of the class finish before any instance field initializer runs.
		/// </summary>
		private Int32 _verificationID = _verificationIDProperty.DefaultValue;
		/// <summary>
		/// VerificationID, VerificationPatsNumber and VerificationPolCoverageID are the only
		/// non-nullable Int32 fields. Insert and update bind their values directly, while every
		/// other value is first passed through ADOHelper.NullCheck.
		/// </summary>
		private Int32 _verificationPatsNumber = _verificationPatsNumberProperty.DefaultValue;
		private Int32 _verificationPolCoverageID = _verificationPolCoverageIDProperty.DefaultValue;
		private String _verificationTypeOfPlan = _verificationTypeOfPlanProperty.DefaultValue;
		private String _verificationFeeSchedule = _verificationFeeScheduleProperty.DefaultValue;
		private Boolean? _verificationProviderOnList = _verificationProviderOnListProperty.DefaultValue;
		/// <summary>
		/// Every nullable Int32 and Boolean field is registered with an explicit null default, so a
		/// new object holds null until a caller sets a value. Map keeps null when the column is
		/// NULL.
		/// </summary>
		private Int32? _verificationCoordinationOfBenefits = _verificationCoordinationOfBenefitsProperty.DefaultValue;
		private Int32? _verificationCoordinationOfBenefitsRule = _verificationCoordinationOfBenefitsRuleProperty.DefaultValue;
		private Boolean? _verificationCalendarYearPlan = _verificationCalendarYearPlanProperty.DefaultValue;
		private String _verificationContractYear = _verificationContractYearProperty.DefaultValue;
		private Boolean? _verificationWaitingPeriod = _verificationWaitingPeriodProperty.DefaultValue;
		private Boolean? _verificationPreAuthRequired = _verificationPreAuthRequiredProperty.DefaultValue;
		private String _verificationSuggestedOver = _verificationSuggestedOverProperty.DefaultValue;
		private Boolean? _verificationIsDeductibleWaived = _verificationIsDeductibleWaivedProperty.DefaultValue;
		private Int32? _verificationBasicIncludes = _verificationBasicIncludesProperty.DefaultValue;
		private Int32? _verificationMajorIncludes = _verificationMajorIncludesProperty.DefaultValue;
		private Int32? _verificationFrequencyProphy = _verificationFrequencyProphyProperty.DefaultValue;
		private Int32? _verificationFrequencyExams = _verificationFrequencyExamsProperty.DefaultValue;
		private Int32? _verificationFrequencyBiteWings = _verificationFrequencyBiteWingsProperty.DefaultValue;
		private Int32? _verificationFrequencyFluoride = _verificationFrequencyFluorideProperty.DefaultValue;
		/// <summary>
		/// VerificationFrequencyNotes is the only string field that has no MaxLength rule in
		/// AddBusinessRules. Its length is bounded only by whatever the table column allows.
		/// </summary>
		private String _verificationFrequencyNotes = _verificationFrequencyNotesProperty.DefaultValue;
		private String _verificationFrequencyAgeLimit = _verificationFrequencyAgeLimitProperty.DefaultValue;
		private String _verificationEmergencyExam = _verificationEmergencyExamProperty.DefaultValue;
		private Boolean? _verificationIsExamLimitApplied = _verificationIsExamLimitAppliedProperty.DefaultValue;
		private String _verificationSeperateLimit = _verificationSeperateLimitProperty.DefaultValue;
		private String _verificationSealants = _verificationSealantsProperty.DefaultValue;
		private String _verificationSealantsAgeLimit = _verificationSealantsAgeLimitProperty.DefaultValue;
		private String _verificationSealantsTooth = _verificationSealantsToothProperty.DefaultValue;
		private String _verificationPerapicalXRays = _verificationPerapicalXRaysProperty.DefaultValue;
		private String _verificationFmxOrPanorex = _verificationFmxOrPanorexProperty.DefaultValue;
		private String _verificationPeriapicalFrequency = _verificationPeriapicalFrequencyProperty.DefaultValue;
		private Int32? _verificationPanorexBiteWings = _verificationPanorexBiteWingsProperty.DefaultValue;
		private Int32? _verificationPosteriorCompositesType = _verificationPosteriorCompositesTypeProperty.DefaultValue;
		private String _verificationSpaceMaintainers = _verificationSpaceMaintainersProperty.DefaultValue;
		private String _verificationSpaceMaintainersAgeLimit = _verificationSpaceMaintainersAgeLimitProperty.DefaultValue;
		private String _verificationStainlessSteelCrowns = _verificationStainlessSteelCrownsProperty.DefaultValue;
		private String _verificationStainlessSteelCrownsPermanent = _verificationStainlessSteelCrownsPermanentProperty.DefaultValue;
		private String _verificationAnteriorCrown = _verificationAnteriorCrownProperty.DefaultValue;
		private String _verificationPulpotomy = _verificationPulpotomyProperty.DefaultValue;
		private String _verificationPulpectomy = _verificationPulpectomyProperty.DefaultValue;
		private String _verificationPalliative = _verificationPalliativeProperty.DefaultValue;
		private Boolean? _verificationIsDeductibleApplied = _verificationIsDeductibleAppliedProperty.DefaultValue;
		private String _verificationNitrous = _verificationNitrousProperty.DefaultValue;
		private String _verificationOrthodontics = _verificationOrthodonticsProperty.DefaultValue;
		private String _verificationLifeTimeMaximum = _verificationLifeTimeMaximumProperty.DefaultValue;
		private String _verificationOrthodonticsAgeLimit = _verificationOrthodonticsAgeLimitProperty.DefaultValue;
		private Boolean? _verificationIsSubmitClaims = _verificationIsSubmitClaimsProperty.DefaultValue;
		private Boolean? _verificationIsPaidAutomatically = _verificationIsPaidAutomaticallyProperty.DefaultValue;
		private Boolean? _verificationIsPaidMonthly = _verificationIsPaidMonthlyProperty.DefaultValue;
		private Boolean? _verificationIsPaidQuarterly = _verificationIsPaidQuarterlyProperty.DefaultValue;
		/// <summary>
		/// Dtmodf is assigned only in Map and through its public setter. Insert and update write
		/// whatever value it holds at save time, and nothing in this class stamps it.
		/// </summary>
		private DateTime? _dtmodf = _dtmodfProperty.DefaultValue;
		/// <summary>
		/// OfficeID is overwritten by OnInserting with TConfig.Current.OfficeId before every
		/// insert, so a value a caller puts on a new object never reaches the INSERT. Updates write
		/// the held value unchanged.
		/// </summary>
		private Int32? _officeID = _officeIDProperty.DefaultValue;
		/// <summary>
		/// Each of these six D-prefixed string fields carries a 50-character MaxLength rule. Map
		/// reads them with GetString just like the other string columns.
		/// </summary>
		private String _d0230Percentage = _d0230PercentageProperty.DefaultValue;
		private String _d0230Frequency = _d0230FrequencyProperty.DefaultValue;
		private String _d1515Percentage = _d1515PercentageProperty.DefaultValue;
		private String _d1515AgeLimit = _d1515AgeLimitProperty.DefaultValue;
		private String _d3240Percentage = _d3240PercentageProperty.DefaultValue;
		private String _d0330Frequency = _d0330FrequencyProperty.DefaultValue;

		/// <summary>
		/// The static PropertyInfo fields are the metadata CSLA uses to run rules, check
		/// authorization and raise change notifications. They are passed as the first argument of
		/// GetProperty, SetProperty and each MaxLength rule, so every rule names the exact property
		/// it guards.
		/// </summary>
		private static readonly  PropertyInfo<Int32> _verificationIDProperty = RegisterProperty<Int32> (p => p.VerificationID, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// DataObjectField(true, true) flags this property as primary key and identity for
		/// data-binding tools. DataPortal_Update uses the value only in its WHERE clause and never
		/// in SET.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public Int32 VerificationID {
			// GetProperty checks read authorization for the registered property and then returns
			// the backing field that is passed in.
			get { return GetProperty(_verificationIDProperty, _verificationID); }
			// The setter is internal, so code outside this assembly cannot change the key.
			// SetProperty compares the new value with the field, assigns through the ref, marks
			// the object dirty, runs the rules for this property and raises PropertyChanged.
			// Insert and Map instead assign _verificationID directly, so none of that happens when
			// the key is loaded or generated.
			internal set { SetProperty(_verificationIDProperty, ref _verificationID, value); }
		}

		/// <summary>
		/// VerificationPatsNumber is read in Map with GetInt32. SafeDataReader returns 0 for a NULL
		/// column instead of throwing, so a NULL in the table shows up here as 0.
		/// </summary>
		private static readonly  PropertyInfo<Int32> _verificationPatsNumberProperty = RegisterProperty<Int32> (p => p.VerificationPatsNumber, string.Empty, RelationshipTypes.PrivateField);
		public Int32 VerificationPatsNumber {
			get { return GetProperty(_verificationPatsNumberProperty, _verificationPatsNumber); }
			set { SetProperty(_verificationPatsNumberProperty, ref _verificationPatsNumber, value); }
		}

		/// <summary>
		/// Like VerificationPatsNumber, this value is bound to its SQL parameter as a plain Int32
		/// in both insert and update. Changing it to a nullable type would also require routing it
		/// through ADOHelper.NullCheck at those two places.
		/// </summary>
		private static readonly  PropertyInfo<Int32> _verificationPolCoverageIDProperty = RegisterProperty<Int32> (p => p.VerificationPolCoverageID, string.Empty, RelationshipTypes.PrivateField);
		public Int32 VerificationPolCoverageID {
			get { return GetProperty(_verificationPolCoverageIDProperty, _verificationPolCoverageID); }
			set { SetProperty(_verificationPolCoverageIDProperty, ref _verificationPolCoverageID, value); }
		}

		/// <summary>
		/// AddBusinessRules limits this property to 250 characters. Assigning a 251-character value
		/// breaks that rule, leaves the object invalid, and makes Save throw a ValidationException
		/// instead of reaching the database.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationTypeOfPlanProperty = RegisterProperty<String> (p => p.VerificationTypeOfPlan, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationTypeOfPlan {
			get { return GetProperty(_verificationTypeOfPlanProperty, _verificationTypeOfPlan); }
			set { SetProperty(_verificationTypeOfPlanProperty, ref _verificationTypeOfPlan, value); }
		}

		/// <summary>
		/// This property is limited to 250 characters, the same bound as VerificationTypeOfPlan.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationFeeScheduleProperty = RegisterProperty<String> (p => p.VerificationFeeSchedule, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationFeeSchedule {
			get { return GetProperty(_verificationFeeScheduleProperty, _verificationFeeSchedule); }
			set { SetProperty(_verificationFeeScheduleProperty, ref _verificationFeeSchedule, value); }
		}

		/// <summary>
		/// This is a nullable Boolean, so "not recorded" (null) is kept apart from false. Map
		/// checks IsDBNull before GetBoolean because SafeDataReader would otherwise turn a NULL
		/// column into false.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationProviderOnListProperty = RegisterProperty<Boolean?> (p => p.VerificationProviderOnList, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationProviderOnList {
			get { return GetProperty(_verificationProviderOnListProperty, _verificationProviderOnList); }
			set { SetProperty(_verificationProviderOnListProperty, ref _verificationProviderOnList, value); }
		}

		/// <summary>
		/// This is a nullable Int32 with no range rule, so any integer or null is accepted. Map
		/// preserves a NULL column as null instead of the 0 that SafeDataReader would return.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _verificationCoordinationOfBenefitsProperty = RegisterProperty<Int32?> (p => p.VerificationCoordinationOfBenefits, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationCoordinationOfBenefits {
			get { return GetProperty(_verificationCoordinationOfBenefitsProperty, _verificationCoordinationOfBenefits); }
			set { SetProperty(_verificationCoordinationOfBenefitsProperty, ref _verificationCoordinationOfBenefits, value); }
		}

		/// <summary>
		/// No rule checks this value against VerificationCoordinationOfBenefits. Each is stored,
		/// fetched and saved independently.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _verificationCoordinationOfBenefitsRuleProperty = RegisterProperty<Int32?> (p => p.VerificationCoordinationOfBenefitsRule, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationCoordinationOfBenefitsRule {
			get { return GetProperty(_verificationCoordinationOfBenefitsRuleProperty, _verificationCoordinationOfBenefitsRule); }
			set { SetProperty(_verificationCoordinationOfBenefitsRuleProperty, ref _verificationCoordinationOfBenefitsRule, value); }
		}

		/// <summary>
		/// This nullable Boolean follows the same IsDBNull pattern in Map as the other flags, so a
		/// NULL column stays null.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationCalendarYearPlanProperty = RegisterProperty<Boolean?> (p => p.VerificationCalendarYearPlan, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationCalendarYearPlan {
			get { return GetProperty(_verificationCalendarYearPlanProperty, _verificationCalendarYearPlan); }
			set { SetProperty(_verificationCalendarYearPlanProperty, ref _verificationCalendarYearPlan, value); }
		}

		/// <summary>
		/// Despite being a free-text string, this property is limited to 50 characters by
		/// AddBusinessRules.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationContractYearProperty = RegisterProperty<String> (p => p.VerificationContractYear, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationContractYear {
			get { return GetProperty(_verificationContractYearProperty, _verificationContractYear); }
			set { SetProperty(_verificationContractYearProperty, ref _verificationContractYear, value); }
		}

		/// <summary>
		/// This nullable flag is written by insert and update through ADOHelper.NullCheck and read
		/// back in Map with an IsDBNull guard.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationWaitingPeriodProperty = RegisterProperty<Boolean?> (p => p.VerificationWaitingPeriod, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationWaitingPeriod {
			get { return GetProperty(_verificationWaitingPeriodProperty, _verificationWaitingPeriod); }
			set { SetProperty(_verificationWaitingPeriodProperty, ref _verificationWaitingPeriod, value); }
		}

		/// <summary>
		/// This flag is persisted like the others. No code in this class acts on its value.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationPreAuthRequiredProperty = RegisterProperty<Boolean?> (p => p.VerificationPreAuthRequired, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationPreAuthRequired {
			get { return GetProperty(_verificationPreAuthRequiredProperty, _verificationPreAuthRequired); }
			set { SetProperty(_verificationPreAuthRequiredProperty, ref _verificationPreAuthRequired, value); }
		}

		/// <summary>
		/// This property shares the 250-character limit used for VerificationTypeOfPlan,
		/// VerificationFeeSchedule and VerificationNitrous.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationSuggestedOverProperty = RegisterProperty<String> (p => p.VerificationSuggestedOver, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationSuggestedOver {
			get { return GetProperty(_verificationSuggestedOverProperty, _verificationSuggestedOver); }
			set { SetProperty(_verificationSuggestedOverProperty, ref _verificationSuggestedOver, value); }
		}

		/// <summary>
		/// VerificationIsDeductibleWaived and VerificationIsDeductibleApplied are separate nullable
		/// flags. No rule here stops both from being true at once.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationIsDeductibleWaivedProperty = RegisterProperty<Boolean?> (p => p.VerificationIsDeductibleWaived, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationIsDeductibleWaived {
			get { return GetProperty(_verificationIsDeductibleWaivedProperty, _verificationIsDeductibleWaived); }
			set { SetProperty(_verificationIsDeductibleWaivedProperty, ref _verificationIsDeductibleWaived, value); }
		}

		/// <summary>
		/// This nullable Int32 has no range or lookup rule, so whatever integer the caller sets is
		/// written as is.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _verificationBasicIncludesProperty = RegisterProperty<Int32?> (p => p.VerificationBasicIncludes, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationBasicIncludes {
			get { return GetProperty(_verificationBasicIncludesProperty, _verificationBasicIncludes); }
			set { SetProperty(_verificationBasicIncludesProperty, ref _verificationBasicIncludes, value); }
		}

		/// <summary>
		/// This property is handled exactly like VerificationBasicIncludes: null is kept through
		/// the IsDBNull check in Map, and any integer is accepted on save.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _verificationMajorIncludesProperty = RegisterProperty<Int32?> (p => p.VerificationMajorIncludes, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationMajorIncludes {
			get { return GetProperty(_verificationMajorIncludesProperty, _verificationMajorIncludes); }
			set { SetProperty(_verificationMajorIncludesProperty, ref _verificationMajorIncludes, value); }
		}

		/// <summary>
		/// The four Frequency integers are nullable and have no range rule. A negative or zero
		/// count is stored without complaint.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _verificationFrequencyProphyProperty = RegisterProperty<Int32?> (p => p.VerificationFrequencyProphy, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationFrequencyProphy {
			get { return GetProperty(_verificationFrequencyProphyProperty, _verificationFrequencyProphy); }
			set { SetProperty(_verificationFrequencyProphyProperty, ref _verificationFrequencyProphy, value); }
		}

		private static readonly  PropertyInfo<Int32?> _verificationFrequencyExamsProperty = RegisterProperty<Int32?> (p => p.VerificationFrequencyExams, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationFrequencyExams {
			get { return GetProperty(_verificationFrequencyExamsProperty, _verificationFrequencyExams); }
			set { SetProperty(_verificationFrequencyExamsProperty, ref _verificationFrequencyExams, value); }
		}

		private static readonly  PropertyInfo<Int32?> _verificationFrequencyBiteWingsProperty = RegisterProperty<Int32?> (p => p.VerificationFrequencyBiteWings, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationFrequencyBiteWings {
			get { return GetProperty(_verificationFrequencyBiteWingsProperty, _verificationFrequencyBiteWings); }
			set { SetProperty(_verificationFrequencyBiteWingsProperty, ref _verificationFrequencyBiteWings, value); }
		}

		private static readonly  PropertyInfo<Int32?> _verificationFrequencyFluorideProperty = RegisterProperty<Int32?> (p => p.VerificationFrequencyFluoride, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationFrequencyFluoride {
			get { return GetProperty(_verificationFrequencyFluorideProperty, _verificationFrequencyFluoride); }
			set { SetProperty(_verificationFrequencyFluorideProperty, ref _verificationFrequencyFluoride, value); }
		}

		/// <summary>
		/// No MaxLength rule is registered for this property, unlike every other string property in
		/// the class.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationFrequencyNotesProperty = RegisterProperty<String> (p => p.VerificationFrequencyNotes, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationFrequencyNotes {
			get { return GetProperty(_verificationFrequencyNotesProperty, _verificationFrequencyNotes); }
			set { SetProperty(_verificationFrequencyNotesProperty, ref _verificationFrequencyNotes, value); }
		}

		/// <summary>
		/// This property is limited to 50 characters. It is stored as text, so no numeric age check
		/// is applied.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationFrequencyAgeLimitProperty = RegisterProperty<String> (p => p.VerificationFrequencyAgeLimit, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationFrequencyAgeLimit {
			get { return GetProperty(_verificationFrequencyAgeLimitProperty, _verificationFrequencyAgeLimit); }
			set { SetProperty(_verificationFrequencyAgeLimitProperty, ref _verificationFrequencyAgeLimit, value); }
		}

		private static readonly  PropertyInfo<String> _verificationEmergencyExamProperty = RegisterProperty<String> (p => p.VerificationEmergencyExam, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationEmergencyExam {
			get { return GetProperty(_verificationEmergencyExamProperty, _verificationEmergencyExam); }
			set { SetProperty(_verificationEmergencyExamProperty, ref _verificationEmergencyExam, value); }
		}

		/// <summary>
		/// This nullable flag has no rule linking it to VerificationSeperateLimit or
		/// VerificationEmergencyExam.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationIsExamLimitAppliedProperty = RegisterProperty<Boolean?> (p => p.VerificationIsExamLimitApplied, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationIsExamLimitApplied {
			get { return GetProperty(_verificationIsExamLimitAppliedProperty, _verificationIsExamLimitApplied); }
			set { SetProperty(_verificationIsExamLimitAppliedProperty, ref _verificationIsExamLimitApplied, value); }
		}

		/// <summary>
		/// Map and the SQL statements look up this column by the exact name used here. Renaming the
		/// property without renaming those strings leaves them out of step.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationSeperateLimitProperty = RegisterProperty<String> (p => p.VerificationSeperateLimit, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationSeperateLimit {
			get { return GetProperty(_verificationSeperateLimitProperty, _verificationSeperateLimit); }
			set { SetProperty(_verificationSeperateLimitProperty, ref _verificationSeperateLimit, value); }
		}

		private static readonly  PropertyInfo<String> _verificationSealantsProperty = RegisterProperty<String> (p => p.VerificationSealants, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationSealants {
			get { return GetProperty(_verificationSealantsProperty, _verificationSealants); }
			set { SetProperty(_verificationSealantsProperty, ref _verificationSealants, value); }
		}

		private static readonly  PropertyInfo<String> _verificationSealantsAgeLimitProperty = RegisterProperty<String> (p => p.VerificationSealantsAgeLimit, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationSealantsAgeLimit {
			get { return GetProperty(_verificationSealantsAgeLimitProperty, _verificationSealantsAgeLimit); }
			set { SetProperty(_verificationSealantsAgeLimitProperty, ref _verificationSealantsAgeLimit, value); }
		}

		/// <summary>
		/// This property has the smallest length limit in the class: 12 characters. A 13-character
		/// value such as "1,2,3,14,15,1" breaks the rule and blocks Save.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationSealantsToothProperty = RegisterProperty<String> (p => p.VerificationSealantsTooth, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationSealantsTooth {
			get { return GetProperty(_verificationSealantsToothProperty, _verificationSealantsTooth); }
			set { SetProperty(_verificationSealantsToothProperty, ref _verificationSealantsTooth, value); }
		}

		/// <summary>
		/// This property is limited to 50 characters and is read in Map with GetString, so a NULL
		/// column arrives as an empty string.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationPerapicalXRaysProperty = RegisterProperty<String> (p => p.VerificationPerapicalXRays, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationPerapicalXRays {
			get { return GetProperty(_verificationPerapicalXRaysProperty, _verificationPerapicalXRays); }
			set { SetProperty(_verificationPerapicalXRaysProperty, ref _verificationPerapicalXRays, value); }
		}

		private static readonly  PropertyInfo<String> _verificationFmxOrPanorexProperty = RegisterProperty<String> (p => p.VerificationFmxOrPanorex, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationFmxOrPanorex {
			get { return GetProperty(_verificationFmxOrPanorexProperty, _verificationFmxOrPanorex); }
			set { SetProperty(_verificationFmxOrPanorexProperty, ref _verificationFmxOrPanorex, value); }
		}

		private static readonly  PropertyInfo<String> _verificationPeriapicalFrequencyProperty = RegisterProperty<String> (p => p.VerificationPeriapicalFrequency, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationPeriapicalFrequency {
			get { return GetProperty(_verificationPeriapicalFrequencyProperty, _verificationPeriapicalFrequency); }
			set { SetProperty(_verificationPeriapicalFrequencyProperty, ref _verificationPeriapicalFrequency, value); }
		}

		/// <summary>
		/// This nullable Int32 is read in Map with an IsDBNull guard, like the other integer
		/// answers.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _verificationPanorexBiteWingsProperty = RegisterProperty<Int32?> (p => p.VerificationPanorexBiteWings, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationPanorexBiteWings {
			get { return GetProperty(_verificationPanorexBiteWingsProperty, _verificationPanorexBiteWings); }
			set { SetProperty(_verificationPanorexBiteWingsProperty, ref _verificationPanorexBiteWings, value); }
		}

		/// <summary>
		/// This nullable Int32 has no lookup validation here, so any integer value is persisted.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _verificationPosteriorCompositesTypeProperty = RegisterProperty<Int32?> (p => p.VerificationPosteriorCompositesType, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? VerificationPosteriorCompositesType {
			get { return GetProperty(_verificationPosteriorCompositesTypeProperty, _verificationPosteriorCompositesType); }
			set { SetProperty(_verificationPosteriorCompositesTypeProperty, ref _verificationPosteriorCompositesType, value); }
		}

		private static readonly  PropertyInfo<String> _verificationSpaceMaintainersProperty = RegisterProperty<String> (p => p.VerificationSpaceMaintainers, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationSpaceMaintainers {
			get { return GetProperty(_verificationSpaceMaintainersProperty, _verificationSpaceMaintainers); }
			set { SetProperty(_verificationSpaceMaintainersProperty, ref _verificationSpaceMaintainers, value); }
		}

		/// <summary>
		/// This property is limited to 50 characters, the same as the other AgeLimit strings except
		/// VerificationOrthodonticsAgeLimit.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationSpaceMaintainersAgeLimitProperty = RegisterProperty<String> (p => p.VerificationSpaceMaintainersAgeLimit, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationSpaceMaintainersAgeLimit {
			get { return GetProperty(_verificationSpaceMaintainersAgeLimitProperty, _verificationSpaceMaintainersAgeLimit); }
			set { SetProperty(_verificationSpaceMaintainersAgeLimitProperty, ref _verificationSpaceMaintainersAgeLimit, value); }
		}

		private static readonly  PropertyInfo<String> _verificationStainlessSteelCrownsProperty = RegisterProperty<String> (p => p.VerificationStainlessSteelCrowns, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationStainlessSteelCrowns {
			get { return GetProperty(_verificationStainlessSteelCrownsProperty, _verificationStainlessSteelCrowns); }
			set { SetProperty(_verificationStainlessSteelCrownsProperty, ref _verificationStainlessSteelCrowns, value); }
		}

		private static readonly  PropertyInfo<String> _verificationStainlessSteelCrownsPermanentProperty = RegisterProperty<String> (p => p.VerificationStainlessSteelCrownsPermanent, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationStainlessSteelCrownsPermanent {
			get { return GetProperty(_verificationStainlessSteelCrownsPermanentProperty, _verificationStainlessSteelCrownsPermanent); }
			set { SetProperty(_verificationStainlessSteelCrownsPermanentProperty, ref _verificationStainlessSteelCrownsPermanent, value); }
		}

		/// <summary>
		/// This property is limited to 50 characters. Like every string here, it goes through
		/// ADOHelper.NullCheck before binding on insert and update.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationAnteriorCrownProperty = RegisterProperty<String> (p => p.VerificationAnteriorCrown, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationAnteriorCrown {
			get { return GetProperty(_verificationAnteriorCrownProperty, _verificationAnteriorCrown); }
			set { SetProperty(_verificationAnteriorCrownProperty, ref _verificationAnteriorCrown, value); }
		}

		private static readonly  PropertyInfo<String> _verificationPulpotomyProperty = RegisterProperty<String> (p => p.VerificationPulpotomy, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationPulpotomy {
			get { return GetProperty(_verificationPulpotomyProperty, _verificationPulpotomy); }
			set { SetProperty(_verificationPulpotomyProperty, ref _verificationPulpotomy, value); }
		}

		private static readonly  PropertyInfo<String> _verificationPulpectomyProperty = RegisterProperty<String> (p => p.VerificationPulpectomy, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationPulpectomy {
			get { return GetProperty(_verificationPulpectomyProperty, _verificationPulpectomy); }
			set { SetProperty(_verificationPulpectomyProperty, ref _verificationPulpectomy, value); }
		}

		private static readonly  PropertyInfo<String> _verificationPalliativeProperty = RegisterProperty<String> (p => p.VerificationPalliative, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationPalliative {
			get { return GetProperty(_verificationPalliativeProperty, _verificationPalliative); }
			set { SetProperty(_verificationPalliativeProperty, ref _verificationPalliative, value); }
		}

		/// <summary>
		/// This is a separate flag from VerificationIsDeductibleWaived. The two are stored
		/// independently, and no rule relates them.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationIsDeductibleAppliedProperty = RegisterProperty<Boolean?> (p => p.VerificationIsDeductibleApplied, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationIsDeductibleApplied {
			get { return GetProperty(_verificationIsDeductibleAppliedProperty, _verificationIsDeductibleApplied); }
			set { SetProperty(_verificationIsDeductibleAppliedProperty, ref _verificationIsDeductibleApplied, value); }
		}

		/// <summary>
		/// This property is limited to 250 characters, while most of the per-procedure strings
		/// around it are limited to 50.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationNitrousProperty = RegisterProperty<String> (p => p.VerificationNitrous, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationNitrous {
			get { return GetProperty(_verificationNitrousProperty, _verificationNitrous); }
			set { SetProperty(_verificationNitrousProperty, ref _verificationNitrous, value); }
		}

		private static readonly  PropertyInfo<String> _verificationOrthodonticsProperty = RegisterProperty<String> (p => p.VerificationOrthodontics, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationOrthodontics {
			get { return GetProperty(_verificationOrthodonticsProperty, _verificationOrthodontics); }
			set { SetProperty(_verificationOrthodonticsProperty, ref _verificationOrthodontics, value); }
		}

		/// <summary>
		/// Although it names a maximum, the value is kept as a string with a 50-character limit, so
		/// no numeric parsing or range check takes place.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationLifeTimeMaximumProperty = RegisterProperty<String> (p => p.VerificationLifeTimeMaximum, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationLifeTimeMaximum {
			get { return GetProperty(_verificationLifeTimeMaximumProperty, _verificationLifeTimeMaximum); }
			set { SetProperty(_verificationLifeTimeMaximumProperty, ref _verificationLifeTimeMaximum, value); }
		}

		/// <summary>
		/// This property has the largest length limit in the class: 500 characters. A 501-character
		/// value breaks the rule.
		/// </summary>
		private static readonly  PropertyInfo<String> _verificationOrthodonticsAgeLimitProperty = RegisterProperty<String> (p => p.VerificationOrthodonticsAgeLimit, string.Empty, null, RelationshipTypes.PrivateField);
		public String VerificationOrthodonticsAgeLimit {
			get { return GetProperty(_verificationOrthodonticsAgeLimitProperty, _verificationOrthodonticsAgeLimit); }
			set { SetProperty(_verificationOrthodonticsAgeLimitProperty, ref _verificationOrthodonticsAgeLimit, value); }
		}

		/// <summary>
		/// The four claim and payment flags that start here are independent nullable Booleans. No
		/// rule makes IsPaidMonthly and IsPaidQuarterly mutually exclusive, so both may be saved as
		/// true.
		/// </summary>
		private static readonly  PropertyInfo<Boolean?> _verificationIsSubmitClaimsProperty = RegisterProperty<Boolean?> (p => p.VerificationIsSubmitClaims, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationIsSubmitClaims {
			get { return GetProperty(_verificationIsSubmitClaimsProperty, _verificationIsSubmitClaims); }
			set { SetProperty(_verificationIsSubmitClaimsProperty, ref _verificationIsSubmitClaims, value); }
		}

		private static readonly  PropertyInfo<Boolean?> _verificationIsPaidAutomaticallyProperty = RegisterProperty<Boolean?> (p => p.VerificationIsPaidAutomatically, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationIsPaidAutomatically {
			get { return GetProperty(_verificationIsPaidAutomaticallyProperty, _verificationIsPaidAutomatically); }
			set { SetProperty(_verificationIsPaidAutomaticallyProperty, ref _verificationIsPaidAutomatically, value); }
		}

		private static readonly  PropertyInfo<Boolean?> _verificationIsPaidMonthlyProperty = RegisterProperty<Boolean?> (p => p.VerificationIsPaidMonthly, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationIsPaidMonthly {
			get { return GetProperty(_verificationIsPaidMonthlyProperty, _verificationIsPaidMonthly); }
			set { SetProperty(_verificationIsPaidMonthlyProperty, ref _verificationIsPaidMonthly, value); }
		}

		private static readonly  PropertyInfo<Boolean?> _verificationIsPaidQuarterlyProperty = RegisterProperty<Boolean?> (p => p.VerificationIsPaidQuarterly, string.Empty, null, RelationshipTypes.PrivateField);
		public Boolean? VerificationIsPaidQuarterly {
			get { return GetProperty(_verificationIsPaidQuarterlyProperty, _verificationIsPaidQuarterly); }
			set { SetProperty(_verificationIsPaidQuarterlyProperty, ref _verificationIsPaidQuarterly, value); }
		}

		/// <summary>
		/// Map reads this column with GetDateTime only when it is not NULL, so the property stays
		/// null for rows that never had a value.
		/// </summary>
		private static readonly  PropertyInfo<DateTime?> _dtmodfProperty = RegisterProperty<DateTime?> (p => p.Dtmodf, string.Empty, null, RelationshipTypes.PrivateField);
		public DateTime? Dtmodf {
			get { return GetProperty(_dtmodfProperty, _dtmodf); }
			set { SetProperty(_dtmodfProperty, ref _dtmodf, value); }
		}

		/// <summary>
		/// The public setter is also what OnInserting uses. Setting this property inside
		/// DataPortal_Insert therefore runs SetProperty like any caller's change would.
		/// </summary>
		private static readonly  PropertyInfo<Int32?> _officeIDProperty = RegisterProperty<Int32?> (p => p.OfficeID, string.Empty, null, RelationshipTypes.PrivateField);
		public Int32? OfficeID {
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		/// <summary>
		/// The six D-prefixed properties start here. Each maps one-to-one to a column of the same
		/// name, and each is capped at 50 characters.
		/// </summary>
		private static readonly  PropertyInfo<String> _d0230PercentageProperty = RegisterProperty<String> (p => p.D0230Percentage, string.Empty, null, RelationshipTypes.PrivateField);
		public String D0230Percentage {
			get { return GetProperty(_d0230PercentageProperty, _d0230Percentage); }
			set { SetProperty(_d0230PercentageProperty, ref _d0230Percentage, value); }
		}

		private static readonly  PropertyInfo<String> _d0230FrequencyProperty = RegisterProperty<String> (p => p.D0230Frequency, string.Empty, null, RelationshipTypes.PrivateField);
		public String D0230Frequency {
			get { return GetProperty(_d0230FrequencyProperty, _d0230Frequency); }
			set { SetProperty(_d0230FrequencyProperty, ref _d0230Frequency, value); }
		}

		private static readonly  PropertyInfo<String> _d1515PercentageProperty = RegisterProperty<String> (p => p.D1515Percentage, string.Empty, null, RelationshipTypes.PrivateField);
		public String D1515Percentage {
			get { return GetProperty(_d1515PercentageProperty, _d1515Percentage); }
			set { SetProperty(_d1515PercentageProperty, ref _d1515Percentage, value); }
		}

		private static readonly  PropertyInfo<String> _d1515AgeLimitProperty = RegisterProperty<String> (p => p.D1515AgeLimit, string.Empty, null, RelationshipTypes.PrivateField);
		public String D1515AgeLimit {
			get { return GetProperty(_d1515AgeLimitProperty, _d1515AgeLimit); }
			set { SetProperty(_d1515AgeLimitProperty, ref _d1515AgeLimit, value); }
		}

		private static readonly  PropertyInfo<String> _d3240PercentageProperty = RegisterProperty<String> (p => p.D3240Percentage, string.Empty, null, RelationshipTypes.PrivateField);
		public String D3240Percentage {
			get { return GetProperty(_d3240PercentageProperty, _d3240Percentage); }
			set { SetProperty(_d3240PercentageProperty, ref _d3240Percentage, value); }
		}

		private static readonly  PropertyInfo<String> _d0330FrequencyProperty = RegisterProperty<String> (p => p.D0330Frequency, string.Empty, null, RelationshipTypes.PrivateField);
		public String D0330Frequency {
			get { return GetProperty(_d0330FrequencyProperty, _d0330Frequency); }
			set { SetProperty(_d0330FrequencyProperty, ref _d0330Frequency, value); }
		}

		/// <summary>
		/// AddBusinessRules returns early when this method returns true. Returning true would
		/// therefore skip every MaxLength rule registered after the base call.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			// return false, so long as there are no business validation rules to add
			return false;
		}
		#endregion
		#region Factory Methods

		/// <summary>
		/// DataPortal.Create ends in DataPortal_Create, which is marked RunLocal, so a new object
		/// is built in the calling process without a server round trip. The result is new and has
		/// no VerificationID until its first save.
		/// </summary>
		public static TInsVerificationOfBenefit NewTInsVerificationOfBenefit()
		{
			return DataPortal.Create<TInsVerificationOfBenefit>();		
		}

		/// <summary>
		/// This method throws the "record was not found" exception from DataPortal_Fetch when no
		/// row matches. It never returns null.
		/// </summary>
		public static TInsVerificationOfBenefit GetByVerificationID(Int32 verificationID)
		{
			// Only VerificationID is set on the criteria before it goes to the data portal.
			// DataPortal_Fetch builds both its WHERE text and its parameters from that criteria's
			// StateBag.
			TInsVerificationOfBenefitCriteria criteria = new TInsVerificationOfBenefitCriteria { VerificationID = verificationID };
			return DataPortal.Fetch<TInsVerificationOfBenefit>(criteria);
		}

		
		/// <summary>
		/// This method deletes by key without loading the object first. Asking to delete an ID that
		/// no longer exists ends in the DBConcurrencyException thrown by DataPortal_Delete.
		/// </summary>
		public static void DeleteTInsVerificationOfBenefit(Int32 verificationID)
		{
            TInsVerificationOfBenefitCriteria criteria = new TInsVerificationOfBenefitCriteria { VerificationID = verificationID };			
			DataPortal.Delete<TInsVerificationOfBenefit>(criteria);
		}

		#endregion

		#region Constructors
		// private constructor to hide default constructor
		private TInsVerificationOfBenefit() 
		{
			// use factory methods and do not use direct creation.
		}

		/// <summary>
		/// This constructor sets only the key field, and every other field keeps its registered
		/// default. The assignment goes straight to the backing field inside BypassPropertyChecks,
		/// so no rule runs for it.
		/// </summary>
		internal TInsVerificationOfBenefit(int verificationID)
		{
		  using (BypassPropertyChecks)
		  {
			// we probably should not do any thing in this constructor because it is called from root object and the notification mech causign a Dirty bit to be set.
			 _verificationID = verificationID;
		  }
		}

		/// <summary>
		/// The reader must already be positioned on a row. Map copies that row and calls MarkOld,
		/// so an object built this way saves as an update, not an insert.
		/// </summary>
		internal TInsVerificationOfBenefit(SafeDataReader reader)
		{
		  Map(reader);
		}
		#endregion

		/// <summary>
		/// CSLA calls this method once per type to build the rule set. The base rules are added
		/// first, then the early exit, then one MaxLength rule per string property except
		/// VerificationFrequencyNotes.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			if (AddBusinessValidationRules()) return;
			
			// Each MaxLength rule runs whenever SetProperty changes its property and whenever
			// CheckRules runs. A broken rule makes IsValid false until the text is shortened.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationTypeOfPlanProperty, 250));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationFeeScheduleProperty, 250));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationContractYearProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationSuggestedOverProperty, 250));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationFrequencyAgeLimitProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationEmergencyExamProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationSeperateLimitProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationSealantsProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationSealantsAgeLimitProperty, 50));
			// The 12-character cap is the tightest in the class. It is enforced only in the
			// business object; the SQL statements themselves do no trimming.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationSealantsToothProperty, 12));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationPerapicalXRaysProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationFmxOrPanorexProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationPeriapicalFrequencyProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationSpaceMaintainersProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationSpaceMaintainersAgeLimitProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationStainlessSteelCrownsProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationStainlessSteelCrownsPermanentProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationAnteriorCrownProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationPulpotomyProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationPulpectomyProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationPalliativeProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationNitrousProperty, 250));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationOrthodonticsProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationLifeTimeMaximumProperty, 50));
			// The 500-character cap for VerificationOrthodonticsAgeLimit is ten times the
			// 50-character limit used for the other AgeLimit strings.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_verificationOrthodonticsAgeLimitProperty, 500));

			// The six D-prefixed properties get uniform 50-character limits, added after the
			// Verification-prefixed ones.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_d0230PercentageProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_d0230FrequencyProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_d1515PercentageProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_d1515AgeLimitProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_d3240PercentageProperty, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_d0330FrequencyProperty, 50));
		}
		
		//Called by framework
		[Csla.RunLocal]
		protected override void DataPortal_Create()
		{
			// Running every rule on a fresh object fills the broken-rule list straight away. A UI
			// bound to the new object can then show any failing defaults before the user edits
			// anything.
			BusinessRules.CheckRules();

		}

		//Called by the framework
		protected void DataPortal_Fetch(TInsVerificationOfBenefitCriteria criteria)
		{
			// Every column that Map reads by name must appear in this SELECT list. If a name is
			// missing, the reader lookup by column name throws IndexOutOfRangeException when Map
			// reaches it. The filter text comes from ADOHelper.BuildWhereStatement and is appended
			// after the FROM clause.
			string statement = String.Format(@"SELECT [VerificationID], [VerificationPatsNumber], [VerificationPolCoverageID], [VerificationTypeOfPlan], [VerificationFeeSchedule], [VerificationProviderOnList], [VerificationCoordinationOfBenefits], [VerificationCoordinationOfBenefitsRule], [VerificationCalendarYearPlan], [VerificationContractYear], [VerificationWaitingPeriod], [VerificationPreAuthRequired], [VerificationSuggestedOver], [VerificationIsDeductibleWaived], [VerificationBasicIncludes], [VerificationMajorIncludes], [VerificationFrequencyProphy], [VerificationFrequencyExams], [VerificationFrequencyBiteWings], [VerificationFrequencyFluoride], [VerificationFrequencyNotes], [VerificationFrequencyAgeLimit], [VerificationEmergencyExam], [VerificationIsExamLimitApplied], [VerificationSeperateLimit], [VerificationSealants], [VerificationSealantsAgeLimit], [VerificationSealantsTooth], [VerificationPerapicalXRays], [VerificationFmxOrPanorex], [VerificationPeriapicalFrequency], [VerificationPanorexBiteWings], [VerificationPosteriorCompositesType], [VerificationSpaceMaintainers], [VerificationSpaceMaintainersAgeLimit], [VerificationStainlessSteelCrowns], [VerificationStainlessSteelCrownsPermanent], [VerificationAnteriorCrown], [VerificationPulpotomy], [VerificationPulpectomy], [VerificationPalliative], [VerificationIsDeductibleApplied], [VerificationNitrous], [VerificationOrthodontics], [VerificationLifeTimeMaximum], [VerificationOrthodonticsAgeLimit], [VerificationIsSubmitClaims], [VerificationIsPaidAutomatically], [VerificationIsPaidMonthly], [VerificationIsPaidQuarterly], [Dtmodf], [OfficeID], [D0230Percentage], [D0230Frequency], [D1515Percentage], [D1515AgeLimit], [D3240Percentage], [D0330Frequency] FROM [dbo].[tInsVerificationOfBenefits] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			// A new connection is opened for each fetch, and the using blocks dispose the reader,
			// command and connection even when Map or the not-found path throws.
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(statement, connection))
				{
					// The parameters are built from the same StateBag as the WHERE text, so the
					// placeholder names in the statement line up with the values added here.
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first row is read. If the criteria match several rows, the rest
						// are ignored; if they match none, the exception below carries the
						// criteria formatted with its ToString.
						if (dr.Read())
						{
							Map(dr);
						}
						else throw new Exception(String.Format("The record was not found in 'tInsVerificationOfBenefits' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

       
		//When the user code calls DataPortal.Update 
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void  DataPortal_Insert()
		{
			// The cancel flag lets OnInserting stop the insert. The OnInserting shown here never
			// sets it, so the insert always goes ahead.
			bool cancel = false;
	
			// OnInserting has to run before the parameters are bound. If it ran after them, the
			// INSERT would write the old OfficeID instead of TConfig.Current.OfficeId.
			OnInserting(ref cancel);

			if(cancel) return;

			// This runs inside the TransactionScope requested by the Transactional attribute, so
			// the connection opened here enlists in that ambient transaction.
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// VerificationID is left out of the column list because the table generates it.
				// The trailing SELECT ... WHERE VerificationID = SCOPE_IDENTITY() in the same
				// batch returns the new key. SCOPE_IDENTITY is limited to this batch's scope, so
				// an identity generated inside a trigger on the table is not picked up.
				using (var cmd = new SqlCommand(@"INSERT INTO [dbo].[tInsVerificationOfBenefits] ([VerificationPatsNumber], [VerificationPolCoverageID], [VerificationTypeOfPlan], [VerificationFeeSchedule], [VerificationProviderOnList], [VerificationCoordinationOfBenefits], [VerificationCoordinationOfBenefitsRule], [VerificationCalendarYearPlan], [VerificationContractYear], [VerificationWaitingPeriod], [VerificationPreAuthRequired], [VerificationSuggestedOver], [VerificationIsDeductibleWaived], [VerificationBasicIncludes], [VerificationMajorIncludes], [VerificationFrequencyProphy], [VerificationFrequencyExams], [VerificationFrequencyBiteWings], [VerificationFrequencyFluoride], [VerificationFrequencyNotes], [VerificationFrequencyAgeLimit], [VerificationEmergencyExam], [VerificationIsExamLimitApplied], [VerificationSeperateLimit], [VerificationSealants], [VerificationSealantsAgeLimit], [VerificationSealantsTooth], [VerificationPerapicalXRays], [VerificationFmxOrPanorex], [VerificationPeriapicalFrequency], [VerificationPanorexBiteWings], [VerificationPosteriorCompositesType], [VerificationSpaceMaintainers], [VerificationSpaceMaintainersAgeLimit], [VerificationStainlessSteelCrowns], [VerificationStainlessSteelCrownsPermanent], [VerificationAnteriorCrown], [VerificationPulpotomy], [VerificationPulpectomy], [VerificationPalliative], [VerificationIsDeductibleApplied], [VerificationNitrous], [VerificationOrthodontics], [VerificationLifeTimeMaximum], [VerificationOrthodonticsAgeLimit], [VerificationIsSubmitClaims], [VerificationIsPaidAutomatically], [VerificationIsPaidMonthly], [VerificationIsPaidQuarterly], [Dtmodf], [OfficeID], [D0230Percentage], [D0230Frequency], [D1515Percentage], [D1515AgeLimit], [D3240Percentage], [D0330Frequency]) VALUES (@VerificationPatsNumber, @VerificationPolCoverageID, @VerificationTypeOfPlan, @VerificationFeeSchedule, @VerificationProviderOnList, @VerificationCoordinationOfBenefits, @VerificationCoordinationOfBenefitsRule, @VerificationCalendarYearPlan, @VerificationContractYear, @VerificationWaitingPeriod, @VerificationPreAuthRequired, @VerificationSuggestedOver, @VerificationIsDeductibleWaived, @VerificationBasicIncludes, @VerificationMajorIncludes, @VerificationFrequencyProphy, @VerificationFrequencyExams, @VerificationFrequencyBiteWings, @VerificationFrequencyFluoride, @VerificationFrequencyNotes, @VerificationFrequencyAgeLimit, @VerificationEmergencyExam, @VerificationIsExamLimitApplied, @VerificationSeperateLimit, @VerificationSealants, @VerificationSealantsAgeLimit, @VerificationSealantsTooth, @VerificationPerapicalXRays, @VerificationFmxOrPanorex, @VerificationPeriapicalFrequency, @VerificationPanorexBiteWings, @VerificationPosteriorCompositesType, @VerificationSpaceMaintainers, @VerificationSpaceMaintainersAgeLimit, @VerificationStainlessSteelCrowns, @VerificationStainlessSteelCrownsPermanent, @VerificationAnteriorCrown, @VerificationPulpotomy, @VerificationPulpectomy, @VerificationPalliative, @VerificationIsDeductibleApplied, @VerificationNitrous, @VerificationOrthodontics, @VerificationLifeTimeMaximum, @VerificationOrthodonticsAgeLimit, @VerificationIsSubmitClaims, @VerificationIsPaidAutomatically, @VerificationIsPaidMonthly, @VerificationIsPaidQuarterly, @Dtmodf, @OfficeID, @D0230Percentage, @D0230Frequency, @D1515Percentage, @D1515AgeLimit, @D3240Percentage, @D0330Frequency); SELECT [VerificationID] FROM [dbo].[tInsVerificationOfBenefits] WHERE VerificationID = SCOPE_IDENTITY()", connection))
				{
					// The two non-nullable integers are bound as is. Every remaining value goes
					// through ADOHelper.NullCheck first, in the same order as the VALUES list.
					cmd.Parameters.AddWithValue("@VerificationPatsNumber", VerificationPatsNumber);
					cmd.Parameters.AddWithValue("@VerificationPolCoverageID", VerificationPolCoverageID);
					cmd.Parameters.AddWithValue("@VerificationTypeOfPlan", ADOHelper.NullCheck(VerificationTypeOfPlan));
					cmd.Parameters.AddWithValue("@VerificationFeeSchedule", ADOHelper.NullCheck(VerificationFeeSchedule));
					cmd.Parameters.AddWithValue("@VerificationProviderOnList", ADOHelper.NullCheck(VerificationProviderOnList));
					cmd.Parameters.AddWithValue("@VerificationCoordinationOfBenefits", ADOHelper.NullCheck(VerificationCoordinationOfBenefits));
					cmd.Parameters.AddWithValue("@VerificationCoordinationOfBenefitsRule", ADOHelper.NullCheck(VerificationCoordinationOfBenefitsRule));
					cmd.Parameters.AddWithValue("@VerificationCalendarYearPlan", ADOHelper.NullCheck(VerificationCalendarYearPlan));
					cmd.Parameters.AddWithValue("@VerificationContractYear", ADOHelper.NullCheck(VerificationContractYear));
					cmd.Parameters.AddWithValue("@VerificationWaitingPeriod", ADOHelper.NullCheck(VerificationWaitingPeriod));
					cmd.Parameters.AddWithValue("@VerificationPreAuthRequired", ADOHelper.NullCheck(VerificationPreAuthRequired));
					cmd.Parameters.AddWithValue("@VerificationSuggestedOver", ADOHelper.NullCheck(VerificationSuggestedOver));
					cmd.Parameters.AddWithValue("@VerificationIsDeductibleWaived", ADOHelper.NullCheck(VerificationIsDeductibleWaived));
					cmd.Parameters.AddWithValue("@VerificationBasicIncludes", ADOHelper.NullCheck(VerificationBasicIncludes));
					cmd.Parameters.AddWithValue("@VerificationMajorIncludes", ADOHelper.NullCheck(VerificationMajorIncludes));
					cmd.Parameters.AddWithValue("@VerificationFrequencyProphy", ADOHelper.NullCheck(VerificationFrequencyProphy));
					cmd.Parameters.AddWithValue("@VerificationFrequencyExams", ADOHelper.NullCheck(VerificationFrequencyExams));
					cmd.Parameters.AddWithValue("@VerificationFrequencyBiteWings", ADOHelper.NullCheck(VerificationFrequencyBiteWings));
					cmd.Parameters.AddWithValue("@VerificationFrequencyFluoride", ADOHelper.NullCheck(VerificationFrequencyFluoride));
					cmd.Parameters.AddWithValue("@VerificationFrequencyNotes", ADOHelper.NullCheck(VerificationFrequencyNotes));
					cmd.Parameters.AddWithValue("@VerificationFrequencyAgeLimit", ADOHelper.NullCheck(VerificationFrequencyAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationEmergencyExam", ADOHelper.NullCheck(VerificationEmergencyExam));
					cmd.Parameters.AddWithValue("@VerificationIsExamLimitApplied", ADOHelper.NullCheck(VerificationIsExamLimitApplied));
					cmd.Parameters.AddWithValue("@VerificationSeperateLimit", ADOHelper.NullCheck(VerificationSeperateLimit));
					cmd.Parameters.AddWithValue("@VerificationSealants", ADOHelper.NullCheck(VerificationSealants));
					cmd.Parameters.AddWithValue("@VerificationSealantsAgeLimit", ADOHelper.NullCheck(VerificationSealantsAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationSealantsTooth", ADOHelper.NullCheck(VerificationSealantsTooth));
					cmd.Parameters.AddWithValue("@VerificationPerapicalXRays", ADOHelper.NullCheck(VerificationPerapicalXRays));
					cmd.Parameters.AddWithValue("@VerificationFmxOrPanorex", ADOHelper.NullCheck(VerificationFmxOrPanorex));
					cmd.Parameters.AddWithValue("@VerificationPeriapicalFrequency", ADOHelper.NullCheck(VerificationPeriapicalFrequency));
					cmd.Parameters.AddWithValue("@VerificationPanorexBiteWings", ADOHelper.NullCheck(VerificationPanorexBiteWings));
					cmd.Parameters.AddWithValue("@VerificationPosteriorCompositesType", ADOHelper.NullCheck(VerificationPosteriorCompositesType));
					cmd.Parameters.AddWithValue("@VerificationSpaceMaintainers", ADOHelper.NullCheck(VerificationSpaceMaintainers));
					cmd.Parameters.AddWithValue("@VerificationSpaceMaintainersAgeLimit", ADOHelper.NullCheck(VerificationSpaceMaintainersAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationStainlessSteelCrowns", ADOHelper.NullCheck(VerificationStainlessSteelCrowns));
					cmd.Parameters.AddWithValue("@VerificationStainlessSteelCrownsPermanent", ADOHelper.NullCheck(VerificationStainlessSteelCrownsPermanent));
					cmd.Parameters.AddWithValue("@VerificationAnteriorCrown", ADOHelper.NullCheck(VerificationAnteriorCrown));
					cmd.Parameters.AddWithValue("@VerificationPulpotomy", ADOHelper.NullCheck(VerificationPulpotomy));
					cmd.Parameters.AddWithValue("@VerificationPulpectomy", ADOHelper.NullCheck(VerificationPulpectomy));
					cmd.Parameters.AddWithValue("@VerificationPalliative", ADOHelper.NullCheck(VerificationPalliative));
					cmd.Parameters.AddWithValue("@VerificationIsDeductibleApplied", ADOHelper.NullCheck(VerificationIsDeductibleApplied));
					cmd.Parameters.AddWithValue("@VerificationNitrous", ADOHelper.NullCheck(VerificationNitrous));
					cmd.Parameters.AddWithValue("@VerificationOrthodontics", ADOHelper.NullCheck(VerificationOrthodontics));
					cmd.Parameters.AddWithValue("@VerificationLifeTimeMaximum", ADOHelper.NullCheck(VerificationLifeTimeMaximum));
					cmd.Parameters.AddWithValue("@VerificationOrthodonticsAgeLimit", ADOHelper.NullCheck(VerificationOrthodonticsAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationIsSubmitClaims", ADOHelper.NullCheck(VerificationIsSubmitClaims));
					cmd.Parameters.AddWithValue("@VerificationIsPaidAutomatically", ADOHelper.NullCheck(VerificationIsPaidAutomatically));
					cmd.Parameters.AddWithValue("@VerificationIsPaidMonthly", ADOHelper.NullCheck(VerificationIsPaidMonthly));
					cmd.Parameters.AddWithValue("@VerificationIsPaidQuarterly", ADOHelper.NullCheck(VerificationIsPaidQuarterly));
					// Dtmodf is written exactly as held; insert does not set a timestamp on it.
					cmd.Parameters.AddWithValue("@Dtmodf", ADOHelper.NullCheck(Dtmodf));
					// By this point OfficeID already holds TConfig.Current.OfficeId, because
					// OnInserting ran above.
					cmd.Parameters.AddWithValue("@OfficeID", ADOHelper.NullCheck(OfficeID));
					cmd.Parameters.AddWithValue("@D0230Percentage", ADOHelper.NullCheck(D0230Percentage));
					cmd.Parameters.AddWithValue("@D0230Frequency", ADOHelper.NullCheck(D0230Frequency));
					cmd.Parameters.AddWithValue("@D1515Percentage", ADOHelper.NullCheck(D1515Percentage));
					cmd.Parameters.AddWithValue("@D1515AgeLimit", ADOHelper.NullCheck(D1515AgeLimit));
					cmd.Parameters.AddWithValue("@D3240Percentage", ADOHelper.NullCheck(D3240Percentage));
					cmd.Parameters.AddWithValue("@D0330Frequency", ADOHelper.NullCheck(D0330Frequency));
					// ExecuteReader is used instead of ExecuteNonQuery because the batch ends with
					// a SELECT. The reader's single result set is that SELECT's row carrying the
					// new key.
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						// If the SELECT returns no row, _verificationID keeps the value it had
						// before the insert, and the object carries no new key.
						if (dr.Read())
						{
							using (BypassPropertyChecks)
							{
								// The new key is written straight into the backing field, which
								// bypasses the internal setter and its rule and notification
								// handling.
								_verificationID = dr.GetInt32("VerificationID");
							}
						}
				   }
				}
			}
		}


		//Called by the framework
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void  DataPortal_Update()
		{
			// Update writes every column from the current property values, not just the changed
			// ones. Two saves of copies fetched at the same time therefore leave the later
			// writer's full row in place.
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var cmd = new SqlCommand(@"UPDATE [dbo].[tInsVerificationOfBenefits]  SET [VerificationPatsNumber] = @VerificationPatsNumber, [VerificationPolCoverageID] = @VerificationPolCoverageID, [VerificationTypeOfPlan] = @VerificationTypeOfPlan, [VerificationFeeSchedule] = @VerificationFeeSchedule, [VerificationProviderOnList] = @VerificationProviderOnList, [VerificationCoordinationOfBenefits] = @VerificationCoordinationOfBenefits, [VerificationCoordinationOfBenefitsRule] = @VerificationCoordinationOfBenefitsRule, [VerificationCalendarYearPlan] = @VerificationCalendarYearPlan, [VerificationContractYear] = @VerificationContractYear, [VerificationWaitingPeriod] = @VerificationWaitingPeriod, [VerificationPreAuthRequired] = @VerificationPreAuthRequired, [VerificationSuggestedOver] = @VerificationSuggestedOver, [VerificationIsDeductibleWaived] = @VerificationIsDeductibleWaived, [VerificationBasicIncludes] = @VerificationBasicIncludes, [VerificationMajorIncludes] = @VerificationMajorIncludes, [VerificationFrequencyProphy] = @VerificationFrequencyProphy, [VerificationFrequencyExams] = @VerificationFrequencyExams, [VerificationFrequencyBiteWings] = @VerificationFrequencyBiteWings, [VerificationFrequencyFluoride] = @VerificationFrequencyFluoride, [VerificationFrequencyNotes] = @VerificationFrequencyNotes, [VerificationFrequencyAgeLimit] = @VerificationFrequencyAgeLimit, [VerificationEmergencyExam] = @VerificationEmergencyExam, [VerificationIsExamLimitApplied] = @VerificationIsExamLimitApplied, [VerificationSeperateLimit] = @VerificationSeperateLimit, [VerificationSealants] = @VerificationSealants, [VerificationSealantsAgeLimit] = @VerificationSealantsAgeLimit, [VerificationSealantsTooth] = @VerificationSealantsTooth, [VerificationPerapicalXRays] = @VerificationPerapicalXRays, [VerificationFmxOrPanorex] = @VerificationFmxOrPanorex, [VerificationPeriapicalFrequency] = @VerificationPeriapicalFrequency, [VerificationPanorexBiteWings] = @VerificationPanorexBiteWings, [VerificationPosteriorCompositesType] = @VerificationPosteriorCompositesType, [VerificationSpaceMaintainers] = @VerificationSpaceMaintainers, [VerificationSpaceMaintainersAgeLimit] = @VerificationSpaceMaintainersAgeLimit, [VerificationStainlessSteelCrowns] = @VerificationStainlessSteelCrowns, [VerificationStainlessSteelCrownsPermanent] = @VerificationStainlessSteelCrownsPermanent, [VerificationAnteriorCrown] = @VerificationAnteriorCrown, [VerificationPulpotomy] = @VerificationPulpotomy, [VerificationPulpectomy] = @VerificationPulpectomy, [VerificationPalliative] = @VerificationPalliative, [VerificationIsDeductibleApplied] = @VerificationIsDeductibleApplied, [VerificationNitrous] = @VerificationNitrous, [VerificationOrthodontics] = @VerificationOrthodontics, [VerificationLifeTimeMaximum] = @VerificationLifeTimeMaximum, [VerificationOrthodonticsAgeLimit] = @VerificationOrthodonticsAgeLimit, [VerificationIsSubmitClaims] = @VerificationIsSubmitClaims, [VerificationIsPaidAutomatically] = @VerificationIsPaidAutomatically, [VerificationIsPaidMonthly] = @VerificationIsPaidMonthly, [VerificationIsPaidQuarterly] = @VerificationIsPaidQuarterly, [Dtmodf] = @Dtmodf, [OfficeID] = @OfficeID, [D0230Percentage] = @D0230Percentage, [D0230Frequency] = @D0230Frequency, [D1515Percentage] = @D1515Percentage, [D1515AgeLimit] = @D1515AgeLimit, [D3240Percentage] = @D3240Percentage, [D0330Frequency] = @D0330Frequency WHERE [VerificationID] = @VerificationID", connection))
				{
					// The key is bound only for the WHERE clause. OnInserting is not called here,
					// so OfficeID is written as currently held, not re-stamped.
					cmd.Parameters.AddWithValue("@VerificationID", VerificationID);
					// The parameter order and names mirror DataPortal_Insert. A column added to
					// one statement has to be added to the other and to Map as well.
					cmd.Parameters.AddWithValue("@VerificationPatsNumber", VerificationPatsNumber);
					cmd.Parameters.AddWithValue("@VerificationPolCoverageID", VerificationPolCoverageID);
					cmd.Parameters.AddWithValue("@VerificationTypeOfPlan", ADOHelper.NullCheck(VerificationTypeOfPlan));
					cmd.Parameters.AddWithValue("@VerificationFeeSchedule", ADOHelper.NullCheck(VerificationFeeSchedule));
					cmd.Parameters.AddWithValue("@VerificationProviderOnList", ADOHelper.NullCheck(VerificationProviderOnList));
					cmd.Parameters.AddWithValue("@VerificationCoordinationOfBenefits", ADOHelper.NullCheck(VerificationCoordinationOfBenefits));
					cmd.Parameters.AddWithValue("@VerificationCoordinationOfBenefitsRule", ADOHelper.NullCheck(VerificationCoordinationOfBenefitsRule));
					cmd.Parameters.AddWithValue("@VerificationCalendarYearPlan", ADOHelper.NullCheck(VerificationCalendarYearPlan));
					cmd.Parameters.AddWithValue("@VerificationContractYear", ADOHelper.NullCheck(VerificationContractYear));
					cmd.Parameters.AddWithValue("@VerificationWaitingPeriod", ADOHelper.NullCheck(VerificationWaitingPeriod));
					cmd.Parameters.AddWithValue("@VerificationPreAuthRequired", ADOHelper.NullCheck(VerificationPreAuthRequired));
					cmd.Parameters.AddWithValue("@VerificationSuggestedOver", ADOHelper.NullCheck(VerificationSuggestedOver));
					cmd.Parameters.AddWithValue("@VerificationIsDeductibleWaived", ADOHelper.NullCheck(VerificationIsDeductibleWaived));
					cmd.Parameters.AddWithValue("@VerificationBasicIncludes", ADOHelper.NullCheck(VerificationBasicIncludes));
					cmd.Parameters.AddWithValue("@VerificationMajorIncludes", ADOHelper.NullCheck(VerificationMajorIncludes));
					cmd.Parameters.AddWithValue("@VerificationFrequencyProphy", ADOHelper.NullCheck(VerificationFrequencyProphy));
					cmd.Parameters.AddWithValue("@VerificationFrequencyExams", ADOHelper.NullCheck(VerificationFrequencyExams));
					cmd.Parameters.AddWithValue("@VerificationFrequencyBiteWings", ADOHelper.NullCheck(VerificationFrequencyBiteWings));
					cmd.Parameters.AddWithValue("@VerificationFrequencyFluoride", ADOHelper.NullCheck(VerificationFrequencyFluoride));
					cmd.Parameters.AddWithValue("@VerificationFrequencyNotes", ADOHelper.NullCheck(VerificationFrequencyNotes));
					cmd.Parameters.AddWithValue("@VerificationFrequencyAgeLimit", ADOHelper.NullCheck(VerificationFrequencyAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationEmergencyExam", ADOHelper.NullCheck(VerificationEmergencyExam));
					cmd.Parameters.AddWithValue("@VerificationIsExamLimitApplied", ADOHelper.NullCheck(VerificationIsExamLimitApplied));
					cmd.Parameters.AddWithValue("@VerificationSeperateLimit", ADOHelper.NullCheck(VerificationSeperateLimit));
					cmd.Parameters.AddWithValue("@VerificationSealants", ADOHelper.NullCheck(VerificationSealants));
					cmd.Parameters.AddWithValue("@VerificationSealantsAgeLimit", ADOHelper.NullCheck(VerificationSealantsAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationSealantsTooth", ADOHelper.NullCheck(VerificationSealantsTooth));
					cmd.Parameters.AddWithValue("@VerificationPerapicalXRays", ADOHelper.NullCheck(VerificationPerapicalXRays));
					cmd.Parameters.AddWithValue("@VerificationFmxOrPanorex", ADOHelper.NullCheck(VerificationFmxOrPanorex));
					cmd.Parameters.AddWithValue("@VerificationPeriapicalFrequency", ADOHelper.NullCheck(VerificationPeriapicalFrequency));
					cmd.Parameters.AddWithValue("@VerificationPanorexBiteWings", ADOHelper.NullCheck(VerificationPanorexBiteWings));
					cmd.Parameters.AddWithValue("@VerificationPosteriorCompositesType", ADOHelper.NullCheck(VerificationPosteriorCompositesType));
					cmd.Parameters.AddWithValue("@VerificationSpaceMaintainers", ADOHelper.NullCheck(VerificationSpaceMaintainers));
					cmd.Parameters.AddWithValue("@VerificationSpaceMaintainersAgeLimit", ADOHelper.NullCheck(VerificationSpaceMaintainersAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationStainlessSteelCrowns", ADOHelper.NullCheck(VerificationStainlessSteelCrowns));
					cmd.Parameters.AddWithValue("@VerificationStainlessSteelCrownsPermanent", ADOHelper.NullCheck(VerificationStainlessSteelCrownsPermanent));
					cmd.Parameters.AddWithValue("@VerificationAnteriorCrown", ADOHelper.NullCheck(VerificationAnteriorCrown));
					cmd.Parameters.AddWithValue("@VerificationPulpotomy", ADOHelper.NullCheck(VerificationPulpotomy));
					cmd.Parameters.AddWithValue("@VerificationPulpectomy", ADOHelper.NullCheck(VerificationPulpectomy));
					cmd.Parameters.AddWithValue("@VerificationPalliative", ADOHelper.NullCheck(VerificationPalliative));
					cmd.Parameters.AddWithValue("@VerificationIsDeductibleApplied", ADOHelper.NullCheck(VerificationIsDeductibleApplied));
					cmd.Parameters.AddWithValue("@VerificationNitrous", ADOHelper.NullCheck(VerificationNitrous));
					cmd.Parameters.AddWithValue("@VerificationOrthodontics", ADOHelper.NullCheck(VerificationOrthodontics));
					cmd.Parameters.AddWithValue("@VerificationLifeTimeMaximum", ADOHelper.NullCheck(VerificationLifeTimeMaximum));
					cmd.Parameters.AddWithValue("@VerificationOrthodonticsAgeLimit", ADOHelper.NullCheck(VerificationOrthodonticsAgeLimit));
					cmd.Parameters.AddWithValue("@VerificationIsSubmitClaims", ADOHelper.NullCheck(VerificationIsSubmitClaims));
					cmd.Parameters.AddWithValue("@VerificationIsPaidAutomatically", ADOHelper.NullCheck(VerificationIsPaidAutomatically));
					cmd.Parameters.AddWithValue("@VerificationIsPaidMonthly", ADOHelper.NullCheck(VerificationIsPaidMonthly));
					cmd.Parameters.AddWithValue("@VerificationIsPaidQuarterly", ADOHelper.NullCheck(VerificationIsPaidQuarterly));
					cmd.Parameters.AddWithValue("@Dtmodf", ADOHelper.NullCheck(Dtmodf));
					cmd.Parameters.AddWithValue("@OfficeID", ADOHelper.NullCheck(OfficeID));
					cmd.Parameters.AddWithValue("@D0230Percentage", ADOHelper.NullCheck(D0230Percentage));
					cmd.Parameters.AddWithValue("@D0230Frequency", ADOHelper.NullCheck(D0230Frequency));
					cmd.Parameters.AddWithValue("@D1515Percentage", ADOHelper.NullCheck(D1515Percentage));
					cmd.Parameters.AddWithValue("@D1515AgeLimit", ADOHelper.NullCheck(D1515AgeLimit));
					cmd.Parameters.AddWithValue("@D3240Percentage", ADOHelper.NullCheck(D3240Percentage));
					cmd.Parameters.AddWithValue("@D0330Frequency", ADOHelper.NullCheck(D0330Frequency));
					// An UPDATE returns no result set, but the reader still reports
					// RecordsAffected, which is the count the check below depends on.
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						// Zero affected rows means no row has this VerificationID, for example
						// because another user deleted it after this object was fetched. The
						// DBConcurrencyException is thrown inside the TransactionScope, so the
						// scope is not completed.
						if (dr.RecordsAffected == 0) 	throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute."); 
						if (dr.Read())
						{
							using (BypassPropertyChecks)
							{
    
							}
						}
				   }
				}
			}
		}

		/// <summary>
		/// CSLA calls this method when Save runs on an object that is marked deleted and is not
		/// new. It forwards the current key, so deleting a loaded object and deleting by ID through
		/// the static method share one SQL path.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new TInsVerificationOfBenefitCriteria(_verificationID));
		}
        
		//Called by the DataPortal.Delete. No need to explicitly override by the user when using factory methods.
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsVerificationOfBenefitCriteria  criteria)
		{
			// The filter comes from the criteria's StateBag through ADOHelper.BuildWhereStatement,
			// the same helper used by DataPortal_Fetch.
			string statement = String.Format(@"DELETE FROM [dbo].[tInsVerificationOfBenefits] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var cmd = new SqlCommand(statement, connection))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// ExecuteNonQuery returns the number of deleted rows. Deleting the same
					// VerificationID twice succeeds the first time and throws
					// DBConcurrencyException the second time, because that call returns 0.
					if (cmd.ExecuteNonQuery() == 0) 		throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute."); 
				}
			}
		}

		/// <summary>
		/// This method is shared by DataPortal_Fetch and the SafeDataReader constructor. Every
		/// column is read by name, so the order of columns in the SELECT list does not matter, but
		/// each name must match exactly.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			// Values are assigned straight to the backing fields inside BypassPropertyChecks. No
			// MaxLength rule runs during loading, so a stored value longer than its limit loads
			// without error and only breaks the rule when that property is next set or CheckRules
			// runs.
			using (BypassPropertyChecks)
			{
				// VerificationID, VerificationPatsNumber and VerificationPolCoverageID are read
				// with plain GetInt32. SafeDataReader turns a NULL in any of them into 0.
				_verificationID = reader.GetInt32("VerificationID");
				_verificationPatsNumber = reader.GetInt32("VerificationPatsNumber");
				_verificationPolCoverageID = reader.GetInt32("VerificationPolCoverageID");
				// GetString on SafeDataReader returns an empty string for a NULL column. A string
				// that was NULL in the table therefore arrives as "" and is later saved as
				// whatever ADOHelper.NullCheck makes of "".
				_verificationTypeOfPlan = reader.GetString("VerificationTypeOfPlan");
				_verificationFeeSchedule = reader.GetString("VerificationFeeSchedule");
				// Nullable columns use IsDBNull first, because SafeDataReader.GetBoolean and
				// GetInt32 would silently return false or 0 for NULL. The cast to (Boolean?) gives
				// both branches of the conditional one type.
				_verificationProviderOnList = reader.IsDBNull("VerificationProviderOnList") ? (Boolean?) null : reader.GetBoolean("VerificationProviderOnList");
				_verificationCoordinationOfBenefits = reader.IsDBNull("VerificationCoordinationOfBenefits") ? (Int32?) null : reader.GetInt32("VerificationCoordinationOfBenefits");
				_verificationCoordinationOfBenefitsRule = reader.IsDBNull("VerificationCoordinationOfBenefitsRule") ? (Int32?) null : reader.GetInt32("VerificationCoordinationOfBenefitsRule");
				_verificationCalendarYearPlan = reader.IsDBNull("VerificationCalendarYearPlan") ? (Boolean?) null : reader.GetBoolean("VerificationCalendarYearPlan");
				_verificationContractYear = reader.GetString("VerificationContractYear");
				_verificationWaitingPeriod = reader.IsDBNull("VerificationWaitingPeriod") ? (Boolean?) null : reader.GetBoolean("VerificationWaitingPeriod");
				_verificationPreAuthRequired = reader.IsDBNull("VerificationPreAuthRequired") ? (Boolean?) null : reader.GetBoolean("VerificationPreAuthRequired");
				_verificationSuggestedOver = reader.GetString("VerificationSuggestedOver");
				_verificationIsDeductibleWaived = reader.IsDBNull("VerificationIsDeductibleWaived") ? (Boolean?) null : reader.GetBoolean("VerificationIsDeductibleWaived");
				_verificationBasicIncludes = reader.IsDBNull("VerificationBasicIncludes") ? (Int32?) null : reader.GetInt32("VerificationBasicIncludes");
				_verificationMajorIncludes = reader.IsDBNull("VerificationMajorIncludes") ? (Int32?) null : reader.GetInt32("VerificationMajorIncludes");
				_verificationFrequencyProphy = reader.IsDBNull("VerificationFrequencyProphy") ? (Int32?) null : reader.GetInt32("VerificationFrequencyProphy");
				_verificationFrequencyExams = reader.IsDBNull("VerificationFrequencyExams") ? (Int32?) null : reader.GetInt32("VerificationFrequencyExams");
				_verificationFrequencyBiteWings = reader.IsDBNull("VerificationFrequencyBiteWings") ? (Int32?) null : reader.GetInt32("VerificationFrequencyBiteWings");
				_verificationFrequencyFluoride = reader.IsDBNull("VerificationFrequencyFluoride") ? (Int32?) null : reader.GetInt32("VerificationFrequencyFluoride");
				_verificationFrequencyNotes = reader.GetString("VerificationFrequencyNotes");
				_verificationFrequencyAgeLimit = reader.GetString("VerificationFrequencyAgeLimit");
				_verificationEmergencyExam = reader.GetString("VerificationEmergencyExam");
				_verificationIsExamLimitApplied = reader.IsDBNull("VerificationIsExamLimitApplied") ? (Boolean?) null : reader.GetBoolean("VerificationIsExamLimitApplied");
				_verificationSeperateLimit = reader.GetString("VerificationSeperateLimit");
				_verificationSealants = reader.GetString("VerificationSealants");
				_verificationSealantsAgeLimit = reader.GetString("VerificationSealantsAgeLimit");
				_verificationSealantsTooth = reader.GetString("VerificationSealantsTooth");
				_verificationPerapicalXRays = reader.GetString("VerificationPerapicalXRays");
				_verificationFmxOrPanorex = reader.GetString("VerificationFmxOrPanorex");
				_verificationPeriapicalFrequency = reader.GetString("VerificationPeriapicalFrequency");
				_verificationPanorexBiteWings = reader.IsDBNull("VerificationPanorexBiteWings") ? (Int32?) null : reader.GetInt32("VerificationPanorexBiteWings");
				_verificationPosteriorCompositesType = reader.IsDBNull("VerificationPosteriorCompositesType") ? (Int32?) null : reader.GetInt32("VerificationPosteriorCompositesType");
				_verificationSpaceMaintainers = reader.GetString("VerificationSpaceMaintainers");
				_verificationSpaceMaintainersAgeLimit = reader.GetString("VerificationSpaceMaintainersAgeLimit");
				_verificationStainlessSteelCrowns = reader.GetString("VerificationStainlessSteelCrowns");
				_verificationStainlessSteelCrownsPermanent = reader.GetString("VerificationStainlessSteelCrownsPermanent");
				_verificationAnteriorCrown = reader.GetString("VerificationAnteriorCrown");
				_verificationPulpotomy = reader.GetString("VerificationPulpotomy");
				_verificationPulpectomy = reader.GetString("VerificationPulpectomy");
				_verificationPalliative = reader.GetString("VerificationPalliative");
				_verificationIsDeductibleApplied = reader.IsDBNull("VerificationIsDeductibleApplied") ? (Boolean?) null : reader.GetBoolean("VerificationIsDeductibleApplied");
				_verificationNitrous = reader.GetString("VerificationNitrous");
				_verificationOrthodontics = reader.GetString("VerificationOrthodontics");
				_verificationLifeTimeMaximum = reader.GetString("VerificationLifeTimeMaximum");
				_verificationOrthodonticsAgeLimit = reader.GetString("VerificationOrthodonticsAgeLimit");
				_verificationIsSubmitClaims = reader.IsDBNull("VerificationIsSubmitClaims") ? (Boolean?) null : reader.GetBoolean("VerificationIsSubmitClaims");
				_verificationIsPaidAutomatically = reader.IsDBNull("VerificationIsPaidAutomatically") ? (Boolean?) null : reader.GetBoolean("VerificationIsPaidAutomatically");
				_verificationIsPaidMonthly = reader.IsDBNull("VerificationIsPaidMonthly") ? (Boolean?) null : reader.GetBoolean("VerificationIsPaidMonthly");
				_verificationIsPaidQuarterly = reader.IsDBNull("VerificationIsPaidQuarterly") ? (Boolean?) null : reader.GetBoolean("VerificationIsPaidQuarterly");
				// Dtmodf follows the same guarded pattern. Without the IsDBNull check,
				// SafeDataReader.GetDateTime would return DateTime.MinValue for a NULL column.
				_dtmodf = reader.IsDBNull("Dtmodf") ? (DateTime?) null : reader.GetDateTime("Dtmodf");
				// A NULL OfficeID stays null here. On an update it is written back as null,
				// because only inserts re-stamp OfficeID.
				_officeID = reader.IsDBNull("OfficeID") ? (Int32?) null : reader.GetInt32("OfficeID");
				_d0230Percentage = reader.GetString("D0230Percentage");
				_d0230Frequency = reader.GetString("D0230Frequency");
				_d1515Percentage = reader.GetString("D1515Percentage");
				_d1515AgeLimit = reader.GetString("D1515AgeLimit");
				_d3240Percentage = reader.GetString("D3240Percentage");
				_d0330Frequency = reader.GetString("D0330Frequency");
			}
			// MarkOld clears IsNew and IsDirty. A later Save of a fetched or reader-built object
			// therefore goes to DataPortal_Update, and an unchanged object is not saved at all.
			MarkOld();
		}

		#region Extended Properties


		/// <summary>
		/// This method is called only from DataPortal_Insert. The cancel flag is passed by
		/// reference so this method could stop the insert, but the body shown never changes it.
		/// </summary>
		private void OnInserting(ref bool cancel)
		{
			// The value is assigned through the public OfficeID setter, so SetProperty runs and
			// the object is dirty again until the data portal finishes the insert.
			OfficeID = TConfig.Current.OfficeId;
		}

     
		#endregion


        #region Standard Methods that can only be accessed by the Data Portal on the server

        /// <summary>
        /// This method is empty, so no object-level authorization rules are registered for
        /// creating, fetching, editing or deleting this type.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion

        #region ExistsCommand

        /// <summary>
        /// This method only forwards the criteria to ExistsCommand.Execute and returns its result.
        /// It does not build or run any SQL in this class.
        /// </summary>
        public static bool Exists(TInsVerificationOfBenefitCriteria criteria)
        {
           return ExistsCommand.Execute(criteria);
        }
        #endregion

        #region Interface Implementation Methods

        /// <summary>
        /// Save in CSLA returns the object that came back from the data portal, which may be a
        /// different instance from this one. Callers should continue with the returned ICRUD, not
        /// the original reference.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            // Save runs the usual validity check first, so an object with a broken MaxLength rule
            // throws here instead of reaching DataPortal_Insert or DataPortal_Update.
            return Save();
        }

        #endregion

    }
}
