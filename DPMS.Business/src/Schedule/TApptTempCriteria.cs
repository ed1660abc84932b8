/*
 * Holds optional filter values for [dbo].[tApptTemp] in a private dictionary. The entries cover
 * appointment fields together with patient, task-display and alert values. Property setters add
 * entries keyed by the property names themselves, and getters return stored values or type
 * defaults. GetWhereClause uses an explicit WhereClause when set, otherwise the bag passed to
 * ADOHelper.BuildWhereStatement. TopNRecords, OrderByClause and ToString provide the other query
 * pieces and a readable dump.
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
    public class TApptTempCriteria : CriteriaBase<TApptTempCriteria>, IGeneratedCriteria
    {
        #region constructors
        public TApptTempCriteria() : base() { }
        /// <summary>
        /// Leaves "Apptid" as the only bag entry, capitalised as the property name rather than
        /// lower-case like the tAppt criteria's key.
        /// </summary>
        public TApptTempCriteria(Int32 apptid) : this()
        {
            Apptid = apptid;
        }
        #endregion


        #region properties
        /// <summary>
        /// Unlike the other schedule criteria, every key here equals its property name, e.g.
        /// "Taskcd" and "Dtappt". Renaming a property without its key string would make the two
        /// diverge.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string PatslastName
        {
            get
            {
                return GetValue<string>("PatslastName");
            }
            set
            {
                _bag["PatslastName"] = value;
            }
        }

        public string PatsFirstName
        {
            get
            {
                return GetValue<string>("PatsFirstName");
            }
            set
            {
                _bag["PatsFirstName"] = value;
            }
        }

        public bool? NeedsApptPending
        {
            get
            {
                // Nullable bool has three readable states: null (unset or set to null), true and
                // false. Only the set ones add a bag entry.
                return GetValue<bool?>("NeedsApptPending");
            }
            set
            {
                _bag["NeedsApptPending"] = value;
            }
        }

        public bool? RecallEnabled
        {
            get
            {
                return GetValue<bool?>("RecallEnabled");
            }
            set
            {
                _bag["RecallEnabled"] = value;
            }
        }

        public Int32 Apptid
        {
            get
            {
                return GetValue<Int32>("Apptid");
            }
            set
            {
                _bag["Apptid"] = value;
            }
        }

        public int? PatsNumber
        {
            get
            {
                return GetValue<int?>("PatsNumber");
            }
            set
            {
                _bag["PatsNumber"] = value;
            }
        }

        public Int16 Taskcd
        {
            get
            {
                // An unset Taskcd reads as 0, the same as a stored 0.
                return GetValue<Int16>("Taskcd");
            }
            set
            {
                _bag["Taskcd"] = value;
            }
        }

        public Int16 Tasksubtype
        {
            get
            {
                return GetValue<Int16>("Tasksubtype");
            }
            set
            {
                _bag["Tasksubtype"] = value;
            }
        }

        public Int16 Statcd
        {
            get
            {
                return GetValue<Int16>("Statcd");
            }
            set
            {
                _bag["Statcd"] = value;
            }
        }

        public string Apptnotes
        {
            get
            {
                return GetValue<string>("Apptnotes");
            }
            set
            {
                _bag["Apptnotes"] = value;
            }
        }

        public Int32 ConfirmStatus
        {
            get
            {
                return GetValue<Int32>("ConfirmStatus");
            }
            set
            {
                _bag["ConfirmStatus"] = value;
            }
        }

        public DateTime? Dtcreated
        {
            get
            {
                // Nullable, so unset reads as null, whereas the non-nullable Timestart below reads
                // DateTime.MinValue when unset.
                return GetValue<DateTime?>("Dtcreated");
            }
            set
            {
                _bag["Dtcreated"] = value;
            }
        }

        public DateTime? Dtresolved
        {
            get
            {
                return GetValue<DateTime?>("Dtresolved");
            }
            set
            {
                _bag["Dtresolved"] = value;
            }
        }

        public DateTime Timestart
        {
            get
            {
                // An unset Timestart, like Timeend and Dtappt, reads as DateTime.MinValue.
                return GetValue<DateTime>("Timestart");
            }
            set
            {
                _bag["Timestart"] = value;
            }
        }

        public DateTime Timeend
        {
            get
            {
                return GetValue<DateTime>("Timeend");
            }
            set
            {
                _bag["Timeend"] = value;
            }
        }

        public Int16 Minutes
        {
            get
            {
                return GetValue<Int16>("Minutes");
            }
            set
            {
                _bag["Minutes"] = value;
            }
        }

        public Int16 Chairid
        {
            get
            {
                return GetValue<Int16>("Chairid");
            }
            set
            {
                _bag["Chairid"] = value;
            }
        }

        public DateTime Dtappt
        {
            get
            {
                return GetValue<DateTime>("Dtappt");
            }
            set
            {
                _bag["Dtappt"] = value;
            }
        }

        public string Taskdesclong
        {
            get
            {
                return GetValue<string>("Taskdesclong");
            }
            set
            {
                _bag["Taskdesclong"] = value;
            }
        }

        public string Taskdescshort
        {
            get
            {
                return GetValue<string>("Taskdescshort");
            }
            set
            {
                _bag["Taskdescshort"] = value;
            }
        }

        public Int16 Taskgreen
        {
            get
            {
                // Taskgreen, Taskred and Taskblue are separate Int16 entries, each defaulting to 0
                // when unset.
                return GetValue<Int16>("Taskgreen");
            }
            set
            {
                _bag["Taskgreen"] = value;
            }
        }

        public Int16 Taskred
        {
            get
            {
                return GetValue<Int16>("Taskred");
            }
            set
            {
                _bag["Taskred"] = value;
            }
        }

        public Int16 Taskblue
        {
            get
            {
                return GetValue<Int16>("Taskblue");
            }
            set
            {
                _bag["Taskblue"] = value;
            }
        }

        public Int32 Provider
        {
            get
            {
                return GetValue<Int32>("Provider");
            }
            set
            {
                _bag["Provider"] = value;
            }
        }

        public string ApptType
        {
            get
            {
                return GetValue<string>("ApptType");
            }
            set
            {
                _bag["ApptType"] = value;
            }
        }

        public int? OCADocsColor
        { 
            get
            {
                // A stored null and an unset key both read as null; only StateBag shows the
                // difference.
                return GetValue<int?>("OCADocsColor");
            }
            set
            {
                _bag["OCADocsColor"] = value;
            }
        }

        public string OCADocsName
        {
            get
            {
                return GetValue<string>("OCADocsName");
            }
            set
            {
                _bag["OCADocsName"] = value;
            }
        }

        public bool? HasAlerts
        {
            get
            {
                return GetValue<bool?>("HasAlerts");
            }
            set
            {
                _bag["HasAlerts"] = value;
            }
        }

        public Int16 PatsAge
        {
            get
            {
                // PatsAge is Int16, so GetValue must find a boxed Int16 under "PatsAge"; an unset
                // age reads as 0.
                return GetValue<Int16>("PatsAge");
            }
            set
            {
                _bag["PatsAge"] = value;
            }
        }

        public string PatsHomePhone
        {
            get
            {
                // Phone text is stored and returned unchanged; unset reads as null.
                return GetValue<string>("PatsHomePhone");
            }
            set
            {
                _bag["PatsHomePhone"] = value;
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
                return "[dbo].[tApptTemp]";
            }
        }

        public override string ToString()
        {
            string _filterCriteria = string.Empty;

            // Returns the message for an empty bag, so Remove below never gets a negative index.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _item in _bag)
            {
                // Each entry appends "[key] = 'value' AND ". Booleans show as True or False,
                // DateTime values use the current culture, and nulls become ''.
                _filterCriteria += string.Format("[{0}] = '{1}' AND ", _item.Key, _item.Value);
            }

            // Drops the trailing " AND ". Apptid 5 and HasAlerts true produce "[Apptid] = '5' AND
            // [HasAlerts] = 'True'", in dictionary enumeration order.
            return _filterCriteria.Remove(_filterCriteria.Length - 5, 5);
        }
        #endregion

        #region GetState and SetState helper methods

        private T GetValue<T>(string name)
        {
            object _value;

            // TryGetValue spares unset properties from KeyNotFoundException, and the cast succeeds
            // because each setter stored its own declared type.
            if (_bag.TryGetValue(name, out _value))
                return (T)_value;
            else
                return default(T);
        }

        public string _procName = string.Empty;

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Zero gives no clause; any other value, e.g. 50, gives " TOP 50 ".
            if (this.TopNRecords != 0)
                return string.Format(" TOP {0} ", this.TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            // Callers receive null when OrderByClause was never assigned.
            return this.OrderByClause;
        }


        public string GetWhereClause()
        {
            // A non-null WhereClause wins, so bag entries set alongside it are ignored here; a
            // null WhereClause sends StateBag to ADOHelper.BuildWhereStatement.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
