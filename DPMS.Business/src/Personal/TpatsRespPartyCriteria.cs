/*
 * Holds search criteria for the responsible-party table as a column-keyed bag behind typed
 * properties. Assigned properties, including those set to defaults, become bag entries.
 * GetWhereClause returns an explicit WhereClause or passes the bag to
 * ADOHelper.BuildWhereStatement, and ToString lists the entries as equality tests joined with AND.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Interfaces;
using Csla.DataPortalClient;


namespace DPMS.Business.Personal
{       
    [Serializable]
    public class TPatsRespPartyCriteria : CriteriaBase<TPatsRespPartyCriteria>, IGeneratedCriteria
    {
        
        public TPatsRespPartyCriteria()
        {         
        }

        /// <summary>
        /// Sets Id through its setter, so the bag's only entry is under the key ID.
        /// </summary>
        public TPatsRespPartyCriteria(int id)
        {
            Id = id;
        }


        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;


		#region Inner private class
        private T GetValue<T>(string name)
        {
            object o;
            return _bag.TryGetValue(name, out o) ? (T)o : default(T);
        }
        #endregion

        /// <summary>
        /// The property is Id but the bag key is uppercase ID, so lookups in StateBag and the
        /// ToString text use ID.
        /// </summary>
        public int Id
        {
            get { return GetValue<int>("ID"); }
            set { _bag["ID"] = value; }
        }

        /// <summary>
        /// Nullable here, so an unset PatsNumber reads null. Assigning null still adds the key with
        /// a null value, which ToString writes as [PatsNumber] = ''.
        /// </summary>
        public int? PatsNumber
        {
            get { return GetValue<int?>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }

        public string Relationship
        {
            get { return GetValue<string>("Relationship"); }
            set { _bag["Relationship"] = value; }
        }

        public string FirstName
        {
            get { return GetValue<string>("FirstName"); }
            set { _bag["FirstName"] = value; }
        }

        public string MiddleInit
        {
            get { return GetValue<string>("MiddleInit"); }
            set { _bag["MiddleInit"] = value; }
        }

        public string LastName
        {
            get { return GetValue<string>("LastName"); }
            set { _bag["LastName"] = value; }
        }

        public string Address
        {
            get { return GetValue<string>("Address"); }
            set { _bag["Address"] = value; }
        }

        public string City
        {
            get { return GetValue<string>("City"); }
            set { _bag["City"] = value; }
        }

        public string State
        {
            get { return GetValue<string>("State"); }
            set { _bag["State"] = value; }
        }

        public string ZipCode
        {
            get { return GetValue<string>("ZipCode"); }
            set { _bag["ZipCode"] = value; }
        }

        public string HomePhone
        {
            get { return GetValue<string>("HomePhone"); }
            set { _bag["HomePhone"] = value; }
        }

        public string WorkPhone
        {
            get { return GetValue<string>("WorkPhone"); }
            set { _bag["WorkPhone"] = value; }
        }

        public string WorkExt
        {
            get { return GetValue<string>("WorkExt"); }
            set { _bag["WorkExt"] = value; }
        }

        public string Comments
        {
            get { return GetValue<string>("Comments"); }
            set { _bag["Comments"] = value; }
        }

        /// <summary>
        /// Reads false when unset. Setting it to false still adds a Delete entry, which then takes
        /// part in the filter just like true does.
        /// </summary>
        public bool Delete
        {
            get { return GetValue<bool>("Delete"); }
            set { _bag["Delete"] = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset read gives DateTime.MinValue; the key is lowercase dtmodfd.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }


        #region Interface
        /// <summary>
        /// Gets the bag.
        /// </summary>
        /// <value>The state bag.</value>
        public Dictionary<string, object> StateBag { get { return _bag; } }

        public string TableFullName
        {
            get { return "[dbo].[tPatsRespParties]"; }
        }

        /// <summary>
        /// The empty bag is handled first because Remove(s.Length - 5, 5) would throw on an empty
        /// string. With entries ID 4 and City set, the text is [ID] = '4' AND [City] = '...' in
        /// enumeration order, with the trailing " AND " removed.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }
            else
            {
                foreach (var col in _bag)
                {
                    s += String.Format("[{0}] = '{1}' AND ", col.Key, col.Value);
                }
                return s.Remove(s.Length - 5, 5);
            }
        }

        #region IGeneratedCriteria Members

        public int TopNRecords { get; set; }

        /// <summary>
        /// Only zero means no limit; any other value, negative ones included, becomes " TOP n "
        /// with surrounding spaces.
        /// </summary>
        public string GetTopNClause()
        {
            return TopNRecords != 0 ? String.Format(" TOP {0} ", TopNRecords) : "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        /// <summary>
        /// Returns OrderByClause exactly as set, which is null if it was never assigned.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// A non-null WhereClause, even an empty one, is returned unchanged and the bag is ignored.
        /// Only a null WhereClause sends the live bag to ADOHelper.BuildWhereStatement, so the
        /// result reflects the entries present at call time.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }
            else
            {
                return DPMS.Business.ADOHelper.BuildWhereStatement(this.StateBag);
            }
        }
        #endregion
        #endregion
    }
}
