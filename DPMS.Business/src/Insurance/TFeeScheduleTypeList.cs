/*
 * Manages the editable list of fee schedule types in tFeeScheduleTypes, fetched by criteria or by
 * stored procedure and saved back as a whole. A static cache built from GetAll backs All, which
 * FeeScheduleTypeListService reads; RefreshCache reloads it and ResetCache clears it for a lazy
 * reload. Fetching goes through DataPortal.Fetch into DataPortal_Fetch, which fills the list from
 * a SqlDataReader. Saving runs DataPortal_Update inside a transaction scope, where one open
 * connection is handed to the child items' updates.
 */
using System;
using System.ComponentModel.DataAnnotations;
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

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TFeeScheduleTypeList (editable list of <see cref="TFeeScheduleType"/>).<br />
	/// This is a generated <see cref="TFeeScheduleTypeList"/> business object.
	/// </summary>
	/// <remarks>
	/// This class is a root collection.<br/>
	/// The items of the collection are <see cref="TFeeScheduleType"/> objects.
	/// </remarks>
    [Serializable]
	public class TFeeScheduleTypeList : BusinessBindingListBase<TFeeScheduleTypeList,TFeeScheduleType>
	{
		#region Business Methods
		/// <summary>
		/// One list shared by all callers; null means it has not been loaded since start or since
		/// the last ResetCache.
		/// </summary>
		private static TFeeScheduleTypeList _All;
		/// <summary>
		/// Gets the cached list of all fee schedule types.
		/// </summary>
		public static TFeeScheduleTypeList All
		{
		    // Loads on first access only, so edits made to the returned list are seen by every
		    // later reader of All.
		    get
		    {
		        if (_All == null)
		        {
		            RefreshCache();
		        }
		        return _All;
		    }
		}
        /// <summary>
        /// Queries at once and swaps in a new list; references taken earlier still point at the old
        /// one.
        /// </summary>
        public static void RefreshCache()
        {
            _All = GetAll();  
        }

        /// <summary>
        /// Clears the cache without querying, so the next read of All pays for the reload.
        /// </summary>
        public static void ResetCache()
        {
             _All = null;  
        }


		/// <summary>
		/// Adds the object authorization rules.
		/// </summary>
		protected void AddAuthorizationRules()
		{
			// override default generated behavior
		}

		#endregion //Business Methods

		#region Factory Methods

		/// <summary>
		/// Private to force the factory methods; AllowNew lets binding add rows via AddNewCore.
		/// </summary>
		private TFeeScheduleTypeList()
		{
			/* require use of factory methods */ 
			AllowNew = true;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TFeeScheduleTypeList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TFeeScheduleTypeList"/> collection.</returns>
		public static TFeeScheduleTypeList NewList()
		{
            return DataPortal.Create<TFeeScheduleTypeList>();
		}

		/// <summary>
		/// Factory method. Loads a list of <see cref="TFeeScheduleType"/> objects with the given ScheduleTypeID.
		/// </summary>
        /// <param name="scheduleTypeID">The ScheduleTypeID to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TFeeScheduleTypeList"/>.</returns>    
		public static TFeeScheduleTypeList GetByScheduleTypeID(int scheduleTypeID)
		{
            // Filters on ScheduleTypeID only and returns a list, which is empty when no row
            // matches.
            return DataPortal.Fetch<TFeeScheduleTypeList>(new TFeeScheduleTypeCriteria { ScheduleTypeID = scheduleTypeID });
		}

        public static TFeeScheduleTypeList GetAll()
        {
            // With an empty bag no filter is built, so every row in the table is returned.
            return DataPortal.Fetch<TFeeScheduleTypeList>(new TFeeScheduleTypeCriteria());
        }

        #region [ Extra Methods ]

        public static bool Exists(TFeeScheduleTypeCriteria criteria)
        {
            return TFeeScheduleType.Exists(criteria);
        }

        #endregion //[ Extra Methods ]


		/// <summary>
		/// Factory method. Adds a new <see cref="TFeeScheduleType"/> object to the list.
		/// </summary>
		/// <returns>The added <see cref="TFeeScheduleType"/> object.</returns>
		protected override object AddNewCore()
		{
            // A null result triggers exactly one more factory call, and whatever it returns is
            // appended.
            var item = TFeeScheduleType.NewTFeeScheduleType();
            if (item == null)
            {
                item = TFeeScheduleType.NewTFeeScheduleType();
            }
			Add(item);
			return item;
		}

		#endregion //Factory Methods

		#region Data Access

        /// <summary>
		/// Loads default values for the <see cref="TFeeScheduleType"/> collection items.
		/// </summary>
        [RunLocal]
		protected override void DataPortal_Create()
		{
		}

        /// <summary>
		/// Loads a <see cref="TFeeScheduleTypeList"/> collection from the database, based on given criteria.
		/// </summary>
        /// <param name="criteria">The fetch criteria.</param>
		private void DataPortal_Fetch(TFeeScheduleTypeCriteria criteria)
		{
            // Stops change events while loading so each appended row does not notify bound
            // controls.
            RaiseListChangedEvents = false;			
            var sql = string.Empty;
            // A named procedure replaces the generated SELECT, so WhereClause, OrderByClause and
            // TopNRecords have no effect.
            if (criteria._procName != string.Empty)
            {
                //we have a proc to run
                sql = criteria._procName;
            }
            else {
                // {2} is the TOP clause and comes first; {0} is the WHERE text and {1} the ORDER
                // BY text, both after the table name.
                sql = string.Format(@"SELECT {2} [ScheduleTypeID], [ScheduleTypeDescription], [PatientSchedule], [InsGroupSchedule] FROM [dbo].[tFeeScheduleTypes] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection)) {
                    if (criteria._procName != string.Empty) {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // The same bag-derived parameters feed both the SELECT text and a stored
                    // procedure.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						while (dr.Read())
						{
						    // Each row is turned into an item by the item's reader constructor and
						    // appended in query order.
						    base.Add(new TFeeScheduleType(dr));
						}
					}
				}
            }

            RaiseListChangedEvents = true;
		}

        /// <summary>
		/// Updates in the database all changes made to the <see cref="TFeeScheduleType"/> objects in the list.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{   
            // Events are suppressed while children are saved so their state changes do not notify
            // bindings mid-save.
            RaiseListChangedEvents = false;
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) {
                connection.Open();
                // All child inserts, updates and deletes share this one connection and the
                // surrounding transaction scope.
                Child_Update(connection);
			}
		    RaiseListChangedEvents = true;
		}

		#endregion //Data Access
	}
}
