/*
 * Loads rows of [dbo].[tLetterTriggers] into a bindable list of TLetterTrigger objects through the
 * CSLA data portal, and keeps one static cached copy of the full table. Static factories wrap a
 * TLetterTriggerCriteria and call DataPortal.Fetch, which reaches DataPortal_Fetch. That method
 * runs either the criteria's stored procedure or a SELECT composed from its TOP, WHERE and ORDER
 * BY parts, adding one item per row. All, RefreshCache and ResetCache share the _All field, which
 * GetAll fills.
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
    public class TLetterTriggerList : DynamicBindingListBase<TLetterTrigger>, IListRecordsetSupport
    {

        #region Statements
        // Cached list
        private static TLetterTriggerList _All = null;

        /// <summary>
        /// Loads the full table on first access only. Later reads return the same instance until
        /// RefreshCache or ResetCache is called, so edits to the table are not seen before then.
        /// </summary>
        public static TLetterTriggerList All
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

        /// <summary>
        /// Replaces the cache at once with a fresh GetAll result, running the query immediately.
        /// </summary>
        public static void RefreshCache()
        {
            _All = GetAll();
        }

        /// <summary>
        /// Clears the cache without querying, so the next read of All reloads the table.
        /// </summary>
        public static void ResetCache()
        {
            _All = null;
        }


        #endregion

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
        /// Notifications are paused while rows are loaded so bound controls are not refreshed once
        /// per row, then restored at the end.
        /// </summary>
        private void DataPortal_Fetch(TLetterTriggerCriteria criteria)
        {
            RaiseListChangedEvents = false;
            // With TopNRecords set to 2 and no other settings, this gives "SELECT  TOP 2  [ID],
            // ... FROM [dbo].[tLetterTriggers]" followed by the criteria's WHERE text and then an
            // empty order-by. TOP is argument {2} so that it lands right after SELECT.
            string strSQL = string.Empty; if (criteria._procName != string.Empty) strSQL = criteria._procName; else
                strSQL = String.Format("SELECT {2} [ID], [LetterName], [LetterShortKey], [LetterID], [Deleted], [SendToPrinter], [PrintPreview], " +
                "[SendToQueue], [PromptWhenPrint], [Printer], [dtmodfd] " +
                "FROM [dbo].[tLetterTriggers] " +
                "{0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            using (SqlConnection conDPMS = new SqlConnection(ADOHelper.ConnectionString))
            {
                conDPMS.Open();
                using (SqlCommand cmdSqlSelect = new SqlCommand(strSQL, conDPMS))
                {
                    if (criteria._procName != String.Empty) cmdSqlSelect.CommandType = CommandType.StoredProcedure;
                    // The same bag supplies the parameters for both the stored procedure and the
                    // SELECT text.
                    cmdSqlSelect.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader drReader
                        = new SafeDataReader(cmdSqlSelect.ExecuteReader()))
                    {
                        // The initial Read lets an empty result skip the loop and leave the list
                        // empty.
                        if (drReader.Read())
                        {
                            do
                            {
                                Add(new TLetterTrigger(drReader));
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
            return DataPortal.Fetch<TLetterTriggerList>((TLetterTriggerCriteria) criteria);
        }
        #endregion

        #region Factory Methods

        public static TLetterTriggerList Get(TLetterTriggerCriteria criteria)
        {
            return DataPortal.Fetch<TLetterTriggerList>(criteria);
        }

        private TLetterTriggerList()
        {
            AllowNew = true;
        }

        /// <summary>
        /// Returns object because this override belongs to the binding-list base. The new trigger
        /// is added to the list before it is handed to the caller.
        /// </summary>
        protected override object AddNewCore()
        {
            TLetterTrigger item = TLetterTrigger.NewTLetterTrigger();
            if (item == null)
                item = TLetterTrigger.NewTLetterTrigger(); 
            Add(item);
            return item;
        }

        

        public static TLetterTriggerList NewList()
        {
            return Csla.DataPortal.Create<TLetterTriggerList>();
        }


        /// <summary>
        /// Filters on the ID column only, and returns a list, which is empty when no row matches.
        /// </summary>
        public static TLetterTriggerList GetById(int id)
        {
            return Csla.DataPortal.Fetch<TLetterTriggerList>(new TLetterTriggerCriteria { Id = id });
        }

        /// <summary>
        /// An empty criteria loads every row of the table; All and RefreshCache rely on this.
        /// </summary>
        public static TLetterTriggerList GetAll()
        {
            return Csla.DataPortal.Fetch<TLetterTriggerList>(new TLetterTriggerCriteria());
        }






        /// <summary>
        /// Check if object exists,  without creating a new object.
        /// </summary>
        /// <returns></returns>
        public static bool Exists(TLetterTriggerCriteria criteria)
        {
            return TLetterTrigger.Exists(criteria);
        }

        #endregion
    }
}
