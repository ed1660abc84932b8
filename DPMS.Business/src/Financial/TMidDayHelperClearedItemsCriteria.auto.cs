/*
 * Holds filter values for the tMidDayHelperClearedItems table in a dictionary that gains an entry
 * only when a property is set, so an unset property reads back as its type's default and takes no
 * part in the filter. GetWhereClause turns the dictionary into SQL through ADOHelper unless an
 * explicit WhereClause is given, and ToString lists the same entries for messages.
 */
namespace DPMS.Business.Financial
{
    using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business;
    using DPMS.Business.Interfaces;

    [Serializable]
    public class TMidDayHelperClearedItemCriteria : CriteriaBase<TMidDayHelperClearedItemCriteria>, IGeneratedCriteria
    {
        public TMidDayHelperClearedItemCriteria()
        {
        }

        public TMidDayHelperClearedItemCriteria(int aRTransNumber)
        {
            this.ARTransNumber = aRTransNumber;
        }

        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        public int ARTransNumber
        {
            get { return this.GetValue<int>("ARTransNumber"); }
            // Setting even 0 adds the key, so that value becomes part of the filter.
            set { this._bag["ARTransNumber"] = value; }
        }

        public decimal ARAmount
        {
            get { return this.GetValue<decimal>("ARAmount"); }
            set { this._bag["ARAmount"] = value; }
        }

        public int OfficeID
        {
            get { return this.GetValue<int>("OfficeID"); }
            set { this._bag["OfficeID"] = value; }
        }

        public Dictionary<string, Object> StateBag
        {
            get { return this._bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tMidDayHelperClearedItems]"; }
        }

        /// <summary>
        /// With ARTransNumber 5 and then OfficeID 2 set, the loop yields "[ARTransNumber] = '5' AND
        /// [OfficeID] = '2' AND ", and Remove drops the final five characters, the trailing " AND
        /// ".
        /// </summary>
        public override string ToString()
        {
            var result = string.Empty;

            if (this._bag.Count == 0)
                return "No criterion was specified.";

            foreach (var param in this._bag)
                result += String.Format("[{0}] = '{1}' AND ", param.Key, param.Value);

            return result.Remove(result.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            if (this._bag.TryGetValue(name, out object result))
                return (T)result;

            return default(T);
        }

        #region IGeneratedCriteria Members

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // A TopNRecords of 10 gives " TOP 10 "; 0 means no limit and returns an empty string.
            if (this.TopNRecords != 0)
                return string.Format(" TOP {0} ", this.TopNRecords);

            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        public string GetWhereClause()
        {
            // Any non-null WhereClause, even an empty one, replaces the filter built from the bag.
            if (this.WhereClause != null)
                return this.WhereClause;

            return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
