/*
 * Holds the filter for tArApplyTo queries as a dictionary from column names to values. Each typed
 * property writes its value under the column name and reads it back, so only properties that were
 * set appear in the bag. GetWhereClause uses hand-written where text when some is given, and
 * otherwise turns the bag into conditions. The same bag supplies the query parameters.
 */
using System;
using System.Collections.Generic;
using Csla;

using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial
{
    [Serializable()]
    public class TArApplyToCriteria : CriteriaBase<TArApplyToCriteria>, IGeneratedCriteria
    {
        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        /// <summary>
        /// Left empty for a plain SELECT; a procedure name here makes the list run that stored
        /// procedure instead.
        /// </summary>
        public string _procName = String.Empty;

        public TArApplyToCriteria()
        {

        }

        /// <summary>
        /// Sets only Id, which is stored under the key "ID".
        /// </summary>
        public TArApplyToCriteria(int id)
        {
           this.Id = id;
        }

        #region Generated Properties
        public Int32 ArTransNumber
        {
            // Reading a property that was never set returns the type's default: 0 here, and null
            // for the nullable ones.
            get { return GetValue<Int32>("ArTransNumber"); }
            set { _bag["ArTransNumber"] = value; }
        }
        public Int32 AppToArTrans
        {
            get { return GetValue<Int32>("AppToArTrans"); }
            set { _bag["AppToArTrans"] = value; }
        }
        public Int32? AppToTxNumber
        {
            get { return GetValue<Int32?>("AppToTxNumber"); }
            set { _bag["AppToTxNumber"] = value; }
        }
        public Int16 ApplyType
        {
            get { return GetValue<Int16>("ApplyType"); }
            set { _bag["ApplyType"] = value; }
        }
        public Decimal Amount
        {
            get { return GetValue<Decimal>("Amount"); }
            set { _bag["Amount"] = value; }
        }
        /// <summary>
        /// The key is lower-case "dtmodfd", matching the column name rather than the property name.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        public Int32 OfficeID
        {
            get { return GetValue<Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        public Int32 Id
        {
            get { return GetValue<Int32>("ID"); }
            set { _bag["ID"] = value; }
        }
        public Int32? ReversalID
        {
            get { return GetValue<Int32?>("ReversalID"); }
            set { _bag["ReversalID"] = value; }
        }
        #endregion

        public Dictionary<string, object> StateBag 
        { 
            get { return _bag; } 
        }

        public string TableFullName
        {
            get
            {
                return "[dbo].[tArApplyTo]";
            }
        }

        public override string ToString()
        {
            string where = String.Empty;

            // An empty bag returns a message instead of conditions.
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            // Each entry adds "[Key] = 'Value' AND ", and the final " AND " (five characters) is
            // removed. So ArTransNumber 12 and ApplyType 2 give "[ArTransNumber] = '12' AND
            // [ApplyType] = '2'".
            foreach (var pair in _bag)
            {
                where += String.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }

            return where.Remove(where.Length - 5, 5);
        }

        T GetValue<T>(string name)
        {
            T rValue = default(T);
            object oValue;
            // Each setter stores its own property type, so this cast matches; a value of another
            // type put straight into StateBag would throw here.
            if (_bag.TryGetValue(name, out oValue))
                rValue = (T)oValue;
            return rValue;
        }

        #region TopN

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            string topNClause = "";

            // 0 means no TOP clause, while 5 gives " TOP 5 ".
            if (TopNRecords != 0)
            {
                topNClause = string.Format(" TOP {0} ", TopNRecords);
            }

            return topNClause;
        }

        #endregion
        #region Where Clause

        public string WhereClause { get; set; }

        #endregion
        #region Order By Clause

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        #endregion

        public string GetWhereClause()
        {
            // Any non-null text is returned as it is, and the bag is then not turned into
            // conditions.
            if (WhereClause != null)
            {
                return WhereClause;
            }

            else
            {
                return ADOHelper.BuildWhereStatement(StateBag);
            }
        }
    }
}
