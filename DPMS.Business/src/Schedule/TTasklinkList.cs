/*
 * Loads rows of dbo.tTasklink into a bindable CSLA list of TTasklink objects and keeps one full
 * copy in a static cache. The All property fetches the cache on first read. RefreshCache reloads
 * it from the database, and ResetCache empties it so that the next read of All fetches again. All
 * callers in the process share the cached list. DataPortal_Fetch runs either the criteria's stored
 * procedure or a SELECT built from its clauses, binds the StateBag values as parameters and adds
 * one TTasklink per row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DPMS.Extensions;
using Csla.Data;
using System.ComponentModel;
using System.Data;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TTasklinkList : Csla.DynamicListBase<Business.Schedule.TTasklink>, Interfaces.IListRecordsetSupport
    {
        /// <summary>
        /// Holds null until All is first read or RefreshCache runs; every caller shares this one
        /// instance.
        /// </summary>
        private static TTasklinkList _All;

        public static TTasklinkList All
        {
            get
            {
                // Fetches only while the cache is empty, so later reads return the same list until
                // it is refreshed or reset.
                if (_All == null) RefreshCache();
                return TTasklinkList._All;
            }
        }

        public static void RefreshCache()
        {
            // Always runs a new query and replaces any list already cached.
            _All = GetAll();
        }

        public static void ResetCache()
        {
            // Clearing here delays the reload until the next read of All.
            _All = null;
        }

        #region " Client Side Object Security "
        /// <summary>
        /// This region is preserved on generation
        /// Use this region to add BusinessRules or Security Rules
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }
        #endregion
        #region " Direct Factory "
        #region Methods

        #endregion
        #endregion
        #region " Server Side Factory "

        #region Fetch

        [Csla.RunLocal()]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads the collection.
        /// </summary>		
        private void DataPortal_Fetch(TTasklinkCriteria criteria)
        {
            // Stops per-row ListChanged notifications while rows are added, so bound controls do
            // not refresh once for every row read.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;

            // A non-empty _procName becomes the command text, and the generated SELECT is skipped.
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // The top-N clause goes in {2} after SELECT, and the where and order-by clauses go
                // in {0} and {1}.
                cmdText =
                    String.Format(
                        @"SELECT {2} [taskcd], [taskclass], [dtmodfd], [uploaded] FROM [dbo].[tTasklink] {0} {1}",
                        criteria.GetWhereClause(),
                        criteria.GetOrderByClause(),
                        criteria.GetTopNClause());
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(cmdText, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        // Makes a procedure name in cmdText run as a procedure and not as SQL
                        // text.
                        cm.CommandType = CommandType.StoredProcedure;
                    }

                    // The criteria's StateBag values become the command parameters.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						while (dr.Read())
						{
						    this.Add(new TTasklink(dr));
						}
                    }
				}
			}

			RaiseListChangedEvents = true;
		}

		/// <summary>
		/// Requests a collection of business objects.
		/// </summary>
        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			// The cast throws InvalidCastException for any other criteria type.
			return Csla.DataPortal.Fetch<TTasklinkList>((DPMS.Business.Schedule.TTasklinkCriteria)criteria);
		}

		/// <summary>
		/// Requests a collection based on the criteria.
		/// </summary>
		public static TTasklinkList Get(TTasklinkCriteria criteria)
		{
			return Csla.DataPortal.Fetch<TTasklinkList>(criteria);
		}
		#endregion

		#endregion
		#region Constructors

		private TTasklinkList()
		{
		    this.AllowNew = true;
		}

		#endregion
		#region IBindingListView

        protected override TTasklink AddNewCore()
        {
            TTasklink item = TTasklink.NewTTasklink();
            if (item == null)
            {
                item = TTasklink.NewTTasklink();
            }
            // The item joins this list before it is returned, so binding treats it as the new row.
            this.Add(item);
            return item;
        }

        #endregion
		/// <summary>
		/// Creates a new list of TTasklink which can be updated and saved
		/// to the database using the Save() method.
		/// </summary>
		/// <returns>A new TTasklink Collection.</returns>
		public static TTasklinkList NewList()
		{
			// Runs the empty, RunLocal DataPortal_Create, so the list comes back empty.
			return Csla.DataPortal.Create<TTasklinkList>();
		}
		public static TTasklinkList GetByTaskcd(System.Int16 taskcd)
		{
			return Csla.DataPortal.Fetch<TTasklinkList>(new TTasklinkCriteria{
				Taskcd = taskcd
			});

		}

		public static TTasklinkList GetAll()
		{
			// No criteria property is set; this is the fetch that fills the cache.
			return Csla.DataPortal.Fetch<TTasklinkList>(new TTasklinkCriteria
			{

			});
		}

		public static bool Exists(TTasklinkCriteria criteria)
		{
		    // Delegates to TTasklink.Exists, so no list is loaded.
		    return TTasklink.Exists(criteria);
		}
	}
}
