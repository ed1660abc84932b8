/*
 * Loads provider rows from the tProfs table into a bindable list of TProf objects, and keeps one
 * process-wide cached copy of every row. All, RefreshCache and ResetCache manage that static
 * cache. Each query path builds a TProfCriteria and goes through the CSLA data portal to
 * DataPortal_Fetch. That method either runs the criteria's stored procedure or builds a SELECT
 * from the criteria's WHERE, ORDER BY and TOP parts, and leaves reading each row to the TProf
 * constructor that takes the reader. Instances come only from the factory methods, since the
 * constructor is private.
 */
namespace DPMS.Business.Letters
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Csla;
    using Csla.Data;
    using DPMS.Business.Interfaces;
    
    /// <summary>
    /// Represents the child object tProfLists.
    /// </summary>
    [Serializable]
    public class TProfList : DynamicBindingListBase<TProf>, IListRecordsetSupport
    {
        /// <summary>
        /// Shared by every caller in the process. A null value means the cache has not been loaded
        /// yet or has been reset.
        /// </summary>
        private static TProfList _All;

        /// <summary>
        /// Returns all TProf records.
        /// If the cache is empty it will reload the cache.
        /// </summary>
        public static TProfList All
        {
            get
            {
                // The first read after start-up or after ResetCache loads the whole table. Later
                // reads return the same list object until RefreshCache or ResetCache runs.
                if (_All == null)
                {
                    RefreshCache();
                }
                return _All;
            }
        }

        /// <summary>
        /// Reloads the cache.
        /// </summary>
        public static void RefreshCache()
        {
            // Replaces the cached list with a freshly fetched one. Code that still holds the old
            // list keeps its old copy.
            _All = GetAll();
        }

        /// <summary>
        /// Resets the cache.
        /// </summary>
        public static void ResetCache()
        {
            // Defers the reload until All is next read, whereas RefreshCache queries at once.
            _All = null;
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }

        /// <summary>
        /// Returns a list of all providers that match the corresponding tx provider array.
        /// </summary>
        /// <param name="list">A list of ints.</param>
        /// <returns>A list of TProf.</returns>
        public static TProfList GetByProfNumberArray(int[] list)
        {
            // An empty array returns an empty list without running a query, because "IN ()" is not
            // valid SQL.
            if (list.Length == 0)
            {
                return NewList();
            }
            // The IDs are written into the clause text rather than set through the typed
            // ProfNumber property. For example, {3, 7} gives "WHERE ProfNumber IN (3,7)".
            var criteria = new TProfCriteria
            {
                WhereClause = $"WHERE ProfNumber IN ({string.Join(",", list)})"
            };

            return Get(criteria);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public static TProfList GetAllByProfClinicName()
        {
            // Reads the table afresh through GetAll instead of the cache, and leaves out deleted
            // rows.
            var profList = new TProfList();
            // Each OrderBy re-sorts the whole sequence, so the final order is by ProfLastName.
            // LINQ's OrderBy is stable, so rows with equal last names keep the order from the
            // earlier ProfFirstName sort, and rows whose first names are also equal keep the
            // ProfClinicName order.
            profList.AddRange(
                GetAll().Where(a => !a.Deleted)
                    .OrderBy(a => a.ProfClinicName)
                    .OrderBy(a => a.ProfFirstName)
                    .OrderBy(a => a.ProfLastName)
            );
            return profList;
        }

        /// <summary>
        /// RunLocal makes the data portal run this empty create on the client, so NewList returns
        /// an empty list without a server round trip.
        /// </summary>
        [Csla.RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TProfCriteria criteria)
        {
            // List-changed notifications stay off while rows are added, so bound controls get no
            // event for each row. They are turned back on once the reader is drained.
            RaiseListChangedEvents = false;
            string fetchProc = string.Empty;
            if (criteria._procName != string.Empty)
            {
                fetchProc = criteria._procName;
            }
            else
            {
                // The placeholders are filled as follows: {2} puts the TOP clause right after
                // SELECT, {0} the WHERE clause after the table name, and {1} the ORDER BY after
                // that.
                fetchProc = string.Format(@"SELECT 
                                {2} 
	                            [ProfNumber],
	                            [ProfLastName],
	                            [ProfFirstName],
	                            [ProfMiddleInit],
	                            [ProfClinicName],
	                            [ProfAddress1],
	                            [ProfAddress2],
	                            [ProfTelephone],
	                            [ProfExt],
	                            [ProfCity],
	                            [ProfState],
	                            [ProfZIP],
	                            [ProfTitle],
	                            [ProfDegrees],
	                            [ProfComment],
	                            [RefPhysicianID],
	                            [dtmodfd],
	                            [ProfFax],
	                            [Deleted],
	                            [OfficeID] 
                                FROM [dbo].[tProfs] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(fetchProc, cn))
                {
                    if (criteria._procName != string.Empty)
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                    }
                    // Parameters come from the criteria's state bag in both modes, whether the
                    // stored procedure or the generated text runs.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Adds one TProf per row, so a query with no rows leaves the list empty.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TProf(dr));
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
            // The cast throws InvalidCastException when the criteria is not a TProfCriteria.
            return DataPortal.Fetch<TProfList>((TProfCriteria)criteria);
        }

        public static TProfList Get(TProfCriteria criteria)
        {
            return DataPortal.Fetch<TProfList>(criteria);
        }

        private TProfList()
        {
            /* require use of factory method */
            AllowNew = true;
        }

        /// <summary>
        /// Returns a new TProfList object.
        /// </summary>
        protected override object AddNewCore()
        {
            // NewTProf is called a second time if the first call returns null. The item is then
            // added and returned to the binding source that asked for a new row.
            TProf item = TProf.NewTProf();
            if (item == null)
            {
                item = TProf.NewTProf();
            }
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Returns a new TProfList object.
        /// </summary>
        public static TProfList NewList()
        {
            return DataPortal.Create<TProfList>();
        }

        /// <summary>
        /// Returns a fetched TProfList object filled with selected indentification parameters.
        /// </summary>
        public static TProfList GetByProfNumber(
            int profNumber)
        {
            // Only ProfNumber is set on the criteria. The result is always a list, which is empty
            // when no row matches.
            return DataPortal.Fetch<TProfList>(new TProfCriteria
            {
                ProfNumber = profNumber
            });
        }

        /// <summary>
        /// Returns a fetched TProfList object with no identification parameters.
        /// </summary>
        /// <returns>A TProfList.</returns>
        public static TProfList GetAll()
        {
            // No values are set on the criteria. This is the fetch that fills the cache through
            // RefreshCache.
            return DataPortal.Fetch<TProfList>(new TProfCriteria());
        }

        /// <summary>
        /// Check if a TProf exists given a TProfCriteria
        /// </summary>
        public static bool Exists(TProfCriteria criteria)
        {
            // Delegates to TProf.Exists with the same criteria.
            return TProf.Exists(criteria);
        }

    }
}
