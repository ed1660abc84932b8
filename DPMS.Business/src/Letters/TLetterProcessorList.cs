/*
 * Loads rows of [dbo].[tLetterProcessor] into a bindable list of TLetterProcessor objects through
 * the CSLA data portal. The static factories build a TLetterProcessorCriteria and call
 * DataPortal.Fetch, which reaches DataPortal_Fetch. That method either runs the criteria's stored
 * procedure or composes a SELECT from the criteria's TOP, WHERE and ORDER BY parts, then adds one
 * item per row read. Empty lists come from DataPortal.Create, and rows added by a bound control
 * come from AddNewCore.
 */
#region Statements

using System;
using System.Collections.Generic;
using System.Data;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;

#endregion

namespace DPMS.Business.Letters
{
    [Serializable()]
    public class TLetterProcessorList : DynamicListBase<TLetterProcessor>, IListRecordsetSupport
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
        /// Change notifications are switched off while rows are added so listeners are not told
        /// once per row. They are switched back on after the reader is finished.
        /// </summary>
        private void DataPortal_Fetch(TLetterProcessorCriteria criteria)
        {
            RaiseListChangedEvents = false;
            // With TopNRecords set to 5, the text starts "SELECT  TOP 5  [ProcessID], ...",
            // followed by FROM [dbo].[tLetterProcessor], then the where text and the order-by text
            // in that order. TOP must directly follow SELECT, which is why it is passed as
            // argument {2}.
            string strSQL = string.Empty; if (criteria._procName != string.Empty) strSQL = criteria._procName; else
                strSQL = String.Format("SELECT {2} [ProcessID], [ProcessGuid], [StartDate], [CompletedDate], [FileName], [Type], " +
                "[Info1], [Info2], [Info3] " +
                "FROM [dbo].[tLetterProcessor] " +
                "{0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            using (SqlConnection conDPMS = new SqlConnection(ADOHelper.ConnectionString))
            {
                conDPMS.Open();
                using (SqlCommand cmdSqlSelect = new SqlCommand(strSQL, conDPMS))
                {
                    if (criteria._procName != String.Empty) cmdSqlSelect.CommandType = CommandType.StoredProcedure;
                    // Parameters come from the same bag in both branches, so a stored procedure
                    // receives one parameter for each criteria entry that was set.
                    cmdSqlSelect.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader drReader
                        = new SafeDataReader(cmdSqlSelect.ExecuteReader()))
                    {
                        // The first Read guards the do-while loop, so an empty result leaves the
                        // list empty.
                        if (drReader.Read())
                        {
                            do
                            {
                                Add(new TLetterProcessor(drReader));
                            }
                            while (drReader.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        #endregion

        #region Interface Implementation
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException when criteria is any other IGeneratedCriteria
            // implementation.
            return DataPortal.Fetch<TLetterProcessorList>((TLetterProcessorCriteria) criteria);
        }
        #endregion

        #region Factory Methods

        public static TLetterProcessorList Get(TLetterProcessorCriteria criteria)
        {
            return DataPortal.Fetch<TLetterProcessorList>(criteria);
        }

        private TLetterProcessorList()
        {
            AllowNew = true;
        }

        /// <summary>
        /// Called when a bound control asks for a new row. The new item is added to this list
        /// before it is returned.
        /// </summary>
        protected override TLetterProcessor AddNewCore()
        {
            TLetterProcessor item = TLetterProcessor.NewTLetterProcessor();
            if (item == null)
                item = TLetterProcessor.NewTLetterProcessor(); 
            Add(item);
            return item;
        }

        public static TLetterProcessorList NewList()
        {
            return Csla.DataPortal.Create<TLetterProcessorList>();
        }


        public static TLetterProcessorList GetByProcessID(int processID)
        {
            // Filters on ProcessID only. The result is always a list, which is empty when no row
            // matches.
            return Csla.DataPortal.Fetch<TLetterProcessorList>(new TLetterProcessorCriteria { ProcessID = processID });
        }

        public static TLetterProcessorList GetAll()
        {
            // An empty criteria produces a SELECT with no filter, so every row of the table is
            // loaded.
            return Csla.DataPortal.Fetch<TLetterProcessorList>(new TLetterProcessorCriteria());
        }






        /// <summary>
        /// Check if object exists,  without creating a new object.
        /// </summary>
        /// <returns></returns>
        public static bool Exists(TLetterProcessorCriteria criteria)
        {
            return TLetterProcessor.Exists(criteria);
        }

        #endregion
    }
}
