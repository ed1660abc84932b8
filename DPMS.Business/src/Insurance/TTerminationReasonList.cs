/*
 * Loads and edits rows of [dbo].[tTerminationReasons] as a list of TTerminationReason items. The
 * static factories call the CSLA DataPortal, which creates the list through the private
 * constructor and runs DataPortal_Fetch with a TTerminationReasonCriteria. That fetch either
 * executes the criteria's stored procedure or formats a SELECT from its TOP, WHERE and ORDER BY
 * text. It passes the criteria bag as SQL parameters and adds one item per returned row. AllowNew
 * and AddNewCore let a bound grid add in-memory rows.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
using System.Data.SqlClient;
using System.Collections;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TTerminationReasonList : DynamicListBase<TTerminationReason>, IListRecordsetSupport
    {
        /// <summary>
        /// Empty, so no authorization rules are registered by this list.
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }

        /// <summary>
        /// Runs on the client and does nothing, so NewList returns an empty list with no database
        /// access.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TTerminationReasonCriteria criteria)
        {
            // Silences list-changed events during the bulk load. They are restored after the
            // reader loop finishes.
            this.RaiseListChangedEvents = false;
            string cmd = string.Empty;
            if (criteria._procName != string.Empty)
            {
                cmd = criteria._procName;
            }
            else
            {
                // For a default criteria, with TopNRecords 0 and OrderByClause null, this becomes
                // "SELECT  [ReasonID], [Reason], [ReasonDescWord] FROM [dbo].[tTerminationReasons]
                // " followed by whatever GetWhereClause returns.
                cmd = string.Format("SELECT {2} [ReasonID], [Reason], [ReasonDescWord] FROM [dbo].[tTerminationReasons] {0} {1}",
                                       criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(cmd, connection))
                {
                        // With a procedure name the command text is just that name, so the
                        // CommandType must be switched or the name would run as plain SQL text.
                        if (criteria._procName != string.Empty)
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                       command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                       using (SafeDataReader dataReader = new SafeDataReader(command.ExecuteReader()))
                       {
                           // Adds nothing when the first Read fails, and otherwise keeps adding
                           // until the reader is exhausted.
                           if (dataReader.Read())
                               do
                                   Add(new TTerminationReason(dataReader));
                               while (dataReader.Read());
                       }
                };
            };
            RaiseListChangedEvents = true;
        }

        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The cast fails with InvalidCastException for any other criteria type. The result is
            // a separate, freshly fetched list.
            return DataPortal.Fetch<TTerminationReasonList>((TTerminationReasonCriteria)criteria);
        }

        public static TTerminationReasonList Get(TTerminationReasonCriteria criteria)
        {
            return DataPortal.Fetch<TTerminationReasonList>(criteria);
        }

        /// <summary>
        /// Private, so lists come only from the static factories and the data portal.
        /// </summary>
        private TTerminationReasonList()
        { 
            AllowNew = true; // this will allow grid (EditableGridForm) bind new row because of base dtls will not allow/does not support new row
        }
        /// <summary>
        /// Create new row. Note: New Items will not be create into db because of new is on memory, need to manual save the new row.
        /// </summary>
        /// <returns></returns>
        protected override TTerminationReason AddNewCore()
        {
            // One retry is made when the factory returns null, and the item is added to the list
            // before being handed back.
            TTerminationReason newBO = TTerminationReason.NewTTerminationReason();
            if (newBO == null)
                newBO = TTerminationReason.NewTTerminationReason();
            Add(newBO);
            return newBO;
        }

        public static TTerminationReasonList NewList()
        {
            return DataPortal.Create<TTerminationReasonList>();
        }

		public static TTerminationReasonList GetByReasonID(short reasonID)
		{
			// Builds a criteria whose bag holds just ReasonID, as a short.
			return DataPortal.Fetch<TTerminationReasonList>(new TTerminationReasonCriteria{ReasonID = reasonID});
		}
		
		public static TTerminationReasonList GetAll()
		{
			// An empty criteria carries no bag entries, so no column filter comes from it.
			return DataPortal.Fetch<TTerminationReasonList>(new TTerminationReasonCriteria());
		}
		
		public static bool Exists(TTerminationReasonCriteria criteria)
		{
			// Delegates to TTerminationReason.Exists with the same criteria and does not load a
			// list.
			return TTerminationReason.Exists(criteria);
		}
    }
}
