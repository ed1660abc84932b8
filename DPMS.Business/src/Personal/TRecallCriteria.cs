/*
 * Holds search criteria for the recall table as a column-keyed bag, with each typed property
 * reading and writing one entry. GetWhereClause uses an explicit WhereClause when one is set and
 * otherwise passes the bag to ADOHelper.BuildWhereStatement. ToString renders the bag as equality
 * tests joined with AND.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Interfaces;
using Csla.DataPortalClient;


namespace DPMS.Business.Personal
{       
    [Serializable]
    public class TRecallCriteria : CriteriaBase<TRecallCriteria>, IGeneratedCriteria
    {
        
        public TRecallCriteria()
        {         
        }

        /// <summary>
        /// Stores recallRecord through the RecallRecord setter, leaving the bag with that single
        /// entry.
        /// </summary>
        public TRecallCriteria(int recallRecord)
        {
            RecallRecord = recallRecord;
        }


        /// <summary>
        /// The same instance is returned by StateBag, so outside edits to it change what the where
        /// clause and ToString are built from.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;


		#region Inner private class
        private T GetValue<T>(string name)
        {
            object o;
            return _bag.TryGetValue(name, out o) ? (T)o : default(T);
        }
        #endregion

        public int RecallRecord
        {
            get { return GetValue<int>("RecallRecord"); }
            set { _bag["RecallRecord"] = value; }
        }

        public int RecallPatsNumber
        {
            get { return GetValue<int>("RecallPatsNumber"); }
            set { _bag["RecallPatsNumber"] = value; }
        }

        public int RecallType
        {
            get { return GetValue<int>("RecallType"); }
            set { _bag["RecallType"] = value; }
        }

        /// <summary>
        /// Assigning null keeps a RecallDate key with a null value in the bag; only removing the
        /// key through StateBag takes it out.
        /// </summary>
        public DateTime? RecallDate
        {
            get { return GetValue<DateTime?>("RecallDate"); }
            set { _bag["RecallDate"] = value; }
        }

        public int RecallMonths
        {
            get { return GetValue<int>("RecallMonths"); }
            set { _bag["RecallMonths"] = value; }
        }

        public bool RecallEnabled
        {
            get { return GetValue<bool>("RecallEnabled"); }
            set { _bag["RecallEnabled"] = value; }
        }

        public bool RecallRenew
        {
            get { return GetValue<bool>("RecallRenew"); }
            set { _bag["RecallRenew"] = value; }
        }

        public string RecallReason
        {
            get { return GetValue<string>("RecallReason"); }
            set { _bag["RecallReason"] = value; }
        }

        /// <summary>
        /// This date is non-nullable, so an unset read gives DateTime.MinValue rather than null;
        /// its bag key is lowercase dtmodfd.
        /// </summary>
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


        #region Interface
        /// <summary>
        /// Gets the bag.
        /// </summary>
        /// <value>The state bag.</value>
        public Dictionary<string, object> StateBag { get { return _bag; } }

        public string TableFullName
        {
            get { return "[dbo].[tRecall]"; }
        }

        /// <summary>
        /// With no entries it returns the fixed message before Remove can run on an empty string.
        /// Otherwise the trailing " AND " is cut, so RecallPatsNumber 3 alone yields
        /// [RecallPatsNumber] = '3'.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }
            else
            {
                foreach (var col in _bag)
                {
                    s += String.Format("[{0}] = '{1}' AND ", col.Key, col.Value);
                }
                return s.Remove(s.Length - 5, 5);
            }
        }

        #region IGeneratedCriteria Members

        public int TopNRecords { get; set; }

        /// <summary>
        /// Zero gives no fragment, and any other value gives " TOP n " padded with spaces.
        /// </summary>
        public string GetTopNClause()
        {
            return TopNRecords != 0 ? String.Format(" TOP {0} ", TopNRecords) : "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// A non-null WhereClause wins even when it is empty; the bag is passed to
        /// ADOHelper.BuildWhereStatement only when WhereClause is null.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }
            else
            {
                return DPMS.Business.ADOHelper.BuildWhereStatement(this.StateBag);
            }
        }
        #endregion
        #endregion
    }
}
