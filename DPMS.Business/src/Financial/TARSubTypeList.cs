/*
 * Reads the dbo.tARSubTypes lookup table into TARSubType objects and keeps a process-wide copy of
 * the whole table for lookups by code and type. All loads the full table on first use and holds it
 * in a static field. RefreshCache replaces that copy, and Filter searches it. Other fetches go
 * through DataPortal_Fetch, which runs a stored procedure or a SELECT built from the criteria.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial
{
    [Serializable()]
    public class TARSubTypeList : Csla.DynamicListBase<TARSubType>, IListRecordsetSupport
    {
        /// <summary>
        /// Static, so every caller in the process shares one cached list. It stays null until All
        /// or RefreshCache first loads it.
        /// </summary>
        private static TARSubTypeList _All;

        public static TARSubTypeList All
        {
            get
            {
                // Loaded only once here, so later changes to the table are not seen until
                // RefreshCache is called.
                if (_All == null)
                {
                    _All = TARSubTypeList.GetAll();
                }

                return _All;
            }
        }

        public static void RefreshCache()
        {
            _All = TARSubTypeList.GetAll();
        }

        /// <summary>
        /// Searches the cached list, loading it first if needed. Returns the first entry matching
        /// both code and type, or null when none does.
        /// </summary>
        public static TARSubType Filter(int ArCode, int ArType)
        {
           return All.FirstOrDefault(x => x.ARCode == ArCode && x.ARType == ArType);
            
        }
        #region Authorization Rules
        protected void AddAuthorizationRules()
        {

        }

        #endregion
        
        [RunLocal]
        protected void DataPortal_Create()
        {
            
        }

        private void DataPortal_Fetch(TARSubTypeCriteria criteria)
        {
            
            // Events stay off during loading so bound views are not notified once per row.
            RaiseListChangedEvents = false;
            string sql = String.Empty;
            if (criteria._procName != String.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                // Placeholders are {2} for TOP, {0} for where and {1} for order by.
                sql = String.Format("SELECT {2} [ARCode], [ARType], [TypeDesc], [TypeDescAbbrev], [Classification], [IsIns], AmountFactor, IsCreditDebit, CodeDesc, CodeDescAbbrev FROM [dbo].[tARSubTypes] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != String.Empty)
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    // The bag values become command parameters whether a procedure or the built
                    // SELECT runs.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // With no rows the list stays empty; otherwise one TARSubType is added per
                        // row.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TARSubType(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        #region Generated Criteria Support Method

        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException when given any criteria type other than
            // TARSubTypeCriteria.
            return DataPortal.Fetch<TARSubTypeList>((TARSubTypeCriteria)criteria);
        }

        #endregion

        /// <summary>
        /// Returns a TARSubTypeList object based on given criteria.
        /// </summary>
        public static TARSubTypeList Get(TARSubTypeCriteria criteria)
        {
            return DataPortal.Fetch<TARSubTypeList>(criteria);
        }

        /// <summary>
        /// Private by default, so instances come from the factory methods; AllowNew lets bound
        /// controls add rows.
        /// </summary>
        TARSubTypeList()
        {
            AllowNew = true;
        }

        /// <summary>
        /// Create a new TARSubTypeList object.
        /// </summary>
        public static TARSubTypeList NewList()
        {
            return DataPortal.Create<TARSubTypeList>(); 
        }

        /// <summary>
        /// Returns a TARSubTypeList object based on passed in parameters.
        /// </summary>
        public static TARSubTypeList GetByARCodeARType(int aRCode, int aRType)
        {
            return DataPortal.Fetch<TARSubTypeList>(new TARSubTypeCriteria
            {
                ARCode = aRCode,
                ARType = aRType,
            });

        }
        

        /// <summary>
        /// Returns a TARSubTypeList object based on passed in parameters.
        /// </summary>
        public static TARSubTypeList GetAll()
        {
            // The cache in All is filled from this unfiltered fetch.
            return DataPortal.Fetch<TARSubTypeList>(new TARSubTypeCriteria());
        }


        
        public static bool Exists(TARSubTypeCriteria criteria)
        {
            return TARSubType.Exists(criteria);
        }
    }
}
