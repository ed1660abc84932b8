/*
 * Holds search values for the tPayor table in a name-keyed dictionary that doubles as the source
 * for a WHERE clause. Each typed property writes one bag entry under its column name and reads it
 * back, returning the type's default when the key is absent, so only the properties that were set
 * count as criteria. GetWhereClause prefers an explicit WhereClause string and otherwise builds
 * one from the bag, while GetTopNClause and GetOrderByClause supply the other query fragments.
 */
using System;
using System.Collections.Generic;
using Csla;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	[Serializable]
	public class TPayorCriteria : CriteriaBase<TPayorCriteria>, IGeneratedCriteria
	{
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		/// <summary>
		/// Stays empty unless a caller sets it.
		/// </summary>
		public string _procName = string.Empty;

		public TPayorCriteria()
		{
		}

		/// <summary>
		/// Filters on a single RecordID.
		/// </summary>
		public TPayorCriteria(int recordID)
		{
			RecordID = recordID;
		}

		public int RecordID
		{
			get { return GetValue<int>("RecordID"); }
			// Setting any property, even to null, adds its key to the bag, so it then counts as a
			// criterion.
			set { _bag["RecordID"] = value; }
		}

		public string State
		{
			get { return GetValue<string>("State"); }
			set { _bag["State"] = value; }
		}

		public string PayerName
		{
			get { return GetValue<string>("PayerName"); }
			set { _bag["PayerName"] = value; }
		}

		public string Lob
		{
			// The bag key is the column name LOB, not the property's spelling.
			get { return GetValue<string>("LOB"); }
			set { _bag["LOB"] = value; }
		}

		public string PayerID
		{
			get { return GetValue<string>("PayerID"); }
			set { _bag["PayerID"] = value; }
		}

		public string Changed
		{
			get { return GetValue<string>("Changed"); }
			set { _bag["Changed"] = value; }
		}

		public string Card
		{
			get { return GetValue<string>("Card"); }
			set { _bag["Card"] = value; }
		}

		public string Enroll
		{
			get { return GetValue<string>("Enroll"); }
			set { _bag["Enroll"] = value; }
		}

		public string Test
		{
			get { return GetValue<string>("Test"); }
			set { _bag["Test"] = value; }
		}

		public string Tpo
		{
			get { return GetValue<string>("TPO"); }
			set { _bag["TPO"] = value; }
		}

		public string Service
		{
			get { return GetValue<string>("Service"); }
			set { _bag["Service"] = value; }
		}

		public string AdditionalInfo
		{
			get { return GetValue<string>("AdditionalInfo"); }
			set { _bag["AdditionalInfo"] = value; }
		}

		public int? PayerType
		{
			get { return GetValue<int?>("PayerType"); }
			set { _bag["PayerType"] = value; }
		}

		public bool? Commercial
		{
			get { return GetValue<bool?>("Commercial"); }
			set { _bag["Commercial"] = value; }
		}

		public bool? Government
		{
			get { return GetValue<bool?>("Government"); }
			set { _bag["Government"] = value; }
		}

		public bool? Participating
		{
			get { return GetValue<bool?>("Participating"); }
			set { _bag["Participating"] = value; }
		}

		public bool? Transitional
		{
			get { return GetValue<bool?>("Transitional"); }
			set { _bag["Transitional"] = value; }
		}

		public bool? Era
		{
			get { return GetValue<bool?>("ERA"); }
			set { _bag["ERA"] = value; }
		}

		public bool? Hospital
		{
			get { return GetValue<bool?>("Hospital"); }
			set { _bag["Hospital"] = value; }
		}

		public bool? Medical
		{
			get { return GetValue<bool?>("Medical"); }
			set { _bag["Medical"] = value; }
		}

		public bool? Dental
		{
			get { return GetValue<bool?>("Dental"); }
			set { _bag["Dental"] = value; }
		}

		public bool? Medicaid
		{
			get { return GetValue<bool?>("Medicaid"); }
			set { _bag["Medicaid"] = value; }
		}

		public bool? Medicare
		{
			get { return GetValue<bool?>("Medicare"); }
			set { _bag["Medicare"] = value; }
		}

		public bool? Bcbs
		{
			get { return GetValue<bool?>("BCBS"); }
			set { _bag["BCBS"] = value; }
		}

		/// <summary>
		/// Returns the live dictionary, so changes made through it also change this criteria.
		/// </summary>
		public Dictionary<string, object> StateBag
		{
			get { return _bag; }
		}

		public string TableFullName
		{
			get { return "[dbo].[tPayor]"; }
		}

		public override string ToString()
		{
			string result = string.Empty;
			// An empty bag gives a fixed message rather than an empty string.
			if (_bag.Count == 0)
			{
				return "No criterion was specified.";
			}

			foreach (KeyValuePair<string, object> item in _bag)
			{
				// Each entry is followed by " AND "; for one entry State = NY the text becomes
				// "[State] = 'NY' AND ".
				result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
			}

			// Drops the final five characters, the trailing " AND ", leaving "[State] = 'NY'".
			return result.Remove(result.Length - 5, 5);
		}

		private T GetValue<T>(string name)
		{
			object value;
			if (_bag.TryGetValue(name, out value))
			{
				// The cast succeeds because each key is written only by its own typed setter.
				return (T)value;
			}

			// An unset RecordID reads as 0 and an unset nullable reads as null.
			return default(T);
		}

		public int TopNRecords { get; set; }

		public string GetTopNClause()
		{
			// Zero means no limit; 5 gives " TOP 5 " with spaces on both sides so it can be placed
			// straight into a SELECT.
			if (TopNRecords != 0)
			{
				return string.Format(" TOP {0} ", TopNRecords);
			}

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
			// Any non-null WhereClause, even an empty one, wins over the bag.
			if (WhereClause != null)
			{
				return WhereClause;
			}

			return ADOHelper.BuildWhereStatement(StateBag);
		}
	}
}
