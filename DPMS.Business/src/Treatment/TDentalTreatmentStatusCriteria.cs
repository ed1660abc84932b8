/*
 * Holds filter values for the tDentalTreatmentStatus table in a name-to-value dictionary exposed
 * as StateBag. Setting a property adds or replaces its entry, so only assigned properties take
 * part in the filter, and reading an unset one yields its type's default. GetWhereClause returns
 * WhereClause when it is set and otherwise builds the filter from StateBag.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;

namespace DPMS.Business.Treatment
{
	[Serializable]
	public class TDentalTreatmentStatusCriteria : CriteriaBase<TDentalTreatmentStatusCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
	{
		#region Private STateBag and Query variable

		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

		public string _procName = String.Empty;
		
		#endregion

		#region Public function
		public TDentalTreatmentStatusCriteria()
		{

		}

		public TDentalTreatmentStatusCriteria(int statusID)
		{
			StatusID = statusID;
		}

		#endregion
		
		#region TDentalTreatmentStatusCriteria Properties
		public int StatusID  
		{
			get { return GetValue<int>("StatusID");  }
			set { _bag["StatusID"] = value;  } 
		}

		public string StatusDesc  
		{
			get { return GetValue<string>("StatusDesc");  }
			set { _bag["StatusDesc"] = value;  } 
		}

		public string StatusShortDesc  
		{
			get { return GetValue<string>("StatusShortDesc");  }
			set { _bag["StatusShortDesc"] = value;  } 
		}

		#endregion

		#region IGenerated Criteria
		public Dictionary<string, object> StateBag
		{
			get
			{
				return _bag;
			}
		}

		
		public string TableFullName
		{
			get { return "[dbo].[tDentalTreatmentStatus]"; }
		}
		
		/// <summary>
		/// Example: with only StatusID = 3 set, the loop gives "[StatusID] = '3' AND ", and
		/// removing the last five characters leaves "[StatusID] = '3'".
		/// </summary>
		public override string ToString()
		{
			var parms = String.Empty;

			if (_bag.Count == 0)
				return "No criterion was specified.";

			foreach (var item in _bag)
			{
				parms += String.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
			}

			//Remove the right most AND
			return parms.Remove((parms.Length - 5), 5);

		}

		/// <summary>
		/// A missing key yields default(T), so an unset StatusID reads as 0, the same as one set to
		/// 0.
		/// </summary>
		private T GetValue<T>(string name)
		{
			object value;
			return _bag.TryGetValue(name, out value) ? (T)value : default(T);
		}

		public int TopNRecords { get; set; }

		public string GetTopNClause()
		{
		    // Zero means no limit and gives an empty string; 5 gives " TOP 5 ", with spaces so it
		    // can be spliced into a SELECT.
		    return TopNRecords != 0 ? $" TOP {TopNRecords} " : "";
		}

		public string WhereClause { get; set; }

		public string OrderByClause { get; set; }

		public string GetOrderByClause()
		{
			return OrderByClause;
		}

		public string GetWhereClause()
		{
		    return WhereClause ?? ADOHelper.BuildWhereStatement(StateBag);
		}

		#endregion
	}
}
