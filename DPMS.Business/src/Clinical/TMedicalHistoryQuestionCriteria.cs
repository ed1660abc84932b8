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
    /// Selection criteria for the <see cref="TMedicalHistoryQuestion"/> business object.
    /// </summary>

	
    [Serializable]
	public class TMedicalHistoryQuestionCriteria : CriteriaBase<DPMS.Business.Clinical.TMedicalHistoryQuestionCriteria>, IGeneratedCriteria
    {


		#region Fields	

		
		/// <summary>
		/// Only criteria that have been set are stored here, keyed by column name; the WHERE clause
		/// and the summary draw on these entries alone.
		/// </summary>
		private Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;
		#endregion
		
		#region Constructors
		public TMedicalHistoryQuestionCriteria() 
        {
        }
		
        /// <summary>
        /// Starts with MedQuestionID as the only criterion.
        /// </summary>
        public TMedicalHistoryQuestionCriteria(int medQuestionID) 
        {
			MedQuestionID = medQuestionID;
        }
        #endregion
		
		#region Criteria Properties		
			/// <summary>
			/// Gets or sets the value for MedQuestionID for the selection operation.
			/// </summary>		
            public int MedQuestionID
            {
				get { return GetValue<int>("MedQuestionID"); }
				set { _bag["MedQuestionID"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for MedQuestion for the selection operation.
			/// </summary>		
            public string MedQuestion
            {
				get { return GetValue<string>("MedQuestion"); }
				set { _bag["MedQuestion"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for MedAnswerType for the selection operation.
			/// </summary>		
            public string MedAnswerType
            {
				get { return GetValue<string>("MedAnswerType"); }
				set { _bag["MedAnswerType"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for MedAlert for the selection operation.
			/// </summary>		
            public bool MedAlert
            {
				get { return GetValue<bool>("MedAlert"); }
				// Setting false still adds the key, so false filters on the column rather than
				// leaving it unfiltered.
				set { _bag["MedAlert"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for MedDeleted for the selection operation.
			/// </summary>		
            public bool MedDeleted
            {
				get { return GetValue<bool>("MedDeleted"); }
				set { _bag["MedDeleted"] = value; }
            }
			
			/// <summary>
			/// Gets or sets the value for Dtmodfd for the selection operation.
			/// </summary>		
            public DateTime? Dtmodfd
            {
				get { return GetValue<DateTime?>("dtmodfd"); }
				// The key "dtmodfd" is lower case, unlike the property name; the getter and setter
				// have to use the same spelling.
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
                get { return "[dbo].[tMedicalHistoryQuestions]"; }
            }

            public override string ToString()
            {
                string sOutStr = string.Empty;
                // An empty bag produces readable text instead of an empty string.
                if (_bag.Count == 0)
                    return @"No criterion was specified.";

                foreach (KeyValuePair<string, object> par in _bag)
                {
                    // Each criterion is written as, for example, "[MedAlert] = 'True' AND "; the
                    // value is formatted with its ToString and not escaped.
                    sOutStr += string.Format("[{0}] = '{1}' AND ",par.Key,par.Value) ;
                }
                // Removes the final " AND " (5 characters).
                return sOutStr.Remove(sOutStr.Length - 5, 5);
            }
		#endregion
		
		#region Pseudo Properties
        private T GetValue<T>(string name)
        {
            object value;
            // A missing key returns default(T), so reading an unset MedDeleted gives false, just
            // as if it had been set to false.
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
            // 0 means no row limit; any other value is emitted as " TOP n ".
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
            // Returns null unless OrderByClause has been set.
            return this.OrderByClause;
        }

        public string GetWhereClause()
        {
            // A non-null WhereClause replaces the generated one entirely; an empty string
            // therefore also suppresses the StateBag criteria.
            return this.WhereClause ?? ADOHelper.BuildWhereStatement(this.StateBag);
        }		
#endregion
	}				  
}
