/*
 * Gathers optional filter values for the [dbo].[tFeeScheduleAmt] table in a dictionary keyed by
 * column name, filled by typed setters. GetWhereClause hands that dictionary to
 * ADOHelper.BuildWhereStatement unless a WhereClause has been supplied. ToString renders the same
 * entries as readable conditions.
 */
using System;
using System.Collections.Generic;

using Csla;

using DPMS.Business.Interfaces;
using DPMS.Business.Extensions;

namespace DPMS.Business.Clinical
{
	[Serializable]
	public class TFeeScheduleAmtCriteria : CriteriaBase<TFeeScheduleAmtCriteria>, IGeneratedCriteria
	{
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;


		public TFeeScheduleAmtCriteria()
        { /* Nothing to do here */ }


		/// <summary>
		/// Fills the bag with two entries, FeeID and ProcedureID, so the default WHERE text filters
		/// on both. For example, feeID 4 and procedureID 17 render in ToString as "[FeeID] = '4'
		/// AND [ProcedureID] = '17'", in the bag's enumeration order.
		/// </summary>
		public TFeeScheduleAmtCriteria(int feeID, int procedureID)
		{
			this.FeeID = feeID;
			this.ProcedureID = procedureID;
		} 

        public int FeeID
        {			
            get { return GetValue<int>("FeeID"); }
            set { _bag["FeeID"] = value; }
        }

        public int ProcedureID
        {			
            get { return GetValue<int>("ProcedureID"); }
            set { _bag["ProcedureID"] = value; }
        }

        /// <summary>
        /// Reads back 0m when unset. A stored amount is formatted with the current culture in
        /// ToString.
        /// </summary>
        public decimal Amount
        {			
            get { return GetValue<decimal>("Amount"); }
            set { _bag["Amount"] = value; }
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

        public string LastModifiedUser
        {			
            get { return GetValue<string>("LastModifiedUser"); }
            set { _bag["LastModifiedUser"] = value; }
        }

        public decimal CoPayAmount
        {			
            get { return GetValue<decimal>("CoPayAmount"); }
            set { _bag["CoPayAmount"] = value; }
        }

        public Dictionary<String, Object> StateBag { get { return this._bag; } }
        public string TableFullName { get { return @"[dbo].[tFeeScheduleAmt]"; } }
        
        /// <summary>
        /// Builds "[Key] = 'Value' AND " per entry and then removes the final five-character " AND
        /// ". An empty bag returns the fixed message instead, because Remove would otherwise get a
        /// negative start.
        /// </summary>
        public override string ToString()
        {
            string retVal = string.Empty;

            if (this._bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (var item in this._bag)
            {
                retVal += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            return retVal.Remove(retVal.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object propVal;

            if (this._bag.TryGetValue(name, out propVal))
            {
                return (T)propVal;
            }

            return default(T);
        }

		public int TopNRecords { get; set; } // return TOP N records feature

		public string GetTopNClause ()
		{
			return (this.TopNRecords != 0) ? $@" TOP {this.TopNRecords} " : "";
		}

		public string WhereClause { get; set; }

		public string OrderByClause { get; set; }

		public string GetOrderByClause ()
		{
			return this.OrderByClause;
		}

		/// <summary>
		/// Only a null WhereClause falls back to building the clause from the two-key or wider bag.
		/// </summary>
		public string GetWhereClause ()
		{
			if (this.WhereClause != null) {
				return this.WhereClause;
			}
                return ADOHelper.BuildWhereStatement(this.StateBag);
		}
	}
}
