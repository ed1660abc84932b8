/*
 * Holds optional filter values for the [dbo].[tApptAvailableAppointment] table in a private
 * dictionary, so only the properties a caller sets get an entry. Setters write into the bag under
 * fixed key strings, and getters read back through GetValue, which returns the type's default when
 * a key is absent. GetWhereClause prefers an explicit WhereClause string and otherwise passes the
 * bag to ADOHelper.BuildWhereStatement. GetTopNClause and GetOrderByClause supply the other query
 * fragments, and ToString renders the bag as an AND-joined list.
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
    public class TApptAvailableAppointmentCriteria : CriteriaBase<TApptAvailableAppointmentCriteria>, IGeneratedCriteria
    {
        #region constructors
        public TApptAvailableAppointmentCriteria() : base() { }
        /// <summary>
        /// The new object starts with exactly one bag entry, keyed "tmplid", so it filters on that
        /// value alone until more properties are set.
        /// </summary>
        public TApptAvailableAppointmentCriteria(int tmplid) : this()
        {
            Tmplid = tmplid;
        }
        #endregion


        #region properties
        /// <summary>
        /// Only the property setters write here. A key exists once its setter has run, even with
        /// zero or null, so an explicitly set default still counts as a criterion while an
        /// untouched property does not.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public int Tmplid
        {
            get
            {
                // An unset Tmplid reads as 0, the same as a stored 0; use StateBag.ContainsKey to
                // tell the two apart.
                return GetValue<int>("tmplid");
            }
            set
            {
                _bag["tmplid"] = value;
            }
        }

        public string Tmpldesc
        {
            get
            {
                return GetValue<string>("tmpldesc");
            }
            set
            {
                _bag["tmpldesc"] = value;
            }
        }

        public string Styleset
        {
            get
            {
                return GetValue<string>("styleset");
            }
            set
            {
                _bag["styleset"] = value;
            }
        }

        public Int16 Chairid
        {
            get
            {
                return GetValue<Int16>("chairid");
            }
            set
            {
                _bag["chairid"] = value;
            }
        }

        public Int16 Taskcd
        {
            get
            {
                return GetValue<Int16>("taskcd");
            }
            set
            {
                _bag["taskcd"] = value;
            }
        }

        public DateTime? StartDate
        {
            get
            {
                return GetValue<DateTime?>("startDate");
            }
            set
            {
                // The key is "startDate", not the property name, and the key string is what
                // reaches ToString and BuildWhereStatement.
                _bag["startDate"] = value;
            }
        }

        public DateTime? EndDate
        {
            get
            {
                return GetValue<DateTime?>("endDate");
            }
            set
            {
                _bag["endDate"] = value;
            }
        }

        public int? Provider
        {
            get
            {
                return GetValue<int?>("Provider");
            }
            set
            {
                // Assigning null still adds a "Provider" key holding null, which ToString prints
                // as ''.
                _bag["Provider"] = value;
            }
        }

        public Int16 Minutes
        {
            get
            {
                return GetValue<Int16>("minutes");
            }
            set
            {
                _bag["minutes"] = value;
            }
        }

        public string Taskdesclong
        {
            get
            {
                return GetValue<string>("taskdesclong");
            }
            set
            {
                _bag["taskdesclong"] = value;
            }
        }

        public Int16 TaskSubType
        {
            get
            {
                return GetValue<Int16>("taskSubType");
            }
            set
            {
                _bag["taskSubType"] = value;
            }
        }

        public string Day
        {
            get
            {
                return GetValue<string>("day");
            }
            set
            {
                _bag["day"] = value;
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
                return "[dbo].[tApptAvailableAppointment]";
            }
        }

        public override string ToString()
        {
            string _filterCriteria = string.Empty;

            // An empty bag gives a fixed message instead of an empty string, which keeps the
            // Remove call below from running on an empty string.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _item in _bag)
            {
                // Each entry becomes "[key] = 'value' AND ", with the value formatted by
                // string.Format, so null shows as empty text.
                _filterCriteria += string.Format("[{0}] = '{1}' AND ", _item.Key, _item.Value);
            }

            // Drops the trailing five characters " AND ". For example, tmplid 7 and chairid 2
            // yield "[tmplid] = '7' AND [chairid] = '2'", in the dictionary's enumeration order.
            return _filterCriteria.Remove(_filterCriteria.Length - 5, 5);
        }
        #endregion

        #region GetState and SetState helper methods

        /// <summary>
        /// The cast matches because each setter stores its own property type. A missing key yields
        /// default(T): 0 for numbers, null for strings and nullables.
        /// </summary>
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

        /// <summary>
        /// Any non-zero TopNRecords, negatives included, becomes " TOP n " padded with a space on
        /// each side; the default 0 gives an empty string.
        /// </summary>
        public string GetTopNClause()
        {
            if (this.TopNRecords != 0)
                return string.Format(" TOP {0} ", this.TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        /// <summary>
        /// Returns OrderByClause as stored, so the result is null when it was never set.
        /// </summary>
        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }


        /// <summary>
        /// Any non-null WhereClause, even an empty string, wins and the bag is ignored; only null
        /// falls back to building from StateBag.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
