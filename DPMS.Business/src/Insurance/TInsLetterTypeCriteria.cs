/*
 * Holds filter values for [dbo].[tInsLetterTypes], a two-column table keyed by a string
 * LetterTypeID. Setters store into a column-named dictionary that StateBag exposes, and the three
 * query helpers return the TOP, WHERE and ORDER BY text for a fetch.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TInsLetterTypeCriteria : CriteriaBase<TInsLetterTypeCriteria>, IGeneratedCriteria
    {
        public TInsLetterTypeCriteria()
        {
        }

        /// <summary>
        /// The key is a string. Passing null still adds a LetterTypeID entry holding null.
        /// </summary>
        public TInsLetterTypeCriteria(string letterTypeID)
        {
            this.LetterTypeID = letterTypeID;
        }

        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        public string LetterTypeID
        {
            get { return GetValue<string>("LetterTypeID"); }
            set { _bag["LetterTypeID"] = value; }
        }

        public string LetterName
        {
            get { return GetValue<string>("LetterName"); }
            set { _bag["LetterName"] = value; }
        }
        /// <summary>
        /// Holds at most the two keys LetterTypeID and LetterName when filled through the
        /// properties.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tInsLetterTypes]"; }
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

        /// <summary>
        /// Both properties here are strings, so an unset key reads as null and the unbox never
        /// fails for values stored through the setters.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object o;

            if (_bag.TryGetValue(name, out o))
                return (T)o;

            return default(T);
        }

        public int TopNRecords { get; set; }

        /// <summary>
        /// For TopNRecords = 1 this returns " TOP 1 ".
        /// </summary>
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

        /// <summary>
        /// WhereClause takes priority over the bag whenever it is not null.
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
