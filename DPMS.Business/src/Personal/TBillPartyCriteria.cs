/*
 * Holds search criteria for bill-party rows as a bag of column-keyed values. Each property setter
 * records its value in _bag, and each getter reads it back. A list fetch turns the bag into query
 * pieces through GetWhereClause, GetOrderByClause and GetTopNClause, and into command parameters
 * through StateBag, so only properties that were actually assigned take part. A non-null
 * WhereClause replaces the filter built from the bag, and a non-empty _procName makes the fetch
 * call a stored procedure instead.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using System.Security.Principal;
using Csla.Security;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	/// <summary>
	/// Used by Criteria object in TBillPartyList. 
	/// </summary>
	[Serializable]
	public class TBillPartyCriteria : CriteriaBase<TBillPartyCriteria>, IGeneratedCriteria
	{
		#region Properties

		/// <summary>
		/// Contains only keys whose setters have run. A property set to its default, such as
		/// BillPartyNumber = 0 or BillPartyAutoDraft = false, still adds a key and so still counts
		/// as a criterion.
		/// </summary>
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		/// <summary>
		/// Empty by default. TRefList.DataPortal_Fetch shows the pattern: a non-empty value is run
		/// as a stored procedure name, with the bag supplying its parameters, instead of a built
		/// SELECT.
		/// </summary>
		public string _procName = string.Empty;

		public int BillPartyNumber 
		{ 
			// An unset property reads as default(T), so an unset number reads 0 exactly like one
			// set to 0; only StateBag tells the two apart.
			get { return GetValue<int>("BillPartyNumber"); }
			set { _bag["BillPartyNumber"] = value; }
		}

		public string BillPartyLastName 
		{ 
			get { return GetValue<string>("BillPartyLastName"); }
			set { _bag["BillPartyLastName"] = value; }
		}

		public string BillPartyFirstName 
		{ 
			get { return GetValue<string>("BillPartyFirstName"); }
			set { _bag["BillPartyFirstName"] = value; }
		}

		public string BillPartyMiddleInit 
		{ 
			get { return GetValue<string>("BillPartyMiddleInit"); }
			set { _bag["BillPartyMiddleInit"] = value; }
		}

		public string BillPartyTitle 
		{ 
			get { return GetValue<string>("BillPartyTitle"); }
			set { _bag["BillPartyTitle"] = value; }
		}

		public string BillPartyPhonemicsLastName 
		{ 
			get { return GetValue<string>("BillPartyPhonemicsLastName"); }
			set { _bag["BillPartyPhonemicsLastName"] = value; }
		}

		public string BillPartyPhonemicsFirstName 
		{ 
			get { return GetValue<string>("BillPartyPhonemicsFirstName"); }
			set { _bag["BillPartyPhonemicsFirstName"] = value; }
		}

		public string BillPartyAddress1 
		{ 
			get { return GetValue<string>("BillPartyAddress1"); }
			set { _bag["BillPartyAddress1"] = value; }
		}

		public string BillPartyAddress2 
		{ 
			get { return GetValue<string>("BillPartyAddress2"); }
			set { _bag["BillPartyAddress2"] = value; }
		}

		public string BillPartyCity 
		{ 
			get { return GetValue<string>("BillPartyCity"); }
			set { _bag["BillPartyCity"] = value; }
		}

		public string BillPartyState 
		{ 
			get { return GetValue<string>("BillPartyState"); }
			set { _bag["BillPartyState"] = value; }
		}

		public string BillPartyZip 
		{ 
			get { return GetValue<string>("BillPartyZip"); }
			set { _bag["BillPartyZip"] = value; }
		}

		public string BillPartyHomePhone 
		{ 
			get { return GetValue<string>("BillPartyHomePhone"); }
			set { _bag["BillPartyHomePhone"] = value; }
		}

		public string BillPartyWorkPhone 
		{ 
			get { return GetValue<string>("BillPartyWorkPhone"); }
			set { _bag["BillPartyWorkPhone"] = value; }
		}

		public string BillPartyWorkExt 
		{ 
			get { return GetValue<string>("BillPartyWorkExt"); }
			set { _bag["BillPartyWorkExt"] = value; }
		}

		public string BillPartyCellPhone 
		{ 
			get { return GetValue<string>("BillPartyCellPhone"); }
			set { _bag["BillPartyCellPhone"] = value; }
		}

		public string BillPartyPager 
		{ 
			get { return GetValue<string>("BillPartyPager"); }
			set { _bag["BillPartyPager"] = value; }
		}

		public string BillPartyFax 
		{ 
			get { return GetValue<string>("BillPartyFax"); }
			set { _bag["BillPartyFax"] = value; }
		}

		public string BillPartySSN 
		{ 
			get { return GetValue<string>("BillPartySSN"); }
			set { _bag["BillPartySSN"] = value; }
		}

		public string BillPartyDLNumber 
		{ 
			get { return GetValue<string>("BillPartyDLNumber"); }
			set { _bag["BillPartyDLNumber"] = value; }
		}

		public string BillPartyEmployerSSN 
		{ 
			get { return GetValue<string>("BillPartyEmployerSSN"); }
			set { _bag["BillPartyEmployerSSN"] = value; }
		}

		public string BillPartyEMail 
		{ 
			get { return GetValue<string>("BillPartyEMail"); }
			set { _bag["BillPartyEMail"] = value; }
		}

		public bool BillPartyAutoDraft 
		{ 
			get { return GetValue<bool>("BillPartyAutoDraft"); }
			set { _bag["BillPartyAutoDraft"] = value; }
		}

		public string BillPartyBankAccountName 
		{ 
			get { return GetValue<string>("BillPartyBankAccountName"); }
			set { _bag["BillPartyBankAccountName"] = value; }
		}

		public string BillPartyBankName 
		{ 
			get { return GetValue<string>("BillPartyBankName"); }
			set { _bag["BillPartyBankName"] = value; }
		}

		public string BillPartyBankRoutingNumber 
		{ 
			get { return GetValue<string>("BillPartyBankRoutingNumber"); }
			set { _bag["BillPartyBankRoutingNumber"] = value; }
		}

		public string BillPartyBankAccountNumber 
		{ 
			get { return GetValue<string>("BillPartyBankAccountNumber"); }
			set { _bag["BillPartyBankAccountNumber"] = value; }
		}

		public bool BPSupressStatements 
		{ 
			get { return GetValue<bool>("BPSupressStatements"); }
			set { _bag["BPSupressStatements"] = value; }
		}

		public DateTime Dtmodfd 
		{ 
			// The bag key is lower-case "dtmodfd", not the property name, and that key is what
			// ToString prints and what the where and parameter builders receive.
			get { return GetValue<DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}

		public int OfficeID 
		{ 
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
		}

		/// <summary>
		/// Returns the live dictionary, not a copy, so adding or removing entries here changes the
		/// filter and parameters the fetch will use.
		/// </summary>
		public Dictionary<string, object> StateBag { get { return _bag; } }

		public string TableFullName { get { return @"[dbo].[tBillParty]"; } }
		
		#endregion //Properties

		#region Overrides

		/// <summary>
		/// For a bag holding only BillPartyNumber 42, the loop yields "[BillPartyNumber] = '42' AND
		/// ". The Remove then strips the trailing five characters " AND " to leave
		/// "[BillPartyNumber] = '42'".
		/// </summary>
		public override string ToString()
		{
			string str = string.Empty;

			// Without this early return, Remove would get a negative start index on the empty
			// string and throw.
			if (_bag.Count == 0)
				return "No criterion was specified.";

			foreach (KeyValuePair<string, object> kvp in _bag)
				str += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

			return str.Remove(str.Length - 5, 5);
		}

		#endregion //Overrides
		
		#region Constructors

		public TBillPartyCriteria() { }
		public TBillPartyCriteria(int billPartyNumber)
		{
			BillPartyNumber = billPartyNumber;
		}
		#endregion //Constructors

		#region Private Methods

		private T GetValue<T>(string name)
		{
			object value;
			// The cast needs the stored object to be exactly T. The setters ensure this by storing
			// each property's own type.
			if (_bag.TryGetValue(name, out value))
				return (T)value;
			else
				return default(T);
		}
		#endregion //Private Methods
		
		#region Generated Criteria Members

		public int TopNRecords { get; set; }

		/// <summary>
		/// Any nonzero TopNRecords yields " TOP n " padded on both sides, so 25 gives " TOP 25 ";
		/// zero yields an empty string, meaning no row limit.
		/// </summary>
		public string GetTopNClause()
		{
			if (TopNRecords != 0)
				return string.Format(" TOP {0} ", TopNRecords);
			else
				return "";
		}

		public string WhereClause { get; set; }

		public string OrderByClause { get; set; }

		/// <summary>
		/// Returned as-is and possibly null. The fetch template adds no ORDER BY keyword, so the
		/// text must include it.
		/// </summary>
		public string GetOrderByClause()
		{
			return OrderByClause;
		}

		/// <summary>
		/// A non-null WhereClause is used verbatim, even an empty string. Only when it is null is
		/// the clause built from the bag by ADOHelper.BuildWhereStatement.
		/// </summary>
		public string GetWhereClause()
		{
			if (WhereClause != null)
				return WhereClause;
			else
				return ADOHelper.BuildWhereStatement(StateBag);
		}
		#endregion //Generated Criteria Members
	}
}
