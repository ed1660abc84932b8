/*
 * Holds the filter values for a query on the tooth info table. Each property setter stores its
 * value under the property's own name in one dictionary, and the list's fetch reads that
 * dictionary back both for the WHERE text and for the command parameters. Optional TOP, ORDER BY
 * and a hand-written WHERE override travel alongside it. A non-empty procedure name makes the
 * fetch call that stored procedure instead of building a SELECT.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TToothInfoCriteria : CriteriaBase<TToothInfoCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Holds only keys that have been assigned, so whether a key is present, not what its value
        /// is, decides what filters; assigning Permanent = false still adds a Permanent condition.
        /// </summary>
        readonly private Dictionary<string, object> _bag = new Dictionary<string, object>();
        /// <summary>
        /// The list fetch compares this with String.Empty twice: once to choose the command text
        /// and once to set the command type.
        /// </summary>
        public string _procName = string.Empty;

        public TToothInfoCriteria() { }

        #region ctor generated where sql has OUTPUT statements

        public TToothInfoCriteria(string universalNumber)
        {
            UniversalNumber = universalNumber;
        }
        #endregion

        #region properties

        public string UniversalNumber
        {
            get { return GetValue<string>("UniversalNumber"); }
            set { _bag["UniversalNumber"] = value; }
        }

        public string ISONumber
        {
            get { return GetValue<string>("ISONumber"); }
            set { _bag["ISONumber"] = value; }
        }

        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { _bag["Description"] = value; }
        }

        public string Erupt
        {
            get { return GetValue<string>("Erupt"); }
            set { _bag["Erupt"] = value; }
        }

        public string Shed
        {
            get { return GetValue<string>("Shed"); }
            set { _bag["Shed"] = value; }
        }

        public bool Permanent
        {
            get { return GetValue<bool>("Permanent"); }
            set { _bag["Permanent"] = value; }
        }

        public string Type
        {
            get { return GetValue<string>("Type"); }
            set { _bag["Type"] = value; }
        }
        #endregion

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName { get { return "[dbo].[tToothInfo]"; } }

        public override string ToString()
        {
            string retVal = string.Empty;
            // With UniversalNumber "8" and Permanent true set, the loop yields "[UniversalNumber]
            // = '8' AND [Permanent] = 'True' AND " before the trailing connector is cut off.
            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (KeyValuePair<string, object> kvp in _bag)
            {
                retVal += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);
            }

            return retVal.Remove(retVal.Length - 5, 5); //Remove last " AND "
        }

        /// <summary>
        /// An unset key returns default(T), so an unset UniversalNumber reads as null and an unset
        /// Permanent as false; a stored value is unboxed to T, which matches because each setter
        /// stores its own property type.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            return _bag.TryGetValue(name, out value) ? (T)value : default(T);
        }

        public int TopNRecords { get; set; }

        /// <summary>
        /// TopNRecords 10 gives " TOP 10 ", padded with spaces so it sits between SELECT and the
        /// column list; zero gives an empty string.
        /// </summary>
        public string GetTopNClause()
        {
            if (this.TopNRecords != 0)
            {
                return string.Format(" TOP {0} ", this.TopNRecords);
            }
            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        /// <summary>
        /// A non-null WhereClause wins even when properties are set, so the bag then only supplies
        /// parameters; an empty string still counts as set and yields no WHERE text.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }

    }
}
