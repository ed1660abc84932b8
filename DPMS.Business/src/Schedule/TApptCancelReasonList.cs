/*
 * Loads appointment cancel reason rows from tApptCancelReasons into an editable list of
 * TApptCancelReason objects. The rows come either from a generated SELECT or from a stored
 * procedure named in the criteria. Factory methods build a TApptCancelReasonCriteria and hand it
 * to the CSLA data portal, which runs DataPortal_Fetch to fill the list. A static copy of the full
 * list is kept in _All: it is loaded the first time All is read, reloaded by RefreshCache and
 * dropped by ResetCache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using Csla;
using Csla.Data;

namespace DPMS.Business.Schedule
{
	/// <summary>
	/// TApptCancelReasonList (dynamic list).<br/>
	/// This is a generated <see cref="TApptCancelReasonList"/> business object.
	/// </summary>
	[Serializable()]
	public class TApptCancelReasonList : DynamicListBase<TApptCancelReason>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		/// <summary>
		/// Process-wide cache shared by every caller; null means it has not been loaded yet or was
		/// reset.
		/// </summary>
		private static TApptCancelReasonList _All;
		
		public static TApptCancelReasonList All
		{
			get
			{
				// Lazy load: the first read, and the first read after ResetCache, each run a full
				// database fetch through GetAll.
				if( _All == null )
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
		
		/// <summary>
		/// Only clears the cache; the reload waits until All is next read.
		/// </summary>
		public static void ResetCache()
		{
			_All = null;
		}
	    
		#region Business Methods

		protected void AddAuthorizationRules()
		{
		}

		#endregion

				
		#region Factory Methods

		[Csla.RunLocal]
		protected void DataPortal_Create()
		{
		}
		
		private void DataPortal_Fetch(TApptCancelReasonCriteria criteria)
		{
			// Notifications are off while rows are added, so bound controls are not told about
			// each row one at a time.
			this.RaiseListChangedEvents = false;
			string selectText = string.Empty;			
			// A non-empty _procName wins: its text runs as a stored procedure, and the where,
			// order-by and top clauses are not used.
			if (criteria._procName != string.Empty) {
				selectText = criteria._procName;
			} else { 
				// The top clause ({2}) goes right after SELECT, and the where ({0}) and order-by
				// ({1}) text follow the table name.
				selectText = String.Format("SELECT {2} [ReasonID], [ReasonDesc], [ReasonStatus], [dtmodfd] FROM [dbo].[tApptCancelReasons] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}
			
						
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
								
				using (SqlCommand cm = new SqlCommand(selectText, cn)) {
							
				    if (criteria._procName != string.Empty) {
				    	cm.CommandType = CommandType.StoredProcedure;
				    }
				    
    			    // StateBag entries become SQL parameters, whether the command is a stored
    			    // procedure or the SELECT text.
    			    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
    			    
					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Works like a plain while loop: a query with no rows leaves the list
						// empty.
						if (dr.Read()) {
							do {
								this.Add(new TApptCancelReason(dr));
							}while (dr.Read());
						}
					}	
				}
			}
				
			this.RaiseListChangedEvents = true;
		}
  
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
        	return TApptCancelReasonList.Get((TApptCancelReasonCriteria)criteria);
        }

        public static TApptCancelReasonList Get(TApptCancelReasonCriteria criteria)
        {
            return DataPortal.Fetch<TApptCancelReasonList>(criteria);    
        }
        
        /// <summary>
        /// Private, so instances come from the factory methods through the data portal; AllowNew
        /// lets bound controls add rows through AddNewCore.
        /// </summary>
        private TApptCancelReasonList()
		{
			AllowNew = true;
		}

		protected override TApptCancelReason AddNewCore()
		{
			TApptCancelReason retval = TApptCancelReason.NewTApptCancelReason();
			// The factory is called a second time only when the first call returns null, and the
			// result is added either way.
			if (retval == null)
			{
				retval = TApptCancelReason.NewTApptCancelReason();
			}
			this.Add(retval);
			return retval;
		}
		
		/// <summary>
        /// Factory method. Creates an empty object.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptCancelReasonList NewList()
        {
        	return DataPortal.Create<TApptCancelReasonList>();    
        }
        
        
        /// <summary>
		/// Retrieves an object based on the
		/// primary key.
		/// </summary>
		public static TApptCancelReasonList GetByReasonID(int reasonID)
        {
        	return DataPortal.Fetch<TApptCancelReasonList>(new TApptCancelReasonCriteria{ReasonID = reasonID});    	
        }
        
        /// <summary>
        /// Factory method. Fetch all objects from list.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptCancelReasonList GetAll()
        {
            return DataPortal.Fetch<TApptCancelReasonList>(new TApptCancelReasonCriteria());    
        }

		public static bool Exists(TApptCancelReasonCriteria criteria)
        {
        	return TApptCancelReason.Exists(criteria);
        }
        
		#endregion
	}
}
