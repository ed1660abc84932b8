/*
 * Loads rows of dbo.tStatuscodes into a bindable CSLA list of TStatuscode objects and keeps one
 * full copy in a static cache. The All property loads the cache on first use. RefreshCache
 * replaces it with a new fetch, and ResetCache clears it so that the next read of All fetches
 * again. Every caller in the process shares that one cached list. DataPortal_Fetch runs either the
 * criteria's stored procedure or a SELECT built from its clauses and adds one TStatuscode per row.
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
    public class TStatuscodeList : Csla.DynamicListBase<Business.Schedule.TStatuscode>, Interfaces.IListRecordsetSupport
    {
        #region " Client Side Object Security "
        /// <summary>
        /// This region is preserved on generation
        /// Use this region to add BusinessRules or Security Rules
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }
        #endregion

        /// <summary>
        /// Shared by all callers in the process; it holds null until the first read of All or a
        /// call to RefreshCache.
        /// </summary>
        private static TStatuscodeList _All;

        public static TStatuscodeList All
        {
            get
            {
                // Loads the data only when the cache is empty. After the first read, All returns
                // the same list instance until RefreshCache or ResetCache is called.
                if (_All == null) RefreshCache();
                return TStatuscodeList._All;
            }
        }

        public static void RefreshCache()
        {
            // Always queries the database, even when the cache is already filled.
            _All = GetAll();
        }

        public static void ResetCache()
        {
            // Does not reload; the next read of All performs the fetch.
            _All = null;
        }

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
        private void DataPortal_Fetch(TStatuscodeCriteria criteria)
        {
            // Stops per-row ListChanged notifications while rows are added, so bound controls do
            // not refresh once for every row read.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;

            // A non-empty _procName is used as the command text, and the generated SELECT is
            // skipped.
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
                        @"SELECT {2} [statcd], [statdesc], [dtmodfd], [IsKept], [IsFuture] FROM [dbo].[tStatuscodes] {0} {1}",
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
						    this.Add(new TStatuscode(dr));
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
			return Csla.DataPortal.Fetch<TStatuscodeList>((DPMS.Business.Schedule.TStatuscodeCriteria)criteria);
		}

		/// <summary>
		/// Requests a collection based on the criteria.
		/// </summary>
		public static TStatuscodeList Get(TStatuscodeCriteria criteria)
		{
			return Csla.DataPortal.Fetch<TStatuscodeList>(criteria);
		}
		#endregion

		#endregion
		#region Constructors

		private TStatuscodeList()
		{
		    this.AllowNew = true;
		}

		#endregion
		#region IBindingListView

        protected override TStatuscode AddNewCore()
        {
            TStatuscode item = TStatuscode.NewTStatuscode();
            if (item == null)
            {
                item = TStatuscode.NewTStatuscode();
            }
            // The item joins this list before it is returned, so binding treats it as the new row.
            this.Add(item);
            return item;
        }

        #endregion
		/// <summary>
		/// Creates a new list of TStatuscode which can be updated and saved
		/// to the database using the Save() method.
		/// </summary>
		/// <returns>A new TStatuscode Collection.</returns>
		public static TStatuscodeList NewList()
		{
			// Runs the empty, RunLocal DataPortal_Create, so the list comes back empty.
			return Csla.DataPortal.Create<TStatuscodeList>();
		}
		public static TStatuscodeList GetByStatcd(System.Int16 statcd)
		{
			return Csla.DataPortal.Fetch<TStatuscodeList>(new TStatuscodeCriteria{
				Statcd = statcd
			});

		}

		public static TStatuscodeList GetAll()
		{
			// No criteria property is set; this is the fetch behind the cache.
			return Csla.DataPortal.Fetch<TStatuscodeList>(new TStatuscodeCriteria
			{

			});
		}

		public static bool Exists(TStatuscodeCriteria criteria)
		{
		    // Delegates to TStatuscode.Exists, so no list is loaded.
		    return TStatuscode.Exists(criteria);
		}
	}
}
