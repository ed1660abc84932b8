/*
 * Gathers optional filter values for [dbo].[tAppt] in a private dictionary. Each property setter
 * adds or overwrites one key, and each getter reads it back or returns its type's default. Query
 * text comes from three methods: GetWhereClause, which prefers an explicit WhereClause string and
 * otherwise passes the bag to ADOHelper.BuildWhereStatement; GetTopNClause, driven by TopNRecords;
 * and GetOrderByClause. ToString gives a readable AND-joined view of whatever is in the bag.
 */
using System;
using System.Data.SqlClient;
using Csla;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using DPMS.Business.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;




namespace DPMS.Business.Schedule
{
    /// <summary>
    /// The type is marked for serialization, so serializing an instance also serializes the bag and
    /// every value stored in it.
    /// </summary>
    [Serializable()]
    public class TApptCriteria : CriteriaBase<TApptCriteria>, IGeneratedCriteria
    {
        #region constructors
        public TApptCriteria() : base() { }
        /// <summary>
        /// Produces a criteria whose bag holds only "apptid", so it filters on that one appointment
        /// ID.
        /// </summary>
        public TApptCriteria(Int32 apptid) : this()
        {
            Apptid = apptid;
        }
        #endregion


        #region properties
        /// <summary>
        /// Keys are lower-case column-style strings such as "apptid" and "dtappt", plus mixed-case
        /// ones like "PatsNumber" and "OfficeID". The key text, not the property name, is what the
        /// bag carries.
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

        public DateTime Dtappt
        {
            get
            {
                // Dtappt is not nullable, so an unset value reads as DateTime.MinValue.
                return GetValue<DateTime>("dtappt");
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
                // Assigning null stores a "PatsNumber" entry with a null value, which still counts
                // as a bag entry.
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
                // An unset Uploaded reads as false, so only StateBag shows whether false was set
                // on purpose.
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
                // Unlike Dtappt, an unset Dtcreated reads as null because the property type is
                // nullable.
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

        /// <summary>
        /// The bag keeps the same XmlDocument reference that was assigned, so later edits to that
        /// document show up through this property.
        /// </summary>
        public XmlDocument MiscSettings
        {
            get
            {
                return GetValue<XmlDocument>("MiscSettings");
            }
            set
            {
                // Because XmlDocument does not override ToString, this entry appears in ToString
                // output as its type name rather than its XML.
                _bag["MiscSettings"] = value;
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
                return "[dbo].[tAppt]";
            }
        }

        public override string ToString()
        {
            string _filterCriteria = string.Empty;

            // Returning a message for an empty bag keeps the Remove below from running on an empty
            // string, where a negative start index would throw.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _item in _bag)
            {
                // Each key/value pair appends "[key] = 'value' AND ". DateTime values follow the
                // current culture's default format, and nulls become empty quotes.
                _filterCriteria += string.Format("[{0}] = '{1}' AND ", _item.Key, _item.Value);
            }

            // Cuts the trailing " AND ", so apptid 12 and chairid 4 give "[apptid] = '12' AND
            // [chairid] = '4'", in dictionary enumeration order.
            return _filterCriteria.Remove(_filterCriteria.Length - 5, 5);
        }
        #endregion

        #region GetState and SetState helper methods

        private T GetValue<T>(string name)
        {
            object _value;

            // The unboxing cast is to the type the matching setter stored, for example Int16 for
            // "chairid". A missing key gives default(T).
            if (_bag.TryGetValue(name, out _value))
                return (T)_value;
            else
                return default(T);
        }

        public string _procName = string.Empty;

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Only zero suppresses the clause; 25 yields " TOP 25 " with padding on both sides.
            if (this.TopNRecords != 0)
                return string.Format(" TOP {0} ", this.TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            // No default ordering is supplied; the result is null unless OrderByClause was set.
            return this.OrderByClause;
        }


        public string GetWhereClause()
        {
            // A non-null WhereClause replaces the bag-built filter entirely, so properties set
            // alongside it have no effect on this result.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
