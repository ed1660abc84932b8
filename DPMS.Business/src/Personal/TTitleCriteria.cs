/*
 * Describes a query against tTitles. Assigned properties are stored in a dictionary keyed by
 * column name, which supplies both the generated WHERE clause and the parameter values. Raw WHERE
 * text, ORDER BY text, a TOP count or a stored procedure name can change the SELECT that the list
 * builds.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	[Serializable]
	public class TTitleCriteria : Csla.CriteriaBase<TTitleCriteria>, IGeneratedCriteria
	{
		/// <summary>
		/// Holds only assigned properties, so an empty dictionary means no filter.
		/// </summary>
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Empty means build a SELECT; otherwise this is run as a stored procedure.
        /// </summary>
        public string _procName = string.Empty;

		#region Constructors

		public TTitleCriteria()
		{			
		}
		
		/// <summary>
		/// Filters on TitleID alone.
		/// </summary>
		public TTitleCriteria(int titleID)
		{
			TitleID = titleID;
		}
		#endregion

		#region Properties
		
		
		public int TitleID
		{
			get { return GetValue<int>("TitleID"); }
            set {  _bag["TitleID"] = value; }
		}
		
		public string Title
		{
			get { return GetValue<string>("Title"); }
            set {  _bag["Title"] = value; }
		}
		#endregion

        #region IGeneratedCriteria members
        public Dictionary<string, object> StateBag => _bag;
        public string TableFullName => "[dbo].[tTitles]";


        /// <summary>
        /// For TitleID 3 this returns "[TitleID] = '3'"; the Remove call drops the trailing " AND
        /// ".
        /// </summary>
        public override string ToString()
        {
            var where = string.Empty;
            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var entry in _bag)
            {
                where += string.Format("[{0}] = '{1}' AND ", entry.Key, entry.Value);
            }
            return where.Remove(where.Length - 5, 5);
        }
        #endregion

        #region GetValue<T> Method
        /// <summary>
        /// Unset keys read as default, so TitleID 0 and a null Title also mean "not assigned".
        /// </summary>
        private T GetValue<T>(string name)
        {
            object obj;
            if (_bag.TryGetValue(name, out obj))
                return (T)obj;
            return default(T);
        }
        #endregion


        #region TOP N feature

        public int TopNRecords { get; set; }

        /// <summary>
        /// Zero returns empty text; 5 returns " TOP 5 ".
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);

            return "";
        }

        #endregion

        #region Where Clause
        public string WhereClause { get; set; }

        #endregion

        #region Order By Clause
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        #endregion

        #region BuildWhereStatement Method
        /// <summary>
        /// A non-null WhereClause, even empty, takes precedence over the bag-built clause.
        /// </summary>
        public string GetWhereClause()
        {
            return (WhereClause != null ) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion
    }
}
