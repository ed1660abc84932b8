/*
 * Keeps optional filter values for [dbo].[tApptMessage] in a private dictionary filled by the
 * property setters, with getters falling back to type defaults for unset keys. GetWhereClause
 * returns an explicit WhereClause when one is set, or builds one from the bag through
 * ADOHelper.BuildWhereStatement. GetTopNClause, GetOrderByClause and ToString expose the remaining
 * state as text.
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
    public class TApptMessageCriteria : CriteriaBase<TApptMessageCriteria>, IGeneratedCriteria
    {
        #region constructors
        public TApptMessageCriteria() : base() { }
        /// <summary>
        /// The resulting bag contains only "MessageID", so the criteria targets one message.
        /// </summary>
        public TApptMessageCriteria(Int32 messageID) : this()
        {
            MessageID = messageID;
        }
        #endregion


        #region properties
        /// <summary>
        /// Keys here match the property names exactly, except "dtmodfd", which is lower-case.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public Int32 MessageID
        {
            get
            {
                return GetValue<Int32>("MessageID");
            }
            set
            {
                _bag["MessageID"] = value;
            }
        }

        public string MessageText
        {
            get
            {
                // An unset MessageText reads as null, while an explicitly stored null also reads
                // as null but does add a bag entry.
                return GetValue<string>("MessageText");
            }
            set
            {
                _bag["MessageText"] = value;
            }
        }

        public string FirstLine
        {
            get
            {
                return GetValue<string>("FirstLine");
            }
            set
            {
                _bag["FirstLine"] = value;
            }
        }

        public string SecondLine
        {
            get
            {
                return GetValue<string>("SecondLine");
            }
            set
            {
                _bag["SecondLine"] = value;
            }
        }

        public string ThirdLine
        {
            get
            {
                return GetValue<string>("ThirdLine");
            }
            set
            {
                _bag["ThirdLine"] = value;
            }
        }

        public DateTime DateCreated
        {
            get
            {
                // DateCreated is not nullable, so an unset value reads as DateTime.MinValue.
                return GetValue<DateTime>("DateCreated");
            }
            set
            {
                _bag["DateCreated"] = value;
            }
        }

        public bool MessageDeleted
        {
            get
            {
                // An unset MessageDeleted reads as false, the same as an explicit false, yet only
                // the explicit one adds an entry.
                return GetValue<bool>("MessageDeleted");
            }
            set
            {
                _bag["MessageDeleted"] = value;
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
                return "[dbo].[tApptMessage]";
            }
        }

        public override string ToString()
        {
            string _filterCriteria = string.Empty;

            // Guards the Remove below, which would be given a negative index on an empty string.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> _item in _bag)
            {
                // String values are placed inside single quotes exactly as stored, so a quote
                // inside MessageText appears verbatim in the output.
                _filterCriteria += string.Format("[{0}] = '{1}' AND ", _item.Key, _item.Value);
            }

            // Strips the trailing " AND "; MessageID 9 plus MessageDeleted false yields
            // "[MessageID] = '9' AND [MessageDeleted] = 'False'".
            return _filterCriteria.Remove(_filterCriteria.Length - 5, 5);
        }
        #endregion

        #region GetState and SetState helper methods

        private T GetValue<T>(string name)
        {
            object _value;

            // On a hit, the stored object is unboxed or cast to T; on a miss, default(T) is
            // returned.
            if (_bag.TryGetValue(name, out _value))
                return (T)_value;
            else
                return default(T);
        }

        public string _procName = string.Empty;

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Non-zero values produce " TOP n " with spaces on both sides, and zero produces "".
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
            // When WhereClause is set to anything non-null, the properties in the bag are not
            // consulted here at all.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }

        #endregion
    }
}
