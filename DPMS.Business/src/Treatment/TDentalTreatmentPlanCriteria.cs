/*
 * Gathers filter values for [dbo].[tDentalTreatmentPlan] in a column-keyed dictionary. It exposes
 * that dictionary and SQL fragments (TOP, WHERE, ORDER BY) for a query over the table. Each
 * property's getter and setter share one bag entry, so whatever has been assigned, and only that,
 * forms the conditions. Many columns are nullable here: assigning null still creates an entry,
 * which then holds a null value rather than being left out. WhereClause, when set, overrides
 * everything in the bag.
 */
using DPMS.Business.Interfaces;
using System;
using System.Collections.Generic;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TDentalTreatmentPlanCriteria : Csla.CriteriaBase<TDentalTreatmentPlanCriteria>, IGeneratedCriteria
	{
		readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;

		#region Constructors

		public TDentalTreatmentPlanCriteria()
		{ /* Intentionally Empty */ }

		/// <summary>
		/// Sets TxNumber alone, so the resulting criteria select by that one key.
		/// </summary>
		public TDentalTreatmentPlanCriteria(int txNumber)
		{
            TxNumber = txNumber;
        }

		#endregion

		#region Business Methods

		public int TxNumber
		{
			get { return GetValue<int>("TxNumber"); }
			set { _bag["TxNumber"] = value; }
		}

		public int TxPatsNumber
		{
			get { return GetValue<int>("TxPatsNumber"); }
			set { _bag["TxPatsNumber"] = value; }
		}

		/// <summary>
		/// Assigning null stores the key with a null value. The getter then returns null, and the
		/// entry still counts in StateBag and ToString.
		/// </summary>
		public int? TxProcNumber
		{
			get { return GetValue<int?>("TxProcNumber"); }
			set { _bag["TxProcNumber"] = value; }
		}

		public DateTime TxDate
		{
			get { return GetValue<DateTime>("TxDate"); }
			set { _bag["TxDate"] = value; }
		}

		public int TxStatus
		{
			get { return GetValue<int>("TxStatus"); }
			set { _bag["TxStatus"] = value; }
		}

		public string TxTooth
		{
			get { return GetValue<string>("TxTooth"); }
			set { _bag["TxTooth"] = value; }
		}

		public int? TxSurface
		{
			get { return GetValue<int?>("TxSurface"); }
			set { _bag["TxSurface"] = value; }
		}

		public int? TxProvider
		{
			get { return GetValue<int?>("TxProvider"); }
			set { _bag["TxProvider"] = value; }
		}

		public int? TxVisit
		{
			get { return GetValue<int?>("TxVisit"); }
			set { _bag["TxVisit"] = value; }
		}

		public DateTime? TxProposedDate
		{
			get { return GetValue<DateTime?>("TxProposedDate"); }
			set { _bag["TxProposedDate"] = value; }
		}

		public string TxComments
		{
			get { return GetValue<string>("TxComments"); }
			set { _bag["TxComments"] = value; }
		}

		/// <summary>
		/// A Decimal is boxed as decimal. Reading it unset gives 0m.
		/// </summary>
		public Decimal TxAmount
		{
			get { return GetValue<Decimal>("TxAmount"); }
			set { _bag["TxAmount"] = value; }
		}

		public string TxColor
		{
			get { return GetValue<string>("TxColor"); }
			set { _bag["TxColor"] = value; }
		}

		public int? TxApptID
		{
			get { return GetValue<int?>("TxApptID"); }
			set { _bag["TxApptID"] = value; }
		}

		public int? TxRecallID
		{
			get { return GetValue<int?>("TxRecallID"); }
			set { _bag["TxRecallID"] = value; }
		}

		public Boolean TxPreAuthFiled
		{
			get { return GetValue<Boolean>("TxPreAuthFiled"); }
			set { _bag["TxPreAuthFiled"] = value; }
		}

		public Boolean TxInitClaimFiled
		{
			get { return GetValue<Boolean>("TxInitClaimFiled"); }
			set { _bag["TxInitClaimFiled"] = value; }
		}

		public DateTime? TxCompletionDate
		{
			get { return GetValue<DateTime?>("TxCompletionDate"); }
			set { _bag["TxCompletionDate"] = value; }
		}

		/// <summary>
		/// Unlike some other criteria classes, Dtmodfd here is nullable. Its key is lower-case
		/// dtmodfd.
		/// </summary>
		public DateTime? Dtmodfd
		{
			get { return GetValue<DateTime?>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}

		public Boolean TxEPSDT
		{
			get { return GetValue<Boolean>("TxEPSDT"); }
			set { _bag["TxEPSDT"] = value; }
		}

		public Boolean TxIsEmergency
		{
			get { return GetValue<Boolean>("TxIsEmergency"); }
			set { _bag["TxIsEmergency"] = value; }
		}

		public int TxQuantity
		{
			get { return GetValue<int>("TxQuantity"); }
			set { _bag["TxQuantity"] = value; }
		}

		public Boolean SuspendClaim
		{
			get { return GetValue<Boolean>("SuspendClaim"); }
			set { _bag["SuspendClaim"] = value; }
		}

		public Boolean TxFollowUp
		{
			get { return GetValue<Boolean>("TxFollowUp"); }
			set { _bag["TxFollowUp"] = value; }
		}

		/// <summary>
		/// The three modifier columns are plain ints, so an unset one reads as 0, the same as one
		/// explicitly set to 0. Only StateBag shows the difference.
		/// </summary>
		public int TxModifier1
		{
			get { return GetValue<int>("TxModifier1"); }
			set { _bag["TxModifier1"] = value; }
		}

		public int TxModifier2
		{
			get { return GetValue<int>("TxModifier2"); }
			set { _bag["TxModifier2"] = value; }
		}

		public int TxModifier3
		{
			get { return GetValue<int>("TxModifier3"); }
			set { _bag["TxModifier3"] = value; }
		}

		public string TxUserID
		{
			get { return GetValue<string>("TxUserID"); }
			set { _bag["TxUserID"] = value; }
		}

		public string TxFacilityId
		{
			get { return GetValue<string>("TxFacilityId"); }
			set { _bag["TxFacilityId"] = value; }
		}

		public string TxFollowUpUserID
		{
			get { return GetValue<string>("TxFollowUpUserID"); }
			set { _bag["TxFollowUpUserID"] = value; }
		}

		public DateTime? TxFollowUpCompleteDate
		{
			get { return GetValue<DateTime?>("TxFollowUpCompleteDate"); }
			set { _bag["TxFollowUpCompleteDate"] = value; }
		}

		public string InsuranceCategory
		{
			get { return GetValue<string>("InsuranceCategory"); }
			set { _bag["InsuranceCategory"] = value; }
		}

		public string PreAuthID
		{
			get { return GetValue<string>("PreAuthID"); }
			set { _bag["PreAuthID"] = value; }
		}

		public Boolean PreAuthDenied
		{
			get { return GetValue<Boolean>("PreAuthDenied"); }
			set { _bag["PreAuthDenied"] = value; }
		}

		public string EncounterId
		{
			get { return GetValue<string>("EncounterId"); }
			set { _bag["EncounterId"] = value; }
		}

		public Decimal LabCharge
		{
			get { return GetValue<Decimal>("LabCharge"); }
			set { _bag["LabCharge"] = value; }
		}

		public string ReferringPhysician
		{
			get { return GetValue<string>("ReferringPhysician"); }
			set { _bag["ReferringPhysician"] = value; }
		}

		public string TxInsComments
		{
			get { return GetValue<string>("TxInsComments"); }
			set { _bag["TxInsComments"] = value; }
		}

		public int? TxDentalReference
		{
			get { return GetValue<int?>("TxDentalReference"); }
			set { _bag["TxDentalReference"] = value; }
		}

		public string PrescriptionID
		{
			get { return GetValue<string>("PrescriptionID"); }
			set { _bag["PrescriptionID"] = value; }
		}

		/// <summary>
		/// Setting OfficeID to 0 still adds an OfficeID entry. Presence in the bag, not a non-zero
		/// value, is what makes a condition.
		/// </summary>
		public int OfficeID
		{
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
		}

		#endregion

		public Dictionary<string, object> StateBag { get { return _bag;} }

		public string TableFullName { get { return "[dbo].[tDentalTreatmentPlan]"; } }
		/// <summary>
		/// string.Format prints a null value as empty. For example, TxProcNumber set to null
		/// alongside TxNumber 12 gives [TxNumber] = '12' AND [TxProcNumber] = ''.
		/// </summary>
		public override string ToString()
		{
			string whereClause = string.Empty;
			if (_bag.Count == 0) return "No criterion was specified.";
			foreach (KeyValuePair<string, object> dataItem in _bag)
				whereClause += string.Format("[{0}] = '{1}' AND ", dataItem.Key, dataItem.Value);
			return whereClause.Remove(whereClause.Length - 5, 5);
		}
		/// <summary>
		/// For a missing key, default(T) is null for int? and DateTime?, false for Boolean, and
		/// DateTime.MinValue for TxDate.
		/// </summary>
		private T GetValue<T>(string name)
		{
			object result;
			if (_bag.TryGetValue(name, out result)) return (T)result;
			return default(T);
		}
        public int TopNRecords { get; set; }

        /// <summary>
        /// The result is meant to follow SELECT directly. Zero returns an empty string.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }
        
        /// <summary>
        /// This may return null when no ordering was assigned. A caller that formats it into a
        /// string gets nothing in its place.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// The bag-built clause is used only while WhereClause is null.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}
