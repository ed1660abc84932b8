/*
 * Loads tApptTemp rows into an editable list of TApptTemp objects. Besides appointment time, chair
 * and status, these rows carry patient names, task descriptions and colour columns. The two date
 * methods skip the generated SELECT and run stored procedures instead, while the other factory
 * methods use the SELECT built in DataPortal_Fetch. All reads go through the CSLA data portal,
 * either through Get or directly through DataPortal.Fetch.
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
	/// TApptTempList (dynamic list).<br/>
	/// This is a generated <see cref="TApptTempList"/> business object.
	/// </summary>
	[Serializable()]
	public class TApptTempList : DynamicListBase<TApptTemp>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Business Methods
		#endregion
		
		#region Custom Methods

		public static TApptTempList GetByDateRange(DateTime ApptDate)
        {
        	// Takes one date, passed as ApptDate to usp_tAppt_GetAllAppt; the SELECT column list
        	// is not used.
        	return Get(new TApptTempCriteria{ _procName="usp_tAppt_GetAllAppt",
        							StateBag = {{"ApptDate" , ApptDate}}});    	
        }

		public static TApptTempList GetByDateRangeNotInQueue(DateTime ApptDate)
        {
        	// Passes the same ApptDate parameter to usp_tAppt_GetAllApptNotInQueue instead.
        	return Get(new TApptTempCriteria{ _procName="usp_tAppt_GetAllApptNotInQueue",
        							StateBag = {{"ApptDate" , ApptDate}}});    	
        }
		#endregion
				
		#region Factory Methods

		[Csla.RunLocal]
		protected void DataPortal_Create()
		{
		}
		
		private void DataPortal_Fetch(TApptTempCriteria criteria)
		{
			// Notifications are off during the load so bound controls are not refreshed once per
			// row.
			this.RaiseListChangedEvents = false;
			string selectText = string.Empty;			
			// When a procedure name is set, the command text is just that name, and the command
			// type is switched to stored procedure below.
			if (criteria._procName != string.Empty) {
				selectText = criteria._procName;
			} else {
				// {2} is the top clause right after SELECT, {0} is the where text and {1} is the
				// order-by text after the table name.
				selectText = String.Format("SELECT {2} [PatslastName], [PatsFirstName], [NeedsApptPending], [RecallEnabled], [Apptid], [PatsNumber], [Taskcd], [Tasksubtype], [Statcd], [Apptnotes], [ConfirmStatus], [Dtcreated], [Dtresolved], [Timestart], [Timeend], [Minutes], [Chairid], [Dtappt], [Taskdesclong], [Taskdescshort], [Taskgreen], [Taskred], [Taskblue], [Provider], [ApptType], [OCADocsColor], [OCADocsName], [HasAlerts], [PatsAge], [PatsHomePhone] FROM [dbo].[tApptTemp] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}
			
						
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
								
				using (SqlCommand cm = new SqlCommand(selectText, cn)) {
							
				    if (criteria._procName != string.Empty) {
				    	cm.CommandType = CommandType.StoredProcedure;
				    }
				    
    			    // The ApptDate entry from the date methods becomes the procedure's parameter
    			    // here.
    			    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
    			    
					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Works like a plain while loop: an empty result leaves the list empty.
						if (dr.Read()) {
							do {
								this.Add(new TApptTemp(dr));
							}while (dr.Read());
						}
					}	
				}
			}
				
			this.RaiseListChangedEvents = true;
		}
  
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
        	// The cast throws InvalidCastException when the criteria is not a TApptTempCriteria.
        	return TApptTempList.Get((TApptTempCriteria)criteria);
        }

        public static TApptTempList Get(TApptTempCriteria criteria)
        {
            return DataPortal.Fetch<TApptTempList>(criteria);    
        }
        
        private TApptTempList()
		{
			// AllowNew lets bound controls add rows, which AddNewCore creates.
			AllowNew = true;
		}

		protected override TApptTemp AddNewCore()
		{
			TApptTemp retval = TApptTemp.NewTApptTemp();
			// The factory is called a second time only when the first call returns null.
			if (retval == null)
			{
				retval = TApptTemp.NewTApptTemp();
			}
			this.Add(retval);
			return retval;
		}
		
		/// <summary>
        /// Factory method. Creates an empty object.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptTempList NewList()
        {
        	return DataPortal.Create<TApptTempList>();    
        }
        
        
        /// <summary>
		/// Retrieves an object based on the
		/// primary key.
		/// </summary>
		public static TApptTempList GetByApptid(int apptid)
        {
        	// Filters on Apptid and returns a list, which is empty when nothing matches.
        	return DataPortal.Fetch<TApptTempList>(new TApptTempCriteria{Apptid = apptid});    	
        }
        
        /// <summary>
        /// Factory method. Fetch all objects from list.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptTempList GetAll()
        {
            return DataPortal.Fetch<TApptTempList>(new TApptTempCriteria());    
        }
		
		public static bool Exists(TApptTempCriteria criteria)
        {
        	// Delegates to TApptTemp.Exists without building a list.
        	return TApptTemp.Exists(criteria);
        }
        
		#endregion
	}
}
