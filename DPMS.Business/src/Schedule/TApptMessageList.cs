/*
 * Loads tApptMessage rows into an editable, bindable list of TApptMessage objects. Factory methods
 * wrap a TApptMessageCriteria and send it through the CSLA data portal to DataPortal_Fetch. That
 * method runs either a generated SELECT or a named stored procedure and adds one object per row.
 * Rows added through bound controls come from AddNewCore.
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
	/// TApptMessageList (dynamic list).<br/>
	/// This is a generated <see cref="TApptMessageList"/> business object.
	/// </summary>
	[Serializable()]
	public class TApptMessageList : DynamicBindingListBase<TApptMessage>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
		#region Business Methods

		protected void AddAuthorizationRules()
		{
		}

		#endregion
				
		#region Factory Methods

		/// <summary>
		/// RunLocal keeps creation on the client, and the new list starts empty.
		/// </summary>
		[Csla.RunLocal]
		protected void DataPortal_Create()
		{
		}
		
		private void DataPortal_Fetch(TApptMessageCriteria criteria)
		{
			// Change notifications are off while rows are added and are switched back on at the
			// end.
			this.RaiseListChangedEvents = false;
			string selectText = string.Empty;			
			// A non-empty _procName replaces the SELECT, and the command then runs as a stored
			// procedure with StateBag values as parameters.
			if (criteria._procName != string.Empty) {
				selectText = criteria._procName;
			} else { 
				// {2} is the top clause after SELECT, {0} is the where text and {1} is the
				// order-by text.
				selectText = String.Format("SELECT {2} [MessageID], [MessageText], [FirstLine], [SecondLine], [ThirdLine], [DateCreated], [MessageDeleted], [dtmodfd] FROM [dbo].[tApptMessage] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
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
								this.Add(new TApptMessage(dr));
							}while (dr.Read());
						}
					}	
				}
			}
				
			this.RaiseListChangedEvents = true;
		}
  
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
        	// The cast throws InvalidCastException when given criteria of another type.
        	return TApptMessageList.Get((TApptMessageCriteria)criteria);
        }

        public static TApptMessageList Get(TApptMessageCriteria criteria)
        {
            return DataPortal.Fetch<TApptMessageList>(criteria);    
        }
        
        private TApptMessageList()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Returns object to match the overridden base signature; the new item is added to the list
		/// before it is returned.
		/// </summary>
		protected override object AddNewCore()
		{
			TApptMessage retval = TApptMessage.NewTApptMessage();
			// The factory is called a second time only if the first call returns null.
			if (retval == null)
			{
				retval = TApptMessage.NewTApptMessage();
			}
			this.Add(retval);
			return retval;
		}
		
		/// <summary>
        /// Factory method. Creates an empty object.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptMessageList NewList()
        {
        	return DataPortal.Create<TApptMessageList>();    
        }
        
        
        /// <summary>
		/// Retrieves an object based on the
		/// primary key.
		/// </summary>
		public static TApptMessageList GetByMessageID(int messageID)
        {
        	// Filters on MessageID and still returns a list, which is empty when nothing matches.
        	return DataPortal.Fetch<TApptMessageList>(new TApptMessageCriteria{MessageID = messageID});    	
        }
        
        /// <summary>
        /// Factory method. Fetch all objects from list.
        /// </summary>
        /// <returns>A reference to the created object.</returns>
        public static TApptMessageList GetAll()
        {
            return DataPortal.Fetch<TApptMessageList>(new TApptMessageCriteria());    
        }

		public static bool Exists(TApptMessageCriteria criteria)
        {
        	// Delegates to TApptMessage.Exists without loading a list.
        	return TApptMessage.Exists(criteria);
        }
        
		#endregion
	}
}
