/*
 * Loads and caches collections of task code rows through the CSLA data portal. Static factories
 * build a TTaskcodeCriteria and call DataPortal.Fetch, which lands in DataPortal_Fetch; there the
 * SQL is either a stored procedure name or a SELECT assembled from the criteria's clause methods,
 * and the criteria's StateBag supplies the parameters. A static field caches the full table for
 * the All property until ResetCache or RefreshCache is called. ByTaskCode searches an already
 * loaded list in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// TTaskcodeList (DynamicListBase) - This is the list class for tTaskcodes.
    /// </summary>    
    [Serializable]
    public class TTaskcodeList
        : DynamicListBase<TTaskcode>,
        IListRecordsetSupport
    {
        #region Class-Level Caching

        /// <summary>
        /// Shared by every caller in the process; it stays null until the first read of All or a
        /// call to RefreshCache.
        /// </summary>
        private static TTaskcodeList _All;

        #endregion

        #region Business Rules

        protected void AddAuthorizationRules()
        {
        }

        #endregion
        #region Class-Level Caching Methods
        /// <summary>
        /// Loads the whole table the first time it is read and after ResetCache; later reads return
        /// the same instance without a database call.
        /// </summary>
        public static TTaskcodeList All
        {
            get
            {
                if (_All == null)
                {
                    TTaskcodeList.RefreshCache();
                }

                return _All;
            }
        }

        /// <summary>
        /// Replaces the cached list with a fresh full fetch right away, unlike ResetCache, which
        /// defers the reload to the next read of All.
        /// </summary>
        public static void RefreshCache()
        {
            _All = TTaskcodeList.GetAll();
        }

        public static void ResetCache()
        {
            _All = null;
        }

        #endregion
        /// <summary>
        /// A non-zero sub type takes the place of the task code in the lookup. Example: (12, 0)
        /// finds the row with Taskcd 12, while (12, 40) finds Taskcd 40. First throws
        /// InvalidOperationException when no row matches.
        /// </summary>
        public TTaskcode ByTaskCode(int taskCode, int taskSubType)
        {
            return this.First(i => i.Taskcd == (taskSubType == 0 ? taskCode : taskSubType));
        }

        /// <summary>
        /// IsPedo picks which office column is filtered: the PedoOffice column when true, the
        /// DentalOffice column otherwise. The taskclass column is always compared to IsClass.
        /// </summary>
        public static TTaskcodeList GetByType(bool IsDental, bool IsPedo, bool IsClass)
        {
            string wc = IsPedo ? " where taskclass = @taskclass and PedoOffice=@PedoOffice" : " where taskclass = @taskclass and DentalOffice= @DentalOffice";
            // The collection initializer adds to the bag that StateBag exposes. All three keys go
            // in whichever clause was chosen, so each becomes a parameter even if the chosen text
            // does not use it.
            return Get(new TTaskcodeCriteria
            {
                WhereClause = wc,
                StateBag = { { "taskclass", IsClass }, { "DentalOffice", IsDental }, { "PedoOffice", IsPedo } }
            });
        }

        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// List change events are switched off while rows are added so bound controls are not
        /// notified once per row, and switched back on at the end.
        /// </summary>
        private void DataPortal_Fetch(TTaskcodeCriteria criteria)
        {
            RaiseListChangedEvents = false;
            string strSql = string.Empty;
            if (criteria._procName != String.Empty)
            {
                strSql = criteria._procName;
            }
            else
            {
                // Placeholders are filled out of order: {2} is the TOP clause after SELECT, {0}
                // the WHERE text and {1} the ORDER BY text. Null from either clause method formats
                // as empty text.
                strSql = string.Format("SELECT {2} [taskcd], [minutes], [taskdesclong], [taskdescshort], [taskred], [taskgreen], [taskblue], [userid], [dtmodfd], [taskclass], [DentalOffice], [PedoOffice], [OfficeNumber], [ShowOnNewPatsApptDental], [ShowOnNewPatsApptPedo], [IsDental], [IsProphy] FROM [dbo].[tTaskcodes] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(strSql, connection))
                {
                    if (criteria._procName != String.Empty)
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }
                    // The same bag feeds parameters in both modes, so for a stored procedure the
                    // bag keys must match its parameter names.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // An empty result leaves the list empty; each row read is wrapped in a
                        // TTaskcode built from the reader.
                        if (dr.Read())
                        {
                            do { this.Add(new TTaskcode(dr)); } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Get by various dynamic criteria
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns>A list of task codes</returns>
        /// <description>Use StateBag.Add to add custom dynamic WHERE clause criteria</description>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException when given any other IGeneratedCriteria type.
            return DataPortal.Fetch<TTaskcodeList>((TTaskcodeCriteria)criteria);
        }

        public static TTaskcodeList Get(TTaskcodeCriteria criteria)
        {
            return DataPortal.Fetch<TTaskcodeList>(criteria);
        }

        #region Constructors
        /// <summary>
        /// Private so lists come only from the factory methods; AllowNew lets bound grids call
        /// AddNew, which reaches AddNewCore.
        /// </summary>
        private TTaskcodeList()
        {
            /* require use of factory methods */
            base.AllowNew = true;
        }

        /// <summary>
        /// Creates the item through the TTaskcode factory and adds it to the list before returning
        /// it, so a binding that calls AddNew gets an item that is already in the collection.
        /// </summary>
        protected override TTaskcode AddNewCore()
        {
            TTaskcode newobject = TTaskcode.NewTTaskcode();
            if (newobject == null)
            {
                newobject = TTaskcode.NewTTaskcode();
            }
            this.Add(newobject);
            return newobject;
        }

        #endregion

        public static TTaskcodeList NewList()
        {
            return DataPortal.Create<TTaskcodeList>();
        }

        public static TTaskcodeList GetByTaskcd(int taskcd)
        {
            return DataPortal.Fetch<TTaskcodeList>(new TTaskcodeCriteria { Taskcd = taskcd });
        }

        /// <summary>
        /// An empty criteria has an empty bag, so no criterion or parameter is added and every row
        /// is returned.
        /// </summary>
        public static TTaskcodeList GetAll()
        {
            return DataPortal.Fetch<TTaskcodeList>(new TTaskcodeCriteria());
        }

        public static bool Exists(TTaskcodeCriteria criteria)
        {
            return TTaskcode.Exists(criteria);
        }
    }//End of Class
}//End of Namespace
