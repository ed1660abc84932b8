/*
 * Loads tApptResolution rows (ResolutionID, ApptID, ClinicalID, CancelReasonID) into an editable
 * list of TApptResolution objects. Factory methods build a TApptResolutionCriteria and pass it
 * through the CSLA data portal to DataPortal_Fetch. That method runs either a generated SELECT or
 * a named stored procedure. GetByApptIdArray is the batch lookup that TApptList runs after each of
 * its fetches to attach reason descriptions to its appointments.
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
	/// TApptResolutionList (dynamic list).<br/>
	/// This is a generated <see cref="TApptResolutionList"/> business object.
	/// </summary>
	[Serializable()]
	public class TApptResolutionList : DynamicListBase<TApptResolution>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Business Methods

		protected void AddAuthorizationRules()
		{
		}

		#endregion
		
		#region Custom Methods

		/// <summary>
		/// An empty array returns an empty list without touching the database, because IN () is not
		/// valid SQL. For example, {12, 15} becomes WHERE ApptID IN (12,15); a null array throws on
		/// Length.
		/// </summary>
		public static TApptResolutionList GetByApptIdArray(int[] list)
        {
			if (list.Length == 0)
				return NewList();
			return Get(new TApptResolutionCriteria{WhereClause=$"WHERE ApptID IN ({string.Join(",",list)})"});
		}

        public static TApptResolutionList GetByApptId(int ApptId)
        {
            // Uses the typed ApptID field rather than where text, so it can return several rows
            // for one appointment.
            return Get(new TApptResolutionCriteria { ApptID =ApptId});
        }
		#endregion
				
		#region Factory Methods

		[Csla.RunLocal]
		protected void DataPortal_Create()
		{
		}
		
		private void DataPortal_Fetch(TApptResolutionCriteria criteria)
		{
			// Notifications are suppressed while rows are added, then restored at the end.
			this.RaiseListChangedEvents = false;
			string selectText = string.Empty;			
			// A non-empty _procName is run as a stored procedure in place of the generated SELECT.
			if (criteria._procName != string.Empty) {
				selectText = criteria._procName;
			} else { 
				// {2} is the top clause after SELECT, {0} is the where text and {1} is the
				// order-by text.
				selectText = String.Format("SELECT {2} [ResolutionID], [ApptID], [ClinicalID], [CancelReasonID], [dtmodfd] FROM [dbo].[tApptResolution] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}
			
						
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
								
				using (SqlCommand cm = new SqlCommand(selectText, cn)) {
							
				    if (criteria._procName != string.Empty) {
				    	cm.CommandType = CommandType.StoredProcedure;
				    }
				    
    			    // StateBag entries become command parameters; GetByApptIdArray adds none,
    			    // because its IDs are already in the SQL text.
    			    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
    			    
					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read()) {
							do {
								this.Add(new TApptResolution(dr));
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
        	return TApptResolutionList.Get((TApptResolutionCriteria)criteria);
        }

        public static TApptResolutionList Get(TApptResolutionCriteria criteria)
        {
            return DataPortal.Fetch<TApptResolutionList>(criteria);    
        }
        
        private TApptResolutionList()
		{
			// Private constructor, so callers use the factory methods; AllowNew enables adding
			// rows through AddNewCore.
			AllowNew = true;
		}

		protected override TApptResolution AddNewCore()
		{
			TApptResolution retval = TApptResolution.NewTApptResolution();
			// The factory is called a second time only when the first call returns null.
			if (retval == null)
			{
				retval = TApptResolution.NewTApptResolution();
			}
			this.Add(retval);
			return retval;
		}
		
		/// <summary>
        /// Factory method. Creates an empty object.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptResolutionList NewList()
        {
        	return DataPortal.Create<TApptResolutionList>();    
        }
        
        
        /// <summary>
		/// Retrieves an object based on the
		/// primary key.
		/// </summary>
		public static TApptResolutionList GetByResolutionID(int resolutionID)
        {
        	return DataPortal.Fetch<TApptResolutionList>(new TApptResolutionCriteria{ResolutionID = resolutionID});    	
        }
        
        /// <summary>
        /// Factory method. Fetch all objects from list.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptResolutionList GetAll()
        {
            return DataPortal.Fetch<TApptResolutionList>(new TApptResolutionCriteria());    
        }
		
		public static bool Exists(TApptResolutionCriteria criteria)
        {
        	// Delegates to TApptResolution.Exists and loads no list.
        	return TApptResolution.Exists(criteria);
        }
        
		#endregion
	}
}
