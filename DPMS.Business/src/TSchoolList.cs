/*
 * Loads rows of the tSchools table (ID, School, dtmodfd) into a list of TSchool objects through
 * the CSLA data portal. Each factory method builds a TSchoolCriteria and calls DataPortal.Fetch,
 * which reaches DataPortal_Fetch. That method runs the criteria's stored procedure when one is
 * named, or else a SELECT built from the criteria's WHERE, ORDER BY and TOP parts, with the
 * criteria's state bag as parameters. Nothing is cached here, so every call queries the database.
 */
namespace DPMS.Business.Letters
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Csla;
    using Csla.Data;
    using DPMS.Business.Interfaces;
    
    /// <summary>
    /// Represents the child object tSchoolList.
    /// </summary>
	[Serializable]
    public class TSchoolList : DynamicListBase<TSchool>, IListRecordsetSupport
    {
        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }
    
		/// <summary>
		/// RunLocal makes the data portal run this empty create on the client, so NewList returns
		/// an empty list without a server round trip.
		/// </summary>
		[Csla.RunLocal]
        protected void DataPortal_Create()
        {
        }
    
        private void DataPortal_Fetch(TSchoolCriteria criteria)
        {
            // Notifications stay off during loading so bound controls get no event per added row.
            // They are turned back on after the reader is drained.
            RaiseListChangedEvents = false;
            string fetchProc = string.Empty;
            // A custom name runs as a stored procedure.
            if (criteria._procName != string.Empty)
            {
                fetchProc = criteria._procName;
            }
            else
            {
                // The TOP clause from {2} goes right after SELECT, and the WHERE clause ({0}) and
                // ORDER BY ({1}) follow the table name.
                fetchProc = string.Format(@"SELECT 
                                {2} 
	                            [ID],
	                            [School],
	                            [dtmodfd] 
                                FROM [dbo].[tSchools] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(fetchProc,cn))
                {
                    if (criteria._procName != string.Empty)
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    // The state bag supplies the parameters in both modes, for the stored
                    // procedure and for the generated text alike.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Adds one TSchool per row, so no rows leaves the list empty.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TSchool(dr));
                            }
							while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException when the criteria is not a TSchoolCriteria.
            return DataPortal.Fetch<TSchoolList>((TSchoolCriteria)criteria);
        }

        public static TSchoolList Get(TSchoolCriteria criteria)
        {
            return DataPortal.Fetch<TSchoolList>(criteria);
        }

        private TSchoolList()
        {
            /* require use of factory method */
            AllowNew = true;
        }

        /// <summary>
        /// Returns a new TSchoolList object.
        /// </summary>
        protected override TSchool AddNewCore()
        {
            // NewTSchool is called a second time if the first call returns null. The item is then
            // added and handed back to the binding source that asked for a new row.
            TSchool item = TSchool.NewTSchool();
            if (item == null)
            {
                item = TSchool.NewTSchool();
            }
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Returns a new TSchoolList object.
        /// </summary>
        public static TSchoolList NewList()
        {
            return DataPortal.Create<TSchoolList>();
        }
  
        /// <summary>
        /// Returns a fetched TSchoolList object filled with selected indentification parameters.
        /// </summary>
        public static TSchoolList GetByIdSchool (int id,string school)
        {
            // Both Id and School are set on the criteria, so both values go to the fetch.
            return DataPortal.Fetch<TSchoolList>(new TSchoolCriteria 
            {
                Id = id,  
                School = school  
            });
        }

        /// <summary>
        /// Returns a fetched TSchoolList object with no identification parameters.
        /// </summary>
        /// <returns>A TSchoolList object.</returns>
        public static TSchoolList GetAll()
        {
            // No values are set on the criteria, and the result is a fresh list on every call.
            return DataPortal.Fetch<TSchoolList>(new TSchoolCriteria());
        }

        /// <summary>
        /// Check if a TSchool exists given a TSchoolCriteria
        /// </summary>
        public static bool Exists(TSchoolCriteria criteria)
        {
            // Delegates to TSchool.Exists with the same criteria.
            return TSchool.Exists(criteria);
        }

    }
}
