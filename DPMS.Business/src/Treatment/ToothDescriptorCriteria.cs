/*
 * Holds the filter values for a query on the tooth descriptors table in a name-keyed dictionary
 * that the list's fetch turns into WHERE text and command parameters. Each property reads and
 * writes its own key, so only properties that were assigned take part. TOP, ORDER BY, a WHERE
 * override and an optional stored procedure name shape the rest of the command.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class ToothDescriptorCriteria : CriteriaBase<ToothDescriptorCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Keys appear only when assigned, so setting PatsNumber = 0 still filters on zero, while
        /// leaving it unset adds no condition.
        /// </summary>
        readonly private Dictionary<string, object> _bag = new Dictionary<string, object>();
        /// <summary>
        /// Kept empty unless a stored procedure is to be called; any other value becomes the
        /// command text.
        /// </summary>
        public string _procName = string.Empty;

        public ToothDescriptorCriteria() { }

        #region ctor generated where sql has OUTPUT statements

        /// <summary>
        /// Stores the ID in the bag, so a criteria built this way filters on that one key.
        /// </summary>
        public ToothDescriptorCriteria(int toothDescriptorID)
        {
            ToothDescriptorID = toothDescriptorID;
        }
        #endregion

        #region properties

        public int ToothDescriptorID
        {
            // Reads 0 when unset, the same value as an explicit zero, so only the bag shows
            // whether it was set.
            get { return GetValue<int>("ToothDescriptorID"); }
            set { _bag["ToothDescriptorID"] = value; }
        }

        public int PatsNumber
        {
            get { return GetValue<int>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }

        public string ToothNum
        {
            get { return GetValue<string>("ToothNum"); }
            set { _bag["ToothNum"] = value; }
        }

        public int DescriptorType
        {
            get { return GetValue<int>("DescriptorType"); }
            set { _bag["DescriptorType"] = value; }
        }

        public decimal Movement
        {
            // Stored as a boxed decimal by the setter, which lets the getter unbox it back to
            // decimal.
            get { return GetValue<decimal>("Movement"); }
            set { _bag["Movement"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        public string SurfaceString
        {
            get { return GetValue<string>("SurfaceString"); }
            set { _bag["SurfaceString"] = value; }
        }
        #endregion

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName { get { return "[dbo].[ToothDescriptors]"; } }

        public override string ToString()
        {
            string retVal = string.Empty;
            // For ToothNum "3" and OfficeID 2 the result is "[ToothNum] = '3' AND [OfficeID] =
            // '2'", with pairs in dictionary enumeration order.
            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (KeyValuePair<string, object> kvp in _bag)
            {
                retVal += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);
            }

            return retVal.Remove(retVal.Length - 5, 5); //Remove last " AND "
        }

        private T GetValue<T>(string name)
        {
            object value;
            return _bag.TryGetValue(name, out value) ? (T)value : default(T);
        }

        public int TopNRecords { get; set; }

        /// <summary>
        /// Any nonzero count is emitted, e.g. 25 gives " TOP 25 "; zero means no limit.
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
        /// An assigned WhereClause replaces the text built from the bag, though the bag still
        /// supplies parameters.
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
