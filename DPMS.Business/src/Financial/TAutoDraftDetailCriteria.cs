/*
 * Filters for the [dbo].[tAutoDraftDetails] table, with one typed property per column, each backed
 * by an entry in a shared dictionary. A setter adds or replaces the entry and a getter reads it
 * back, giving the type's default when the key is absent. The dictionary is exposed as StateBag,
 * which TAutoDraftDetailList.DataPortal_Fetch uses both to build the WHERE clause and to create
 * the command parameters. TopNRecords, WhereClause and OrderByClause shape the generated SELECT,
 * and a non-empty _procName replaces it with a stored procedure call.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Csla;
using DPMS.Business.Interfaces;
using Microsoft.Extensions.Caching.Memory;

#endregion

namespace DPMS.Business.Financial
{
    [Serializable]
    public class TAutoDraftDetailCriteria : CriteriaBase<TAutoDraftDetailCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Key presence, not the value, decides whether a column is filtered: only properties that
        /// have been set appear here.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// When non-empty, TAutoDraftDetailList.DataPortal_Fetch runs this name as a stored
        /// procedure instead of the generated SELECT, still passing the bag entries as parameters.
        /// </summary>
        public string _procName = string.Empty;

        public TAutoDraftDetailCriteria()
        {

        }

        /// <summary>
        /// Fills only AutoDraftDetailNumber, so the bag holds exactly one entry and the fetch
        /// matches on that column alone.
        /// </summary>
        public TAutoDraftDetailCriteria(int autoDraftDetailNumber)
        {
            AutoDraftDetailNumber = autoDraftDetailNumber;
        }

        /// <summary>
        /// Each property follows this pattern: setting any value, even 0 or false, adds the key, so
        /// an explicit 0 filters on 0 while an unset property reads as 0 and filters nothing.
        /// </summary>
        public int AutoDraftDetailNumber
        {
            get { return GetValue<int>("AutoDraftDetailNumber"); }
            set { _bag["AutoDraftDetailNumber"] = value; }
        }

        public int AutoDraftHeaderNumber
        {
            get { return GetValue<int>("AutoDraftHeaderNumber"); }
            set { _bag["AutoDraftHeaderNumber"] = value; }
        }

        public int PatsNumber
        {
            get { return GetValue<int>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }

        /// <summary>
        /// A bool filter can only be added as true or false; there is no way to express "either"
        /// other than leaving the property unset.
        /// </summary>
        public bool Recurring
        {
            get { return GetValue<bool>("Recurring"); }
            set { _bag["Recurring"] = value; }
        }

        public bool Active
        {
            get { return GetValue<bool>("Active"); }
            set { _bag["Active"] = value; }
        }

        public bool AmountDue
        {
            get { return GetValue<bool>("AmountDue"); }
            set { _bag["AmountDue"] = value; }
        }

        public bool MonthlyPayment
        {
            get { return GetValue<bool>("MonthlyPayment"); }
            set { _bag["MonthlyPayment"] = value; }
        }

        public bool OtherAmount
        {
            get { return GetValue<bool>("OtherAmount"); }
            set { _bag["OtherAmount"] = value; }
        }

        public decimal Amount
        {
            get { return GetValue<decimal>("Amount"); }
            set { _bag["Amount"] = value; }
        }

        public DateTime AutoDraftStartDate
        {
            get { return GetValue<DateTime>("AutoDraftStartDate"); }
            set { _bag["AutoDraftStartDate"] = value; }
        }

        public byte Frequency
        {
            get { return GetValue<byte>("Frequency"); }
            set { _bag["Frequency"] = value; }
        }

        public short NumberOfPayments
        {
            get { return GetValue<short>("NumberOfPayments"); }
            set { _bag["NumberOfPayments"] = value; }
        }

        public bool StopAtRetainerBalance
        {
            get { return GetValue<bool>("StopAtRetainerBalance"); }
            set { _bag["StopAtRetainerBalance"] = value; }
        }

        public bool PayOutBalance
        {
            get { return GetValue<bool>("PayOutBalance"); }
            set { _bag["PayOutBalance"] = value; }
        }

        /// <summary>
        /// A string key here; assigning null still adds the key with a null value instead of
        /// removing it.
        /// </summary>
        public string ARTransNumber
        {
            get { return GetValue<string>("ARTransNumber"); }
            set { _bag["ARTransNumber"] = value; }
        }

        public decimal FinalAmount
        {
            get { return GetValue<decimal>("FinalAmount"); }
            set { _bag["FinalAmount"] = value; }
        }

        public bool AllowPayAhead
        {
            get { return GetValue<bool>("AllowPayAhead"); }
            set { _bag["AllowPayAhead"] = value; }
        }

        public byte ClosedCode
        {
            get { return GetValue<byte>("ClosedCode"); }
            set { _bag["ClosedCode"] = value; }
        }

        public string UserID
        {
            get { return GetValue<string>("UserID"); }
            set { _bag["UserID"] = value; }
        }

        /// <summary>
        /// Stored under the lowercase key "dtmodfd", matching the column name in the SELECT, not
        /// the property name.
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

        #region IGeneratedCriteria Members

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            // Verbatim string naming the table this criteria targets, with schema and brackets
            // included.
            get { return @"[dbo].[tAutoDraftDetails]"; }
        }

        #endregion

        #region ToString()

        /// <summary>
        /// Example: after AutoDraftDetailNumber = 7 and Active = true this returns
        /// "[AutoDraftDetailNumber] = '7' AND [Active] = 'True'".
        /// </summary>
        public override string ToString()
        {
            var criteria = string.Empty;

            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (var KVP in _bag)
                criteria += string.Format("[{0}] = '{1}' AND ", KVP.Key, KVP.Value);

            // Remove extra " AND "
            return criteria.Remove(criteria.Length - 5, 5);
        }

        #endregion

        #region Get a value from a dictionary

        /// <summary>
        /// A missing key returns default(T), for example 0, false or DateTime.MinValue; a value
        /// stored under a different type throws InvalidCastException on unboxing.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
                return (T) value;
            return default(T);
        }

        #endregion


        public int TopNRecords { get; set; }

        /// <summary>
        /// Zero is treated as "no limit"; any other value, including a negative one, is emitted as
        /// " TOP n ".
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        /// <summary>
        /// Returned unchanged and inserted as-is after the WHERE text, so a non-null value must
        /// include the ORDER BY keyword itself.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// Setting WhereClause, even to an empty string, bypasses the bag; otherwise
        /// ADOHelper.BuildWhereStatement builds the clause from the same entries that become
        /// parameters.
        /// </summary>
        public string GetWhereClause()
        {
            return WhereClause != null ? WhereClause : ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}
