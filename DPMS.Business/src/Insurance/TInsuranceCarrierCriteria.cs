/*
 * Holds search criteria for [dbo].[tInsuranceCarrier] rows as column-name/value pairs in a private
 * dictionary, with one entry per property that has been assigned. Setters write their key, and
 * getters read it back through GetValue, so an unassigned property reads as its type's default and
 * stays out of the criteria. GetWhereClause passes the dictionary to ADOHelper.BuildWhereStatement
 * unless an explicit WhereClause was set. GetTopNClause and GetOrderByClause supply the other
 * query fragments, and ToString renders the entries as an AND-joined list.
 */
using System;
using Csla;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// Serializable and based on CSLA's CriteriaBase, so the object and its dictionary can be
	/// serialized as data-portal criteria.
	/// </summary>
	[System.Serializable]
	public class TInsuranceCarrierCriteria
		: CriteriaBase<TInsuranceCarrierCriteria>, Interfaces.IGeneratedCriteria
	{
        public string _procName = string.Empty;

		/// <summary>
		/// Setting a property to 0, false or null still adds its key, so that value becomes a
		/// criterion.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, object> _bag =
			new System.Collections.Generic.Dictionary<string, object>();

        public TInsuranceCarrierCriteria()
        {
        }

		public TInsuranceCarrierCriteria(
			int carrierID)
		{
			// Leaves exactly one entry, so new TInsuranceCarrierCriteria(12) holds the single
			// condition CarrierID 12.
			this.CarrierID = carrierID;
		}

	    public int CarrierID
		{
			get { return this.GetValue<int>("CarrierID"); }
			set { this._bag["CarrierID"] = value; }
		}

		public string CarrierOldInskey
		{
			get { return this.GetValue<string>("CarrierOldInskey"); }
			set { this._bag["CarrierOldInskey"] = value; }
		}

		public string CarrierName
		{
			get { return this.GetValue<string>("CarrierName"); }
			set { this._bag["CarrierName"] = value; }
		}

		public string CarrierAddress1
		{
			get { return this.GetValue<string>("CarrierAddress1"); }
			set { this._bag["CarrierAddress1"] = value; }
		}

		public string CarrierAddress2
		{
			get { return this.GetValue<string>("CarrierAddress2"); }
			set { this._bag["CarrierAddress2"] = value; }
		}

		public string CarrierCity
		{
			get { return this.GetValue<string>("CarrierCity"); }
			set { this._bag["CarrierCity"] = value; }
		}

		public string CarrierState
		{
			get { return this.GetValue<string>("CarrierState"); }
			set { this._bag["CarrierState"] = value; }
		}

		public string CarrierZIP
		{
			get { return this.GetValue<string>("CarrierZIP"); }
			set { this._bag["CarrierZIP"] = value; }
		}

		public string CarrierPhone
		{
			get { return this.GetValue<string>("CarrierPhone"); }
			set { this._bag["CarrierPhone"] = value; }
		}

		public string CarrierPhoneExt
		{
			get { return this.GetValue<string>("CarrierPhoneExt"); }
			set { this._bag["CarrierPhoneExt"] = value; }
		}

		public string EPayID
		{
			get { return this.GetValue<string>("EPayID"); }
			set { this._bag["EPayID"] = value; }
		}

		public int RequiredID
		{
			get { return this.GetValue<int>("RequiredID"); }
			set { this._bag["RequiredID"] = value; }
		}

		public bool MedicaidCarrier
		{
			get { return this.GetValue<bool>("MedicaidCarrier"); }
			set { this._bag["MedicaidCarrier"] = value; }
		}

		public bool FilePerVisit
		{
			get { return this.GetValue<bool>("FilePerVisit"); }
			set { this._bag["FilePerVisit"] = value; }
		}

		public string ProviderID
		{
			get { return this.GetValue<string>("ProviderID"); }
			set { this._bag["ProviderID"] = value; }
		}

		public bool AutoEstimate
		{
			get { return this.GetValue<bool>("AutoEstimate"); }
			set { this._bag["AutoEstimate"] = value; }
		}

		public System.DateTime Dtmodfd
		{
			// The key is the lowercase 'dtmodfd'. Dictionary keys are compared case-sensitively
			// here, so code reading StateBag must use this spelling.
			get { return this.GetValue<System.DateTime>("dtmodfd"); }
			set { this._bag["dtmodfd"] = value; }
		}

		public string MedicaidBillingFrequency
		{
			get { return this.GetValue<string>("MedicaidBillingFrequency"); }
			set { this._bag["MedicaidBillingFrequency"] = value; }
		}

		public string MedicaidBillingMonths
		{
			get { return this.GetValue<string>("MedicaidBillingMonths"); }
			set { this._bag["MedicaidBillingMonths"] = value; }
		}

		public bool MedicaidSpecialSoftware
		{
			get { return this.GetValue<bool>("MedicaidSpecialSoftware"); }
			set { this._bag["MedicaidSpecialSoftware"] = value; }
		}

		public bool MedicaidPayUpFront
		{
			get { return this.GetValue<bool>("MedicaidPayUpFront"); }
			set { this._bag["MedicaidPayUpFront"] = value; }
		}

		public bool MedicaidRecurring
		{
			get { return this.GetValue<bool>("MedicaidRecurring"); }
			set { this._bag["MedicaidRecurring"] = value; }
		}

		public byte MedicaidFilingType
		{
			get { return this.GetValue<byte>("MedicaidFilingType"); }
			set { this._bag["MedicaidFilingType"] = value; }
		}

		public bool MedicareCarrier
		{
			get { return this.GetValue<bool>("MedicareCarrier"); }
			set { this._bag["MedicareCarrier"] = value; }
		}

		public bool BCBSCarrier
		{
			get { return this.GetValue<bool>("BCBSCarrier"); }
			set { this._bag["BCBSCarrier"] = value; }
		}

		public bool ForceStatement
		{
			get { return this.GetValue<bool>("ForceStatement"); }
			set { this._bag["ForceStatement"] = value; }
		}

		public int OfficeID
		{
			get { return this.GetValue<int>("OfficeID"); }
			set { this._bag["OfficeID"] = value; }
		}

		public int? PayorRecordId
		{
			get { return this.GetValue<int?>("PayorRecordId"); }
			set { this._bag["PayorRecordId"] = value; }
		}

		public System.Collections.Generic.Dictionary<string, object> StateBag
		{
			// Returns the live dictionary, not a copy, so entries changed through it alter what
			// the properties and clause builders see.
			get { return this._bag; }
		}

		public string TableFullName
		{
			get { return "[dbo].[tInsuranceCarrier]"; }
		}

		public override string ToString()
		{
			var returnValue = string.Empty;

			if (_bag.Count == 0)
				return "No criterion was specified.";

			foreach (var kvp in this._bag)
				returnValue += String.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

			// Cuts the trailing five-character ' AND '. With CarrierID 7 and CarrierCity 'Austin'
			// set, the result is a string such as [CarrierID] = '7' AND [CarrierCity] = 'Austin',
			// in the dictionary's enumeration order.
			return returnValue.Remove(returnValue.Length - 5, 5);

		}

		private T GetValue<T>(string name)
		{
			object returnValue;
			// A value of another type written directly through StateBag makes this unboxing cast
			// throw InvalidCastException.
			if (_bag.TryGetValue(name, out returnValue))
				return (T)returnValue;

			return default(T);
		}

		public int TopNRecords { get; set; }
		public string GetTopNClause()
		{
			// Any nonzero count is padded with a space on each side, so 25 gives ' TOP 25 '; the
			// default 0 gives an empty string.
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
            // A non-null WhereClause, even an empty one, takes precedence, and the bag is then
            // ignored for the WHERE text.
            if (WhereClause != null) return WhereClause; 
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
