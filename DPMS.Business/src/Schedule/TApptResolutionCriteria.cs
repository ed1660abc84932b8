/*
 * Records optional filter values for [dbo].[tApptResolution] in a private dictionary that the
 * property setters fill and the getters read with a default fallback. GetWhereClause chooses an
 * explicit WhereClause if present, or builds a clause from the bag through
 * ADOHelper.BuildWhereStatement. GetTopNClause, GetOrderByClause and ToString produce the
 * remaining query and display text.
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
    public class TApptResolutionCriteria : CriteriaBase<TApptResolutionCriteria>, IGeneratedCriteria
    {
        #region constructors
        public TApptResolutionCriteria() : base() { }
        /// <summary>
        /// Starts the bag with the single key "ResolutionID".
        /// </summary>
        public TApptResolutionCriteria(Int32 resolutionID) : this()
        {
            ResolutionID = resolutionID;
        }
        #endregion


        #region properties
        /// <summary>
        /// Setting a property replaces any earlier value under the same key, so each key appears at
        /// most once.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public Int32 ResolutionID
        {
            get
            {
                return GetValue<Int32>("ResolutionID");
            }
            set
            {
                _bag["ResolutionID"] = value;
            }
        }

        public Int32 ApptID
        {
            get
            {
                // An unset ApptID reads as 0; the key "ApptID" differs in case from the "apptid"
                // key used by the appointment criteria.
                return GetValue<Int32>("ApptID");
            }
            set
            {
                _bag["ApptID"] = value;
            }
        }

        public string ClinicalID
        {
            get
            {
                return GetValue<string>("ClinicalID");
            }
            set
            {
                _bag["ClinicalID"] = value;
            }
        }

        public Int32 CancelReasonID
        {
            get
            {
                // CancelReasonID is a plain Int32, so there is no null state; unset reads as 0.
                return GetValue<Int32>("CancelReasonID");
            }
            set
            {
                _bag["CancelReasonID"] = value;
            }
        }

        public DateTime Dtmodfd
        {
            get
            {
                // Unset reads as DateTime.MinValue because the type is not nullable.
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
                return "[dbo].[tApptResolution]";
            }
        }

        public override string ToString()
        {
            string _filterCriteria = string.Empty;

            // Avoids calling Remove on an empty string, which would receive a negative start
            // index.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _item in _bag)
            {
                _filterCriteria += string.Format("[{0}] = '{1}' AND ", _item.Key, _item.Value);
            }

            // Trims the final " AND ", e.g. ApptID 40 alone becomes "[ApptID] = '40'".
            return _filterCriteria.Remove(_filterCriteria.Length - 5, 5);
        }
        #endregion

        #region GetState and SetState helper methods

        private T GetValue<T>(string name)
        {
            object _value;

            // Returns the stored value cast to T, or default(T) when the key was never set.
            if (_bag.TryGetValue(name, out _value))
                return (T)_value;
            else
                return default(T);
        }

        public string _procName = string.Empty;

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // For example, TopNRecords 1 gives " TOP 1 "; 0 gives "".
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
            // A non-null WhereClause, including "", is used as is; otherwise the bag is handed to
            // ADOHelper.BuildWhereStatement.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
