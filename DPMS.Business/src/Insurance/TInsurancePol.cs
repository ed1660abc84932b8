/*
 * Represents one row of the tInsurancePol table as an editable CSLA business object. Each column
 * has a registered PropertyInfo, a private backing field and a public property that reads and
 * writes through GetProperty/SetProperty, so CSLA authorization, rules and dirty tracking apply.
 * Static factories go through Csla.DataPortal, which calls DataPortal_Create, DataPortal_Fetch,
 * DataPortal_Insert/Update or DataPortal_Delete. Fetch and the reader constructor both fill the
 * fields through Map, which marks the object old so its next Save updates rather than inserts.
 * OnInserting and OnUpdating stamp the modification time before each write, and the insert hook
 * also sets the office. Helper methods look up related coverages, carriers, patients, termination
 * reasons and receivables to produce a masked SSN, coverage lists, a primary/secondary type and a
 * deletability answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Personal;
using DPMS.Business.Maint;
using DPMS.Business.Financial;
using System.Text.RegularExpressions;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Serializable is needed because the data portal copies the object between client and server.
    /// DebuggerDisplay only changes what the debugger shows: the key instead of the type name.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerDisplay("PolicyID = {PolicyID}")]
    public class TInsurancePol : BusinessBase<TInsurancePol>, IModifyPolicyInfo, DPMS.Business.Interfaces.ICRUD
    {
        #region PropertyBindings

        #region Private & Internal Fields

        /// <summary>
        /// Each column is registered once as a static PropertyInfo with an empty friendly name and
        /// RelationshipTypes.PrivateField. That means the value lives in the matching instance
        /// field declared further down, not in CSLA's field manager, so every getter and setter
        /// must pass that field by reference. PolicyID is the identity key: the insert and update
        /// SQL never write it, and it is only assigned from values read back from the database.
        /// </summary>
        private static readonly PropertyInfo<int> _policyIDProperty = RegisterProperty<int>(p => p.PolicyID, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// The nullable IDs here and below are registered with an explicit null default, so a new
        /// policy starts with no patient, carrier, employer or coverage. Map keeps a database null
        /// as null for them by testing IsDBNull before reading.
        /// </summary>
        private static readonly PropertyInfo<int?> _polPatientIDProperty = RegisterProperty<int?>(p => p.PolPatientID, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<int?> _polCarrierIDProperty = RegisterProperty<int?>(p => p.PolCarrierID, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<int?> _polEmployerIDProperty = RegisterProperty<int?>(p => p.PolEmployerID, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<int?> _polCoverageIDProperty = RegisterProperty<int?>(p => p.PolCoverageID, string.Empty, null, RelationshipTypes.PrivateField);

        /// <summary>
        /// The status is a plain int column. PolicyStatus casts it to and from InsPolStatus, and
        /// IsActive tests it against 0 and 3.
        /// </summary>
        private static readonly PropertyInfo<int> _polStatusProperty = RegisterProperty<int>(p => p.PolStatus, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// String columns registered with an explicit null default start as null on a new object.
        /// After a load, SafeDataReader.GetString has turned any database null into an empty
        /// string, so a reloaded object can hold "" where a new one held null.
        /// </summary>
        private static readonly PropertyInfo<string> _polLocationProperty = RegisterProperty<string>(p => p.PolLocation, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polBillingFrequencyProperty = RegisterProperty<string>(p => p.PolBillingFrequency, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polBillingMonthsProperty = RegisterProperty<string>(p => p.PolBillingMonths, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<int> _polFormsRemainingProperty = RegisterProperty<int>(p => p.PolFormsRemaining, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<int> _polTotalFormsProperty = RegisterProperty<int>(p => p.PolTotalForms, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// This is the only bool given a non-default starting value: a new policy has
        /// PolAcceptAssignment set to true until something changes it.
        /// </summary>
        private static readonly PropertyInfo<bool> _polAcceptAssignmentProperty = RegisterProperty<bool>(p => p.PolAcceptAssignment, string.Empty, true, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<bool> _polICFiledProperty = RegisterProperty<bool>(p => p.PolICFiled, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<bool> _polEOBOverrideProperty = RegisterProperty<bool>(p => p.PolEOBOverride, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<bool> _polEOBReceivedProperty = RegisterProperty<bool>(p => p.PolEOBReceived, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// The EOB percent is a short and the limit a decimal. Map reads them with GetInt16 and
        /// GetDecimal, so the column types have to match those readers or the load fails with a
        /// cast error.
        /// </summary>
        private static readonly PropertyInfo<short> _polEOBPercentProperty = RegisterProperty<short>(p => p.PolEOBPercent, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<decimal> _polEOBLimitProperty = RegisterProperty<decimal>(p => p.PolEOBLimit, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// The employee name, address, phone and personal fields store the policy holder's details
        /// on the policy row itself. CopyInfo fills most of them from an IHasPolicyInformation
        /// source, and later edits to that source do not flow back here.
        /// </summary>
        private static readonly PropertyInfo<string> _polEmployeeFirstNameProperty = RegisterProperty<string>(p => p.PolEmployeeFirstName, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeMiddleInitProperty = RegisterProperty<string>(p => p.PolEmployeeMiddleInit, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeLastNameProperty = RegisterProperty<string>(p => p.PolEmployeeLastName, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeAddress1Property = RegisterProperty<string>(p => p.PolEmployeeAddress1, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeAddress2Property = RegisterProperty<string>(p => p.PolEmployeeAddress2, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeCityProperty = RegisterProperty<string>(p => p.PolEmployeeCity, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeStateProperty = RegisterProperty<string>(p => p.PolEmployeeState, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeZIPProperty = RegisterProperty<string>(p => p.PolEmployeeZIP, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeePhoneProperty = RegisterProperty<string>(p => p.PolEmployeePhone, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeePhoneExtProperty = RegisterProperty<string>(p => p.PolEmployeePhoneExt, string.Empty, null, RelationshipTypes.PrivateField);

        /// <summary>
        /// Raw SSN/ID text, limited to 25 characters by rule. Screens that show it can use
        /// PolEmployeeSSNMasked, which hides all but the last four characters for carriers whose
        /// RequiredID is 1.
        /// </summary>
        private static readonly PropertyInfo<string> _polEmployeeSSNProperty = RegisterProperty<string>(p => p.PolEmployeeSSN, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeGenderProperty = RegisterProperty<string>(p => p.PolEmployeeGender, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeRelationshipProperty = RegisterProperty<string>(p => p.PolEmployeeRelationship, string.Empty, null, RelationshipTypes.PrivateField);

        /// <summary>
        /// A nullable birth date. Two rules apply to it: a MinValue bound of 1 January 1900 and a
        /// lambda that reports an error when no date is set.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _polEmployeeBirthDateProperty = RegisterProperty<DateTime?>(p => p.PolEmployeeBirthDate, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeStatusProperty = RegisterProperty<string>(p => p.PolEmployeeStatus, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polEmployeeMaritalStatusProperty = RegisterProperty<string>(p => p.PolEmployeeMaritalStatus, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<DateTime?> _polInitClaimDateProperty = RegisterProperty<DateTime?>(p => p.PolInitClaimDate, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<bool> _polPrimaryProperty = RegisterProperty<bool>(p => p.PolPrimary, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// New policies default to "D". The MaxLength rule limits this value to a single character.
        /// </summary>
        private static readonly PropertyInfo<string> _polMedicalDentalProperty = RegisterProperty<string>(p => p.PolMedicalDental, string.Empty, "D", RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polADAFilingCodeProperty = RegisterProperty<string>(p => p.PolADAFilingCode, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<DateTime?> _polTerminatedDateProperty = RegisterProperty<DateTime?>(p => p.PolTerminatedDate, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polTerminatedUserProperty = RegisterProperty<string>(p => p.PolTerminatedUser, string.Empty, null, RelationshipTypes.PrivateField);

        /// <summary>
        /// The modification timestamp is not nullable. OnInserting or OnUpdating overwrites it just
        /// before every insert or update, so a value set by a caller is replaced at save time.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polSubscriberIDProperty = RegisterProperty<string>(p => p.PolSubscriberID, string.Empty, null, RelationshipTypes.PrivateField);

        /// <summary>
        /// Stored as a byte and read with GetByte. GetPolicyPrimSecType does not look at this
        /// field; it works the type out from the patient record instead.
        /// </summary>
        private static readonly PropertyInfo<byte> _polPrimSecTypeProperty = RegisterProperty<byte>(p => p.PolPrimSecType, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<int> _polTermPrimaryIDProperty = RegisterProperty<int>(p => p.PolTermPrimaryID, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polPreAuthCodeProperty = RegisterProperty<string>(p => p.PolPreAuthCode, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<DateTime?> _polEffectiveDateProperty = RegisterProperty<DateTime?>(p => p.PolEffectiveDate, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<bool> _polEOBDefaultProperty = RegisterProperty<bool>(p => p.PolEOBDefault, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Termination reason code kept as a short. ReasonID exposes it as an int, and
        /// GetTerminateReasonDescription looks it up in TTerminationReasonList.
        /// </summary>
        private static readonly PropertyInfo<short> _polTerminateReasonProperty = RegisterProperty<short>(p => p.PolTerminateReason, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polReasonOtherProperty = RegisterProperty<string>(p => p.PolReasonOther, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<DateTime?> _polReinstateDateProperty = RegisterProperty<DateTime?>(p => p.PolReinstateDate, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<string> _polReinstateUserProperty = RegisterProperty<string>(p => p.PolReinstateUser, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<DateTime?> _polEOBEffectiveDateProperty = RegisterProperty<DateTime?>(p => p.PolEOBEffectiveDate, string.Empty, null, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<bool> _polSystemTerminatedProperty = RegisterProperty<bool>(p => p.PolSystemTerminated, string.Empty, RelationshipTypes.PrivateField);

        private static readonly PropertyInfo<DateTime?> _polOrigTerminatedDateProperty = RegisterProperty<DateTime?>(p => p.PolOrigTerminatedDate, string.Empty, null, RelationshipTypes.PrivateField);

        /// <summary>
        /// The office is set from TConfig.Current.OfficeId on insert only. An update writes
        /// whatever value the object holds at that moment.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Each backing field starts from its registered default, so an object built by a
        /// constructor or by DataPortal.Create already holds those values. Map and the key-only
        /// constructor assign these fields directly inside BypassPropertyChecks so that no rules
        /// run and nothing is marked dirty.
        /// </summary>
        private int _policyID = _policyIDProperty.DefaultValue;

        private int? _polPatientID = _polPatientIDProperty.DefaultValue;

        private int? _polCarrierID = _polCarrierIDProperty.DefaultValue;

        private int? _polEmployerID = _polEmployerIDProperty.DefaultValue;

        private int? _polCoverageID = _polCoverageIDProperty.DefaultValue;

        private int _polStatus = _polStatusProperty.DefaultValue;

        private string _polLocation = _polLocationProperty.DefaultValue;

        private string _polBillingFrequency = _polBillingFrequencyProperty.DefaultValue;

        private string _polBillingMonths = _polBillingMonthsProperty.DefaultValue;

        private int _polFormsRemaining = _polFormsRemainingProperty.DefaultValue;

        private int _polTotalForms = _polTotalFormsProperty.DefaultValue;

        /// <summary>
        /// Starts as true because of the default given in its registration.
        /// </summary>
        private bool _polAcceptAssignment = _polAcceptAssignmentProperty.DefaultValue;

        private bool _polICFiled = _polICFiledProperty.DefaultValue;

        private bool _polEOBOverride = _polEOBOverrideProperty.DefaultValue;

        private bool _polEOBReceived = _polEOBReceivedProperty.DefaultValue;

        private short _polEOBPercent = _polEOBPercentProperty.DefaultValue;

        private decimal _polEOBLimit = _polEOBLimitProperty.DefaultValue;

        private string _polEmployeeFirstName = _polEmployeeFirstNameProperty.DefaultValue;

        private string _polEmployeeMiddleInit = _polEmployeeMiddleInitProperty.DefaultValue;

        private string _polEmployeeLastName = _polEmployeeLastNameProperty.DefaultValue;

        private string _polEmployeeAddress1 = _polEmployeeAddress1Property.DefaultValue;

        private string _polEmployeeAddress2 = _polEmployeeAddress2Property.DefaultValue;

        private string _polEmployeeCity = _polEmployeeCityProperty.DefaultValue;

        private string _polEmployeeState = _polEmployeeStateProperty.DefaultValue;

        private string _polEmployeeZIP = _polEmployeeZIPProperty.DefaultValue;

        private string _polEmployeePhone = _polEmployeePhoneProperty.DefaultValue;

        private string _polEmployeePhoneExt = _polEmployeePhoneExtProperty.DefaultValue;

        private string _polEmployeeSSN = _polEmployeeSSNProperty.DefaultValue;

        private string _polEmployeeGender = _polEmployeeGenderProperty.DefaultValue;

        private string _polEmployeeRelationship = _polEmployeeRelationshipProperty.DefaultValue;

        private DateTime? _polEmployeeBirthDate = _polEmployeeBirthDateProperty.DefaultValue;

        private string _polEmployeeStatus = _polEmployeeStatusProperty.DefaultValue;

        private string _polEmployeeMaritalStatus = _polEmployeeMaritalStatusProperty.DefaultValue;

        private DateTime? _polInitClaimDate = _polInitClaimDateProperty.DefaultValue;

        private bool _polPrimary = _polPrimaryProperty.DefaultValue;

        /// <summary>
        /// Starts as "D" because of the default given in its registration.
        /// </summary>
        private string _polMedicalDental = _polMedicalDentalProperty.DefaultValue;

        private string _polADAFilingCode = _polADAFilingCodeProperty.DefaultValue;

        private DateTime? _polTerminatedDate = _polTerminatedDateProperty.DefaultValue;

        private string _polTerminatedUser = _polTerminatedUserProperty.DefaultValue;

        /// <summary>
        /// Holds default(DateTime) until the first save stamps it. A fetched object gets it from
        /// the dtmodfd column instead.
        /// </summary>
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        private string _polSubscriberID = _polSubscriberIDProperty.DefaultValue;

        private byte _polPrimSecType = _polPrimSecTypeProperty.DefaultValue;

        private int _polTermPrimaryID = _polTermPrimaryIDProperty.DefaultValue;

        private string _polPreAuthCode = _polPreAuthCodeProperty.DefaultValue;

        private DateTime? _polEffectiveDate = _polEffectiveDateProperty.DefaultValue;

        private bool _polEOBDefault = _polEOBDefaultProperty.DefaultValue;

        private short _polTerminateReason = _polTerminateReasonProperty.DefaultValue;

        private string _polReasonOther = _polReasonOtherProperty.DefaultValue;

        private DateTime? _polReinstateDate = _polReinstateDateProperty.DefaultValue;

        private string _polReinstateUser = _polReinstateUserProperty.DefaultValue;

        private DateTime? _polEOBEffectiveDate = _polEOBEffectiveDateProperty.DefaultValue;

        private bool _polSystemTerminated = _polSystemTerminatedProperty.DefaultValue;

        private DateTime? _polOrigTerminatedDate = _polOrigTerminatedDateProperty.DefaultValue;

        private int _officeID = _officeIDProperty.DefaultValue;

        #endregion Private & Internal Fields
        #endregion

        #region Properties

        /// <summary>
        /// A plain auto-property that is not registered with CSLA. It takes no part in rules or
        /// dirty tracking and is not in any SQL statement, so its value is never saved or loaded.
        /// </summary>
        public string CustomDisplayMember { get; set; }

        /// <summary>
        /// DataObjectField(true, true) marks PolicyID as the primary key and identity column for
        /// data-binding designers. The setter is internal, so only code in this assembly can assign
        /// the key through the property.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int PolicyID
        {
            // GetProperty applies any read authorization for the property before returning the
            // backing field.
            get { return this.GetProperty<int>(_policyIDProperty, this._policyID); }
            // SetProperty applies write authorization, assigns the field only when the value
            // actually differs, then runs the property's rules and marks the object dirty.
            internal set { this.SetProperty<int>(_policyIDProperty, ref this._policyID, value); }
        }

        public int? PolPatientID
        {
            get { return GetProperty(_polPatientIDProperty, this._polPatientID); }
            // Changing the patient leaves nothing stale here. GetPolicyPrimSecType and
            // CanBeDeletedDelegate read this value again each time they run.
            set { SetProperty(_polPatientIDProperty, ref this._polPatientID, value); }
        }

        public int? PolCarrierID
        {
            get { return GetProperty(_polCarrierIDProperty, this._polCarrierID); }
            // The only property with a Required rule. It also picks the coverages that
            // GetCoverages returns and the carrier whose RequiredID controls SSN masking.
            set { SetProperty(_polCarrierIDProperty, ref this._polCarrierID, value); }
        }

        public int? PolEmployerID
        {
            get { return GetProperty(_polEmployerIDProperty, this._polEmployerID); }
            // Whether this is null decides which coverage query GetCoverages runs: the
            // carrier-and-employer query or the carrier-with-no-employer query.
            set { SetProperty(_polEmployerIDProperty, ref this._polEmployerID, value); }
        }

        public int? PolCoverageID
        {
            get { return GetProperty(_polCoverageIDProperty, this._polCoverageID); }
            // PolCoverage compares its cached coverage against this ID on every read, so setting a
            // new ID is enough to make the next PolCoverage read load the matching coverage.
            set { SetProperty(_polCoverageIDProperty, ref this._polCoverageID, value); }
        }

        public InsPolStatus PolicyStatus
        {
            // The cast never fails. A stored number with no named InsPolStatus member comes back
            // as that bare number in the enum type.
            get { return (InsPolStatus)PolStatus; }
            // The setter goes through PolStatus, so the same rules and dirty tracking apply as
            // when the int is set directly.
            set { PolStatus = (int)value; }
        }

        public int PolStatus
        {
            get { return GetProperty(_polStatusProperty, this._polStatus); }
            // IsActive reads this value. It returns true only for the codes 0 and 3.
            set { SetProperty(_polStatusProperty, ref this._polStatus, value); }
        }

        public string PolLocation
        {
            get { return GetProperty(_polLocationProperty, this._polLocation); }
            set { SetProperty(_polLocationProperty, ref this._polLocation, value); }
        }

        public string PolBillingFrequency
        {
            get { return GetProperty(_polBillingFrequencyProperty, this._polBillingFrequency); }
            // The MaxLength rule allows at most one character here.
            set { SetProperty(_polBillingFrequencyProperty, ref this._polBillingFrequency, value); }
        }

        public string PolBillingMonths
        {
            get { return GetProperty(_polBillingMonthsProperty, this._polBillingMonths); }
            // At most 12 characters by rule.
            set { SetProperty(_polBillingMonthsProperty, ref this._polBillingMonths, value); }
        }

        public int PolFormsRemaining
        {
            get { return GetProperty(_polFormsRemainingProperty, this._polFormsRemaining); }
            set { SetProperty(_polFormsRemainingProperty, ref this._polFormsRemaining, value); }
        }

        public int PolTotalForms
        {
            get { return GetProperty(_polTotalFormsProperty, this._polTotalForms); }
            set { SetProperty(_polTotalFormsProperty, ref this._polTotalForms, value); }
        }

        public bool PolAcceptAssignment
        {
            get { return GetProperty(_polAcceptAssignmentProperty, this._polAcceptAssignment); }
            set { SetProperty(_polAcceptAssignmentProperty, ref this._polAcceptAssignment, value); }
        }

        public bool PolICFiled
        {
            get { return GetProperty(_polICFiledProperty, this._polICFiled); }
            set { SetProperty(_polICFiledProperty, ref this._polICFiled, value); }
        }

        public bool PolEOBOverride
        {
            get { return GetProperty(_polEOBOverrideProperty, this._polEOBOverride); }
            set { SetProperty(_polEOBOverrideProperty, ref this._polEOBOverride, value); }
        }

        public bool PolEOBReceived
        {
            get { return GetProperty(_polEOBReceivedProperty, this._polEOBReceived); }
            set { SetProperty(_polEOBReceivedProperty, ref this._polEOBReceived, value); }
        }

        public short PolEOBPercent
        {
            get { return GetProperty(_polEOBPercentProperty, this._polEOBPercent); }
            set { SetProperty(_polEOBPercentProperty, ref this._polEOBPercent, value); }
        }

        public decimal PolEOBLimit
        {
            get { return GetProperty(_polEOBLimitProperty, this._polEOBLimit); }
            set { SetProperty(_polEOBLimitProperty, ref this._polEOBLimit, value); }
        }

        public string PolEmployeeFirstName
        {
            get { return GetProperty(_polEmployeeFirstNameProperty, this._polEmployeeFirstName); }
            // First and last name each carry a null-or-empty rule from AddBusinessValidationRules.
            // Together they also build EmployeeNameFL.
            set { SetProperty(_polEmployeeFirstNameProperty, ref this._polEmployeeFirstName, value); }
        }

        public string PolEmployeeMiddleInit
        {
            get { return GetProperty(_polEmployeeMiddleInitProperty, this._polEmployeeMiddleInit); }
            set { SetProperty(_polEmployeeMiddleInitProperty, ref this._polEmployeeMiddleInit, value); }
        }

        public string PolEmployeeLastName
        {
            get { return GetProperty(_polEmployeeLastNameProperty, this._polEmployeeLastName); }
            set { SetProperty(_polEmployeeLastNameProperty, ref this._polEmployeeLastName, value); }
        }

        public string PolEmployeeAddress1
        {
            get { return GetProperty(_polEmployeeAddress1Property, this._polEmployeeAddress1); }
            set { SetProperty(_polEmployeeAddress1Property, ref this._polEmployeeAddress1, value); }
        }

        public string PolEmployeeAddress2
        {
            get { return GetProperty(_polEmployeeAddress2Property, this._polEmployeeAddress2); }
            set { SetProperty(_polEmployeeAddress2Property, ref this._polEmployeeAddress2, value); }
        }

        public string PolEmployeeCity
        {
            get { return GetProperty(_polEmployeeCityProperty, this._polEmployeeCity); }
            set { SetProperty(_polEmployeeCityProperty, ref this._polEmployeeCity, value); }
        }

        public string PolEmployeeState
        {
            get { return GetProperty(_polEmployeeStateProperty, this._polEmployeeState); }
            set { SetProperty(_polEmployeeStateProperty, ref this._polEmployeeState, value); }
        }

        public string PolEmployeeZIP
        {
            get { return GetProperty(_polEmployeeZIPProperty, this._polEmployeeZIP); }
            // Three rules check this value: MaxLength 9, MinLength 5, and
            // ZipCodeLengthAndTypeRule, which requires the text to parse as an integer.
            set { SetProperty(_polEmployeeZIPProperty, ref this._polEmployeeZIP, value); }
        }

        public string PolEmployeePhone
        {
            get { return GetProperty(_polEmployeePhoneProperty, this._polEmployeePhone); }
            set { SetProperty(_polEmployeePhoneProperty, ref this._polEmployeePhone, value); }
        }

        public string PolEmployeePhoneExt
        {
            get { return GetProperty(_polEmployeePhoneExtProperty, this._polEmployeePhoneExt); }
            set { SetProperty(_polEmployeePhoneExtProperty, ref this._polEmployeePhoneExt, value); }
        }

        public string PolEmployeeSSN
        {
            get { return GetProperty(_polEmployeeSSNProperty, this._polEmployeeSSN); }
            // Besides the 25-character limit, SSNandIDRequiredRule reports an error when this is
            // blank or only whitespace.
            set { SetProperty(_polEmployeeSSNProperty, ref this._polEmployeeSSN, value); }
        }

        public string PolEmployeeGender
        {
            get { return GetProperty(_polEmployeeGenderProperty, this._polEmployeeGender); }
            set { SetProperty(_polEmployeeGenderProperty, ref this._polEmployeeGender, value); }
        }

        public string PolEmployeeRelationship
        {
            get { return GetProperty(_polEmployeeRelationshipProperty, this._polEmployeeRelationship); }
            // At most one character. RelationshipRequiredRule reports an error when it is blank.
            set { SetProperty(_polEmployeeRelationshipProperty, ref this._polEmployeeRelationship, value); }
        }

        public DateTime? PolEmployeeBirthDate
        {
            get { return GetProperty(_polEmployeeBirthDateProperty, this._polEmployeeBirthDate); }
            // CopyInfo sets this from info.BirthDate. A null here breaks BirthDateRequiredRule.
            set { SetProperty(_polEmployeeBirthDateProperty, ref this._polEmployeeBirthDate, value); }
        }

        public string PolEmployeeStatus
        {
            get { return GetProperty(_polEmployeeStatusProperty, this._polEmployeeStatus); }
            set { SetProperty(_polEmployeeStatusProperty, ref this._polEmployeeStatus, value); }
        }

        public string PolEmployeeMaritalStatus
        {
            get { return GetProperty(_polEmployeeMaritalStatusProperty, this._polEmployeeMaritalStatus); }
            set { SetProperty(_polEmployeeMaritalStatusProperty, ref this._polEmployeeMaritalStatus, value); }
        }

        public DateTime? PolInitClaimDate
        {
            get { return GetProperty(_polInitClaimDateProperty, this._polInitClaimDate); }
            set { SetProperty(_polInitClaimDateProperty, ref this._polInitClaimDate, value); }
        }

        public bool PolPrimary
        {
            get { return GetProperty(_polPrimaryProperty, this._polPrimary); }
            set { SetProperty(_polPrimaryProperty, ref this._polPrimary, value); }
        }

        public string PolMedicalDental
        {
            get { return GetProperty(_polMedicalDentalProperty, this._polMedicalDental); }
            set { SetProperty(_polMedicalDentalProperty, ref this._polMedicalDental, value); }
        }

        public string PolADAFilingCode
        {
            get { return GetProperty(_polADAFilingCodeProperty, this._polADAFilingCode); }
            set { SetProperty(_polADAFilingCodeProperty, ref this._polADAFilingCode, value); }
        }

        public DateTime? PolTerminatedDate
        {
            get { return GetProperty(_polTerminatedDateProperty, this._polTerminatedDate); }
            set { SetProperty(_polTerminatedDateProperty, ref this._polTerminatedDate, value); }
        }

        public string PolTerminatedUser
        {
            get { return GetProperty(_polTerminatedUserProperty, this._polTerminatedUser); }
            set { SetProperty(_polTerminatedUserProperty, ref this._polTerminatedUser, value); }
        }

        /// <summary>
        /// Gets the coverage associated with this policy
        /// </summary>
        public TInsCoverage PolCoverage
        {
            get
            {
                // The coverage is reloaded in two cases: an ID is set but nothing is cached yet,
                // or the cached coverage's ID no longer equals the field. A cleared ID also fails
                // the match, which resets the cache to null. The check reads _polCoverageID
                // directly, so it does not go through GetProperty authorization.
                if ((_PolCoverage == null && _polCoverageID.HasValue) || (_PolCoverage != null && _PolCoverage.CoverageID != _polCoverageID))
                {
                    // The coverage is looked up by ID through TInsCoverageList. FirstOrDefault
                    // yields null when nothing matches, and because the cache is then null while
                    // the ID still has a value, the next read queries again.
                    _PolCoverage = _polCoverageID.HasValue ? TInsCoverageList.GetByCoverageID(_polCoverageID.Value).FirstOrDefault() : null;
                }

                // Repeat reads with an unchanged ID return the same cached instance, with no
                // further lookup.
                return _PolCoverage;
            }
        }

        public DateTime Dtmodfd
        {
            // OnInserting and OnUpdating overwrite this just before every save.
            get { return this.GetProperty<DateTime>(_dtmodfdProperty, this._dtmodfd); }
            set { this.SetProperty<DateTime>(_dtmodfdProperty, ref this._dtmodfd, value); }
        }

        public string PolSubscriberID
        {
            get { return GetProperty(_polSubscriberIDProperty, this._polSubscriberID); }
            set { SetProperty(_polSubscriberIDProperty, ref this._polSubscriberID, value); }
        }

        public byte PolPrimSecType
        {
            // The stored byte for this policy. GetPolicyPrimSecType ignores it and derives the
            // type from the patient's primary and secondary policy IDs.
            get { return GetProperty(_polPrimSecTypeProperty, this._polPrimSecType); }
            set { SetProperty(_polPrimSecTypeProperty, ref this._polPrimSecType, value); }
        }

        public int PolTermPrimaryID
        {
            get { return GetProperty(_polTermPrimaryIDProperty, this._polTermPrimaryID); }
            set { SetProperty(_polTermPrimaryIDProperty, ref this._polTermPrimaryID, value); }
        }

        public string PolPreAuthCode
        {
            get { return GetProperty(_polPreAuthCodeProperty, this._polPreAuthCode); }
            set { SetProperty(_polPreAuthCodeProperty, ref this._polPreAuthCode, value); }
        }

        public DateTime? PolEffectiveDate
        {
            get { return GetProperty(_polEffectiveDateProperty, this._polEffectiveDate); }
            set { SetProperty(_polEffectiveDateProperty, ref this._polEffectiveDate, value); }
        }

        public bool PolEOBDefault
        {
            get { return GetProperty(_polEOBDefaultProperty, this._polEOBDefault); }
            set { SetProperty(_polEOBDefaultProperty, ref this._polEOBDefault, value); }
        }

        /// <summary>
        /// Gets or sets the reinstate date.
        /// </summary>
        /// <value>
        /// The reinstate date.
        /// </value>
        public DateTime? ReinstateDate
        {
            get
            {
                // This alias and the others down to ReinstateUserID forward to Pol* properties.
                // They hold no state of their own, so the underlying property's rules,
                // authorization and dirty tracking apply.
                return PolReinstateDate;
            }
            set
            {
                PolReinstateDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the termination date.
        /// </summary>
        /// <value>
        /// The termination date.
        /// </value>
        public DateTime? TerminationDate
        {
            get
            {
                return PolTerminatedDate;
            }
            set
            {
                PolTerminatedDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the reason identifier.
        /// </summary>
        /// <value>
        /// The reason identifier.
        /// </value>
        public int ReasonID
        {
            get
            {
                return PolTerminateReason;
            }
            set
            {
                // The int is narrowed to short. Values outside the short range do not fit, and in
                // the default unchecked context they wrap around; for example, 40000 becomes
                // -25536.
                PolTerminateReason = (short)value;
            }
        }

        /// <summary>
        /// Gets or sets the other reason.
        /// </summary>
        /// <value>
        /// The other reason.
        /// </value>
        public string OtherReason
        {
            get
            {
                return PolReasonOther;
            }
            set
            {
                PolReasonOther = value;
            }
        }

        /// <summary>
        /// Gets or sets the terminate user identifier.
        /// </summary>
        /// <value>
        /// The terminate user identifier.
        /// </value>
        public string TerminateUserID
        {
            get
            {
                return PolTerminatedUser;
            }
            set
            {
                PolTerminatedUser = value;
            }
        }

        /// <summary>
        /// Forwards to PolReinstateUser, which is limited to 20 characters by rule.
        /// </summary>
        public string ReinstateUserID
        {
            get
            {
                return PolReinstateUser;
            }
            set
            {
                PolReinstateUser = value;
            }
        }

        public short PolTerminateReason
        {
            get { return GetProperty(_polTerminateReasonProperty, this._polTerminateReason); }
            // GetTerminateReasonDescription turns this code into text by looking it up in
            // TTerminationReasonList.
            set { SetProperty(_polTerminateReasonProperty, ref this._polTerminateReason, value); }
        }

        public string PolReasonOther
        {
            get { return GetProperty(_polReasonOtherProperty, this._polReasonOther); }
            // This free text becomes the description only when the looked-up reason is exactly
            // "Other". It is limited to 255 characters.
            set { SetProperty(_polReasonOtherProperty, ref this._polReasonOther, value); }
        }

        public DateTime? PolReinstateDate
        {
            get { return GetProperty(_polReinstateDateProperty, this._polReinstateDate); }
            set { SetProperty(_polReinstateDateProperty, ref this._polReinstateDate, value); }
        }

        public string PolReinstateUser
        {
            get { return GetProperty(_polReinstateUserProperty, this._polReinstateUser); }
            set { SetProperty(_polReinstateUserProperty, ref this._polReinstateUser, value); }
        }

        public DateTime? PolEOBEffectiveDate
        {
            get { return GetProperty(_polEOBEffectiveDateProperty, this._polEOBEffectiveDate); }
            set { SetProperty(_polEOBEffectiveDateProperty, ref this._polEOBEffectiveDate, value); }
        }

        public bool PolSystemTerminated
        {
            get { return GetProperty(_polSystemTerminatedProperty, this._polSystemTerminated); }
            set { SetProperty(_polSystemTerminatedProperty, ref this._polSystemTerminated, value); }
        }

        public DateTime? PolOrigTerminatedDate
        {
            get { return GetProperty(_polOrigTerminatedDateProperty, this._polOrigTerminatedDate); }
            set { SetProperty(_polOrigTerminatedDateProperty, ref this._polOrigTerminatedDate, value); }
        }

        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, this._officeID); }
            // OnInserting overwrites this from TConfig.Current.OfficeId, so a value set before the
            // first save is not kept.
            set { SetProperty(_officeIDProperty, ref this._officeID, value); }
        }

        /// <summary>
        /// Gets the employee nam fl.
        /// </summary>
        /// <value>
        /// The employee nam fl.
        /// </value>
        public string EmployeeNameFL
        {
            get
            {
                // A null part formats as an empty string. First "A" with a null last name gives "A
                // " with a trailing space, and both null gives a single space.
                return string.Format("{0} {1}", PolEmployeeFirstName, PolEmployeeLastName);
            }
        }

        /// <summary>
        /// Gets the securely masked pol employee SSN.
        /// </summary>
        /// <value>
        /// The pol employee SSN masked.
        /// </value>
        public string PolEmployeeSSNMasked
        {
            get
            {
                // The carrier is looked up in TInsuranceCarrierList.All on every read of this
                // property, matching CarrierID to PolCarrierID. With no carrier set, or no match,
                // carrier is null and the raw value is returned.
                TInsuranceCarrier carrier = TInsuranceCarrierList.All.FirstOrDefault(c => c.CarrierID == PolCarrierID);

                // Masking happens only when the carrier is found and its RequiredID equals 1.
                // Every other case returns the stored value unchanged.
                if (carrier != null && carrier.RequiredID == 1)
                {
                    // if PolEmployeeSSN is less than 5 characters than we can't do the masked unmasked situation since it will throw an exception
                    if (PolEmployeeSSN == null || PolEmployeeSSN.Length < 5)
                    {
                        // For example, "1234" is returned as is, unmasked.
                        return PolEmployeeSSN;
                    }

                    // A value that is already 11 characters long is used as it stands, taken to be
                    // in the 000-00-0000 layout.
                    string qualifiedSSN = PolEmployeeSSN;

                    // need to ensure PolEmployeeSSN with zero trimmed
                    if (PolEmployeeSSN.Length != 11)
                    {
                        int polEmployeeSSN;

                        // If the text is not a whole number, TryParse leaves polEmployeeSSN at 0,
                        // which then formats as 000-00-0000.
                        Int32.TryParse(PolEmployeeSSN, out polEmployeeSSN);

                        // The custom numeric format pads to nine digits and inserts the dashes.
                        // For example, "12345678" parses to 12345678 and formats as "012-34-5678",
                        // and "123456789" formats as "123-45-6789".
                        qualifiedSSN = string.Format("{0:000-00-0000}", polEmployeeSSN);
                    }

                    // Keeps the last four characters, for example "6789" from "123-45-6789".
                    string maskedSSN = qualifiedSSN.Substring(qualifiedSSN.Length - 4);

                    // Only digits in the leading part are replaced, so the dashes stay. "123-45-"
                    // becomes "***-**-", and the result is "***-**-6789".
                    return Regex.Replace(qualifiedSSN.Substring(0, qualifiedSSN.Length - 4), "[0-9]", "*") + maskedSSN;
                }
                else
                {
                    // For carriers that do not require masking, the raw stored value is returned.
                    return PolEmployeeSSN;
                }
            }
        }

        /// <summary>
        /// Gets if the policy is Active
        ///     Active = OK or Pending
        /// </summary>
        public bool IsActive
        {
            // Only codes 0 and 3 count as active; every other status code gives false. The raw int
            // is compared, not the InsPolStatus enum.
            get { return (PolStatus == 0) || (PolStatus == 3); }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// CSLA calls this once per type to register rules. The base registration runs first, then
        /// the validation rules, then the length rules below.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // Keeps any rules the base class registers before this type adds its own.
            base.AddBusinessRules();

            // AddBusinessValidationRules returns false in every case, so this return is never
            // taken and the length rules below are always registered after the validation rules.
            if (AddBusinessValidationRules())
            {
                return;
            }

            // Each MaxLength rule reports a broken rule when the string is longer than the bound.
            // The bounds listed here are the only length limits this object enforces before the
            // SQL runs.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polLocationProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polBillingFrequencyProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polBillingMonthsProperty, 12));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeFirstNameProperty, 25));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeMiddleInitProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeLastNameProperty, 25));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeAddress1Property, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeAddress2Property, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeCityProperty, 50));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeStateProperty, 25));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeZIPProperty, 9));
            // A ZIP shorter than five characters breaks this MinLength rule and also the length
            // check in ZipCodeLengthAndTypeRule, so two messages appear. For example, "1234"
            // triggers both.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MinLength(_polEmployeeZIPProperty, 5));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeePhoneProperty, 15));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeePhoneExtProperty, 5));
            // Up to 25 characters are allowed. PolEmployeeSSNMasked masks only values of five
            // characters or more.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeSSNProperty, 25));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeGenderProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeRelationshipProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeStatusProperty, 5));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polEmployeeMaritalStatusProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polMedicalDentalProperty, 1));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polADAFilingCodeProperty, 5));
            // Both user-name columns, terminated and reinstate, are limited to 20 characters.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polTerminatedUserProperty, 20));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polSubscriberIDProperty, 12));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polPreAuthCodeProperty, 25));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polReasonOtherProperty, 255));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_polReinstateUserProperty, 20));
        }

        /// <summary>
        /// Registers the required-field and format rules: the Required carrier rule, null-or-empty
        /// rules for the employee name, address, phone, marital status and gender, and lambda rules
        /// for birth date, SSN, relationship and ZIP.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // Carrier is required.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_polCarrierIDProperty, "Carrier is required."));

            // PolEmployeeFirstName is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeFirstNameProperty));

            // PolEmployeeLastName is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeLastNameProperty));

            // PolEmployeeAddress1 is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeAddress1Property));

            // PolEmployeeCity is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeCityProperty));

            // PolEmployeeState is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeStateProperty));

            // PolEmployeeZIP is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeZIPProperty));

            // PolEmployeePhone is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeePhoneProperty));

            // PolEmployeeMaritalStatus is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeMaritalStatusProperty));

            // PolEmployeeGender is required
            BusinessRules.AddRule(new CommonRules.WarningIfNULLorEmptyRule<string>(_polEmployeeGenderProperty));

            // PolEmployeeBirthDate is required
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MinValue<DateTime>(_polEmployeeBirthDateProperty, new DateTime(1900, 1, 1)));
            // Pairs with the MinValue bound above. This lambda adds the error when no birth date
            // is set at all.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(_polEmployeeBirthDateProperty, BirthDateRequiredRule));

            // SSN and ID cannot be the same
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(_polEmployeeSSNProperty, SSNandIDRequiredRule));

            // PolEmployeeRelationship is required
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(_polEmployeeRelationshipProperty, RelationshipRequiredRule));

            // PolEmployeeZIP is required and can't be less than 5 digits
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(_polEmployeeZIPProperty, ZipCodeLengthAndTypeRule));

            // The return value is always false, which is what lets AddBusinessRules go on to
            // register the length rules.
            return false;
        }

        /// <summary>
        /// BirthDates the required rule.
        /// </summary>
        /// <param name="context">The context.</param>
        private void BirthDateRequiredRule(RuleContext context)
        {
            // The value is read from context.Target, the policy being checked, so the rule sees
            // the object's current birth date.
            if ((context.Target as TInsurancePol).PolEmployeeBirthDate == null)
            {
                // An error result on this property makes the object invalid, and CSLA refuses to
                // Save an invalid object.
                context.AddErrorResult(_polEmployeeBirthDateProperty, "Birth date is required.");
            }
        }

        /// <summary>
        /// SSNs the andid required rule.
        /// </summary>
        /// <param name="context">The context</param>
        private void SSNandIDRequiredRule(RuleContext context)
        {
            // Only blank or whitespace-only text is tested. No other value is compared with the
            // SSN.
            if (string.IsNullOrWhiteSpace((context.Target as TInsurancePol).PolEmployeeSSN))
            {
                // The error is attached to the SSN property with the message "ID is required.", so
                // it shows beside the SSN field.
                context.AddErrorResult(_polEmployeeSSNProperty, "ID is required.");
            }
        }

        /// <summary>
        /// Relationships the required rule.
        /// </summary>
        /// <param name="context">The context.</param>
        private void RelationshipRequiredRule(RuleContext context)
        {
            // The relationship is a one-character code, so any non-blank character passes this
            // rule. For example, a single space fails and any single letter passes.
            if (string.IsNullOrWhiteSpace((context.Target as TInsurancePol).PolEmployeeRelationship))
            {
                context.AddErrorResult(_polEmployeeRelationshipProperty, "Relationship is required.");
            }
        }

        /// <summary>
        /// ZIPs the code length and type rule.
        /// </summary>
        /// <param name="context">The context.</param>
        private void ZipCodeLengthAndTypeRule(RuleContext context)
        {
            // This rule uses a direct cast, where the other lambda rules use as-casts.
            TInsurancePol target = (TInsurancePol)context.Target;

            // Length alone is checked here. For example, "1234" adds this error, while "12345" and
            // "123456789" pass.
            if (target.PolEmployeeZIP.Length < 5) { context.AddErrorResult(_polEmployeeZIPProperty, "Zip code cannot be less than 5 characters."); }

            // zip exists only to receive the TryParse result; the rule never uses the parsed
            // number.
            int zip = 0;

            // int.TryParse with its default style accepts surrounding whitespace and a leading
            // sign. For example, "12a45" fails and adds this error, and "12a" fails both this
            // check and the length check.
            if (!int.TryParse(target.PolEmployeeZIP, out zip)) { context.AddErrorResult(_polEmployeeZIPProperty, "Zip code must be a numeric value."); }
        }

        /// <summary>
        /// Add object authorization rules
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The data portal needs a non-public parameterless constructor to build instances. Making
        /// it private forces callers outside the class to go through the factory methods.
        /// </summary>
        private TInsurancePol()
        {
        }

        /// <summary>
        /// Builds an object that knows only its key and is otherwise all defaults. It does not call
        /// MarkOld, so the object stays new and a Save would insert it.
        /// </summary>
        internal TInsurancePol(int policyID)
        {
            // BypassPropertyChecks lets the key be set without authorization, rule checks or dirty
            // marking.
            using (this.BypassPropertyChecks)
            {
                this._policyID = policyID;
            }
        }

        /// <summary>
        /// Builds a loaded object from the caller's reader, which must already be on a row. Map
        /// copies every column and marks the object old.
        /// </summary>
        internal TInsurancePol(SafeDataReader reader)
        {
            this.Map(reader);
        }

        #endregion

        #region Factory Methods
        /// <summary>
        /// Factory method. Creates a new <see cref="TInsurancePol"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TInsurancePol"/> object.</returns>
        public static TInsurancePol NewTInsurancePol()
        {
            // DataPortal_Create runs locally because of RunLocal, and it checks rules. The
            // returned object therefore already shows broken rules, such as the missing carrier.
            return Csla.DataPortal.Create<TInsurancePol>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TInsurancePol"/> object, based on given parameters.
        /// </summary>
        /// <param name="policyID">The PolicyID parameter of the TInsurancePol to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TInsurancePol"/> object.</returns>
        public static TInsurancePol GetByPolicyID(int policyID)
        {
            // Uses the criteria's PolicyID as the filter. DataPortal_Fetch throws when no row
            // matches, so callers get an exception, never a null.
            return Csla.DataPortal.Fetch<TInsurancePol>(new TInsurancePolCriteria() { PolicyID = policyID });
        }

        /// <summary>
        /// Gets the TInsurancePol object by polPatientID.
        /// </summary>
        /// <param name="polPatientID">The pol patient identifier.</param>
        /// <returns>'TInsurancePol' object that will match the given polPatientID value.</returns>
        public static TInsurancePol GetByPolPatientID(int? polPatientID)
        {
            // The criteria object starts with no filters set. Only the patient ID is added below,
            // and only when it has a value.
            TInsurancePolCriteria criteria = new TInsurancePolCriteria();

            // With a null patient ID, no patient filter is added to the criteria.
            if (polPatientID != null)
            {
                criteria.PolPatientID = polPatientID.Value;
            }

            // The SELECT has no ORDER BY and DataPortal_Fetch reads only the first row. When a
            // patient has several policies, the database decides which one comes back.
            return Csla.DataPortal.Fetch<TInsurancePol>(criteria);
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TInsurancePol"/> object, based on given parameters.
        /// </summary>
        /// <param name="policyID">The PolicyID of the TInsurancePol to delete.</param>
        public static void DeleteTInsurancePol(int policyID)
        {
            // Deletes by key through DataPortal_Delete, which throws DBConcurrencyException when
            // no row was removed.
            Csla.DataPortal.Delete<TInsurancePol>(new TInsurancePolCriteria() { PolicyID = policyID });
        }

        #endregion Factory Methods

        #region Private helper methods

        /// <summary>
        /// Called before any insert database commands.
        /// </summary>
        /// <param name="cancel">Indicate if we don't want to proceed with the rest of the commands</param>
        private void OnInserting(ref bool cancel)
        {
            // DataPortal_Insert calls this before building its parameters, so the @dtmodfd and
            // @OfficeID parameters pick up these fresh values.
            Dtmodfd = DateTimer.Now;

            // Set office code automatically from the current user's active office code.
            OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Called before and update database commands.
        /// </summary>
        /// <param name="cancel">Indicate if we don't want to proceed with the rest of the commands</param>
        private void OnUpdating(ref bool cancel)
        {
            // Only the timestamp is refreshed on update. OfficeID keeps whatever value the object
            // already holds.
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        /// <summary>
        /// Check to see if Policy has been modified
        /// </summary>
        public bool IsSimilarTo(TInsurancePol policy)
        {
            // Only carrier, coverage and employer IDs are compared, and two nulls count as equal.
            // Every other field, including names, dates and status, is ignored. A null policy
            // argument throws NullReferenceException.
            return (PolCarrierID == policy.PolCarrierID)
                && (PolCoverageID == policy.PolCoverageID)
                && (PolEmployerID == policy.PolEmployerID);
        }

        /// <summary>
        /// Copies the info from a person object so we can create the point in time item when the policy is created
        /// </summary>
        public void CopyInfo(IHasPolicyInformation info)
        {
            // Each assignment goes through the property setter, so rules run and the object
            // becomes dirty. SSN, employee status and marital status are not copied and keep their
            // current values.
            PolEmployeeFirstName = info.FirstName;
            PolEmployeeMiddleInit = info.MiddleInit;
            PolEmployeeLastName = info.LastName;
            PolEmployeeAddress1 = info.Address1;
            PolEmployeeAddress2 = info.Address2;
            PolEmployeeCity = info.City;
            PolEmployeeState = info.State;
            PolEmployeeZIP = info.Zip;
            // The policy phone and extension come from the source's work phone, not from any other
            // phone it may have.
            PolEmployeePhone = info.WorkPhone;
            PolEmployeePhoneExt = info.WorkPhoneExt;
            PolEmployeeGender = info.Gender;
            PolEmployeeRelationship = info.RelationShip;
            PolEmployeeBirthDate = info.BirthDate;
        }

        /// <summary>
        /// Gets the coverages.
        /// </summary>
        public TInsCoverageList GetCoverages()
        {
            // The method returns the carrier's coverages, filtered by employer or by no employer.
            // It saves a new default coverage first when none of them has a blank group number.
            TInsCoverageList cols;

            // Without a carrier there is nothing to look up, and the method falls through to an
            // empty new list.
            if (PolCarrierID != null)
            {
                var carrierId = PolCarrierID.Value;

                // A set employer ID selects the carrier-and-employer query. Otherwise only
                // coverages for the carrier with no employer are returned.
                if (PolEmployerID != null)
                {
                    cols = TInsCoverageList.GetByCarrierIDEmployerID(carrierId, PolEmployerID.Value);
                }
                else
                {
                    cols = TInsCoverageList.GetByCarrierIDAndNullEmployerID(carrierId);
                }

                // check to see if the list have a default coverage already
                // if its not present then we create here
                var hasDefault = cols.Any(c => string.IsNullOrWhiteSpace(c.GroupNumber));

                // A default coverage is one whose group number is null, empty or whitespace. When
                // the list has none, one is created here.
                if (!hasDefault)
                {
                    // This item and save so it will be available for other Primary during the work session.
                    var defCov = TInsCoverage.NewTInsCoverage();
                    // The new default coverage inherits this policy's carrier and its employer,
                    // which may be null.
                    defCov.IsDefaultCoverage = true;
                    defCov.CarrierID = carrierId;
                    defCov.EmployerID = PolEmployerID;
                    // The starting percentages are 100 for preventive, 80 for basic, 50 for major
                    // and 50 for ortho.
                    defCov.PercentCoveredPrev = 100;
                    defCov.PercentCoveredBasic = 80;
                    defCov.PercentCoveredMajor = 50;
                    defCov.OrthoPercent = 50;
                    // Saving writes the coverage to the database. A read-style call here therefore
                    // has a lasting side effect. The reference is replaced by Save's result so the
                    // list gets the saved instance with its new ID.
                    defCov = defCov.Save();
                    // The saved default coverage is added to the list already returned by the
                    // query, so callers see it without querying again.
                    cols.Add(defCov);
                }

                return cols;
            }

            // Callers get an empty list, not null, when no carrier is set.
            return TInsCoverageList.NewList();
        }

        /// <summary>
        /// Gets the terminate reason description.
        /// </summary>
        public string GetTerminateReasonDescription()
        {
            // If no reason with this code exists, the method returns an empty string.
            string reason = string.Empty;
            // The reason is looked up by PolTerminateReason. A code of 0 with no matching entry
            // ends in the empty string.
            var terminateReason = TTerminationReasonList.GetByReasonID(PolTerminateReason).FirstOrDefault();

            if (terminateReason != null)
            {
                // The comparison with "Other" is ordinal and case-sensitive. For that reason, the
                // user's free text replaces the list description; PolReasonOther may itself be
                // null.
                if (terminateReason.Reason == "Other")
                {
                    reason = PolReasonOther;
                }
                else
                {
                    reason = terminateReason.Reason;
                }
            }

            return reason;
        }

        /// <summary>
        /// Gets the type of the policy prim sec.
        /// </summary>
        public PolPrimarySecondaryType GetPolicyPrimSecType()
        {
            // TYPE_NOT_SET is returned when no patient is set, the patient is not found, or this
            // policy is neither the patient's primary nor secondary policy.
            var polType = PolPrimarySecondaryType.TYPE_NOT_SET;

            if (PolPatientID == null)
            {
                return polType;
            }
            // The patient is fetched by PolPatientID, and only the first match is used.
            var pat = TPatList.GetByPatsNumber(PolPatientID.Value).FirstOrDefault();

            if (pat != null)
            {
                // The primary check comes first, so a policy stored as both the patient's primary
                // and secondary is reported as primary.
                if (pat.PatsPrimaryInsPolID == PolicyID)
                {
                    polType = PolPrimarySecondaryType.TYPE_PRIMARY;
                }
                else if (pat.PatsSecondaryInsPolID == PolicyID)
                {
                    // A secondary policy type of 2 means non-duplicating. Any other value,
                    // including 0, is treated as standard coordinating.
                    if (pat.PatsSecondaryPolType == 2)
                    {
                        polType = PolPrimarySecondaryType.TYPE_SECONDARY_NON_DUPLICATING;
                    }
                    else
                    {
                        polType = PolPrimarySecondaryType.TYPE_SECONDARY_STANDARD_COORDINATING;
                    }
                }
            }

            return polType;
        }

        /// <summary>
        /// Gets a value indicating whether this instance can be deleted.
        /// </summary>
        /// <value><c>true</c> if this instance can be deleted; otherwise, <c>false</c>.</value>
        public bool GetCanBeDeleted()
        {
            // CanBeDeletedDelegate runs through the project's SimpleCommandPortal with this policy
            // as its argument, and the returned object is read as a bool.
            return CommandBase.SimpleCommandPortal<TInsurancePol>.Get<bool>(CanBeDeletedDelegate, this);
        }

        private object CanBeDeletedDelegate(TInsurancePol Policy)
        {
            // With no patient set, nothing is looked up and the policy counts as deletable.
            if (Policy.PolPatientID != null)
            {
                int patsNumber = Policy.PolPatientID.Value;

                // Any dental-claim receivable returned by this query for the patient and policy
                // blocks deletion. The EOB check is skipped once this one returns false.
                if (TARList.GetNewInsDentalClaimsByPatsNumberPolicyID(patsNumber, PolicyID).Count > 0)
                {
                    return false;
                }

                // EOB receivables block deletion in the same way. Only when both lists are empty
                // does the method go on to return true.
                if (TARList.GetNewInsEOBsByPatsNumberPolicyID(patsNumber, PolicyID).Count > 0)
                {
                    return false;
                }
            }

            return true;
        }

        #region Privatte &  Protected Methods

        /// <summary>
        /// Cache behind PolCoverage. It is not a registered property, so it is not tracked and not
        /// saved.
        /// </summary>
        private TInsCoverage _PolCoverage;

        #endregion Privatte &  Protected Methods

        #region Create

        /// <summary>
        /// Creates a new object and checks its rules.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // RunLocal keeps this on the client. Checking rules straight away marks a new object
            // invalid until its required values are filled in.
            BusinessRules.CheckRules();
        }

        #endregion

        #region Fetch

        /// <summary>
        /// Fetches the specified criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <exception cref="System.Exception">Will be thrown if record does not exist</exception>
        protected void DataPortal_Fetch(TInsurancePolCriteria criteria)
        {
            // The column list must match the names Map reads. The WHERE clause and the parameters
            // added below both come from the same criteria StateBag, so their names line up.
            string sqlCommand = $"SELECT [PolicyID], [PolPatientID], [PolCarrierID], [PolEmployerID], [PolCoverageID], [PolStatus], [PolLocation], [PolBillingFrequency], [PolBillingMonths], [PolFormsRemaining], [PolTotalForms], [PolAcceptAssignment], [PolICFiled], [PolEOBOverride], [PolEOBReceived], [PolEOBPercent], [PolEOBLimit], [PolEmployeeFirstName], [PolEmployeeMiddleInit], [PolEmployeeLastName], [PolEmployeeAddress1], [PolEmployeeAddress2], [PolEmployeeCity], [PolEmployeeState], [PolEmployeeZIP], [PolEmployeePhone], [PolEmployeePhoneExt], [PolEmployeeSSN], [PolEmployeeGender], [PolEmployeeRelationship], [PolEmployeeBirthDate], [PolEmployeeStatus], [PolEmployeeMaritalStatus], [PolInitClaimDate], [PolPrimary], [PolMedicalDental], [PolADAFilingCode], [PolTerminatedDate], [PolTerminatedUser], [dtmodfd], [PolSubscriberID], [PolPrimSecType], [PolTermPrimaryID], [PolPreAuthCode], [PolEffectiveDate], [PolEOBDefault], [PolTerminateReason], [PolReasonOther], [PolReinstateDate], [PolReinstateUser], [PolEOBEffectiveDate], [PolSystemTerminated], [PolOrigTerminatedDate], [OfficeID] FROM [dbo].[tInsurancePol] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            // A new connection is opened for each call, and the using block closes it even when an
            // exception is thrown.
            using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new System.Data.SqlClient.SqlCommand(sqlCommand, connection))
                {
                    // The criteria values are passed as SQL parameters built by
                    // ADOHelper.SqlParameters, not written into the SQL text.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // SafeDataReader replaces database nulls with defaults for the typed getters,
                    // which is why Map checks IsDBNull itself for the nullable columns.
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is read. Any further rows the criteria match are
                        // ignored.
                        if (dr.Read())
                        {
                            // Map fills every field and calls MarkOld, so this fetched object is
                            // treated as existing and clean.
                            this.Map(dr);
                        }
                        else
                        {
                            // A missing row is reported as a plain Exception whose message
                            // includes the criteria's ToString output.
                            throw new Exception(string.Format("The record was not found in 'tInsurancePol' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        #endregion

        #region Data Access - Insert

        /// <summary>
        /// Inserts a new <see cref="TInsurancePol"/> object in the database.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // flag to cancels the save operations
            var cancel = false;

            // let see if there is something we need to do before we save
            // pass the flag so if something happens we can cancel operations
            this.OnInserting(ref cancel);

            // we cancel all calls to database
            if (cancel)
            {
                return;
            }

            // Transactional(TransactionScope) wraps the call in a System.Transactions scope. The
            // connection opened here enlists in it, and the insert rolls back if anything throws.
            using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // PolicyID is left out of the column list because the database generates it. The
                // trailing SELECT in the same batch uses SCOPE_IDENTITY to read back the identity
                // created by this insert.
                using (var command = new System.Data.SqlClient.SqlCommand("INSERT INTO [dbo].[tInsurancePol] ([PolPatientID], [PolCarrierID], [PolEmployerID], [PolCoverageID], [PolStatus], [PolLocation], [PolBillingFrequency], [PolBillingMonths], [PolFormsRemaining], [PolTotalForms], [PolAcceptAssignment], [PolICFiled], [PolEOBOverride], [PolEOBReceived], [PolEOBPercent], [PolEOBLimit], [PolEmployeeFirstName], [PolEmployeeMiddleInit], [PolEmployeeLastName], [PolEmployeeAddress1], [PolEmployeeAddress2], [PolEmployeeCity], [PolEmployeeState], [PolEmployeeZIP], [PolEmployeePhone], [PolEmployeePhoneExt], [PolEmployeeSSN], [PolEmployeeGender], [PolEmployeeRelationship], [PolEmployeeBirthDate], [PolEmployeeStatus], [PolEmployeeMaritalStatus], [PolInitClaimDate], [PolPrimary], [PolMedicalDental], [PolADAFilingCode], [PolTerminatedDate], [PolTerminatedUser], [dtmodfd], [PolSubscriberID], [PolPrimSecType], [PolTermPrimaryID], [PolPreAuthCode], [PolEffectiveDate], [PolEOBDefault], [PolTerminateReason], [PolReasonOther], [PolReinstateDate], [PolReinstateUser], [PolEOBEffectiveDate], [PolSystemTerminated], [PolOrigTerminatedDate], [OfficeID]) VALUES (@PolPatientID, @PolCarrierID, @PolEmployerID, @PolCoverageID, @PolStatus, @PolLocation, @PolBillingFrequency, @PolBillingMonths, @PolFormsRemaining, @PolTotalForms, @PolAcceptAssignment, @PolICFiled, @PolEOBOverride, @PolEOBReceived, @PolEOBPercent, @PolEOBLimit, @PolEmployeeFirstName, @PolEmployeeMiddleInit, @PolEmployeeLastName, @PolEmployeeAddress1, @PolEmployeeAddress2, @PolEmployeeCity, @PolEmployeeState, @PolEmployeeZIP, @PolEmployeePhone, @PolEmployeePhoneExt, @PolEmployeeSSN, @PolEmployeeGender, @PolEmployeeRelationship, @PolEmployeeBirthDate, @PolEmployeeStatus, @PolEmployeeMaritalStatus, @PolInitClaimDate, @PolPrimary, @PolMedicalDental, @PolADAFilingCode, @PolTerminatedDate, @PolTerminatedUser, @dtmodfd, @PolSubscriberID, @PolPrimSecType, @PolTermPrimaryID, @PolPreAuthCode, @PolEffectiveDate, @PolEOBDefault, @PolTerminateReason, @PolReasonOther, @PolReinstateDate, @PolReinstateUser, @PolEOBEffectiveDate, @PolSystemTerminated, @PolOrigTerminatedDate, @OfficeID); SELECT [PolicyID] FROM [dbo].[tInsurancePol] WHERE PolicyID = SCOPE_IDENTITY()", connection))
                {
                    // ADOHelper.NullCheck is applied to each nullable or reference value so that a
                    // missing value can be passed where AddWithValue needs one.
                    command.Parameters.AddWithValue("@PolPatientID", ADOHelper.NullCheck(this.PolPatientID));
                    command.Parameters.AddWithValue("@PolCarrierID", ADOHelper.NullCheck(this.PolCarrierID));
                    command.Parameters.AddWithValue("@PolEmployerID", ADOHelper.NullCheck(this.PolEmployerID));
                    command.Parameters.AddWithValue("@PolCoverageID", ADOHelper.NullCheck(this.PolCoverageID));
                    // Ints, shorts, bytes, bools, decimals and the timestamp are non-nullable, so
                    // they are passed directly.
                    command.Parameters.AddWithValue("@PolStatus", this.PolStatus);
                    command.Parameters.AddWithValue("@PolLocation", ADOHelper.NullCheck(this.PolLocation));
                    command.Parameters.AddWithValue("@PolBillingFrequency", ADOHelper.NullCheck(this.PolBillingFrequency));
                    command.Parameters.AddWithValue("@PolBillingMonths", ADOHelper.NullCheck(this.PolBillingMonths));
                    command.Parameters.AddWithValue("@PolFormsRemaining", this.PolFormsRemaining);
                    command.Parameters.AddWithValue("@PolTotalForms", this.PolTotalForms);
                    command.Parameters.AddWithValue("@PolAcceptAssignment", this.PolAcceptAssignment);
                    command.Parameters.AddWithValue("@PolICFiled", this.PolICFiled);
                    command.Parameters.AddWithValue("@PolEOBOverride", this.PolEOBOverride);
                    command.Parameters.AddWithValue("@PolEOBReceived", this.PolEOBReceived);
                    command.Parameters.AddWithValue("@PolEOBPercent", this.PolEOBPercent);
                    command.Parameters.AddWithValue("@PolEOBLimit", this.PolEOBLimit);
                    // These values are passed through NullCheck. A null here is sent as a
                    // database null, like the other NullCheck fields.
                    command.Parameters.AddWithValue("@PolEmployeeFirstName", ADOHelper.NullCheck(this.PolEmployeeFirstName));
                    command.Parameters.AddWithValue("@PolEmployeeMiddleInit", ADOHelper.NullCheck(this.PolEmployeeMiddleInit));
                    command.Parameters.AddWithValue("@PolEmployeeLastName", ADOHelper.NullCheck(this.PolEmployeeLastName));
                    command.Parameters.AddWithValue("@PolEmployeeAddress1", ADOHelper.NullCheck(this.PolEmployeeAddress1));
                    command.Parameters.AddWithValue("@PolEmployeeAddress2", ADOHelper.NullCheck(this.PolEmployeeAddress2));
                    command.Parameters.AddWithValue("@PolEmployeeCity", ADOHelper.NullCheck(this.PolEmployeeCity));
                    command.Parameters.AddWithValue("@PolEmployeeState", ADOHelper.NullCheck(this.PolEmployeeState));
                    command.Parameters.AddWithValue("@PolEmployeeZIP", ADOHelper.NullCheck(this.PolEmployeeZIP));
                    command.Parameters.AddWithValue("@PolEmployeePhone", ADOHelper.NullCheck(this.PolEmployeePhone));
                    command.Parameters.AddWithValue("@PolEmployeePhoneExt", ADOHelper.NullCheck(this.PolEmployeePhoneExt));
                    command.Parameters.AddWithValue("@PolEmployeeSSN", ADOHelper.NullCheck(this.PolEmployeeSSN));
                    command.Parameters.AddWithValue("@PolEmployeeGender", ADOHelper.NullCheck(this.PolEmployeeGender));
                    command.Parameters.AddWithValue("@PolEmployeeRelationship", ADOHelper.NullCheck(this.PolEmployeeRelationship));
                    command.Parameters.AddWithValue("@PolEmployeeBirthDate", ADOHelper.NullCheck(this.PolEmployeeBirthDate));
                    command.Parameters.AddWithValue("@PolEmployeeStatus", ADOHelper.NullCheck(this.PolEmployeeStatus));
                    command.Parameters.AddWithValue("@PolEmployeeMaritalStatus", ADOHelper.NullCheck(this.PolEmployeeMaritalStatus));
                    command.Parameters.AddWithValue("@PolInitClaimDate", ADOHelper.NullCheck(this.PolInitClaimDate));
                    command.Parameters.AddWithValue("@PolPrimary", this.PolPrimary);
                    command.Parameters.AddWithValue("@PolMedicalDental", ADOHelper.NullCheck(this.PolMedicalDental));
                    command.Parameters.AddWithValue("@PolADAFilingCode", ADOHelper.NullCheck(this.PolADAFilingCode));
                    command.Parameters.AddWithValue("@PolTerminatedDate", ADOHelper.NullCheck(this.PolTerminatedDate));
                    command.Parameters.AddWithValue("@PolTerminatedUser", ADOHelper.NullCheck(this.PolTerminatedUser));
                    // This value was just set by OnInserting.
                    command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    command.Parameters.AddWithValue("@PolSubscriberID", ADOHelper.NullCheck(this.PolSubscriberID));
                    command.Parameters.AddWithValue("@PolPrimSecType", this.PolPrimSecType);
                    command.Parameters.AddWithValue("@PolTermPrimaryID", this.PolTermPrimaryID);
                    command.Parameters.AddWithValue("@PolPreAuthCode", ADOHelper.NullCheck(this.PolPreAuthCode));
                    command.Parameters.AddWithValue("@PolEffectiveDate", ADOHelper.NullCheck(this.PolEffectiveDate));
                    command.Parameters.AddWithValue("@PolEOBDefault", this.PolEOBDefault);
                    command.Parameters.AddWithValue("@PolTerminateReason", this.PolTerminateReason);
                    command.Parameters.AddWithValue("@PolReasonOther", ADOHelper.NullCheck(this.PolReasonOther));
                    command.Parameters.AddWithValue("@PolReinstateDate", ADOHelper.NullCheck(this.PolReinstateDate));
                    command.Parameters.AddWithValue("@PolReinstateUser", ADOHelper.NullCheck(this.PolReinstateUser));
                    command.Parameters.AddWithValue("@PolEOBEffectiveDate", ADOHelper.NullCheck(this.PolEOBEffectiveDate));
                    command.Parameters.AddWithValue("@PolSystemTerminated", this.PolSystemTerminated);
                    command.Parameters.AddWithValue("@PolOrigTerminatedDate", ADOHelper.NullCheck(this.PolOrigTerminatedDate));
                    // This value was just set by OnInserting from the current configuration.
                    command.Parameters.AddWithValue("@OfficeID", this.OfficeID);

                    // The reader reads back the single-column result of the identity SELECT.
                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (this.BypassPropertyChecks)
                            {
                                // Only the backing field is written, inside BypassPropertyChecks,
                                // so setting the new key does not mark the object dirty or run
                                // rules.
                                this._policyID = dr.GetInt32("PolicyID");
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Data Access - Update

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TInsurancePol"/> object.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // flag to cancels the save operations
            var cancel = false;

            // let see if there is something we need to do before we save
            // pass the flag so if something happens we can cancel operations
            this.OnUpdating(ref cancel);

            // we cancel all calls to database
            if (cancel)
            {
                return;
            }

            // The update runs inside the same kind of TransactionScope as the insert, so a failure
            // rolls it back.
            using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // Every column except PolicyID is rewritten, whether or not it changed. The WHERE
                // clause filters on the key alone.
                using (var command = new System.Data.SqlClient.SqlCommand(
                    "UPDATE [dbo].[tInsurancePol] " +
                    " SET [PolPatientID] = @PolPatientID, [PolCarrierID] = @PolCarrierID, [PolEmployerID] = @PolEmployerID, [PolCoverageID] = @PolCoverageID, [PolStatus] = @PolStatus, [PolLocation] = @PolLocation, [PolBillingFrequency] = @PolBillingFrequency, [PolBillingMonths] = @PolBillingMonths, [PolFormsRemaining] = @PolFormsRemaining, [PolTotalForms] = @PolTotalForms, [PolAcceptAssignment] = @PolAcceptAssignment, [PolICFiled] = @PolICFiled, [PolEOBOverride] = @PolEOBOverride, [PolEOBReceived] = @PolEOBReceived, [PolEOBPercent] = @PolEOBPercent, [PolEOBLimit] = @PolEOBLimit, [PolEmployeeFirstName] = @PolEmployeeFirstName, [PolEmployeeMiddleInit] = @PolEmployeeMiddleInit, [PolEmployeeLastName] = @PolEmployeeLastName, [PolEmployeeAddress1] = @PolEmployeeAddress1, [PolEmployeeAddress2] = @PolEmployeeAddress2, [PolEmployeeCity] = @PolEmployeeCity, [PolEmployeeState] = @PolEmployeeState, [PolEmployeeZIP] = @PolEmployeeZIP, [PolEmployeePhone] = @PolEmployeePhone, [PolEmployeePhoneExt] = @PolEmployeePhoneExt, [PolEmployeeSSN] = @PolEmployeeSSN, [PolEmployeeGender] = @PolEmployeeGender, [PolEmployeeRelationship] = @PolEmployeeRelationship, [PolEmployeeBirthDate] = @PolEmployeeBirthDate, [PolEmployeeStatus] = @PolEmployeeStatus, [PolEmployeeMaritalStatus] = @PolEmployeeMaritalStatus, [PolInitClaimDate] = @PolInitClaimDate, [PolPrimary] = @PolPrimary, [PolMedicalDental] = @PolMedicalDental, [PolADAFilingCode] = @PolADAFilingCode, [PolTerminatedDate] = @PolTerminatedDate, [PolTerminatedUser] = @PolTerminatedUser, [dtmodfd] = @dtmodfd, [PolSubscriberID] = @PolSubscriberID, [PolPrimSecType] = @PolPrimSecType, [PolTermPrimaryID] = @PolTermPrimaryID, [PolPreAuthCode] = @PolPreAuthCode, [PolEffectiveDate] = @PolEffectiveDate, [PolEOBDefault] = @PolEOBDefault, [PolTerminateReason] = @PolTerminateReason, [PolReasonOther] = @PolReasonOther, [PolReinstateDate] = @PolReinstateDate, [PolReinstateUser] = @PolReinstateUser, [PolEOBEffectiveDate] = @PolEOBEffectiveDate, [PolSystemTerminated] = @PolSystemTerminated, [PolOrigTerminatedDate] = @PolOrigTerminatedDate, [OfficeID] = @OfficeID" +
                    " WHERE [PolicyID] = @PolicyID", connection))
                {
                    // The key locates the row. All other parameters are added exactly as in the
                    // insert.
                    command.Parameters.AddWithValue("@PolicyID", this.PolicyID);
                    command.Parameters.AddWithValue("@PolPatientID", ADOHelper.NullCheck(this.PolPatientID));
                    command.Parameters.AddWithValue("@PolCarrierID", ADOHelper.NullCheck(this.PolCarrierID));
                    command.Parameters.AddWithValue("@PolEmployerID", ADOHelper.NullCheck(this.PolEmployerID));
                    command.Parameters.AddWithValue("@PolCoverageID", ADOHelper.NullCheck(this.PolCoverageID));
                    command.Parameters.AddWithValue("@PolStatus", this.PolStatus);
                    command.Parameters.AddWithValue("@PolLocation", ADOHelper.NullCheck(this.PolLocation));
                    command.Parameters.AddWithValue("@PolBillingFrequency", ADOHelper.NullCheck(this.PolBillingFrequency));
                    command.Parameters.AddWithValue("@PolBillingMonths", ADOHelper.NullCheck(this.PolBillingMonths));
                    command.Parameters.AddWithValue("@PolFormsRemaining", this.PolFormsRemaining);
                    command.Parameters.AddWithValue("@PolTotalForms", this.PolTotalForms);
                    command.Parameters.AddWithValue("@PolAcceptAssignment", this.PolAcceptAssignment);
                    command.Parameters.AddWithValue("@PolICFiled", this.PolICFiled);
                    command.Parameters.AddWithValue("@PolEOBOverride", this.PolEOBOverride);
                    command.Parameters.AddWithValue("@PolEOBReceived", this.PolEOBReceived);
                    command.Parameters.AddWithValue("@PolEOBPercent", this.PolEOBPercent);
                    command.Parameters.AddWithValue("@PolEOBLimit", this.PolEOBLimit);
                    command.Parameters.AddWithValue("@PolEmployeeFirstName", ADOHelper.NullCheck(this.PolEmployeeFirstName));
                    command.Parameters.AddWithValue("@PolEmployeeMiddleInit", ADOHelper.NullCheck(this.PolEmployeeMiddleInit));
                    command.Parameters.AddWithValue("@PolEmployeeLastName", ADOHelper.NullCheck(this.PolEmployeeLastName));
                    command.Parameters.AddWithValue("@PolEmployeeAddress1", ADOHelper.NullCheck(this.PolEmployeeAddress1));
                    command.Parameters.AddWithValue("@PolEmployeeAddress2", ADOHelper.NullCheck(this.PolEmployeeAddress2));
                    command.Parameters.AddWithValue("@PolEmployeeCity", ADOHelper.NullCheck(this.PolEmployeeCity));
                    command.Parameters.AddWithValue("@PolEmployeeState", ADOHelper.NullCheck(this.PolEmployeeState));
                    command.Parameters.AddWithValue("@PolEmployeeZIP", ADOHelper.NullCheck(this.PolEmployeeZIP));
                    command.Parameters.AddWithValue("@PolEmployeePhone", ADOHelper.NullCheck(this.PolEmployeePhone));
                    command.Parameters.AddWithValue("@PolEmployeePhoneExt", ADOHelper.NullCheck(this.PolEmployeePhoneExt));
                    command.Parameters.AddWithValue("@PolEmployeeSSN", ADOHelper.NullCheck(this.PolEmployeeSSN));
                    command.Parameters.AddWithValue("@PolEmployeeGender", ADOHelper.NullCheck(this.PolEmployeeGender));
                    command.Parameters.AddWithValue("@PolEmployeeRelationship", ADOHelper.NullCheck(this.PolEmployeeRelationship));
                    command.Parameters.AddWithValue("@PolEmployeeBirthDate", ADOHelper.NullCheck(this.PolEmployeeBirthDate));
                    command.Parameters.AddWithValue("@PolEmployeeStatus", ADOHelper.NullCheck(this.PolEmployeeStatus));
                    command.Parameters.AddWithValue("@PolEmployeeMaritalStatus", ADOHelper.NullCheck(this.PolEmployeeMaritalStatus));
                    command.Parameters.AddWithValue("@PolInitClaimDate", ADOHelper.NullCheck(this.PolInitClaimDate));
                    command.Parameters.AddWithValue("@PolPrimary", this.PolPrimary);
                    command.Parameters.AddWithValue("@PolMedicalDental", ADOHelper.NullCheck(this.PolMedicalDental));
                    command.Parameters.AddWithValue("@PolADAFilingCode", ADOHelper.NullCheck(this.PolADAFilingCode));
                    command.Parameters.AddWithValue("@PolTerminatedDate", ADOHelper.NullCheck(this.PolTerminatedDate));
                    command.Parameters.AddWithValue("@PolTerminatedUser", ADOHelper.NullCheck(this.PolTerminatedUser));
                    command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    command.Parameters.AddWithValue("@PolSubscriberID", ADOHelper.NullCheck(this.PolSubscriberID));
                    command.Parameters.AddWithValue("@PolPrimSecType", this.PolPrimSecType);
                    command.Parameters.AddWithValue("@PolTermPrimaryID", this.PolTermPrimaryID);
                    command.Parameters.AddWithValue("@PolPreAuthCode", ADOHelper.NullCheck(this.PolPreAuthCode));
                    command.Parameters.AddWithValue("@PolEffectiveDate", ADOHelper.NullCheck(this.PolEffectiveDate));
                    command.Parameters.AddWithValue("@PolEOBDefault", this.PolEOBDefault);
                    command.Parameters.AddWithValue("@PolTerminateReason", this.PolTerminateReason);
                    command.Parameters.AddWithValue("@PolReasonOther", ADOHelper.NullCheck(this.PolReasonOther));
                    command.Parameters.AddWithValue("@PolReinstateDate", ADOHelper.NullCheck(this.PolReinstateDate));
                    command.Parameters.AddWithValue("@PolReinstateUser", ADOHelper.NullCheck(this.PolReinstateUser));
                    command.Parameters.AddWithValue("@PolEOBEffectiveDate", ADOHelper.NullCheck(this.PolEOBEffectiveDate));
                    command.Parameters.AddWithValue("@PolSystemTerminated", this.PolSystemTerminated);
                    command.Parameters.AddWithValue("@PolOrigTerminatedDate", ADOHelper.NullCheck(this.PolOrigTerminatedDate));
                    command.Parameters.AddWithValue("@OfficeID", this.OfficeID);

                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Since only PolicyID is in the WHERE clause, zero affected rows means no
                        // row with this ID exists any more. The exception thrown reports this as a
                        // concurrency conflict.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        if (dr.Read())
                        {
                            using (this.BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Data Access - Self Delete

        /// <summary>
        /// Self deletes the <see cref="TInsurancePol"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // The criteria is built from the backing field, and DataPortal_Delete is called
            // directly within this method.
            this.DataPortal_Delete(new TInsurancePolCriteria(this._policyID));
        }

        #endregion

        #region Data Access - Delete

        /// <summary>
        /// Deletes the TInsurancePol object into the database.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TInsurancePolCriteria criteria)
        {
            // The WHERE clause comes from the criteria's StateBag, the same way as in the fetch,
            // and the parameters below use the same bag.
            string sqlCommand = $"DELETE FROM [dbo].[tInsurancePol] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new System.Data.SqlClient.SqlCommand(sqlCommand, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // If nothing was deleted, the call throws instead of returning, so callers
                    // learn that the row was already gone or did not match.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion

        #region Data Access helper methods

        /// <summary>
        /// Loads all properties of the <see cref="TInsurancePol"/> object.
        /// </summary>
        /// <param name="reader">The SafeDataReader that will be mapped</param>
        private void Map(SafeDataReader reader)
        {
            // Fields are assigned directly under BypassPropertyChecks, so loading runs no rules,
            // raises no authorization checks and leaves nothing dirty.
            using (this.BypassPropertyChecks)
            {
                // The key column is always present, so it is read without a null check.
                this._policyID = reader.GetInt32("PolicyID");
                // Nullable ints are tested with IsDBNull first because SafeDataReader.GetInt32
                // would turn a database null into 0.
                this._polPatientID = (reader.IsDBNull("PolPatientID")) ? null : (int?)reader.GetInt32("PolPatientID");
                this._polCarrierID = (reader.IsDBNull("PolCarrierID")) ? null : (int?)reader.GetInt32("PolCarrierID");
                this._polEmployerID = (reader.IsDBNull("PolEmployerID")) ? null : (int?)reader.GetInt32("PolEmployerID");
                this._polCoverageID = (reader.IsDBNull("PolCoverageID")) ? null : (int?)reader.GetInt32("PolCoverageID");
                this._polStatus = reader.GetInt32("PolStatus");
                // String columns are read without a null test. SafeDataReader.GetString returns an
                // empty string for a database null.
                this._polLocation = reader.GetString("PolLocation");
                this._polBillingFrequency = reader.GetString("PolBillingFrequency");
                this._polBillingMonths = reader.GetString("PolBillingMonths");
                this._polFormsRemaining = reader.GetInt32("PolFormsRemaining");
                this._polTotalForms = reader.GetInt32("PolTotalForms");
                this._polAcceptAssignment = reader.GetBoolean("PolAcceptAssignment");
                this._polICFiled = reader.GetBoolean("PolICFiled");
                this._polEOBOverride = reader.GetBoolean("PolEOBOverride");
                this._polEOBReceived = reader.GetBoolean("PolEOBReceived");
                this._polEOBPercent = reader.GetInt16("PolEOBPercent");
                this._polEOBLimit = reader.GetDecimal("PolEOBLimit");
                this._polEmployeeFirstName = reader.GetString("PolEmployeeFirstName");
                this._polEmployeeMiddleInit = reader.GetString("PolEmployeeMiddleInit");
                this._polEmployeeLastName = reader.GetString("PolEmployeeLastName");
                this._polEmployeeAddress1 = reader.GetString("PolEmployeeAddress1");
                this._polEmployeeAddress2 = reader.GetString("PolEmployeeAddress2");
                this._polEmployeeCity = reader.GetString("PolEmployeeCity");
                this._polEmployeeState = reader.GetString("PolEmployeeState");
                this._polEmployeeZIP = reader.GetString("PolEmployeeZIP");
                this._polEmployeePhone = reader.GetString("PolEmployeePhone");
                this._polEmployeePhoneExt = reader.GetString("PolEmployeePhoneExt");
                this._polEmployeeSSN = reader.GetString("PolEmployeeSSN");
                this._polEmployeeGender = reader.GetString("PolEmployeeGender");
                this._polEmployeeRelationship = reader.GetString("PolEmployeeRelationship");
                // Nullable dates get the same IsDBNull guard as the nullable ints, so a null stays
                // null and does not become DateTime.MinValue.
                this._polEmployeeBirthDate = (reader.IsDBNull("PolEmployeeBirthDate")) ? null : (DateTime?)reader.GetDateTime("PolEmployeeBirthDate");
                this._polEmployeeStatus = reader.GetString("PolEmployeeStatus");
                this._polEmployeeMaritalStatus = reader.GetString("PolEmployeeMaritalStatus");
                this._polInitClaimDate = (reader.IsDBNull("PolInitClaimDate")) ? null : (DateTime?)reader.GetDateTime("PolInitClaimDate");
                this._polPrimary = reader.GetBoolean("PolPrimary");
                this._polMedicalDental = reader.GetString("PolMedicalDental");
                this._polADAFilingCode = reader.GetString("PolADAFilingCode");
                this._polTerminatedDate = (reader.IsDBNull("PolTerminatedDate")) ? null : (DateTime?)reader.GetDateTime("PolTerminatedDate");
                this._polTerminatedUser = reader.GetString("PolTerminatedUser");
                // The timestamp is read as a non-nullable DateTime.
                this._dtmodfd = reader.GetDateTime("dtmodfd");
                this._polSubscriberID = reader.GetString("PolSubscriberID");
                this._polPrimSecType = reader.GetByte("PolPrimSecType");
                this._polTermPrimaryID = reader.GetInt32("PolTermPrimaryID");
                this._polPreAuthCode = reader.GetString("PolPreAuthCode");
                this._polEffectiveDate = (reader.IsDBNull("PolEffectiveDate")) ? null : (DateTime?)reader.GetDateTime("PolEffectiveDate");
                this._polEOBDefault = reader.GetBoolean("PolEOBDefault");
                this._polTerminateReason = reader.GetInt16("PolTerminateReason");
                this._polReasonOther = reader.GetString("PolReasonOther");
                this._polReinstateDate = (reader.IsDBNull("PolReinstateDate")) ? null : (DateTime?)reader.GetDateTime("PolReinstateDate");
                this._polReinstateUser = reader.GetString("PolReinstateUser");
                this._polEOBEffectiveDate = (reader.IsDBNull("PolEOBEffectiveDate")) ? null : (DateTime?)reader.GetDateTime("PolEOBEffectiveDate");
                this._polSystemTerminated = reader.GetBoolean("PolSystemTerminated");
                this._polOrigTerminatedDate = (reader.IsDBNull("PolOrigTerminatedDate")) ? null : (DateTime?)reader.GetDateTime("PolOrigTerminatedDate");
                // The office ID is read as a non-nullable int.
                this._officeID = reader.GetInt32("OfficeID");
            }

            // MarkOld clears the new and dirty flags, so a later Save routes to DataPortal_Update
            // and not to DataPortal_Insert.
            MarkOld();
        }

        /// <summary>
        /// Adapts Save to the ICRUD interface. The returned reference is the saved object.
        /// </summary>
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save returns the saved object, which may be a different instance from this
            // one, so callers should continue with the returned reference.
            return this.Save();
        }

        #endregion

        /// <summary>
        /// Existence is checked through ExistsCommand with the same criteria type the fetch uses,
        /// without loading the row into a policy object.
        /// </summary>
        public static bool Exists(TInsurancePolCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
    }
}
