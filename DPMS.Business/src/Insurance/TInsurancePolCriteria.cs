/*
 * Search criteria for [dbo].[tInsurancePol] rows. Each property is a key in a private dictionary:
 * the setter writes it, and GetValue reads it back, giving the type's default when it is unset.
 * Only keys that have been assigned take part, so the bag lists exactly the columns a query should
 * match. GetWhereClause returns a raw WhereClause when one is given and otherwise passes the bag
 * to ADOHelper.BuildWhereStatement. GetTopNClause and GetOrderByClause supply the remaining query
 * fragments.
 */
using Csla;
using System;
using System.Collections.Generic;
using DPMS.Business.Financial;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Create a strongly-typed object to be returned by the Criteria object passed to the DataPortal_Fetch method.
    /// </summary>
	[Serializable]
	public class TInsurancePolCriteria : CriteriaBase<TInsurancePolCriteria>, IGeneratedCriteria
	{
	    /// <summary>
	    /// Keys are column names mapped to boxed values. Assigning a property twice replaces its
	    /// entry rather than adding a second one.
	    /// </summary>
	    private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;
		public TInsurancePolCriteria()
		{
		}
		/// <summary>
		/// A shortcut for looking up one policy: the bag starts with PolicyID only.
		/// </summary>
		public TInsurancePolCriteria(int policyID)
		{
			this.PolicyID = policyID;
		}
		
		public int PolicyID {
			get { return GetValue<int>("PolicyID"); }
			set { _bag["PolicyID"] = value; }
		}
		
		/// <summary>
		/// A nullable property can be set to null. This keeps a PolPatientID entry that holds null
		/// rather than removing the key, so it still counts in the bag.
		/// </summary>
		public int? PolPatientID {
			get { return GetValue<int?>("PolPatientID"); }
			set { _bag["PolPatientID"] = value; }
		}
		
		public int? PolCarrierID {
			get { return GetValue<int?>("PolCarrierID"); }
			set { _bag["PolCarrierID"] = value; }
		}
		
		public int PolEmployerID {
			get { return GetValue<int>("PolEmployerID"); }
			set { _bag["PolEmployerID"] = value; }
		}
		
		public int PolCoverageID {
			get { return GetValue<int>("PolCoverageID"); }
			set { _bag["PolCoverageID"] = value; }
		}
		
		public int PolStatus {
			get { return GetValue<int>("PolStatus"); }
			set { _bag["PolStatus"] = value; }
		}
		
		public string PolLocation {
			get { return GetValue<string>("PolLocation"); }
			set { _bag["PolLocation"] = value; }
		}
		
		public string PolBillingFrequency {
			get { return GetValue<string>("PolBillingFrequency"); }
			set { _bag["PolBillingFrequency"] = value; }
		}
		
		public string PolBillingMonths {
			get { return GetValue<string>("PolBillingMonths"); }
			set { _bag["PolBillingMonths"] = value; }
		}
		
		public int PolFormsRemaining {
			get { return GetValue<int>("PolFormsRemaining"); }
			set { _bag["PolFormsRemaining"] = value; }
		}
		
		public int PolTotalForms {
			get { return GetValue<int>("PolTotalForms"); }
			set { _bag["PolTotalForms"] = value; }
		}
		
		public bool PolAcceptAssignment {
			get { return GetValue<bool>("PolAcceptAssignment"); }
			set { _bag["PolAcceptAssignment"] = value; }
		}
		
		public bool PolICFiled {
			get { return GetValue<bool>("PolICFiled"); }
			set { _bag["PolICFiled"] = value; }
		}
		
		public bool PolEOBOverride {
			get { return GetValue<bool>("PolEOBOverride"); }
			set { _bag["PolEOBOverride"] = value; }
		}
		
		public bool PolEOBReceived {
			get { return GetValue<bool>("PolEOBReceived"); }
			set { _bag["PolEOBReceived"] = value; }
		}
		
		/// <summary>
		/// The value is stored as a boxed short, so reading it back needs that exact type. An int
		/// placed under this key through StateBag would make the getter throw InvalidCastException.
		/// </summary>
		public short PolEOBPercent {
			get { return GetValue<short>("PolEOBPercent"); }
			set { _bag["PolEOBPercent"] = value; }
		}
		
		public decimal PolEOBLimit {
			get { return GetValue<decimal>("PolEOBLimit"); }
			set { _bag["PolEOBLimit"] = value; }
		}
		
		public string PolEmployeeFirstName {
			get { return GetValue<string>("PolEmployeeFirstName"); }
			set { _bag["PolEmployeeFirstName"] = value; }
		}
		
		public string PolEmployeeMiddleInit {
			get { return GetValue<string>("PolEmployeeMiddleInit"); }
			set { _bag["PolEmployeeMiddleInit"] = value; }
		}
		
		public string PolEmployeeLastName {
			get { return GetValue<string>("PolEmployeeLastName"); }
			set { _bag["PolEmployeeLastName"] = value; }
		}
		
		public string PolEmployeeAddress1 {
			get { return GetValue<string>("PolEmployeeAddress1"); }
			set { _bag["PolEmployeeAddress1"] = value; }
		}
		
		public string PolEmployeeAddress2 {
			get { return GetValue<string>("PolEmployeeAddress2"); }
			set { _bag["PolEmployeeAddress2"] = value; }
		}
		
		public string PolEmployeeCity {
			get { return GetValue<string>("PolEmployeeCity"); }
			set { _bag["PolEmployeeCity"] = value; }
		}
		
		public string PolEmployeeState {
			get { return GetValue<string>("PolEmployeeState"); }
			set { _bag["PolEmployeeState"] = value; }
		}
		
		public string PolEmployeeZIP {
			get { return GetValue<string>("PolEmployeeZIP"); }
			set { _bag["PolEmployeeZIP"] = value; }
		}
		
		public string PolEmployeePhone {
			get { return GetValue<string>("PolEmployeePhone"); }
			set { _bag["PolEmployeePhone"] = value; }
		}
		
		public string PolEmployeePhoneExt {
			get { return GetValue<string>("PolEmployeePhoneExt"); }
			set { _bag["PolEmployeePhoneExt"] = value; }
		}
		
		public string PolEmployeeSSN {
			get { return GetValue<string>("PolEmployeeSSN"); }
			set { _bag["PolEmployeeSSN"] = value; }
		}
		
		public string PolEmployeeGender {
			get { return GetValue<string>("PolEmployeeGender"); }
			set { _bag["PolEmployeeGender"] = value; }
		}
		
		public string PolEmployeeRelationship {
			get { return GetValue<string>("PolEmployeeRelationship"); }
			set { _bag["PolEmployeeRelationship"] = value; }
		}
		
		/// <summary>
		/// When unset, the getter returns null, the same value it returns for an entry explicitly
		/// set to null. Only StateBag shows the difference between the two.
		/// </summary>
		public System.DateTime? PolEmployeeBirthDate {
			get { return GetValue<System.DateTime?>("PolEmployeeBirthDate"); }
			set { _bag["PolEmployeeBirthDate"] = value; }
		}
		
		public string PolEmployeeStatus {
			get { return GetValue<string>("PolEmployeeStatus"); }
			set { _bag["PolEmployeeStatus"] = value; }
		}
		
		public string PolEmployeeMaritalStatus {
			get { return GetValue<string>("PolEmployeeMaritalStatus"); }
			set { _bag["PolEmployeeMaritalStatus"] = value; }
		}
		
		public System.DateTime? PolInitClaimDate {
			get { return GetValue<System.DateTime?>("PolInitClaimDate"); }
			set { _bag["PolInitClaimDate"] = value; }
		}
		
		public bool PolPrimary {
			get { return GetValue<bool>("PolPrimary"); }
			set { _bag["PolPrimary"] = value; }
		}
		
		public string PolMedicalDental {
			get { return GetValue<string>("PolMedicalDental"); }
			set { _bag["PolMedicalDental"] = value; }
		}
		
		public string PolADAFilingCode {
			get { return GetValue<string>("PolADAFilingCode"); }
			set { _bag["PolADAFilingCode"] = value; }
		}
		
		public System.DateTime? PolTerminatedDate {
			get { return GetValue<System.DateTime?>("PolTerminatedDate"); }
			set { _bag["PolTerminatedDate"] = value; }
		}
		
		public string PolTerminatedUser {
			get { return GetValue<string>("PolTerminatedUser"); }
			set { _bag["PolTerminatedUser"] = value; }
		}
		
		/// <summary>
		/// The property name and the key differ in case: the column is stored as dtmodfd, and that
		/// spelling reaches ToString and the where builder.
		/// </summary>
		public System.DateTime Dtmodfd {
			get { return GetValue<System.DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}
		
		public string PolSubscriberID {
			get { return GetValue<string>("PolSubscriberID"); }
			set { _bag["PolSubscriberID"] = value; }
		}
		
		/// <summary>
		/// The value is stored as a boxed byte, and the exact-type rule for unboxing applies here
		/// as it does for PolEOBPercent.
		/// </summary>
		public byte PolPrimSecType {
			get { return GetValue<byte>("PolPrimSecType"); }
			set { _bag["PolPrimSecType"] = value; }
		}
		
		public int PolTermPrimaryID {
			get { return GetValue<int>("PolTermPrimaryID"); }
			set { _bag["PolTermPrimaryID"] = value; }
		}
		
		public string PolPreAuthCode {
			get { return GetValue<string>("PolPreAuthCode"); }
			set { _bag["PolPreAuthCode"] = value; }
		}
		
		public System.DateTime? PolEffectiveDate {
			get { return GetValue<System.DateTime?>("PolEffectiveDate"); }
			set { _bag["PolEffectiveDate"] = value; }
		}
		
		public bool PolEOBDefault {
			get { return GetValue<bool>("PolEOBDefault"); }
			set { _bag["PolEOBDefault"] = value; }
		}
		
		public short PolTerminateReason {
			get { return GetValue<short>("PolTerminateReason"); }
			set { _bag["PolTerminateReason"] = value; }
		}
		
		public string PolReasonOther {
			get { return GetValue<string>("PolReasonOther"); }
			set { _bag["PolReasonOther"] = value; }
		}
		
		public System.DateTime? PolReinstateDate {
			get { return GetValue<System.DateTime?>("PolReinstateDate"); }
			set { _bag["PolReinstateDate"] = value; }
		}
		
		public string PolReinstateUser {
			get { return GetValue<string>("PolReinstateUser"); }
			set { _bag["PolReinstateUser"] = value; }
		}
		
		public System.DateTime? PolEOBEffectiveDate {
			get { return GetValue<System.DateTime?>("PolEOBEffectiveDate"); }
			set { _bag["PolEOBEffectiveDate"] = value; }
		}
		
		public bool PolSystemTerminated {
			get { return GetValue<bool>("PolSystemTerminated"); }
			set { _bag["PolSystemTerminated"] = value; }
		}
		
		public System.DateTime? PolOrigTerminatedDate {
			get { return GetValue<System.DateTime?>("PolOrigTerminatedDate"); }
			set { _bag["PolOrigTerminatedDate"] = value; }
		}
		
		public int OfficeID {
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
		}
		

        /// <summary>
        /// This is the same dictionary object, not a copy, so GetWhereClause and every caller see
        /// each change made through it.
        /// </summary>
        public Dictionary<string, object> StateBag => this._bag;

        public string TableFullName => "[dbo].[tInsurancePol]";

        /// <summary>
        /// For example, with only PolicyID 7 set, the loop builds [PolicyID] = '7' AND, and the
        /// Remove drops the 5-character " AND ". An empty bag returns the fixed message before
        /// Remove could run on an empty string.
        /// </summary>
        public override string ToString()
        {
            string rtn = string.Empty;

            if (this._bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (var crit in this._bag)
            {
                // Values pass through String.Format, so a null value prints as empty, as in
                // [PolTerminatedDate] = '', and dates print in the current culture's format.
                rtn += String.Format("[{0}] = '{1}' AND ", crit.Key, crit.Value);
            }

            return rtn.Remove(rtn.Length - 5, 5);
        }

        /// <summary>
        /// Unset keys give default(T): 0 for PolicyID, false for PolPrimary, and null for
        /// PolCarrierID.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;

            if (_bag.TryGetValue(name, out value))
            {
                return (T) value;
            }

            return default(T);
        }

        public int TopNRecords { get; set; }
        /// <summary>
        /// Returns empty text when TopNRecords is 0, its default, so criteria that set no limit add
        /// no TOP fragment.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
            {
                return string.Format(" TOP {0} ", TopNRecords);
            }
            return "";
        }
        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        /// <summary>
        /// There is no fallback: the result is null unless OrderByClause was assigned.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// A WhereClause set to anything non-null, including "", replaces the bag. Set it back to
        /// null to filter by the property values again.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }

            return ADOHelper.BuildWhereStatement(this.StateBag);
        }

    }
}
