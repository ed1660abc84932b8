/*
 * Holds the filter values for a query against the tTaskcodes table and turns them into SQL clause
 * text. Each typed property reads and writes a shared string-keyed bag, so a criterion exists only
 * once a property is assigned or a key is added through StateBag. The list loader takes the WHERE
 * text from GetWhereClause, the sort text from GetOrderByClause and the row limit from
 * GetTopNClause. It also passes the same bag to ADOHelper.SqlParameters, so the bag keys double as
 * parameter names.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Serialization;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// TTaskcodeCriteria (CriteriaBase) - 
    /// </summary>    
    [Serializable]
    public class TTaskcodeCriteria
        : CriteriaBase<TTaskcodeCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Only assigned criteria are stored here; a property that was never set has no entry and
        /// adds nothing to the WHERE clause or the parameters.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public TTaskcodeCriteria()
        {
        }

        public TTaskcodeCriteria(int taskcd)
        {
            Taskcd = taskcd;
        }

        #region Criteria Properties

        /// <summary>
        /// When not empty, the list loader runs this as a stored procedure name instead of building
        /// a SELECT.
        /// </summary>
        public String _procName = string.Empty;

        public int Taskcd
        {
            get { return GetValue<int>("taskcd"); }
            set { _bag["taskcd"] = value; }
        }

        public short Minutes
        {
            get { return GetValue<short>("minutes"); }
            set { _bag["minutes"] = value; }
        }

        public string Taskdesclong
        {
            get { return GetValue<string>("taskdesclong"); }
            set { _bag["taskdesclong"] = value; }
        }

        public string Taskdescshort
        {
            get { return GetValue<string>("taskdescshort"); }
            set { _bag["taskdescshort"] = value; }
        }

        public short Taskred
        {
            get { return GetValue<short>("taskred"); }
            set { _bag["taskred"] = value; }
        }

        public short Taskgreen
        {
            get { return GetValue<short>("taskgreen"); }
            set { _bag["taskgreen"] = value; }
        }

        public short Taskblue
        {
            get { return GetValue<short>("taskblue"); }
            set { _bag["taskblue"] = value; }
        }

        public int Userid
        {
            get { return GetValue<int>("userid"); }
            set { _bag["userid"] = value; }
        }

        public System.DateTime Dtmodfd
        {
            get { return GetValue<System.DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public bool Taskclass
        {
            get { return GetValue<bool>("taskclass"); }
            set { _bag["taskclass"] = value; }
        }

        public bool DentalOffice
        {
            get { return GetValue<bool>("DentalOffice"); }
            set { _bag["DentalOffice"] = value; }
        }

        public bool PedoOffice
        {
            get { return GetValue<bool>("PedoOffice"); }
            set { _bag["PedoOffice"] = value; }
        }

        public string OfficeNumber
        {
            get { return GetValue<string>("OfficeNumber"); }
            set { _bag["OfficeNumber"] = value; }
        }

        public bool ShowOnNewPatsApptDental
        {
            get { return GetValue<bool>("ShowOnNewPatsApptDental"); }
            set { _bag["ShowOnNewPatsApptDental"] = value; }
        }

        public bool ShowOnNewPatsApptPedo
        {
            get { return GetValue<bool>("ShowOnNewPatsApptPedo"); }
            set { _bag["ShowOnNewPatsApptPedo"] = value; }
        }

        public bool IsDental
        {
            get { return GetValue<bool>("IsDental"); }
            set { _bag["IsDental"] = value; }
        }

        public bool IsProphy
        {
            get { return GetValue<bool>("IsProphy"); }
            set { _bag["IsProphy"] = value; }
        }

        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        /// <summary>
        /// Table name reported to IGeneratedCriteria callers; the list loader writes its own FROM
        /// clause.
        /// </summary>
        public string TableFullName => "[dbo].[tTaskcodes]";

        #endregion

        /// <summary>
        /// Builds a readable summary for error messages; it is not used as the query's WHERE text.
        /// </summary>
        public override string ToString()
        {
            string result = String.Empty;

            if (_bag.Count == 0)
                return "No criterion was specified.";

            // Example: with only taskcd = 5 set, the loop yields "[taskcd] = '5' AND " and the
            // trim below leaves "[taskcd] = '5'".
            foreach (var kvp in _bag)
            {
                result += String.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);
            }

            // Strips the five characters of the trailing " AND " so the last pair ends cleanly.
            return result.Remove(result.Length - 5, 5); // removes last " AND" from statement
        }
        /// <summary>
        /// Returns the type's default when the key is absent, so an unset Taskcd reads as 0 and an
        /// unset string as null. A value put into the bag under the wrong type (for example an int
        /// under "minutes") makes the unboxing cast throw InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object oValue;
            if (_bag.TryGetValue(name, out oValue))
            {
                return (T)oValue;
            }

            return default(T);
        }

        #region IGeneratedCriteria Support
        /// <summary>
        /// For using Top N records. Leave this property as 0 for not using this.
        /// </summary>
        public int TopNRecords { get; set; }

        /// <summary>
        /// returns a string containing the rows clause for the query generation
        /// </summary>
        /// <returns>empty string or the rowclause</returns>
        public string GetTopNClause()
        {
            // Example: TopNRecords = 10 gives " TOP 10 ", which the loader places straight after
            // SELECT; any non-zero value, even a negative one, is emitted.
            return TopNRecords != 0 ? String.Format(" TOP {0} ", TopNRecords) : "";
        }

        /// <summary>
        /// Custom sql WHERE clause... Use Dynamic Criteria instead of this.
        /// </summary>
        public String WhereClause { get; set; }

        /// <summary>
        /// Custom sql ORDER BY clause... Changes the sort order of the returned recordset
        /// </summary>
        public String OrderByClause { get; set; }
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// This method Generates a WHERE clause from the dynamic criteria and/or returns the custom where clause.
        /// </summary>
        /// <returns></returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause replaces the generated clause outright; the StateBag entries
            // are still sent as parameters, so the custom text can refer to them by key.
            return WhereClause ?? ADOHelper.BuildWhereStatement(StateBag);
        }
        #endregion
    }
}
