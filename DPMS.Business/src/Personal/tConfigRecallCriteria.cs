/*
 * Holds filter values for the [dbo].[tConfigRecall] table in a bag keyed by column name. Each
 * property setter stores its value under that key, and each getter reads it back, or yields the
 * type's default when the key is unset. The bag drives both the WHERE text and the command
 * parameters. GetWhereClause returns an assigned WhereClause, or else builds one from StateBag
 * through ADOHelper. GetTopNClause and GetOrderByClause supply the other fragments a list fetch
 * splices into its SELECT, and ToString renders the bag as readable text for messages.
 */
using Csla;
using Csla.Data;
using System;
using System.Collections.Generic;

namespace DPMS.Business.Personal
{
    [Serializable]
    public class TConfigRecallCriteria : CriteriaBase<TConfigRecallCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {
        /// <summary>
        /// Only keys that were explicitly assigned appear here, so an untouched property adds no
        /// filter, while assigning one, even to 0 or false, adds a key and therefore a condition
        /// and a parameter.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        /// <summary>
        /// When non-empty, the list fetch runs this name as a stored procedure instead of composing
        /// a SELECT.
        /// </summary>
        public string _procName = string.Empty;

        public TConfigRecallCriteria() { }

        public TConfigRecallCriteria(int id)
        {
            Id = id;
        }

        /// <summary>
        /// The key is "ID", not "Id", because bag keys are used as column names when the filter and
        /// parameters are built.
        /// </summary>
        public int Id { get { return GetValue<int>("ID"); } set { _bag["ID"] = value; } }
        public byte ConfigDefaultRecallOption { get { return GetValue<byte>("ConfigDefaultRecallOption"); } set { _bag["ConfigDefaultRecallOption"] = value; } }
        public bool ConfigEmailRecallOption { get { return GetValue<bool>("ConfigEmailRecallOption"); } set { _bag["ConfigEmailRecallOption"] = value; } }
        public int ConfigRecallLetter1 { get { return GetValue<int>("ConfigRecallLetter1"); } set { _bag["ConfigRecallLetter1"] = value; } }
        public int ConfigRecallLetter2 { get { return GetValue<int>("ConfigRecallLetter2"); } set { _bag["ConfigRecallLetter2"] = value; } }
        public int ConfigRecallLetter3 { get { return GetValue<int>("ConfigRecallLetter3"); } set { _bag["ConfigRecallLetter3"] = value; } }
        public int ConfigRecallLetter4 { get { return GetValue<int>("ConfigRecallLetter4"); } set { _bag["ConfigRecallLetter4"] = value; } }
        public int ConfigRecallFutureDays { get { return GetValue<int>("ConfigRecallFutureDays"); } set { _bag["ConfigRecallFutureDays"] = value; } }
        public int ConfigRecallPastDays { get { return GetValue<int>("ConfigRecallPastDays"); } set { _bag["ConfigRecallPastDays"] = value; } }
        public bool ConfigRecallFutureAppt { get { return GetValue<bool>("ConfigRecallFutureAppt"); } set { _bag["ConfigRecallFutureAppt"] = value; } }
        public bool ConfigRecallFutureNoAppt { get { return GetValue<bool>("ConfigRecallFutureNoAppt"); } set { _bag["ConfigRecallFutureNoAppt"] = value; } }
        public bool ConfigRecallPastAppt { get { return GetValue<bool>("ConfigRecallPastAppt"); } set { _bag["ConfigRecallPastAppt"] = value; } }
        public bool ConfigRecallPastNoAppt { get { return GetValue<bool>("ConfigRecallPastNoAppt"); } set { _bag["ConfigRecallPastNoAppt"] = value; } }
        public bool ConfigRecallSendDental { get { return GetValue<bool>("ConfigRecallSendDental"); } set { _bag["ConfigRecallSendDental"] = value; } }
        public bool ConfigRecallSendProphy { get { return GetValue<bool>("ConfigRecallSendProphy"); } set { _bag["ConfigRecallSendProphy"] = value; } }

        public Dictionary<string, object> StateBag { get { return _bag; } }

        #region Overrides

        public string TableFullName { get { return "[dbo].[tConfigRecall]"; } }

        public override string ToString()
        {
            string value = string.Empty;
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }
            else
            {
                // Example: a bag holding ID 5 and ConfigRecallPastDays 30 builds "[ID] = '5' AND
                // [ConfigRecallPastDays] = '30' AND ", and the Remove then trims the trailing
                // five-character " AND "; the pairs appear in dictionary enumeration order.
                foreach (KeyValuePair<string, object> kv in _bag)
                {
                    value += string.Format("[{0}] = '{1}' AND ", kv.Key, kv.Value);
                }
                return value.Remove(value.Length - 5, 5);
            }
        }

        /// <summary>
        /// A missing key returns default(T), so an unset Id reads as 0, the same as an assigned 0;
        /// the cast succeeds because each setter stores a value of its own property's type.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (_bag.TryGetValue(name, out value))
            {
                return (T)value;
            }
            return default(T);
        }

        #endregion Overrides

        #region Implemented Interfaces

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Zero means no limit; the padding spaces let the text sit directly between SELECT and
            // the column list.
            if (TopNRecords != 0)
            {
                return string.Format(" TOP {0} ", TopNRecords);
            }
            else return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        public string GetWhereClause()
        {
            // Any non-null WhereClause, even an empty string, wins over the bag, but the fetch
            // still adds the bag values as parameters.
            if (this.WhereClause != null)
            {
                return WhereClause;
            }
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion Implemented Interfaces
    }
}
