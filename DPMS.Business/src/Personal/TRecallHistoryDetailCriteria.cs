/*
 * Describes a query against tRecallHistoryDetail for the CSLA data portal. Each property setter
 * writes its value into a dictionary keyed by column name, so only the properties that were
 * assigned act as filters. The same dictionary feeds both the generated WHERE clause and the SQL
 * parameters. Optional raw WHERE text, ORDER BY text, a TOP count and a stored procedure name
 * override or extend the generated query.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	[Serializable]
	public class TRecallHistoryDetailCriteria : Csla.CriteriaBase<TRecallHistoryDetailCriteria>, IGeneratedCriteria
	{
		/// <summary>
		/// A key's presence marks a filter. Getters return the type default for absent keys, so a 0
		/// RecallID cannot be told apart from an unset one.
		/// </summary>
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Empty means the SELECT is generated; any other value is run as a stored procedure name.
        /// </summary>
        public string _procName = string.Empty;

		#region Constructors

		public TRecallHistoryDetailCriteria()
		{			
		}
		
		/// <summary>
		/// Sets the three values used by the list's key lookup, so all three become filters.
		/// </summary>
		public TRecallHistoryDetailCriteria(int recallID, DateTime recallDate, int recallRecord)
		{
			RecallID = recallID;
			RecallDate = recallDate;
			RecallRecord = recallRecord;
		}
		#endregion

		#region Properties
		
		
		public int RecallID
		{
			get { return GetValue<int>("RecallID"); }
            set {  _bag["RecallID"] = value; }
		}
		
		public int RecallRecord
		{
			get { return GetValue<int>("RecallRecord"); }
            set {  _bag["RecallRecord"] = value; }
		}
		
		public DateTime RecallDate
		{
			get { return GetValue<DateTime>("RecallDate"); }
            set {  _bag["RecallDate"] = value; }
		}
		
		public DateTime? LastAppt
		{
			get { return GetValue<DateTime?>("LastAppt"); }
            set {  _bag["LastAppt"] = value; }
		}
		
		public DateTime? NextAppt
		{
			get { return GetValue<DateTime?>("NextAppt"); }
            set {  _bag["NextAppt"] = value; }
		}
		
		public decimal Balance
		{
			get { return GetValue<decimal>("Balance"); }
            set {  _bag["Balance"] = value; }
		}
		
		/// <summary>
		/// The key is the lowercase column name dtmodfd, not the property name.
		/// </summary>
		public DateTime Dtmodfd
		{
			get { return GetValue<DateTime>("dtmodfd"); }
            set {  _bag["dtmodfd"] = value; }
		}
		
		public int OfficeID
		{
			get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }

        }
		#endregion

        #region IGeneratedCriteria members
        public Dictionary<string, object> StateBag => _bag;
        public string TableFullName => "[dbo].[tRecallHistoryDetail]";


        /// <summary>
        /// Renders the bag as readable text; RecallID 5 and OfficeID 2 give "[RecallID] = '5' AND
        /// [OfficeID] = '2'", and the Remove call strips the trailing " AND " (5 characters).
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
        /// Values are stored boxed as the property's own type, so the unboxing cast matches. For
        /// the nullable dates the default is null.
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
        /// Zero means no limit; TopNRecords 10 yields " TOP 10 ".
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

        /// <summary>
        /// Returned verbatim, so it must include the ORDER BY keyword. A null value formats as
        /// nothing in string.Format.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        #endregion

        #region BuildWhereStatement Method
        /// <summary>
        /// Any non-null WhereClause wins, even an empty one, which drops the filter while the bag
        /// is still bound as parameters.
        /// </summary>
        public string GetWhereClause()
        {
            return (WhereClause != null ) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion
    }
}
