/*
 * Describes a query against tRecallHistoryHeader. Assigned properties are recorded in a
 * column-keyed dictionary, which becomes both the generated WHERE clause and the parameter list.
 * Unassigned properties read back as type defaults. Raw WHERE text, ORDER BY text, a TOP count or
 * a stored procedure name can replace or extend the generated SELECT.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	[Serializable]
	public class TRecallHistoryHeaderCriteria : Csla.CriteriaBase<TRecallHistoryHeaderCriteria>, IGeneratedCriteria
	{
		/// <summary>
		/// Only assigned properties have entries, so the dictionary's keys are exactly the active
		/// filters.
		/// </summary>
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Empty selects the generated SELECT; a value is executed as a stored procedure.
        /// </summary>
        public string _procName = string.Empty;

		#region Constructors

		public TRecallHistoryHeaderCriteria()
		{			
		}
		
		/// <summary>
		/// Sets only the key column, which is what GetById relies on.
		/// </summary>
		public TRecallHistoryHeaderCriteria(int id)
		{
			Id = id;
		}
		#endregion

		#region Properties
		
		
		/// <summary>
		/// The Id property is stored under the column name "ID", so that spelling is what reaches
		/// the WHERE clause and parameters.
		/// </summary>
		public int Id
		{
			get { return GetValue<int>("ID"); }
            set {  _bag["ID"] = value; }
		}
		
		public DateTime ActionDate
		{
			get { return GetValue<DateTime>("ActionDate"); }
            set {  _bag["ActionDate"] = value; }
		}
		
		public string UserID
		{
			get { return GetValue<string>("UserID"); }
            set {  _bag["UserID"] = value; }
		}
		
		public string ActionSummary
		{
			get { return GetValue<string>("ActionSummary"); }
            set {  _bag["ActionSummary"] = value; }
		}
		
		/// <summary>
		/// Stored boxed as byte, and GetValue&lt;byte&gt; unboxes it; a value of another type
		/// stored under this key would make the cast throw.
		/// </summary>
		public byte ListingType
		{
			get { return GetValue<byte>("ListingType"); }
            set {  _bag["ListingType"] = value; }
		}
		
		public byte Action
		{
			get { return GetValue<byte>("Action"); }
            set {  _bag["Action"] = value; }
		}
		
		/// <summary>
		/// Assigning false still adds the key, so false filters the query rather than leaving the
		/// column unfiltered.
		/// </summary>
		public bool SendToCorp
		{
			get { return GetValue<bool>("SendToCorp"); }
            set {  _bag["SendToCorp"] = value; }
		}
		
		public bool IncludeLabels
		{
			get { return GetValue<bool>("IncludeLabels"); }
            set {  _bag["IncludeLabels"] = value; }
		}
		
		public DateTime Dtmodfd
		{
			get { return GetValue<DateTime>("dtmodfd"); }
            set {  _bag["dtmodfd"] = value; }
		}
		
		/// <summary>
		/// Assigning null still creates a bag entry holding null; only leaving the property
		/// untouched keeps it out of the filter.
		/// </summary>
		public DateTime? FromDate
		{
			get { return GetValue<DateTime?>("FromDate"); }
            set {  _bag["FromDate"] = value; }
		}
		
		public DateTime? ToDate
		{
			get { return GetValue<DateTime?>("ToDate"); }
            set {  _bag["ToDate"] = value; }
		}
		
		public DateTime? CompletionDate
		{
			get { return GetValue<DateTime?>("CompletionDate"); }
            set {  _bag["CompletionDate"] = value; }
		}
		
		public int RecallType
		{
			get { return GetValue<int>("RecallType"); }
            set {  _bag["RecallType"] = value; }
		}
		#endregion

        #region IGeneratedCriteria members
        public Dictionary<string, object> StateBag => _bag;
        public string TableFullName => "[dbo].[tRecallHistoryHeader]";


        /// <summary>
        /// With Id 4 and RecallType 2 set, the text is "[ID] = '4' AND [RecallType] = '2'"; the
        /// final five characters remove the trailing " AND ".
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
        /// Returns default(T) for keys never set, so 0, false, null and DateTime.MinValue can also
        /// mean "not set".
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
        /// For TopNRecords 25 this returns " TOP 25 ", and zero adds nothing.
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
        /// Passed through unchanged, so callers supply the full "ORDER BY ..." text.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }
        #endregion

        #region BuildWhereStatement Method
        /// <summary>
        /// A non-null WhereClause overrides the bag-built one entirely; an empty string removes
        /// filtering.
        /// </summary>
        public string GetWhereClause()
        {
            return (WhereClause != null ) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion
    }
}
