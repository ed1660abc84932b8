/*
 * Collects optional filter values for [dbo].[tInsuranceInitialClaim] rows, keeping each assigned
 * column property as a keyed entry in one dictionary. Getters go through GetValue and fall back to
 * the type default for keys never set. The same dictionary feeds ToString, the StateBag property
 * and, unless WhereClause is assigned, ADOHelper.BuildWhereStatement in GetWhereClause, so
 * assigning a property changes all three at once. TopNRecords and OrderByClause are kept outside
 * the dictionary and never appear in it.
 */
using System;
using Csla;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// Marked serializable so the dictionary of set values travels with the object when the
	/// criteria are serialized.
	/// </summary>
	[System.Serializable]
	public class TInsuranceInitialClaimCriteria
		: CriteriaBase<TInsuranceInitialClaimCriteria>, Interfaces.IGeneratedCriteria
	{
        public string _procName = string.Empty;

		/// <summary>
		/// Every setter call writes a key, and setting the same property twice overwrites the
		/// earlier value rather than adding a second condition.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, object> _bag =
			new System.Collections.Generic.Dictionary<string, object>();

        public TInsuranceInitialClaimCriteria()
        {
        }

		public TInsuranceInitialClaimCriteria(
			int claimNumber)
		{
			// Only ClaimNumber is added, so ToString on new TInsuranceInitialClaimCriteria(1001)
			// returns [ClaimNumber] = '1001'.
			this.ClaimNumber = claimNumber;
		}

	    public int ClaimNumber
		{
			// An absent key reads as 0, the same as an explicit 0;
			// StateBag.ContainsKey("ClaimNumber") is the way to tell them apart.
			get { return this.GetValue<int>("ClaimNumber"); }
			set { this._bag["ClaimNumber"] = value; }
		}

		public int PatsNumber
		{
			get { return this.GetValue<int>("PatsNumber"); }
			set { this._bag["PatsNumber"] = value; }
		}

		public int? CoverageID
		{
			// Assigning null stores a null value under the key, so the key still counts as a
			// criterion and ToString shows it as [CoverageID] = ''.
			get { return this.GetValue<int?>("CoverageID"); }
			set { this._bag["CoverageID"] = value; }
		}

		public System.DateTime FilingDateTime
		{
			// When unset, this reads as DateTime.MinValue, the default of the type, rather than as
			// a missing value.
			get { return this.GetValue<System.DateTime>("FilingDateTime"); }
			set { this._bag["FilingDateTime"] = value; }
		}

		public int FileType
		{
			get { return this.GetValue<int>("FileType"); }
			set { this._bag["FileType"] = value; }
		}

		public int? OriginalClaim
		{
			get { return this.GetValue<int?>("OriginalClaim"); }
			set { this._bag["OriginalClaim"] = value; }
		}

		public int? PrimaryInsPol
		{
			get { return this.GetValue<int?>("PrimaryInsPol"); }
			set { this._bag["PrimaryInsPol"] = value; }
		}

		public int? SecondaryInsPol
		{
			get { return this.GetValue<int?>("SecondaryInsPol"); }
			set { this._bag["SecondaryInsPol"] = value; }
		}

		public string TreatmentMethod
		{
			get { return this.GetValue<string>("TreatmentMethod"); }
			set { this._bag["TreatmentMethod"] = value; }
		}

		public bool SignatureOnFile
		{
			get { return this.GetValue<bool>("SignatureOnFile"); }
			set { this._bag["SignatureOnFile"] = value; }
		}

		public string DiagnosticClass
		{
			get { return this.GetValue<string>("DiagnosticClass"); }
			set { this._bag["DiagnosticClass"] = value; }
		}

		public string DiagnosticOB
		{
			get { return this.GetValue<string>("DiagnosticOB"); }
			set { this._bag["DiagnosticOB"] = value; }
		}

		public string DiagnosticOJ
		{
			get { return this.GetValue<string>("DiagnosticOJ"); }
			set { this._bag["DiagnosticOJ"] = value; }
		}

		public string DiagnosticMD
		{
			get { return this.GetValue<string>("DiagnosticMD"); }
			set { this._bag["DiagnosticMD"] = value; }
		}

		public string DiagnosticMX
		{
			get { return this.GetValue<string>("DiagnosticMX"); }
			set { this._bag["DiagnosticMX"] = value; }
		}

		public int OptionPaymentMonth
		{
			get { return this.GetValue<int>("OptionPaymentMonth"); }
			set { this._bag["OptionPaymentMonth"] = value; }
		}

		public decimal OptionPaymentAmount
		{
			get { return this.GetValue<decimal>("OptionPaymentAmount"); }
			set { this._bag["OptionPaymentAmount"] = value; }
		}

		public decimal FinalContinuationAmt
		{
			get { return this.GetValue<decimal>("FinalContinuationAmt"); }
			set { this._bag["FinalContinuationAmt"] = value; }
		}

		public bool ShowInsStamp
		{
			get { return this.GetValue<bool>("ShowInsStamp"); }
			set { this._bag["ShowInsStamp"] = value; }
		}

		public string PlaceOfTreatment
		{
			get { return this.GetValue<string>("PlaceOfTreatment"); }
			set { this._bag["PlaceOfTreatment"] = value; }
		}

		public string Provider
		{
			get { return this.GetValue<string>("Provider"); }
			set { this._bag["Provider"] = value; }
		}

		public bool IncludeXray
		{
			get { return this.GetValue<bool>("IncludeXray"); }
			set { this._bag["IncludeXray"] = value; }
		}

		public int NumberOfXRay
		{
			get { return this.GetValue<int>("NumberOfXRay"); }
			set { this._bag["NumberOfXRay"] = value; }
		}

		/// <summary>
		/// The getter separates a stored true or false from the other cases, but a stored null and
		/// an absent key both read as null.
		/// </summary>
		public bool? ProsFirstPlace
		{
			get { return this.GetValue<bool?>("ProsFirstPlace"); }
			set { this._bag["ProsFirstPlace"] = value; }
		}

		/// <summary>
		/// Stored as text, unlike the DateTime properties, so whatever string is assigned is kept
		/// unparsed.
		/// </summary>
		public string ProsFirstDate
		{
			get { return this.GetValue<string>("ProsFirstDate"); }
			set { this._bag["ProsFirstDate"] = value; }
		}

		public bool Injury
		{
			get { return this.GetValue<bool>("Injury"); }
			set { this._bag["Injury"] = value; }
		}

		public string InjuryDesc
		{
			get { return this.GetValue<string>("InjuryDesc"); }
			set { this._bag["InjuryDesc"] = value; }
		}

		public string Accident
		{
			get { return this.GetValue<string>("Accident"); }
			set { this._bag["Accident"] = value; }
		}

		public string AccidentDesc
		{
			get { return this.GetValue<string>("AccidentDesc"); }
			set { this._bag["AccidentDesc"] = value; }
		}

		public System.DateTime? IBDate
		{
			get { return this.GetValue<System.DateTime?>("IBDate"); }
			set { this._bag["IBDate"] = value; }
		}

		public System.DateTime Dtmodfd
		{
			// Uses the lowercase key 'dtmodfd'. The dictionary matches keys case-sensitively, so
			// looking up 'Dtmodfd' in StateBag finds nothing.
			get { return this.GetValue<System.DateTime>("dtmodfd"); }
			set { this._bag["dtmodfd"] = value; }
		}

		public int TypeOfFiling
		{
			get { return this.GetValue<int>("TypeOfFiling"); }
			set { this._bag["TypeOfFiling"] = value; }
		}

		/// <summary>
		/// The getter unboxes to byte, so the stored value must be a boxed byte; an int placed here
		/// through StateBag would make GetValue throw.
		/// </summary>
		public byte ClaimStatus
		{
			get { return this.GetValue<byte>("ClaimStatus"); }
			set { this._bag["ClaimStatus"] = value; }
		}

		public bool AcceptAssignment
		{
			get { return this.GetValue<bool>("AcceptAssignment"); }
			set { this._bag["AcceptAssignment"] = value; }
		}

		public bool WorkRelated
		{
			get { return this.GetValue<bool>("WorkRelated"); }
			set { this._bag["WorkRelated"] = value; }
		}

		public System.DateTime? CurrentIllnessDate
		{
			get { return this.GetValue<System.DateTime?>("CurrentIllnessDate"); }
			set { this._bag["CurrentIllnessDate"] = value; }
		}

		public System.DateTime? SimilarIllnessDate
		{
			get { return this.GetValue<System.DateTime?>("SimilarIllnessDate"); }
			set { this._bag["SimilarIllnessDate"] = value; }
		}

		public System.DateTime? WorkInabilityStart
		{
			get { return this.GetValue<System.DateTime?>("WorkInabilityStart"); }
			set { this._bag["WorkInabilityStart"] = value; }
		}

		public System.DateTime? WorkInabilityEnd
		{
			get { return this.GetValue<System.DateTime?>("WorkInabilityEnd"); }
			set { this._bag["WorkInabilityEnd"] = value; }
		}

		public string ReferringProvider
		{
			get { return this.GetValue<string>("ReferringProvider"); }
			set { this._bag["ReferringProvider"] = value; }
		}

		public System.DateTime? HospitalStart
		{
			get { return this.GetValue<System.DateTime?>("HospitalStart"); }
			set { this._bag["HospitalStart"] = value; }
		}

		public System.DateTime? HospitalEnd
		{
			get { return this.GetValue<System.DateTime?>("HospitalEnd"); }
			set { this._bag["HospitalEnd"] = value; }
		}

		public bool OutsideLab
		{
			get { return this.GetValue<bool>("OutsideLab"); }
			set { this._bag["OutsideLab"] = value; }
		}

		public decimal OutsideLabCharge
		{
			get { return this.GetValue<decimal>("OutsideLabCharge"); }
			set { this._bag["OutsideLabCharge"] = value; }
		}

		public string FacilityID
		{
			get { return this.GetValue<string>("FacilityID"); }
			set { this._bag["FacilityID"] = value; }
		}

		public string PreAuthID
		{
			get { return this.GetValue<string>("PreAuthID"); }
			set { this._bag["PreAuthID"] = value; }
		}

		public int OrthoClaimInDental
		{
			get { return this.GetValue<int>("OrthoClaimInDental"); }
			set { this._bag["OrthoClaimInDental"] = value; }
		}

		public byte ClaimVersion
		{
			get { return this.GetValue<byte>("ClaimVersion"); }
			set { this._bag["ClaimVersion"] = value; }
		}

		public int OfficeID
		{
			get { return this.GetValue<int>("OfficeID"); }
			set { this._bag["OfficeID"] = value; }
		}

		public string Note
		{
			get { return this.GetValue<string>("Note"); }
			set { this._bag["Note"] = value; }
		}

		public string AccidentState
		{
			get { return this.GetValue<string>("AccidentState"); }
			set { this._bag["AccidentState"] = value; }
		}

		public System.Collections.Generic.Dictionary<string, object> StateBag
		{
			// Exposes the same dictionary instance the properties write to; removing a key here
			// makes that property read as its default again.
			get { return this._bag; }
		}

		public string TableFullName
		{
			// Constant bracketed, dbo-qualified table name.
			get { return "[dbo].[tInsuranceInitialClaim]"; }
		}

		public override string ToString()
		{
			var returnValue = string.Empty;

			if (_bag.Count == 0)
				return "No criterion was specified.";

			// Values are formatted with their default ToString, so dates and decimals appear in
			// the current culture's format inside the quotes.
			foreach (var kvp in this._bag)
				returnValue += String.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

			// Removes the final five characters, the trailing ' AND '. The empty-bag case returned
			// earlier, so there is always at least one such suffix to cut.
			return returnValue.Remove(returnValue.Length - 5, 5);

		}

		private T GetValue<T>(string name)
		{
			object returnValue;
			// TryGetValue avoids a KeyNotFoundException for unset properties and lets the method
			// fall through to default(T).
			if (_bag.TryGetValue(name, out returnValue))
				return (T)returnValue;

			return default(T);
		}

		public int TopNRecords { get; set; }
		public string GetTopNClause()
		{
			// Any nonzero count is written into the fragment with a space on each side, so 10
			// gives ' TOP 10 '; 0 gives an empty string.
			if(TopNRecords != 0) return $" TOP {TopNRecords} ";
			return "";
		}

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            // Returns OrderByClause unchanged, or null when it was never set.
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            // An explicitly assigned WhereClause, even an empty one, wins. Only when it is null is
            // the text built from the bag by ADOHelper.BuildWhereStatement.
            if (WhereClause != null) return WhereClause; 
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
