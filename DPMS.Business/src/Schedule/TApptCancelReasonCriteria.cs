/*
 * Collects filter values for [dbo].[tApptCancelReasons] in a private dictionary that only the
 * property setters fill, and reads them back with a default for any unset key. GetWhereClause uses
 * a caller-supplied WhereClause when one is set and otherwise hands the bag to
 * ADOHelper.BuildWhereStatement. GetTopNClause, GetOrderByClause and ToString render the rest of
 * the state as text.
 */
using System;
using System.Data.SqlClient;
using Csla;
using System.Xml.Serialization;
using System.Xml.Schema;
using DPMS.Business.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;




namespace DPMS.Business.Schedule
{
    [Serializable()]
    public class TApptCancelReasonCriteria : CriteriaBase<TApptCancelReasonCriteria>, IGeneratedCriteria
    {
        #region constructors
        public TApptCancelReasonCriteria() : base() { }
        /// <summary>
        /// Leaves ReasonID as the only bag entry, so a criteria built this way selects by that ID
        /// alone.
        /// </summary>
        public TApptCancelReasonCriteria(Int32 reasonID) : this()
        {
            ReasonID = reasonID;
        }
        #endregion


        #region properties
        /// <summary>
        /// The presence of a key, not the value, marks a criterion. Setting ReasonStatus to false
        /// still adds an entry, while never touching it adds none.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public Int32 ReasonID
        {
            get
            {
                return GetValue<Int32>("ReasonID");
            }
            set
            {
                _bag["ReasonID"] = value;
            }
        }

        public string ReasonDesc
        {
            get
            {
                return GetValue<string>("ReasonDesc");
            }
            set
            {
                _bag["ReasonDesc"] = value;
            }
        }

        public bool ReasonStatus
        {
            get
            {
                // An unset ReasonStatus reads as false, indistinguishable from an explicit false
                // except through StateBag.
                return GetValue<bool>("ReasonStatus");
            }
            set
            {
                _bag["ReasonStatus"] = value;
            }
        }

        public DateTime Dtmodfd
        {
            get
            {
                // When "dtmodfd" is absent this returns DateTime.MinValue rather than null,
                // because the property is not nullable.
                return GetValue<DateTime>("dtmodfd");
            }
            set
            {
                _bag["dtmodfd"] = value;
            }
        }

        #endregion

        #region state
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get
            {
                return "[dbo].[tApptCancelReasons]";
            }
        }

        public override string ToString()
        {
            string _filterCriteria = string.Empty;

            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _item in _bag)
            {
                // Booleans format as True or False here, for example "[ReasonStatus] = 'True' AND
                // ".
                _filterCriteria += string.Format("[{0}] = '{1}' AND ", _item.Key, _item.Value);
            }

            // Removes the trailing " AND " (five characters), leaving "[ReasonID] = '3'" for a bag
            // holding only ReasonID 3.
            return _filterCriteria.Remove(_filterCriteria.Length - 5, 5);
        }
        #endregion

        #region GetState and SetState helper methods

        private T GetValue<T>(string name)
        {
            object _value;

            if (_bag.TryGetValue(name, out _value))
                return (T)_value;
            else
                return default(T);
        }

        public string _procName = string.Empty;

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Zero means no limit and gives ""; any other value, such as 10, gives " TOP 10 ".
            if (this.TopNRecords != 0)
                return string.Format(" TOP {0} ", this.TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }


        public string GetWhereClause()
        {
            // An explicit WhereClause, even an empty one, overrides every property value in the
            // bag.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
