/*
 * Holds filter values for [dbo].[tInsCheckUsers], keyed by check and user. Each property stores
 * into, and reads from, one column-named dictionary that StateBag exposes to the fetch. The query
 * helpers return the TOP, WHERE and ORDER BY text, with an explicit WhereClause taking precedence
 * over text built from the bag.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TInsCheckUserCriteria : CriteriaBase<TInsCheckUserCriteria>, IGeneratedCriteria
    {
        public TInsCheckUserCriteria()
        {
        }

        /// <summary>
        /// Adds both CheckID and UserID. A null userID still creates the UserID key, holding a null
        /// value.
        /// </summary>
        public TInsCheckUserCriteria(int checkID, string userID)
        {
            this.CheckID = checkID;
            this.UserID = userID;
        }

        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        public int CheckID
        {
            get { return GetValue<int>("CheckID"); }
            set { _bag["CheckID"] = value; }
        }

        public string UserID
        {
            get { return GetValue<string>("UserID"); }
            set { _bag["UserID"] = value; }
        }

        /// <summary>
        /// An unset OpenStatus reads false, just like a stored false. Only
        /// StateBag.ContainsKey("OpenStatus") tells the two apart.
        /// </summary>
        public bool OpenStatus
        {
            get { return GetValue<bool>("OpenStatus"); }
            set { _bag["OpenStatus"] = value; }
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
            get { return "[dbo].[tInsCheckUsers]"; }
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

        /// <summary>
        /// Replaces only the bag-generated WHERE text. StateBag itself is untouched, so its entries
        /// are still there for anything that builds parameters from it.
        /// </summary>
        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// With WhereClause null and an empty bag, the result depends entirely on
        /// ADOHelper.BuildWhereStatement given an empty dictionary.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            else
                return ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}
