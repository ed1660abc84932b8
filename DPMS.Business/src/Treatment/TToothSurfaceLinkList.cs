/*
 * Fetches tooth-type-to-surface link rows from the database into a bindable CSLA list and holds
 * one static copy of all rows for lookups by tooth type. Callers reach the data through the static
 * factories, which pass a criteria object to the CSLA data portal. The portal invokes
 * DataPortal_Fetch, which either builds a SELECT or names a stored procedure from that criteria,
 * then wraps each row in an item. The cache loads on the first All access after startup or after
 * ResetCache, and RefreshCache reloads it at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TToothSurfaceLinkList : DynamicListBase<TToothSurfaceLink>, IListRecordsetSupport
    {
        /// <summary>
        /// Static, so one copy serves all callers; null means the next All access will fetch.
        /// </summary>
        private static TToothSurfaceLinkList _All;

        #region Authorizations

        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Cache

        public static TToothSurfaceLinkList All
        {
            get
            {
                if (_All == null)
                {
                    RefreshCache();
                }
                return _All;
            }
        }

        public static void RefreshCache()
        {
            _All = GetAll();
        }

        public static void ResetCache()
        {
            _All = null;
        }

        /// <summary>
        /// All is read when this method runs, so the returned sequence keeps filtering that list
        /// even if the cache is reset later. Filtering itself waits until enumeration, and no match
        /// gives an empty sequence.
        /// </summary>
        internal static IEnumerable<TToothSurfaceLink> FilterByToothType(string toothType)
        {
            return All.Where(x => x.ToothType == toothType);
        }
        #endregion



        #region Factory Methods

        #region no cache
        /// <summary>
        /// Csla.Runlocal and code required for no CSLA fetch
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
            /*no code*/
        }

        private void DataPortal_Fetch(TToothSurfaceLinkCriteria criteria)
        {
            // Suppresses a change notification for each added row during the load; restored at the
            // end.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // With TopNRecords 3 and OrderByClause "ORDER BY [Surface]", the text becomes
                // "SELECT  TOP 3  [ToothType], [Surface] FROM [dbo].[tToothSurfaceLink]", then the
                // WHERE text, then the ordering.
                cmdText =
                    string.Format(
                        @"SELECT {2} [ToothType], [Surface] FROM [dbo].[tToothSurfaceLink] {0} {1}"
                        , criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                {
                    // Repeats the non-empty check made above, so the command type always matches
                    // the chosen command text.
                    if (criteria._procName != String.Empty)
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Bag values become parameters whether or not WhereClause overrides the built
                    // WHERE text.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new TToothSurfaceLink(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }

            RaiseListChangedEvents = true;
        }
        #endregion

        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Ignores this instance's contents and returns a new list; the cast throws
            // InvalidCastException for any other criteria type.
            return Csla.DataPortal.Fetch<TToothSurfaceLinkList>((TToothSurfaceLinkCriteria)criteria);
        }

        public static TToothSurfaceLinkList Get(TToothSurfaceLinkCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TToothSurfaceLinkList>(criteria);
        }
        #endregion

        #region construction


        /// <summary>
        /// required for factory methods
        /// </summary>
        private TToothSurfaceLinkList()
        {
            // Allows bound controls to add new rows through AddNewCore.
            AllowNew = true;
        }

        protected override TToothSurfaceLink AddNewCore()
        {
            var item = TToothSurfaceLink.NewTToothSurfaceLink();
            if (item == null)
            {
                item = TToothSurfaceLink.NewTToothSurfaceLink();
            }
            Add(item);
            return item;
        }
        #endregion

        #region New Method Generated from TSql Template
        /// <summary>
        /// Method to create a new TToothSurfaceLinkList. 
        /// </summary>
        public static TToothSurfaceLinkList NewList()
        {
            return Csla.DataPortal.Create<TToothSurfaceLinkList>();
        }

        #endregion

        #region Get Method Generated from TSql Template
        /// <summary>
        /// Pass in the stored procedure, which executes and returns a result set.  
        /// The builder will take the first two fields from the result set and create a CSLA collection
        /// </summary>
        public static TToothSurfaceLinkList GetByToothTypeSurface(string toothType, int surface)
        {
            // Sets both ToothType and Surface on one criteria object and fetches through the
            // portal.
            return Csla.DataPortal.Fetch<TToothSurfaceLinkList>(new TToothSurfaceLinkCriteria { ToothType = toothType, Surface = surface });
        }


        /// <summary>
        /// Generated collection list method that will testing the validity of collection for all retrievals based on all inputs from the sql template.
        /// </summary>
        public static TToothSurfaceLinkList GetAll()
        {
            // Passes a criteria with nothing set; this is the load used to fill the cache.
            return Csla.DataPortal.Fetch<TToothSurfaceLinkList>(new TToothSurfaceLinkCriteria());
        }

        /// <summary>
        /// Check if the collection exists based on the criteria.
        /// </summary>
        public static bool Exists(TToothSurfaceLinkCriteria criteria)
        {
            // Delegates to the item type's Exists with the same criteria; this method loads no
            // list.
            return TToothSurfaceLink.Exists(criteria);
        }

        #endregion
    }
}
