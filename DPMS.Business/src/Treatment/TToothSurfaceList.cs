/*
 * Reads tooth surface rows (an ID and a description) into a bindable CSLA list and keeps a static
 * cache of all of them for lookup by sets of IDs. The static factories hand a criteria object to
 * the CSLA data portal. The portal runs DataPortal_Fetch, which builds a SELECT from the
 * criteria's WHERE, ORDER BY and TOP parts or calls a named stored procedure, and adds one item
 * per row. All loads the cache on demand, RefreshCache replaces it and ResetCache clears it for a
 * later reload.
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
    public class TToothSurfaceList : DynamicListBase<TToothSurface>, IListRecordsetSupport
    {
        /// <summary>
        /// One instance for the whole process; null until first loaded or after ResetCache.
        /// </summary>
        private static TToothSurfaceList _All;

        #region Authorizations

        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Cache

        public static TToothSurfaceList All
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
        /// Checks each cached surface against the array, so for {1, 3, 3} surfaces 1 and 3 come
        /// back once each, in cache order. An empty array gives nothing, and a null array throws
        /// ArgumentNullException when the result is enumerated.
        /// </summary>
        internal static IEnumerable<TToothSurface> FilterBySurfaceIDArray(int[] surfaceIDs)
        {
            return All.Where(x => surfaceIDs.Contains(x.SurfaceID));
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

        private void DataPortal_Fetch(TToothSurfaceCriteria criteria)
        {
            // Keeps bound controls from being notified on every Add during the load.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // For TopNRecords 0 the TOP slot is empty, giving "SELECT  [SurfaceID],
                // [SurfaceDesc] FROM [dbo].[tToothSurface]" followed by the WHERE and ORDER BY
                // text.
                cmdText =
                    string.Format(
                        @"SELECT {2} [SurfaceID], [SurfaceDesc] FROM [dbo].[tToothSurface] {0} {1}"
                        , criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Reads the first row before the loop so that an empty result adds
                        // nothing.
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new TToothSurface(reader));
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
            // Returns a freshly fetched list instead of filling this one; passing another criteria
            // type fails at the cast.
            return Csla.DataPortal.Fetch<TToothSurfaceList>((TToothSurfaceCriteria)criteria);
        }

        public static TToothSurfaceList Get(TToothSurfaceCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TToothSurfaceList>(criteria);
        }
        #endregion

        #region construction


        /// <summary>
        /// required for factory methods
        /// </summary>
        private TToothSurfaceList()
        {
            // Needed so bound grids can append rows through AddNewCore.
            AllowNew = true;
        }

        protected override TToothSurface AddNewCore()
        {
            var item = TToothSurface.NewTToothSurface();
            if (item == null)
            {
                item = TToothSurface.NewTToothSurface();
            }
            Add(item);
            return item;
        }
        #endregion

        #region New Method Generated from TSql Template
        /// <summary>
        /// Method to create a new TToothSurfaceList. 
        /// </summary>
        public static TToothSurfaceList NewList()
        {
            return Csla.DataPortal.Create<TToothSurfaceList>();
        }

        #endregion

        #region Get Method Generated from TSql Template
        /// <summary>
        /// Pass in the stored procedure, which executes and returns a result set.  
        /// The builder will take the first two fields from the result set and create a CSLA collection
        /// </summary>
        public static TToothSurfaceList GetBySurfaceID(int surfaceID)
        {
            // Puts a single SurfaceID value on the criteria, so the fetch filters on that ID.
            return Csla.DataPortal.Fetch<TToothSurfaceList>(new TToothSurfaceCriteria { SurfaceID = surfaceID });
        }


        /// <summary>
        /// Generated collection list method that will testing the validity of collection for all retrievals based on all inputs from the sql template.
        /// </summary>
        public static TToothSurfaceList GetAll()
        {
            // Fetches with an empty criteria; RefreshCache relies on this.
            return Csla.DataPortal.Fetch<TToothSurfaceList>(new TToothSurfaceCriteria());
        }

        /// <summary>
        /// Check if the collection exists based on the criteria.
        /// </summary>
        public static bool Exists(TToothSurfaceCriteria criteria)
        {
            // Leaves the check to the item type's Exists with the same criteria.
            return TToothSurface.Exists(criteria);
        }

        #endregion
    }
}
