/*
 * Holds lookup criteria for the deductible table as column-name/value pairs in a dictionary, so
 * only columns that have been assigned take part in the filter. Property setters write into the
 * bag, and getters read values back, falling back to a default when a value is absent.
 * GetWhereClause, ToString and GetTopNClause then turn the bag and the clause properties into text
 * for a query against TableFullName.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public partial class TInsDeductibleCriteria : CriteriaBase<TInsDeductibleCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Both values go into the bag at once, so a new instance already filters on policy and
        /// fiscal year.
        /// </summary>
        public TInsDeductibleCriteria(int policyID, int fiscalYear)
        {
            this.PolicyID = policyID;
            this.FiscalYear = fiscalYear;
        }

        /// <summary>
        /// Keyed by column name; a key is present only after its property has been set, even if it
        /// was set to zero.
        /// </summary>
        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        public int PolicyID
        {
            get { return GetValue<int>("PolicyID"); }
            set { _bag["PolicyID"] = value; }
        }

        public int FiscalYear
        {
            get { return GetValue<int>("FiscalYear"); }
            set { _bag["FiscalYear"] = value; }
        }

        public decimal DeductibleRemaining
        {
            get { return GetValue<decimal>("DeductibleRemaining"); }
            set { _bag["DeductibleRemaining"] = value; }
        }

        public decimal CoverageRemaining
        {
            get { return GetValue<decimal>("CoverageRemaining"); }
            set { _bag["CoverageRemaining"] = value; }
        }

        /// <summary>
        /// Stored under the lower-case key dtmodfd, which is the name the WHERE and ToString
        /// builders see, not the property name.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tInsDeductible]"; }
        }

        public override string ToString()
        {
            string s = string.Empty;

            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> p in _bag)
            {
                s += string.Format("[{0}] = '{1}' AND ", p.Key, p.Value);
            }
            // Each entry ends with a five-character " AND ", so removing the last five turns
            // "[PolicyID] = '7' AND [FiscalYear] = '3' AND " into "[PolicyID] = '7' AND
            // [FiscalYear] = '3'".
            return s.Remove(s.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object o;

            if (_bag.TryGetValue(name, out o))
                return (T)o;

            return default(T);
        }

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            else
                return ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}
