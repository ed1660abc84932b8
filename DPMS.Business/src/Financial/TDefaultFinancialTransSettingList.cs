/*
 * Loads rows of the dbo.tDefaultFinancialTransSetting table (TransID and Description) as
 * TDefaultFinancialTransSetting objects. Factory methods fill a criteria object and call
 * DataPortal.Fetch, which reaches DataPortal_Fetch. That method runs the built SELECT or a named
 * stored procedure and adds one object per row. NewList gives an empty list, and AddNewCore lets
 * data binding add new rows.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial
{
    [Serializable()]
    public class TDefaultFinancialTransSettingList : Csla.DynamicListBase<TDefaultFinancialTransSetting>, IListRecordsetSupport
    {
        #region Authorization Rules
        protected void AddAuthorizationRules()
        {

        }

        #endregion
        
        [RunLocal]
        protected void DataPortal_Create()
        {
            
        }

        private void DataPortal_Fetch(TDefaultFinancialTransSettingCriteria criteria)
        {
            
            // Events stay off while loading so bound views are not notified once per row; they
            // come back on once the reader is done.
            RaiseListChangedEvents = false;
            string sql = String.Empty;
            if (criteria._procName != String.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                // Placeholders are {2} for TOP, {0} for where and {1} for order by. When a
                // procedure name is set on the criteria, the command runs as a stored procedure.
                sql = String.Format("SELECT {2} [TransID], [Description] FROM [dbo].[tDefaultFinancialTransSetting] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // The criteria's bag is passed as command parameters both for the SELECT and
                    // for a stored procedure.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // With no rows the list stays empty; otherwise each row becomes one
                        // object.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TDefaultFinancialTransSetting(dr));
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
            // Any criteria type other than TDefaultFinancialTransSettingCriteria throws
            // InvalidCastException here.
            return DataPortal.Fetch<TDefaultFinancialTransSettingList>((TDefaultFinancialTransSettingCriteria)criteria);
        }

        #endregion

        /// <summary>
        /// Returns a TDefaultFinancialTransSettingList object based on given criteria.
        /// </summary>
        public static TDefaultFinancialTransSettingList Get(TDefaultFinancialTransSettingCriteria criteria)
        {
            return DataPortal.Fetch<TDefaultFinancialTransSettingList>(criteria);
        }

        /// <summary>
        /// Private by default, so instances come from the factory methods; AllowNew enables adding
        /// rows through AddNewCore.
        /// </summary>
        TDefaultFinancialTransSettingList()
        {
            AllowNew = true;
        }

        protected override TDefaultFinancialTransSetting AddNewCore()
        {
            // The creation call is made a second time if the first returns null. The result is
            // added to this list and returned.
            TDefaultFinancialTransSetting newTDefaultFinancialTransSetting = TDefaultFinancialTransSetting.NewTDefaultFinancialTransSetting(); 
            if(newTDefaultFinancialTransSetting == null)
            {
                newTDefaultFinancialTransSetting = TDefaultFinancialTransSetting.NewTDefaultFinancialTransSetting();
            }

            Add(newTDefaultFinancialTransSetting);
            return newTDefaultFinancialTransSetting;
        }

        /// <summary>
        /// Create a new TDefaultFinancialTransSettingList object.
        /// </summary>
        public static TDefaultFinancialTransSettingList NewList()
        {
            // DataPortal_Create has an empty body and RunLocal, so the list starts empty and is
            // created on the calling side.
            return DataPortal.Create<TDefaultFinancialTransSettingList>(); 
        }

        /// <summary>
        /// Returns a TDefaultFinancialTransSettingList object based on passed in parameters.
        /// </summary>
        public static TDefaultFinancialTransSettingList GetByTransID(int transID)
        {
            // Filters on TransID only.
            return DataPortal.Fetch<TDefaultFinancialTransSettingList>(new TDefaultFinancialTransSettingCriteria
            {
                TransID = transID,
            });

        }
        

        /// <summary>
        /// Returns a TDefaultFinancialTransSettingList object based on passed in parameters.
        /// </summary>
        public static TDefaultFinancialTransSettingList GetAll()
        {
            // Empty criteria, so no filter is set from this side.
            return DataPortal.Fetch<TDefaultFinancialTransSettingList>(new TDefaultFinancialTransSettingCriteria());
        }


        
        public static bool Exists(TDefaultFinancialTransSettingCriteria criteria)
        {
            // Delegates to TDefaultFinancialTransSetting.Exists with the same criteria.
            return TDefaultFinancialTransSetting.Exists(criteria);
        }
    }
}
