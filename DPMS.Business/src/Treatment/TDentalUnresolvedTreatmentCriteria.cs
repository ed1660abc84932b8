/*
 * Holds filter values for the tDentalUnresolvedTreatment table in a name-to-value dictionary
 * exposed as StateBag. Each property setter adds or replaces one entry under the column name, and
 * each getter reads it back through GetValue, which falls back to the type's default. Only
 * assigned properties enter the bag, so the filter covers just what callers set. GetWhereClause
 * prefers an explicit WhereClause and otherwise builds one from the bag. ToString renders the same
 * entries for messages.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;

namespace DPMS.Business.Treatment
{
	[Serializable]
	public class TDentalUnresolvedTreatmentCriteria : CriteriaBase<TDentalUnresolvedTreatmentCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
	{
		#region Private STateBag and Query variable

		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

		public string _procName = String.Empty;
		
		#endregion

		#region Public function
		public TDentalUnresolvedTreatmentCriteria()
		{

		}

		/// <summary>
		/// Puts only TxNumber in the bag, so criteria built this way filter on that one column.
		/// </summary>
		public TDentalUnresolvedTreatmentCriteria(int txNumber)
		{
			TxNumber = txNumber;
		}

		#endregion
		
		#region TDentalUnresolvedTreatmentCriteria Properties
		/// <summary>
		/// Assigning null still stores the key, so the entry stays in StateBag, and ToString shows
		/// it as [TxApptID] = ''.
		/// </summary>
		public int? TxApptID  
		{
			get { return GetValue<int?>("TxApptID");  }
			set { _bag["TxApptID"] = value;  } 
		}

		public int TxPatsNumber  
		{
			get { return GetValue<int>("TxPatsNumber");  }
			set { _bag["TxPatsNumber"] = value;  } 
		}

		public string TxTooth  
		{
			get { return GetValue<string>("TxTooth");  }
			set { _bag["TxTooth"] = value;  } 
		}

		public int TxNumber  
		{
			get { return GetValue<int>("TxNumber");  }
			set { _bag["TxNumber"] = value;  } 
		}

		public int? TxProcNumber  
		{
			get { return GetValue<int?>("TxProcNumber");  }
			set { _bag["TxProcNumber"] = value;  } 
		}

		public string ProcedureCodeDesc  
		{
			get { return GetValue<string>("ProcedureCodeDesc"); }
			set { _bag["ProcedureCodeDesc"] = value; }  
		}

		public string ProcedureCode  
		{
			get { return GetValue<string>("ProcedureCode"); }
			set { _bag["ProcedureCode"] = value; }  
		}

		public int? ProphyRecall  
		{
			get { return GetValue<int?>("ProphyRecall");  }
			set { _bag["ProphyRecall"] = value;  } 
		}

		public int? ProcedureCodeID  
		{
			get { return GetValue<int?>("ProcedureCodeID");  }
			set { _bag["ProcedureCodeID"] = value;  } 
		}

		public string OCADocsName  
		{
			get { return GetValue<string>("OCADocsName"); }
			set { _bag["OCADocsName"] = value; }  
		}

		public string OCADocsInitials  
		{
			get { return GetValue<string>("OCADocsInitials"); }
			set { _bag["OCADocsInitials"] = value; }  
		}

		public int? TxProvider  
		{
			get { return GetValue<int?>("TxProvider");  }
			set { _bag["TxProvider"] = value;  } 
		}

		public int? TxSurface  
		{
			get { return GetValue<int?>("TxSurface");  }
			set { _bag["TxSurface"] = value;  } 
		}

		public int TxStatus  
		{
			get { return GetValue<int>("TxStatus");  }
			set { _bag["TxStatus"] = value;  } 
		}

		public DateTime? TxCompletionDate  
		{
			get { return GetValue<DateTime?>("TxCompletionDate");  }
			set { _bag["TxCompletionDate"] = value;  } 
		}

		public DateTime? TxProposedDate  
		{
			get { return GetValue<DateTime?>("TxProposedDate");  }
			set { _bag["TxProposedDate"] = value;  } 
		}

		/// <summary>
		/// Non-nullable getters return defaults when unset: TxDate gives DateTime.MinValue,
		/// TxAmount gives 0 and the flags give false.
		/// </summary>
		public DateTime TxDate  
		{
			get { return GetValue<DateTime>("TxDate");  }
			set { _bag["TxDate"] = value;  } 
		}

		public bool TxInitClaimFiled  
		{
			get { return GetValue<bool>("TxInitClaimFiled");  }
			set { _bag["TxInitClaimFiled"] = value;  } 
		}

		public bool TxPreAuthFiled  
		{
			get { return GetValue<bool>("TxPreAuthFiled");  }
			set { _bag["TxPreAuthFiled"] = value;  } 
		}

		public string TxComments  
		{
			get { return GetValue<string>("TxComments"); }
			set { _bag["TxComments"] = value; }  
		}

		public int? TxVisit  
		{
			get { return GetValue<int?>("TxVisit");  }
			set { _bag["TxVisit"] = value;  } 
		}

		public decimal TxAmount  
		{
			get { return GetValue<decimal>("TxAmount");  }
			set { _bag["TxAmount"] = value;  } 
		}

		public string Patient  
		{
			get { return GetValue<string>("Patient"); }
			set { _bag["Patient"] = value; }  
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
			get { return "[dbo].[tDentalUnresolvedTreatment]"; }
		}
		
		/// <summary>
		/// Example: with TxNumber = 7 and then TxStatus = 2 set, the result is "[TxNumber] = '7'
		/// AND [TxStatus] = '2'", with entries in the bag's enumeration order and the final " AND "
		/// cut off.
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
		/// (T)value casts the stored object directly, so it expects the entry to have been written
		/// by the matching typed setter.
		/// </summary>
		private T GetValue<T>(string name)
		{
			object value;
			return _bag.TryGetValue(name, out value) ? (T)value : default(T);
		}

		public int TopNRecords { get; set; }

		public string GetTopNClause()
		{
		    // Zero gives an empty string; any other value, for example 10, gives " TOP 10 ".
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
		    // A non-null WhereClause wins even when it is empty; only null falls back to building
		    // from StateBag.
		    return WhereClause ?? ADOHelper.BuildWhereStatement(StateBag);
		}

		#endregion
	}
}
