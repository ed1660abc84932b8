/*
 * Filter criteria for e-mail rows, kept as a key-to-value bag. Setters store values under their
 * keys, and unset properties read back as their type's default. The bag feeds both the built WHERE
 * text and the command parameters. A non-null WhereClause or a non-empty _procName replaces the
 * bag-built query.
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
	/// Used by Criteria object in TEmailList. 
	/// </summary>
	[Serializable]
	public class TEmailCriteria : CriteriaBase<TEmailCriteria>, IGeneratedCriteria
	{
		#region Properties

		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;

		public int EmailID 
		{ 
			get { return GetValue<int>("EmailID"); }
			set { _bag["EmailID"] = value; }
		}

		public int EmailPatsNumber 
		{ 
			get { return GetValue<int>("EmailPatsNumber"); }
			set { _bag["EmailPatsNumber"] = value; }
		}

		public string EmailAddress 
		{ 
			get { return GetValue<string>("EmailAddress"); }
			set { _bag["EmailAddress"] = value; }
		}

		/// <summary>
		/// Stored boxed as a short, which matches the short unboxing in GetValue. A value of
		/// another numeric type put under this key directly through StateBag would fail that cast.
		/// </summary>
		public short DescriptionCode 
		{ 
			get { return GetValue<short>("DescriptionCode"); }
			set { _bag["DescriptionCode"] = value; }
		}

		public string OtherEmailNote 
		{ 
			get { return GetValue<string>("OtherEmailNote"); }
			set { _bag["OtherEmailNote"] = value; }
		}

		public DateTime Dtmodfd 
		{ 
			get { return GetValue<DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}

		public int OfficeID 
		{ 
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
		}

		/// <summary>
		/// Exposes the same dictionary the setters write to, so edits made through it are seen by
		/// GetWhereClause and by the parameter builder.
		/// </summary>
		public Dictionary<string, object> StateBag { get { return _bag; } }

		public string TableFullName { get { return @"[dbo].[tEmails]"; } }
		
		#endregion //Properties

		#region Overrides

		/// <summary>
		/// Entries appear in the bag's enumeration order. With EmailPatsNumber 7 and OfficeID 2
		/// set, the result is "[EmailPatsNumber] = '7' AND [OfficeID] = '2'".
		/// </summary>
		public override string ToString()
		{
			string str = string.Empty;

			if (_bag.Count == 0)
				return "No criterion was specified.";

			foreach (KeyValuePair<string, object> kvp in _bag)
				str += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

			return str.Remove(str.Length - 5, 5);
		}

		#endregion //Overrides
		
		#region Constructors

		public TEmailCriteria() { }
		public TEmailCriteria(int emailID)
		{
			// Seeds the bag with EmailID alone, so a criteria built this way filters on that one
			// key.
			EmailID = emailID;
		}
		#endregion //Constructors

		#region Private Methods

		private T GetValue<T>(string name)
		{
			object value;
			if (_bag.TryGetValue(name, out value))
				return (T)value;
			else
				return default(T);
		}
		#endregion //Private Methods
		
		#region Generated Criteria Members

		public int TopNRecords { get; set; }

		/// <summary>
		/// For example, TopNRecords 5 gives " TOP 5 "; the padding keeps it apart from SELECT and
		/// the column list in the template.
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

		public string GetOrderByClause()
		{
			return OrderByClause;
		}

		/// <summary>
		/// Setting WhereClause to any non-null text, including "", bypasses the bag-built clause
		/// entirely. The bag's parameters are still sent by the list fetch.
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
