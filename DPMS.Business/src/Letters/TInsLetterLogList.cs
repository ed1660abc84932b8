/*
 * Loads rows of tInsLetterLog into a CSLA dynamic list of TInsLetterLog children, either through a
 * generated SELECT or through a stored procedure named in the criteria. Every public factory
 * builds a TInsLetterLogCriteria and hands it to DataPortal.Fetch, which reaches DataPortal_Fetch.
 * In both modes the criteria's StateBag supplies the SQL parameters. New rows come through
 * AddNewCore, and existence checks go straight to TInsLetterLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class TInsLetterLogList : DynamicListBase<TInsLetterLog>, IListRecordsetSupport
    {
        /// <summary>
        /// Switches the fetch into stored-procedure mode: the procedure name replaces the SELECT,
        /// and PatientNumber is carried in the StateBag as its only parameter.
        /// </summary>
        public static TInsLetterLogList GetForFamily(int PatientNumber)
        {
            var criteria = new TInsLetterLogCriteria { _procName = "usp_TLetterLog_ByPatient" };
            criteria.StateBag.Add("PatientNumber", PatientNumber);
            return Get(criteria);
        }

        public static TInsLetterLogList GetByClaimNumber(int claimNumber)
        {
            return Get(new TInsLetterLogCriteria { ClaimNumber = claimNumber });
        }
        #region Authorization Rules

        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Factory Methods
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// A non-empty _procName takes priority over the generated SELECT. List-changed events are
        /// off while rows are added, so binding sees one refresh instead of one per row. A query
        /// that returns no rows leaves the list empty.
        /// </summary>
        private void DataPortal_Fetch(TInsLetterLogCriteria criteria)
        {
            this.RaiseListChangedEvents = false;
            String sql = String.Empty;
            if (criteria._procName != String.Empty)
                sql = criteria._procName;
            else
                sql = $"SELECT {criteria.GetTopNClause()} [InsLetterID], [InsLetterType], [ClaimNumber], [Instance], [Method], [OfficeID] FROM [dbo].[tInsLetterLog] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    // Only procedure mode needs this; the generated SELECT runs as the default
                    // text command.
                    if (criteria._procName != String.Empty)
                        cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TInsLetterLog(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Casts the generic criteria, so any other criteria type throws InvalidCastException
        /// before the fetch starts.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TInsLetterLogList>((TInsLetterLogCriteria)criteria);
        }

        public static TInsLetterLogList Get(TInsLetterLogCriteria criteria)
        {
            return DataPortal.Fetch<TInsLetterLogList>(criteria);
        }
        #region Constructor

        private TInsLetterLogList()
        {
          /* Use factory methods */
            this.AllowNew = true;
        }
        #endregion

        #region Child Factory
        /// <summary>
        /// Used by AddNew and bound grids. A null from the factory gets exactly one more attempt,
        /// and the child is added to this list before it is returned.
        /// </summary>
        protected override TInsLetterLog AddNewCore()
        {
            TInsLetterLog child = TInsLetterLog.NewTInsLetterLog();
            if ((object)child == null)
            { child = TInsLetterLog.NewTInsLetterLog(); } // Only retry once, subsequent failures will throw the error to client

            this.Add(child);
            return child;
        }
        #endregion

        public static TInsLetterLogList NewList()
        {
            return DataPortal.Create<TInsLetterLogList>();
        }

        public static TInsLetterLogList GetByInsLetterID(int insLetterID)
        {
            return DataPortal.Fetch<TInsLetterLogList>(new TInsLetterLogCriteria { InsLetterID = insLetterID });
        }

        public static TInsLetterLogList GetAll()
        {
            return DataPortal.Fetch<TInsLetterLogList>(new TInsLetterLogCriteria());
        }

        public static bool Exists(TInsLetterLogCriteria criteria)
        {
            return TInsLetterLog.Exists(criteria);
        }

        #endregion


    }
}
