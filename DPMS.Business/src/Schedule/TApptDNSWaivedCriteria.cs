/*
 * Stores optional filter values for [dbo].[tApptDNSWaived] in a private dictionary. It follows the
 * same pattern as the appointment criteria, with extra subtask, patient and DNSWaived keys.
 * Property setters add entries, and getters return the stored value or a type default.
 * GetWhereClause picks an explicit WhereClause over a clause built from the bag by
 * ADOHelper.BuildWhereStatement. GetTopNClause, GetOrderByClause and ToString turn the remaining
 * state into text.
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
    public class TApptDNSWaivedCriteria : CriteriaBase<TApptDNSWaivedCriteria>, IGeneratedCriteria
    {
        #region constructors
        public TApptDNSWaivedCriteria() : base() { }
        /// <summary>
        /// A criteria built from an appointment ID starts with the single entry "apptid".
        /// </summary>
        public TApptDNSWaivedCriteria(Int32 apptid) : this()
        {
            Apptid = apptid;
        }
        #endregion


        #region properties
        /// <summary>
        /// Every property writes through to this dictionary. A key appears only after its setter
        /// runs, and setting it again overwrites the value instead of adding a duplicate.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public Int32 Apptid
        {
            get
            {
                return GetValue<Int32>("apptid");
            }
            set
            {
                _bag["apptid"] = value;
            }
        }

        public DateTime? Dtappt
        {
            get
            {
                // Here Dtappt is nullable, so an unset value reads as null rather than
                // DateTime.MinValue.
                return GetValue<DateTime?>("dtappt");
            }
            set
            {
                _bag["dtappt"] = value;
            }
        }

        public Int16 Chairid
        {
            get
            {
                // Chairid is Int16, and the stored boxed Int16 unboxes cleanly in GetValue; the
                // unset default is 0.
                return GetValue<Int16>("chairid");
            }
            set
            {
                _bag["chairid"] = value;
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

        public Int32 Patintid
        {
            get
            {
                return GetValue<Int32>("patintid");
            }
            set
            {
                _bag["patintid"] = value;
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

        public Int16 Statcd
        {
            get
            {
                return GetValue<Int16>("statcd");
            }
            set
            {
                _bag["statcd"] = value;
            }
        }

        public string Apptnotes
        {
            get
            {
                return GetValue<string>("apptnotes");
            }
            set
            {
                _bag["apptnotes"] = value;
            }
        }

        public Int32 Userid
        {
            get
            {
                return GetValue<Int32>("userid");
            }
            set
            {
                _bag["userid"] = value;
            }
        }

        public DateTime Dtmodfd
        {
            get
            {
                // Dtmodfd is not nullable, so an unset value reads as DateTime.MinValue.
                return GetValue<DateTime>("dtmodfd");
            }
            set
            {
                _bag["dtmodfd"] = value;
            }
        }

        public bool Uploaded
        {
            get
            {
                // Unset and explicitly false read the same; only StateBag.ContainsKey("uploaded")
                // separates them.
                return GetValue<bool>("uploaded");
            }
            set
            {
                _bag["uploaded"] = value;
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

        public string ConfirmNotes
        {
            get
            {
                return GetValue<string>("ConfirmNotes");
            }
            set
            {
                _bag["ConfirmNotes"] = value;
            }
        }

        public DateTime? Dtcreated
        {
            get
            {
                return GetValue<DateTime?>("dtcreated");
            }
            set
            {
                _bag["dtcreated"] = value;
            }
        }

        public DateTime? Dtresolved
        {
            get
            {
                return GetValue<DateTime?>("dtresolved");
            }
            set
            {
                _bag["dtresolved"] = value;
            }
        }

        public Int16 Tasksubtype
        {
            get
            {
                return GetValue<Int16>("tasksubtype");
            }
            set
            {
                _bag["tasksubtype"] = value;
            }
        }

        public int OfficeID
        {
            get
            {
                return GetValue<int>("OfficeID");
            }
            set
            {
                _bag["OfficeID"] = value;
            }
        }

        public string Subtask
        {
            get
            {
                // The key is lower-case "subtask" although the property is Subtask.
                return GetValue<string>("subtask");
            }
            set
            {
                _bag["subtask"] = value;
            }
        }

        public string Patient
        {
            get
            {
                return GetValue<string>("patient");
            }
            set
            {
                _bag["patient"] = value;
            }
        }

        public int? DNSWaived
        {
            get
            {
                // DNSWaived is a nullable int. Both an unset key and a stored null read as null,
                // but only the stored null adds a bag entry.
                return GetValue<int?>("DNSWaived");
            }
            set
            {
                _bag["DNSWaived"] = value;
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
                return "[dbo].[tApptDNSWaived]";
            }
        }

        public override string ToString()
        {
            string _filterCriteria = string.Empty;

            // An empty bag gives this message, so the trimming below always runs on a string at
            // least five characters long.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _item in _bag)
            {
                // Each entry appends "[key] = 'value' AND ". A null DNSWaived or Dtappt shows as
                // '', and booleans show as True or False.
                _filterCriteria += string.Format("[{0}] = '{1}' AND ", _item.Key, _item.Value);
            }

            // Removes the final " AND ". With only DNSWaived 1 set, the output is "[DNSWaived] =
            // '1'".
            return _filterCriteria.Remove(_filterCriteria.Length - 5, 5);
        }
        #endregion

        #region GetState and SetState helper methods

        private T GetValue<T>(string name)
        {
            object _value;

            // TryGetValue avoids a KeyNotFoundException for unset properties and returns
            // default(T) instead: 0, false, null or DateTime.MinValue depending on T.
            if (_bag.TryGetValue(name, out _value))
                return (T)_value;
            else
                return default(T);
        }

        public string _procName = string.Empty;

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // TopNRecords 0 means no row limit and gives an empty string; 5 gives " TOP 5 ".
            if (this.TopNRecords != 0)
                return string.Format(" TOP {0} ", this.TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            // OrderByClause is returned unchanged and is null if never assigned.
            return this.OrderByClause;
        }


        public string GetWhereClause()
        {
            // Precedence: a non-null WhereClause, even "", beats the bag; only a null WhereClause
            // sends StateBag to ADOHelper.BuildWhereStatement.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
