/*
 * Collects filter values for fee schedule rows in one dictionary keyed by column name and turns
 * them into query fragments. Each typed setter stores its value under a column key, and each
 * getter reads it back through GetValue, which falls back to the type's default when the key is
 * absent. GetWhereClause prefers a hand-written WhereClause and otherwise passes the dictionary to
 * ADOHelper.
 */
#pragma warning disable 1591
namespace DPMS.Business.Insurance
{
    using System;
    using System.Collections.Generic;
    using Csla;
    using Csla.Data;
    /// <summary>
    /// TFeeSchedule Business Object Criteria (Generated 08/25/2020 12:02:20)
    /// </summary>
    [Serializable]
    public class TFeeScheduleCriteria
        : CriteriaBase<TFeeScheduleCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {
        /// <summary>
        /// Holds only the criteria that were set explicitly. A key's presence, not its value, marks
        /// a column as filtered, so assigning 0 or false still adds a condition.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// This is a public field rather than a bag entry, so it never appears in ToString or in
        /// the bag-built where clause.
        /// </summary>
        public string _procName = string.Empty;
        public TFeeScheduleCriteria()
        {}
        public TFeeScheduleCriteria(int feeID)
        {
            FeeID = feeID;
        }
        public System.Int32 FeeID
        {
            get { return GetValue<System.Int32>("FeeID"); }
            set { _bag["FeeID"] = value; }
        }
        public System.String ScheduleName
        {
            get { return GetValue<System.String>("ScheduleName"); }
            set { _bag["ScheduleName"] = value; }
        }
        public System.String PerDiscount
        {
            get { return GetValue<System.String>("PerDiscount"); }
            set { _bag["PerDiscount"] = value; }
        }
        /// <summary>
        /// The value is stored under the lowercase key dtmodfd rather than the property name, so
        /// code that reads StateBag directly must use that spelling.
        /// </summary>
        public System.DateTime Dtmodfd
        {
            get { return GetValue<System.DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        public System.Int32 ScheduleType
        {
            get { return GetValue<System.Int32>("ScheduleType"); }
            set { _bag["ScheduleType"] = value; }
        }
        public System.Int32 OfficeID
        {
            get { return GetValue<System.Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        public System.Boolean AcceptsCoPay
        {
            get { return GetValue<System.Boolean>("AcceptsCoPay"); }
            set { _bag["AcceptsCoPay"] = value; }
        }

        #region Implementations of IGeneratedCriteria
        public Dictionary<string, object> StateBag
        {
            get
            {
                return _bag;
            }
        }
        public string TableFullName
        {
            get
            {
                return "[dbo].[tFeeSchedule]";
            }
        }
        /// <summary>
        /// Joins every entry as [key] = 'value' AND, then removes the last five characters. FeeID 5
        /// and OfficeID 2 give [FeeID] = '5' AND [OfficeID] = '2'.
        /// </summary>
        public override string ToString()
        {
            string sqlString = string.Empty;
            if (_bag.Count == 0)
                return "No criterion was specified.";
            foreach(var pair in _bag)
            {
                sqlString += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }
            return sqlString.Remove(sqlString.Length - 5, 5);
        }
        /// <summary>
        /// Unboxes with a direct cast, so an entry added through StateBag with another type, such
        /// as a long under FeeID, throws InvalidCastException instead of converting.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object result;
            if( _bag.TryGetValue(name, out result) )
            {
                return (T) result;
            }
            return default(T);
        }
        public int TopNRecords { get; set; }
        public string GetTopNClause()
        {
            return TopNRecords != 0 ? string.Format(" TOP {0} ", TopNRecords) : "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }
        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }
        /// <summary>
        /// An assigned WhereClause wins even when it is empty. Only null falls back to building the
        /// clause from the bag.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
            {
                return this.WhereClause;
            }
            else
            {
                return ADOHelper.BuildWhereStatement(StateBag);
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
