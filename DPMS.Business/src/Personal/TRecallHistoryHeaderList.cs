/*
 * Bindable list of recall history headers read from tRecallHistoryHeader. It also keeps a
 * process-wide cached copy of every row. All loads the cache on first use, RefreshCache reloads
 * it, and ResetCache discards it so the next read of All fetches again. Other lookups go through
 * DataPortal.Fetch with TRecallHistoryHeaderCriteria.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	[Serializable]

	public class TRecallHistoryHeaderList : DynamicBindingListBase<TRecallHistoryHeader>, IListRecordsetSupport
	{
		/// <summary>
		/// Static, so one cached list is shared by every caller in the process until it is
		/// refreshed or reset.
		/// </summary>
		private static TRecallHistoryHeaderList _All;
		public static TRecallHistoryHeaderList All
		{

			get
            {
                // Only a null cache triggers a load, so an empty result stays cached and is not
                // fetched again.
                if (_All == null)
                {
                    RefreshCache();
                }
                return _All;
            }
        }

		/// <summary>
		/// Replaces the cache with a fresh full fetch. Lists already handed out keep their old
		/// contents.
		/// </summary>
		public static void RefreshCache()
        {
            _All = GetAll();
        }

        /// <summary>
        /// Defers the reload to the next read of All.
        /// </summary>
        public static void ResetCache()
        {
            _All = null;
        }


        #region Authorization Rules
        protected void AddAuthorizationRules()
		{
		}
		#endregion

		#region Factory Methods

		#endregion

		#region Data Access

		[RunLocal]
		protected void DataPortal_Create()
		{

		}


		/// <summary>
		/// Rows are appended with list-change events suppressed and events are re-enabled once the
		/// reader is done.
		/// </summary>
		private void DataPortal_Fetch(TRecallHistoryHeaderCriteria criteria)
		{
			this.RaiseListChangedEvents = false;

            var sql = string.Empty;

            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }else { 
	    	// TOP is inserted after SELECT; the WHERE and ORDER BY text follow the table name.
	    	sql = string.Format("SELECT {2} [ID], [ActionDate], [UserID], [ActionSummary], [ListingType], [Action], [SendToCorp], [IncludeLabels], [dtmodfd], [FromDate], [ToDate], [CompletionDate], [RecallType] FROM [dbo].[tRecallHistoryHeader] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
	        }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != string.Empty) command.CommandType = CommandType.StoredProcedure;

                    // Every criteria bag entry becomes a command parameter.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TRecallHistoryHeader(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
			this.RaiseListChangedEvents = true;
		}

        /// <summary>
        /// Serves IListRecordsetSupport; any criteria type other than TRecallHistoryHeaderCriteria
        /// throws on the cast.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return Get((TRecallHistoryHeaderCriteria)criteria);
        }


        /// <summary>
        /// Runs DataPortal_Fetch with the given criteria.
        /// </summary>
        public static TRecallHistoryHeaderList Get(TRecallHistoryHeaderCriteria criteria)
		{
			return DataPortal.Fetch<TRecallHistoryHeaderList>(criteria);            
		}


		#endregion

		#region Constructors

		/// <summary>
		/// Instances come only from the factories; AllowNew permits AddNew from bound controls.
		/// </summary>
		private TRecallHistoryHeaderList()
		{
			this.AllowNew = true;
		}

		#endregion

		#region Factory Overrides

		/// <summary>
		/// Creates a new header, appends it and returns it to the binding source.
		/// </summary>
		protected override object AddNewCore()
		{
			TRecallHistoryHeader item = TRecallHistoryHeader.NewTRecallHistoryHeader();
			if (item == null) item = TRecallHistoryHeader.NewTRecallHistoryHeader();
			this.Add(item);
			
			return item;
		}
		
		
	    
	    public static TRecallHistoryHeaderList NewList()
		{
			return DataPortal.Create<TRecallHistoryHeaderList>();
		}
        
        /// <summary>
        /// Filters on the ID column only.
        /// </summary>
        public static TRecallHistoryHeaderList GetById(int id)
	    {
	        return DataPortal.Fetch<TRecallHistoryHeaderList>(new TRecallHistoryHeaderCriteria { Id = id });
	    }
	    
	    
		/// <summary>
		/// Used by RefreshCache, so the cache always holds the unfiltered table.
		/// </summary>
		public static TRecallHistoryHeaderList GetAll()
	    {
	        return DataPortal.Fetch<TRecallHistoryHeaderList>(new TRecallHistoryHeaderCriteria());
	    }
		/// <summary>
		/// Delegates to the item type's existence check.
		/// </summary>
		public static bool Exists(TRecallHistoryHeaderCriteria criteria)
		{
		    return TRecallHistoryHeader.Exists(criteria);
		}
		#endregion
	}
}
