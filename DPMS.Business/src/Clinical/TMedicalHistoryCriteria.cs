using System;
using System.Collections.Generic;
using Csla;
using System.Data.SqlClient;
using System.Data.Common;
using DPMS;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// Selection criteria for the <see cref="TMedicalHistory"/> business object.
    /// </summary>

	
    [Serializable]
	public class TMedicalHistoryCriteria : CriteriaBase<DPMS.Business.Clinical.TMedicalHistoryCriteria>, IGeneratedCriteria
    {


		#region Fields	

		
		/// <summary>
		/// Holds only the criteria that have been set, keyed by column name; an unset property has
		/// no entry, so the WHERE clause and the summary cover only assigned values.
		/// </summary>
		private Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;
		#endregion
		
		#region Constructors
		public TMedicalHistoryCriteria() 
        {
        }
		
        /// <summary>
        /// Sets HistoryID, so the bag starts with that single criterion.
        /// </summary>
        public TMedicalHistoryCriteria(int historyID) 
        {
			HistoryID = historyID;
        }
        #endregion
		
		#region Criteria Properties		
			/// <summary>
			/// Gets or sets the value for HistoryID for the selection operation.
			/// </summary>		
            public int HistoryID
            {
				get { return GetValue<int>("HistoryID"); }
				// Assigning any value, including 0, adds the key, so it becomes part of the
				// filter; there is no way to clear a criterion through a property.
				set { _bag["HistoryID"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for PatsNumber for the selection operation.
			/// </summary>		
            public int PatsNumber
            {
				get { return GetValue<int>("PatsNumber"); }
				set { _bag["PatsNumber"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for HistoryDate for the selection operation.
			/// </summary>		
            public DateTime? HistoryDate
            {
				get { return GetValue<DateTime?>("HistoryDate"); }
				set { _bag["HistoryDate"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for QuestionID for the selection operation.
			/// </summary>		
            public int QuestionID
            {
				get { return GetValue<int>("QuestionID"); }
				set { _bag["QuestionID"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for Answer for the selection operation.
			/// </summary>		
            public string Answer
            {
				get { return GetValue<string>("Answer"); }
				set { _bag["Answer"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for Dtmodfd for the selection operation.
			/// </summary>		
            public DateTime Dtmodfd
            {
				// The bag key is lower case "dtmodfd" while the property is Dtmodfd, so the key
				// has to match in both getter and setter.
				get { return GetValue<DateTime>("dtmodfd"); }
				set { _bag["dtmodfd"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for OfficeID for the selection operation.
			/// </summary>		
            public int OfficeID
            {
				get { return GetValue<int>("OfficeID"); }
				set { _bag["OfficeID"] = value; }
            }

            public Dictionary<string, object> StateBag {
                get { return _bag; }
            }

            public string TableFullName 
            {
                get { return "[dbo].[tMedicalHistory]"; }
            }

            public override string ToString()
            {
                string sOutStr = string.Empty;
                // With no criteria the summary reads as text instead of an empty string.
                if (_bag.Count == 0)
                    return @"No criterion was specified.";

                foreach (KeyValuePair<string, object> par in _bag)
                {
                    // Each pair becomes, for example, "[PatsNumber] = '42' AND "; values are only
                    // formatted into the text, not escaped.
                    sOutStr += string.Format("[{0}] = '{1}' AND ",par.Key,par.Value) ;
                }
                // Strips the trailing " AND " (5 characters) left by the last pair.
                return sOutStr.Remove(sOutStr.Length - 5, 5);
            }
		#endregion
		
		#region Pseudo Properties
        private T GetValue<T>(string name)
        {
            object value;
            // An unset criterion yields default(T): 0, false or null, which is the same as reading
            // a criterion that was explicitly set to that value.
            if (_bag.TryGetValue(name, out value))
            {
                return (T)value;
            }
            return default(T);
        }
        #endregion


#region IGeneratedCriteria Members

        public int TopNRecords
        {
            get;
            set;
        }

        public string GetTopNClause()
        {
            // TopNRecords of 0 means no limit; any other value, even a negative one, is emitted as
            // " TOP n ".
            return (this.TopNRecords != 0) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        public string WhereClause
        {
            get;
            set;
        }

        public string OrderByClause
        {
            get;
            set;
        }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        public string GetWhereClause()
        {
            // An explicitly set WhereClause, even an empty one, takes precedence; only null falls
            // back to building the clause from StateBag.
            return this.WhereClause ?? ADOHelper.BuildWhereStatement(this.StateBag);
        }		
#endregion
	}				  
}
