/*
 * Loads rows of tLettersQueue into a CSLA dynamic list of TLettersQueue children. Factory methods
 * wrap a TLettersQueueCriteria and call DataPortal.Fetch, which reaches DataPortal_Fetch. That
 * method runs either a stored procedure named by the criteria or a SELECT built from the
 * criteria's TOP, WHERE and ORDER BY pieces, with parameters from its StateBag in both cases.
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
    public class TLettersQueueList : DynamicListBase<TLettersQueue>, IListRecordsetSupport
    {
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
        /// Suppresses list-changed events while rows are appended, one child per row through the
        /// reader constructor, and turns them back on at the end. A query with no rows gives an
        /// empty list.
        /// </summary>
        private void DataPortal_Fetch(TLettersQueueCriteria criteria)
        {
            this.RaiseListChangedEvents = false;
            String sql = String.Empty;
            if (criteria._procName != String.Empty)
                sql = criteria._procName;
            else
                sql = $"SELECT {criteria.GetTopNClause()} [Order], [PatsNumber], [LetterID], [SendTo], [Language], [Printed], [Date], [OfficeID] FROM [dbo].[tLettersQueue] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    // Needed only in procedure mode, where the command text is just the procedure
                    // name.
                    if (criteria._procName != String.Empty)
                        cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TLettersQueue(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// A generic criteria object must be a TLettersQueueCriteria; anything else throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TLettersQueueList>((TLettersQueueCriteria)criteria);
        }

        public static TLettersQueueList Get(TLettersQueueCriteria criteria)
        {
            return DataPortal.Fetch<TLettersQueueList>(criteria);
        }
        #region Constructor

        private TLettersQueueList()
        {
          /* Use factory methods */
            this.AllowNew = true;
        }
        #endregion

        #region Child Factory
        /// <summary>
        /// Used by AddNew and bound grids. The child comes from the TLettersQueue factory, with one
        /// retry if it returns null, and is appended before it is returned.
        /// </summary>
        protected override TLettersQueue AddNewCore()
        {
            TLettersQueue child = TLettersQueue.NewTLettersQueue();
            if ((object)child == null)
            { child = TLettersQueue.NewTLettersQueue(); } // Only retry once, subsequent failures will throw the error to client

            this.Add(child);
            return child;
        }
        #endregion

        public static TLettersQueueList NewList()
        {
            return DataPortal.Create<TLettersQueueList>();
        }

        /// <summary>
        /// Returns a list even though it filters on one Order value; an unknown value gives an
        /// empty list rather than an exception.
        /// </summary>
        public static TLettersQueueList GetByOrder(int order)
        {
            return DataPortal.Fetch<TLettersQueueList>(new TLettersQueueCriteria { Order = order });
        }

        public static TLettersQueueList GetAll()
        {
            return DataPortal.Fetch<TLettersQueueList>(new TLettersQueueCriteria());
        }

        public static bool Exists(TLettersQueueCriteria criteria)
        {
            return TLettersQueue.Exists(criteria);
        }

        #endregion


    }
}
