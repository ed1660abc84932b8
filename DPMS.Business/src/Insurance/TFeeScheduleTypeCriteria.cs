/*
 * Holds the filter for reads of tFeeScheduleTypes as a name-to-value bag, filled by each column
 * property's setter. TFeeScheduleTypeList's fetch sends the bag's entries as SQL parameters and,
 * unless WhereClause overrides it, builds the WHERE text from them; TopNRecords limits rows,
 * OrderByClause sorts, and _procName replaces the SELECT with a stored procedure call.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Csla;
using Csla.Security;
using Csla.Data;
using System.Collections.Generic;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TFeeScheduleTypeCriteria (Criteria).<br />
	/// This is a generated <see cref="TFeeScheduleTypeCriteria"/> business object.
	/// </summary>
    [Serializable]
	public class TFeeScheduleTypeCriteria : CriteriaBase<TFeeScheduleTypeCriteria>, IGeneratedCriteria
	{
		#region Business Methods

        /// <summary>
        /// Holds only the keys that were assigned; assigning PatientSchedule = false therefore
        /// filters for false, while leaving it untouched does not filter on it.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        /// <summary>
        /// A non-empty value makes the fetch run this name as a stored procedure.
        /// </summary>
        public string _procName = string.Empty;

        public int ScheduleTypeID
        {
            get { return GetValue<int>("ScheduleTypeID"); }
            set { _bag["ScheduleTypeID"] = value; }
        }

        public string ScheduleTypeDescription
        {
            get { return GetValue<string>("ScheduleTypeDescription"); }
            set { _bag["ScheduleTypeDescription"] = value; }
        }

        /// <summary>
        /// Reads false both when unset and when set to false; only the bag shows which is the case.
        /// </summary>
        public bool PatientSchedule
        {
            get { return GetValue<bool>("PatientSchedule"); }
            set { _bag["PatientSchedule"] = value; }
        }

        public bool InsGroupSchedule
        {
            get { return GetValue<bool>("InsGroupSchedule"); }
            set { _bag["InsGroupSchedule"] = value; }
        }


        public Dictionary<string, object> StateBag => _bag;

        public String TableFullName
        {
            get
            {
                return "[dbo].[tFeeScheduleTypes]";
            }
        }

		public TFeeScheduleTypeCriteria () {}

        /// <summary>
        /// Sets only ScheduleTypeID, so the filter has exactly one key.
        /// </summary>
        public TFeeScheduleTypeCriteria(int scheduleTypeID)
        {
            ScheduleTypeID = scheduleTypeID;
        }

        /// <summary>
        /// Formats each entry as [key] = 'value' joined by AND and strips the final five-character
        /// " AND "; with ScheduleTypeID = 3 and InsGroupSchedule = true it gives [ScheduleTypeID] =
        /// '3' AND [InsGroupSchedule] = 'True', in the order the keys were first set.
        /// </summary>
        public override string ToString()
        {
            string filter = string.Empty;
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }
            foreach (var item in _bag)
            {
                filter += String.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }
            return filter.Remove(filter.Length - 5, 5);
        }

        /// <summary>
        /// The cast assumes the stored object has type T; the setters always store the property's
        /// own type.
        /// </summary>
        private T GetValue<T>(string name) 
        {
            object value;
            if (_bag.TryGetValue(name, out value)) {
                return (T)value;
            }
            return default(T);
        }


        #region Search Extras

        public int TopNRecords { get; set; }
        /// <summary>
        /// Returns an empty string for 0, so a default criteria never limits rows.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
            {
                return string.Format(" TOP {0} ", TopNRecords);
            }
            return "";
        }

        public string WhereClause { get; set; }


        public string OrderByClause { get; set; }
		
		public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

		/// <summary>
		/// Any non-null WhereClause, even an empty string, replaces the text built from the bag.
		/// </summary>
		public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }


        #endregion

		#endregion //Business Methods
    }
}
