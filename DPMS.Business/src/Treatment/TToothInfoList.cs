/*
 * Loads rows of the tooth info table into a bindable CSLA list and keeps one process-wide cached
 * copy of every row. The factory methods go through the CSLA data portal, which calls
 * DataPortal_Fetch with a criteria object. The fetch turns that criteria into either a built
 * SELECT or a stored procedure call and adds one item per row. The cache is filled lazily by All,
 * replaced by RefreshCache and dropped by ResetCache, so the next All access reloads it.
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
    public class TToothInfoList : DynamicListBase<TToothInfo>, IListRecordsetSupport
    {
        /// <summary>
        /// Shared by every caller in the process; null means it is not loaded yet.
        /// </summary>
        private static TToothInfoList _All;

        #region Authorizations

        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Cache

        public static TToothInfoList All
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
        /// Searches the cached list, loading it first if needed; returns null when no row has that
        /// number, and the first match if several do.
        /// </summary>
        public static TToothInfo FilterByUniversalNumber(string universalNumber)
        {
            return All.FirstOrDefault(x => x.UniversalNumber == universalNumber);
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

        private void DataPortal_Fetch(TToothInfoCriteria criteria)
        {
            // Turned off while rows are added so bound controls are not notified once per row, and
            // turned back on when loading ends.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // Placeholders are filled as {0} WHERE text, {1} ORDER BY text and {2} TOP text,
                // so with TopNRecords 5 the statement starts "SELECT  TOP 5  [UniversalNumber]"; a
                // null ORDER BY adds nothing.
                cmdText =
                    string.Format(
                        @"SELECT {2} [UniversalNumber], [ISONumber], [Description], [Erupt], [Shed], [Permanent], [Type] FROM [dbo].[tToothInfo] {0} {1}"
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
                    // Parameters come from the state bag in both the SELECT and the stored
                    // procedure case.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // The first Read decides whether any rows exist; with none the list stays
                        // empty, and otherwise every row becomes one item.
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new TToothInfo(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }

            RaiseListChangedEvents = true;
        }
        #endregion

        /// <summary>
        /// Uses the criteria passed in rather than this instance and returns a newly fetched list;
        /// a criteria object of another type throws InvalidCastException at the cast.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TToothInfoList>((TToothInfoCriteria)criteria);
        }

        public static TToothInfoList Get(TToothInfoCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TToothInfoList>(criteria);
        }
        #endregion

        #region construction


        /// <summary>
        /// required for factory methods
        /// </summary>
        private TToothInfoList()
        {
            // Lets bound grids add rows, which are created through AddNewCore.
            AllowNew = true;
        }

        protected override TToothInfo AddNewCore()
        {
            var item = TToothInfo.NewTToothInfo();
            if (item == null)
            {
                item = TToothInfo.NewTToothInfo();
            }
            Add(item);
            return item;
        }
        #endregion

        #region New Method Generated from TSql Template
        /// <summary>
        /// Method to create a new TToothInfoList. 
        /// </summary>
        public static TToothInfoList NewList()
        {
            return Csla.DataPortal.Create<TToothInfoList>();
        }

        #endregion

        #region Get Method Generated from TSql Template
        /// <summary>
        /// Pass in the stored procedure, which executes and returns a result set.  
        /// The builder will take the first two fields from the result set and create a CSLA collection
        /// </summary>
        public static TToothInfoList GetByUniversalNumber(string universalNumber)
        {
            // Sets only UniversalNumber, so the bag has one key and the query filters on that
            // column alone.
            return Csla.DataPortal.Fetch<TToothInfoList>(new TToothInfoCriteria { UniversalNumber = universalNumber });
        }


        /// <summary>
        /// Generated collection list method that will testing the validity of collection for all retrievals based on all inputs from the sql template.
        /// </summary>
        public static TToothInfoList GetAll()
        {
            // An empty criteria sets no keys and no TOP; RefreshCache uses this to fill the cache.
            return Csla.DataPortal.Fetch<TToothInfoList>(new TToothInfoCriteria());
        }

        /// <summary>
        /// Check if the collection exists based on the criteria.
        /// </summary>
        public static bool Exists(TToothInfoCriteria criteria)
        {
            return TToothInfo.Exists(criteria);
        }

        #endregion
    }
}
