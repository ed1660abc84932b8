/*
 * Reads appointment rows that include a DNSWaived column from tApptDNSWaived, or from a named
 * stored procedure, into a list that callers cannot change. Factory methods build a
 * TApptDNSWaivedCriteria and pass it through the CSLA data portal to DataPortal_Fetch. That method
 * briefly unlocks the list to add rows, then locks it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using Csla;
using Csla.Data;

namespace DPMS.Business.Schedule
{
	/// <summary>
	/// TApptDNSWaivedInfoList (read only list).<br/>
	/// This is a generated <see cref="TApptDNSWaivedInfoList"/> business object.
	/// </summary>
	[Serializable()]
	public class TApptDNSWaivedInfoList : ReadOnlyListBase<TApptDNSWaivedInfoList, TApptDNSWaivedInfo>
    {
		#region Business Methods

		protected void AddAuthorizationRules()
		{
		}

		#endregion
		
		#region Custom Methods

		public static TApptDNSWaivedInfoList GetByDateRange(DateTime CloseDate)
        {
        	// Skips the generated SELECT and runs usp_tAppt_DNSAppointments with a single
        	// parameter, CloseDate.
        	return Get(new TApptDNSWaivedCriteria(){ _procName="usp_tAppt_DNSAppointments",
        							StateBag = {{"CloseDate" , CloseDate}}});    	
        }

		#endregion
				
		#region Factory Methods

		private void DataPortal_Fetch(TApptDNSWaivedCriteria criteria)
		{
			// The read-only flag must be off for Add to work; it is switched back on only after
			// the last row has been read.
			this.IsReadOnly = false;
			this.RaiseListChangedEvents = false;
			string selectText = string.Empty;			
			if (criteria._procName != string.Empty) {
				selectText = criteria._procName;
			} else { 
				// Placeholder order: {2} is the top clause after SELECT, {0} is the where text and
				// {1} is the order-by text.
				selectText = String.Format("SELECT {2} [apptid], [dtappt], [chairid], [PatsNumber], [patintid], [taskcd], [minutes], [statcd], [apptnotes], [userid], [dtmodfd], [uploaded], [Provider], [ConfirmStatus], [ConfirmNotes], [dtcreated], [dtresolved], [tasksubtype], [OfficeID], [subtask], [patient], [DNSWaived] FROM [dbo].[tApptDNSWaived] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}
			
						
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
								
				using (SqlCommand cm = new SqlCommand(selectText, cn)) {
							
				    if (criteria._procName != string.Empty) {
				    	cm.CommandType = CommandType.StoredProcedure;
				    }
				    
    			    // StateBag values are bound as parameters for both the procedure call and the
    			    // SELECT text.
    			    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
    			    
					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// No rows leaves the list empty, and it is still set back to read-only.
						if (dr.Read()) {
							do {
								this.Add(new TApptDNSWaivedInfo(dr));
							}while (dr.Read());
						}
					}	
				}
			}
				
			this.RaiseListChangedEvents = true;
			this.IsReadOnly = true;
		}
  
        public static TApptDNSWaivedInfoList Get(TApptDNSWaivedCriteria criteria)
        {
            // Every read goes through the data portal, which creates the list and calls
            // DataPortal_Fetch with this criteria.
            return DataPortal.Fetch<TApptDNSWaivedInfoList>(criteria);    
        }

        private TApptDNSWaivedInfoList()
		{
		}
        
        
        /// <summary>
		/// Retrieves an object based on the
		/// primary key.
		/// </summary>
		public static TApptDNSWaivedInfoList GetByApptid(int apptid)
        {
        	// Filters on Apptid and still returns a list rather than a single item.
        	return DataPortal.Fetch<TApptDNSWaivedInfoList>(new TApptDNSWaivedCriteria{Apptid = apptid});    	
        }
        
        /// <summary>
        /// Factory method. Fetch all objects from list.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptDNSWaivedInfoList GetAll()
        {
            return DataPortal.Fetch<TApptDNSWaivedInfoList>(new TApptDNSWaivedCriteria());    
        }

		public static bool Exists(TApptDNSWaivedCriteria criteria)
        {
        	// Delegates to TApptDNSWaivedInfo.Exists with the same criteria and builds no list.
        	return TApptDNSWaivedInfo.Exists(criteria);
        }
        
		#endregion
	}
}
