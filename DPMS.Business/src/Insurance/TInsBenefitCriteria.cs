/*
 * Holds filter values for rows of [dbo].[tInsBenefits] and turns them into pieces of a query. Each
 * typed property writes into one dictionary keyed by column name, so only the properties that were
 * assigned become criteria. StateBag exposes that same dictionary, from which the WHERE text and
 * the SQL parameters are built. GetTopNClause, GetWhereClause and GetOrderByClause supply the text
 * a list fetch puts into its SELECT, and ToString renders the bag for display.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TInsBenefitCriteria : CriteriaBase<TInsBenefitCriteria>, IGeneratedCriteria
    {
        public TInsBenefitCriteria()
        {
        }

        /// <summary>
        /// Sets exactly these three keys, so a lookup built this way filters on CoverageID,
        /// BenefitType and BenefitID together and on nothing else.
        /// </summary>
        public TInsBenefitCriteria(int coverageID, int benefitType, int benefitID)
        {
            this.CoverageID = coverageID;
            this.BenefitType = benefitType;
            this.BenefitID = benefitID;
        }

        /// <summary>
        /// The only store behind every property. A key exists once its setter has run, even when
        /// the value is 0 or null, so presence in the bag rather than the value decides what gets
        /// filtered.
        /// </summary>
        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        public int CoverageID
        {
            get { return GetValue<int>("CoverageID"); }
            set { _bag["CoverageID"] = value; }
        }

        public int BenefitType
        {
            get { return GetValue<int>("BenefitType"); }
            set { _bag["BenefitType"] = value; }
        }

        public int BenefitID
        {
            get { return GetValue<int>("BenefitID"); }
            set { _bag["BenefitID"] = value; }
        }

        public int BenefitPercent
        {
            get { return GetValue<int>("BenefitPercent"); }
            set { _bag["BenefitPercent"] = value; }
        }

        public string BenefitNotes
        {
            get { return GetValue<string>("BenefitNotes"); }
            set { _bag["BenefitNotes"] = value; }
        }

        /// <summary>
        /// The bag key is lower-case "dtmodfd", not the property name, and any code reading
        /// StateBag sees that spelling.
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
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tInsBenefits]"; }
        }

        public override string ToString()
        {
            string s = string.Empty;

            // Returning early is needed because on an empty bag the Remove below would be asked to
            // start at index -5 and would throw.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> p in _bag)
            {
                // For a bag of {CoverageID: 3, BenefitType: 1} the loop builds "[CoverageID] = '3'
                // AND [BenefitType] = '1' AND ", and the Remove cuts the trailing five characters
                // " AND ".
                s += string.Format("[{0}] = '{1}' AND ", p.Key, p.Value);
            }
            return s.Remove(s.Length - 5, 5);
        }

        /// <summary>
        /// Unboxes the stored object as T. An unset key gives default(T), so an unassigned int
        /// reads as 0 and a string as null, the same as a stored default.
        /// </summary>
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
