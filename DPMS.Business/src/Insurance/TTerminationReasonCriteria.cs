/*
 * Collects filter values for [dbo].[tTerminationReasons] in a dictionary keyed ReasonID, Reason
 * and ReasonDescWord, where a key is added only when its property is assigned. GetValue reads the
 * entries back with a cast, and the IGeneratedCriteria members hand the dictionary, an explicit
 * WhereClause, the TOP text and the sort text to the data layer.
 */
using System;
using System.Collections.Generic;
using Csla;
namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TTerminationReasonCriteria :
        CriteriaBase<TTerminationReasonCriteria>,
        DPMS.Business.Interfaces.IGeneratedCriteria
    {
        public TTerminationReasonCriteria() { }

        /// <summary>
        /// Takes an Int16, so the boxed value stored is a short and GetValue&lt;Int16&gt; can unbox
        /// it. An int placed under "ReasonID" through StateBag would make the getter throw
        /// InvalidCastException.
        /// </summary>
        public TTerminationReasonCriteria(Int16 reasonID) 
        {
            this.ReasonID = reasonID;
        }

        public Int16 ReasonID
        {
            get { return GetValue<Int16>("ReasonID"); }
            set 
            {
    			_bag["ReasonID"] = value;
            }
        }
    
        public String Reason
        {
            get { return GetValue<String>("Reason"); }
            set 
            {
    			_bag["Reason"] = value;
            }
        }
    
        /// <summary>
        /// A non-nullable int, so 0 from the getter may mean that the value was never assigned.
        /// </summary>
        public int ReasonDescWord
        {
            get { return GetValue<int>("ReasonDescWord"); }
            set 
            {
    			_bag["ReasonDescWord"] = value;
            }
        }
    

        #region IGeneratedCriteria implementation
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;
        public Dictionary<string, object> StateBag
        {
            get { return this._bag; }
        }
        public string TableFullName
        {
            get { return "[dbo].[tTerminationReasons]"; }
        }
        /// <summary>
        /// With ReasonID 2 and Reason "Moved" assigned, the text is "[ReasonID] = '2' AND [Reason]
        /// = 'Moved'", in the dictionary's enumeration order.
        /// </summary>
        public override string ToString()
        {
            string p = string.Empty;
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            foreach (var pair in this._bag)
            {
                p += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }
            return p.Remove(p.Length - 5, 5);
        }
        private T GetValue<T>(string name)
        {
            object value;
            if (this._bag.TryGetValue(name, out value))
                return (T)value;
            return default(T);
        }
        public Int32 TopNRecords { get; set; }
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
        /// A non-null WhereClause, even an empty string, is returned instead of the built filter.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;

            return ADOHelper.BuildWhereStatement(this.StateBag); ;
        }
        #endregion
    }
}
