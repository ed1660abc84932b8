/*
 * Loads tDocking rows into an editable list of TDocking objects. Each row holds a patient number,
 * task code, notes, minutes, provider, subtype, old appointment ID and office. Factory methods
 * build a TDockingCriteria and hand it to the CSLA data portal, whose DataPortal_Fetch runs a
 * generated SELECT or a named stored procedure and adds one item per row.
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
	/// TDockingList (dynamic list).<br/>
	/// This is a generated <see cref="TDockingList"/> business object.
	/// </summary>
	[Serializable()]
	public class TDockingList : DynamicListBase<TDocking>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Business Methods

		protected void AddAuthorizationRules()
		{
		}

		#endregion
				
		#region Factory Methods

		/// <summary>
		/// RunLocal keeps creation on the client, so NewList returns an empty list without a query.
		/// </summary>
		[Csla.RunLocal]
		protected void DataPortal_Create()
		{
		}
		
		private void DataPortal_Fetch(TDockingCriteria criteria)
		{
			// Notifications are suppressed while rows are added and restored once loading ends.
			this.RaiseListChangedEvents = false;
			string selectText = string.Empty;			
			// A non-empty _procName is run as a stored procedure, and the generated SELECT is not
			// used.
			if (criteria._procName != string.Empty) {
				selectText = criteria._procName;
			} else { 
				// {2} is the top clause after SELECT, {0} is the where text and {1} is the
				// order-by text.
				selectText = String.Format("SELECT {2} [DockPatsNumber], [DockTaskCode], [DockNotes], [DockMinutes], [Provider], [DockTaskSubType], [OldApptID], [OfficeID] FROM [dbo].[tDocking] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}
			
						
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
								
				using (SqlCommand cm = new SqlCommand(selectText, cn)) {
							
				    if (criteria._procName != string.Empty) {
				    	cm.CommandType = CommandType.StoredProcedure;
				    }
				    
    			    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
    			    
					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Works like a plain while loop: no rows gives an empty list.
						if (dr.Read()) {
							do {
								this.Add(new TDocking(dr));
							}while (dr.Read());
						}
					}	
				}
			}
				
			this.RaiseListChangedEvents = true;
		}
  
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
        	// The cast throws InvalidCastException for criteria of another type.
        	return TDockingList.Get((TDockingCriteria)criteria);
        }

        public static TDockingList Get(TDockingCriteria criteria)
        {
            return DataPortal.Fetch<TDockingList>(criteria);    
        }
        
        private TDockingList()
		{
			// Private, so instances come from the factory methods; AllowNew enables adding rows
			// through AddNewCore.
			AllowNew = true;
		}

		protected override TDocking AddNewCore()
		{
			TDocking retval = TDocking.NewTDocking();
			// The factory is called a second time only if the first call returns null.
			if (retval == null)
			{
				retval = TDocking.NewTDocking();
			}
			this.Add(retval);
			return retval;
		}
		
		/// <summary>
        /// Factory method. Creates an empty object.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TDockingList NewList()
        {
        	return DataPortal.Create<TDockingList>();    
        }
        
        
        /// <summary>
		/// Retrieves an object based on the
		/// primary key.
		/// </summary>
		public static TDockingList GetByDockPatsNumber(int dockPatsNumber)
        {
        	// Filters on DockPatsNumber and still returns a list, which is empty if no row
        	// matches.
        	return DataPortal.Fetch<TDockingList>(new TDockingCriteria{DockPatsNumber = dockPatsNumber});    	
        }
        
        /// <summary>
        /// Factory method. Fetch all objects from list.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TDockingList GetAll()
        {
            return DataPortal.Fetch<TDockingList>(new TDockingCriteria());    
        }

		public static bool Exists(TDockingCriteria criteria)
        {
        	// Delegates to TDocking.Exists and loads no list.
        	return TDocking.Exists(criteria);
        }
        
		#endregion
	}
}
