/*
 * Carries filter values for rows of [dbo].[tInsuranceInitialClaimDetails], storing each property
 * that has been assigned as a column-keyed entry in a private dictionary. Getters read back
 * through GetValue, which returns the type's default for any key not yet set, so reading a
 * property never adds a criterion. GetWhereClause turns the dictionary into WHERE text through
 * ADOHelper.BuildWhereStatement unless WhereClause has been assigned. GetTopNClause and
 * GetOrderByClause supply the row limit and ordering separately, and ToString lists the same
 * entries for display.
 */
using System;
using Csla;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// The CSLA CriteriaBase base and the Serializable attribute let the object, with its
	/// dictionary, be serialized as criteria.
	/// </summary>
	[System.Serializable]
	public class TInsuranceInitialClaimDetailCriteria
		: CriteriaBase<TInsuranceInitialClaimDetailCriteria>, Interfaces.IGeneratedCriteria
	{
        public string _procName = string.Empty;

		/// <summary>
		/// Holds only assigned properties, keyed by column name; each key appears at most once
		/// because setters overwrite by key.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, object> _bag =
			new System.Collections.Generic.Dictionary<string, object>();

        public TInsuranceInitialClaimDetailCriteria()
        {
        }

		public TInsuranceInitialClaimDetailCriteria(
			int detailID)
		{
			// Leaves one entry, DetailID, so new TInsuranceInitialClaimDetailCriteria(5) makes
			// ToString return [DetailID] = '5'.
			this.DetailID = detailID;
		}

	    public int DetailID
		{
			get { return this.GetValue<int>("DetailID"); }
			set { this._bag["DetailID"] = value; }
		}

		public int? ProcedureClaimNum
		{
			get { return this.GetValue<int?>("ProcedureClaimNum"); }
			set { this._bag["ProcedureClaimNum"] = value; }
		}

		public int? ARTransNumber
		{
			get { return this.GetValue<int?>("ARTransNumber"); }
			set { this._bag["ARTransNumber"] = value; }
		}

		public int? ApplyToARTrans
		{
			get { return this.GetValue<int?>("ApplyToARTrans"); }
			set { this._bag["ApplyToARTrans"] = value; }
		}

		public int? ProcedureTxNumber
		{
			get { return this.GetValue<int?>("ProcedureTxNumber"); }
			set { this._bag["ProcedureTxNumber"] = value; }
		}

		public int ARRefType
		{
			get { return this.GetValue<int>("ARRefType"); }
			set { this._bag["ARRefType"] = value; }
		}

		public string ARRef
		{
			get { return this.GetValue<string>("ARRef"); }
			set { this._bag["ARRef"] = value; }
		}

		public int ProcedureOrder
		{
			get { return this.GetValue<int>("ProcedureOrder"); }
			set { this._bag["ProcedureOrder"] = value; }
		}

		public int? ProcedureID
		{
			get { return this.GetValue<int?>("ProcedureID"); }
			set { this._bag["ProcedureID"] = value; }
		}

		public string ProcedureCode
		{
			get { return this.GetValue<string>("ProcedureCode"); }
			set { this._bag["ProcedureCode"] = value; }
		}

		public decimal? ProcedureAmount
		{
			// A null amount is still stored as an entry; only a property that was never assigned
			// is left out of the bag.
			get { return this.GetValue<decimal?>("ProcedureAmount"); }
			set { this._bag["ProcedureAmount"] = value; }
		}

		public string ProcedureDate
		{
			// Kept as a string rather than a DateTime, so this class applies no date parsing or
			// formatting.
			get { return this.GetValue<string>("ProcedureDate"); }
			set { this._bag["ProcedureDate"] = value; }
		}

		public decimal Deductible
		{
			get { return this.GetValue<decimal>("Deductible"); }
			set { this._bag["Deductible"] = value; }
		}

		public decimal AmtExpected
		{
			get { return this.GetValue<decimal>("AmtExpected"); }
			set { this._bag["AmtExpected"] = value; }
		}

		public bool CoverageOverride
		{
			get { return this.GetValue<bool>("CoverageOverride"); }
			set { this._bag["CoverageOverride"] = value; }
		}

		public bool PaymentReceived
		{
			get { return this.GetValue<bool>("PaymentReceived"); }
			set { this._bag["PaymentReceived"] = value; }
		}

		public decimal AmtReceived
		{
			get { return this.GetValue<decimal>("AmtReceived"); }
			set { this._bag["AmtReceived"] = value; }
		}

		public System.DateTime? DateReceived
		{
			get { return this.GetValue<System.DateTime?>("DateReceived"); }
			set { this._bag["DateReceived"] = value; }
		}

		public System.DateTime Dtmodfd
		{
			get { return this.GetValue<System.DateTime>("dtmodfd"); }
			set { this._bag["dtmodfd"] = value; }
		}

		public bool Uploaded
		{
			// The key is the lowercase 'uploaded', which differs from the property name; code
			// reading StateBag directly must use that exact case.
			get { return this.GetValue<bool>("uploaded"); }
			set { this._bag["uploaded"] = value; }
		}

		public bool ClaimProcedureDenied
		{
			get { return this.GetValue<bool>("ClaimProcedureDenied"); }
			set { this._bag["ClaimProcedureDenied"] = value; }
		}

		public decimal InsCoveredAmt
		{
			get { return this.GetValue<decimal>("InsCoveredAmt"); }
			set { this._bag["InsCoveredAmt"] = value; }
		}

		public decimal InsCovOverMax
		{
			get { return this.GetValue<decimal>("InsCovOverMax"); }
			set { this._bag["InsCovOverMax"] = value; }
		}

		public short NotPayableReason
		{
			// The getter unboxes to short, so the entry must hold a boxed short; an int stored
			// through StateBag makes the cast throw InvalidCastException.
			get { return this.GetValue<short>("NotPayableReason"); }
			set { this._bag["NotPayableReason"] = value; }
		}

		public string NotPayableComments
		{
			get { return this.GetValue<string>("NotPayableComments"); }
			set { this._bag["NotPayableComments"] = value; }
		}

		public string PreAuthCode
		{
			get { return this.GetValue<string>("PreAuthCode"); }
			set { this._bag["PreAuthCode"] = value; }
		}

		public decimal CoPayAmount
		{
			get { return this.GetValue<decimal>("CoPayAmount"); }
			set { this._bag["CoPayAmount"] = value; }
		}

		public short FilingPolicyType
		{
			get { return this.GetValue<short>("FilingPolicyType"); }
			set { this._bag["FilingPolicyType"] = value; }
		}

		public decimal TotBalanceDue
		{
			get { return this.GetValue<decimal>("TotBalanceDue"); }
			set { this._bag["TotBalanceDue"] = value; }
		}

		public bool ExpectedOverRidden
		{
			get { return this.GetValue<bool>("ExpectedOverRidden"); }
			set { this._bag["ExpectedOverRidden"] = value; }
		}

		public string LastUpdateUser
		{
			get { return this.GetValue<string>("LastUpdateUser"); }
			set { this._bag["LastUpdateUser"] = value; }
		}

		public int TOCBenefitPercent
		{
			get { return this.GetValue<int>("TOCBenefitPercent"); }
			set { this._bag["TOCBenefitPercent"] = value; }
		}

		public decimal TOCInsuranceRemaining
		{
			get { return this.GetValue<decimal>("TOCInsuranceRemaining"); }
			set { this._bag["TOCInsuranceRemaining"] = value; }
		}

		public decimal TOCWriteOffAmount
		{
			get { return this.GetValue<decimal>("TOCWriteOffAmount"); }
			set { this._bag["TOCWriteOffAmount"] = value; }
		}

		public decimal FormerAmtExpected
		{
			get { return this.GetValue<decimal>("FormerAmtExpected"); }
			set { this._bag["FormerAmtExpected"] = value; }
		}

		public bool NonFeeSchedDiscount
		{
			get { return this.GetValue<bool>("NonFeeSchedDiscount"); }
			set { this._bag["NonFeeSchedDiscount"] = value; }
		}

		public int? FeeScheduleID
		{
			get { return this.GetValue<int?>("FeeScheduleID"); }
			set { this._bag["FeeScheduleID"] = value; }
		}

		public double BenefitPercent
		{
			// Stored as double, unlike the int TOCBenefitPercent, so fractional values are kept.
			get { return this.GetValue<double>("BenefitPercent"); }
			set { this._bag["BenefitPercent"] = value; }
		}

		public int OfficeID
		{
			get { return this.GetValue<int>("OfficeID"); }
			set { this._bag["OfficeID"] = value; }
		}

		public System.Collections.Generic.Dictionary<string, object> StateBag
		{
			// Same instance the setters fill, not a copy, so changes made by callers alter the
			// criteria directly.
			get { return this._bag; }
		}

		public string TableFullName
		{
			get { return "[dbo].[tInsuranceInitialClaimDetails]"; }
		}

		public override string ToString()
		{
			var returnValue = string.Empty;

			// An empty bag short-circuits with a fixed message, which also keeps the later Remove
			// call from running on an empty string.
			if (_bag.Count == 0)
				return "No criterion was specified.";

			// Repeated string concatenation builds one [key] = 'value' AND segment per entry in
			// the bag's enumeration order; a null value prints as empty quotes.
			foreach (var kvp in this._bag)
				returnValue += String.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

			return returnValue.Remove(returnValue.Length - 5, 5);

		}

		private T GetValue<T>(string name)
		{
			object returnValue;
			if (_bag.TryGetValue(name, out returnValue))
				return (T)returnValue;

			// Reached when the key was never set, returning 0, false, null or DateTime.MinValue
			// depending on T.
			return default(T);
		}

		public int TopNRecords { get; set; }
		public string GetTopNClause()
		{
			// For example, TopNRecords 50 yields ' TOP 50 ' with surrounding spaces; the default 0
			// yields an empty string.
			if(TopNRecords != 0) return $" TOP {TopNRecords} ";
			return "";
		}

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            // A non-null WhereClause is returned verbatim and the bag is bypassed for the WHERE
            // text; set it back to null to build from the properties again.
            if (WhereClause != null) return WhereClause; 
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
