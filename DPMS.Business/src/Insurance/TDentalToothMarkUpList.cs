/*
 * Loads dental tooth mark-up rows from tDentalToothMarkUp into a dynamic list, either by a SELECT
 * built from a TDentalToothMarkUpCriteria or by the stored procedure the criteria names. Every
 * factory method ends in DataPortal.Fetch, which runs DataPortal_Fetch with the criteria; the
 * bag's values become SQL parameters in both paths. A static cache keeps one full list shared by
 * all callers: All loads it on first read, RefreshCache reloads it, and ResetCache empties it so
 * the next read of All queries again. New items come from TDentalToothMarkUp's own factory and are
 * appended by AddNewCore.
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
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TDentalToothMarkUpList (dynamic list of <see cref="TDentalToothMarkUp"/>).<br />
	/// This is a generated <see cref="TDentalToothMarkUpList"/> business object.
	/// </summary>
	/// <remarks>
	/// This class is a root collection.<br/>
	/// The items of the collection are <see cref="TDentalToothMarkUp"/> objects.
	/// </remarks>
    [Serializable]
	public class TDentalToothMarkUpList : DynamicListBase<TDentalToothMarkUp> , IListRecordsetSupport
	{
		#region Business Methods

		/// <summary>
		/// Shared by every caller in the process; null means the cache is not loaded yet.
		/// </summary>
		private static TDentalToothMarkUpList _All;
		/// <summary>
		/// Gets the cached list of all items.
		/// </summary>
		public static TDentalToothMarkUpList All
		{
		    // The first read costs one database query; later reads return that same list object
		    // until ResetCache or RefreshCache replaces it.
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
        /// Replaces the cached list with a fresh GetAll result; lists handed out earlier keep their
        /// old contents.
        /// </summary>
        public static void RefreshCache()
        {
            _All = GetAll();  
        }

        /// <summary>
        /// Defers the reload until All is next read, unlike RefreshCache which queries at once.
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
		/// Private so lists come only from the factory methods; AllowNew lets bound grids add rows
		/// through AddNewCore.
		/// </summary>
		private TDentalToothMarkUpList()
		{
			/* require use of factory methods */ 
			AllowNew = true;
		}

		/// <summary>
		/// Factory method. Loads a list of <see cref="TDentalToothMarkUp"/> objects, based on given criteria.
		/// </summary>
        /// <type>
        /// <see cref="TDentalToothMarkUpCriteria"/>
        /// </type>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TDentalToothMarkUpList"/>.</returns>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException when given criteria of any other type.
            return TDentalToothMarkUpList.Get((TDentalToothMarkUpCriteria)criteria);
        }

        /// <summary>
        /// Factory method. Loads a list of <see cref="TDentalToothMarkUp"/> objects, based on given criteria.
        /// </summary>
        /// <type>
        /// <see cref="TDentalToothMarkUpCriteria"/>
        /// </type>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TDentalToothMarkUpList"/>.</returns>    
		public static TDentalToothMarkUpList Get(TDentalToothMarkUpCriteria criteria)
		{
			return DataPortal.Fetch<TDentalToothMarkUpList>(criteria);
		}

		/// <summary>
		/// Factory method. Adds a new <see cref="TDentalToothMarkUp"/> object to the list.
		/// </summary>
		/// <returns>The added <see cref="TDentalToothMarkUp"/> object.</returns>
		protected override TDentalToothMarkUp AddNewCore()
		{
            // If the factory returns null, it is called a second time and that result is added as
            // it is.
            var item = TDentalToothMarkUp.NewTDentalToothMarkUp();
            if (item == null)
            {
                item = TDentalToothMarkUp.NewTDentalToothMarkUp();
            }
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TDentalToothMarkUpList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TDentalToothMarkUpList"/> collection.</returns>
		public static TDentalToothMarkUpList NewList()
		{
            return DataPortal.Create<TDentalToothMarkUpList>();
		}

		/// <summary>
		/// Factory method. Loads a list of <see cref="TDentalToothMarkUp"/> objects with the given ToothMarkupID.
		/// </summary>
        /// <param name="toothMarkupID">The ToothMarkupID to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TDentalToothMarkUpList"/>.</returns>    
		public static TDentalToothMarkUpList GetByToothMarkupID(int toothMarkupID)
		{
            // The criteria bag holds only ToothMarkupID, so the query filters on that column
            // alone.
            return DataPortal.Fetch<TDentalToothMarkUpList>(new TDentalToothMarkUpCriteria { ToothMarkupID = toothMarkupID });
		}

        public static TDentalToothMarkUpList GetAll()
        {
            // An empty criteria leaves the bag empty, so neither the WHERE text nor the parameters
            // restrict the rows.
            return DataPortal.Fetch<TDentalToothMarkUpList>(new TDentalToothMarkUpCriteria());
        }

        #region [ Extra Methods ]

        public static bool Exists(TDentalToothMarkUpCriteria criteria)
        {
            return TDentalToothMarkUp.Exists(criteria);
        }

        #endregion //[ Extra Methods ]

		#endregion //Factory Methods

		#region Data Access

		/// <summary>
		/// Loads default values for the <see cref="TDentalToothMarkUp"/> collection items.
		/// </summary>
        [RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads a <see cref="TDentalToothMarkUpList"/> collection from the database, based on given criteria.
		/// </summary>
        /// <param name="criteria">The fetch criteria.</param>
		private void DataPortal_Fetch(TDentalToothMarkUpCriteria criteria)
		{
            // Silences change notifications while rows are appended one by one, so bound controls
            // are not notified for each row.
            RaiseListChangedEvents = false;			
            var sql = string.Empty;
            // A criteria naming a procedure skips the SELECT text entirely, along with its
            // WhereClause, OrderByClause and TopNRecords.
            if (criteria._procName != string.Empty)
            {
                //we have a proc to run
                sql = criteria._procName;
            }
            else {
                // Placeholder {2} puts the TOP clause before the column list, while {0} and {1}
                // trail the table; a null OrderByClause formats as nothing, so with no filters the
                // query ends after the table name.
                sql = string.Format(@"SELECT {2} [ToothMarkupID], [ToothMarkUpDescription], [ToothMarkUpImageFolder] FROM [dbo].[tDentalToothMarkUp] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection)) {
                    if (criteria._procName != string.Empty) {
                        // The procedure name alone is the command text, so its parameters must
                        // come from the bag.
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Bag entries become parameters in both paths, so a procedure receives one
                    // argument per criteria property that was set.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						while (dr.Read())
						{
						    // Each row becomes an item built from the reader, in the order the
						    // query returns them.
						    base.Add(new TDentalToothMarkUp(dr));
						}
					}
				}
            }

            // Notifications resume only after the whole result set is read.
            RaiseListChangedEvents = true;
		}

		#endregion //Data Access
	}
}
