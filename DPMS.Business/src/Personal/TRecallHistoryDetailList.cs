/*
 * Editable CSLA list of recall history detail rows. It is filled from tRecallHistoryDetail using
 * TRecallHistoryDetailCriteria and saved as a whole. DataPortal_Update saves the removed items
 * first and then the remaining ones inside a single transaction scope.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;

namespace DPMS.Business.Personal
{
	[Serializable]

	public class TRecallHistoryDetailList : BusinessListBase<TRecallHistoryDetailList, TRecallHistoryDetail>
	{
        #region Authorization Rules
        protected void AddAuthorizationRules()
		{
		}
		#endregion

		#region Factory Methods

        #endregion

        #region Data Access

        /// <summary>
        /// RunLocal keeps creation on the calling side, and the new list starts empty.
        /// </summary>
        [RunLocal]
		protected override void DataPortal_Create()
		{

		}


		/// <summary>
		/// Follows the same fetch pattern as the other lists, with change notifications paused
		/// during the bulk add.
		/// </summary>
		private void DataPortal_Fetch(TRecallHistoryDetailCriteria criteria)
		{
			this.RaiseListChangedEvents = false;

            var sql = string.Empty;

            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }else { 
	    	// TOP goes right after SELECT, while the WHERE and ORDER BY text follow the table
	    	// name.
	    	sql = string.Format("SELECT {2} [RecallID], [RecallRecord], [RecallDate], [LastAppt], [NextAppt], [Balance], [dtmodfd], [OfficeID] FROM [dbo].[tRecallHistoryDetail] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
	        }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != string.Empty) command.CommandType = CommandType.StoredProcedure;

                    // The criteria bag is bound as parameters, which the generated WHERE clause
                    // refers to.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TRecallHistoryDetail(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
			this.RaiseListChangedEvents = true;
		}

		/// <summary>
		/// TransactionScope makes every child save commit or roll back together, so a failure
		/// partway leaves no partial update.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
					this.RaiseListChangedEvents = false;

			// Removed children are saved first, so their rows are deleted before remaining items
			// are written. Each slot takes the object Save returns, because a CSLA save yields a
			// new instance.
			for (var index = 0; index < this.DeletedList.Count; index++)
				this.DeletedList[index] = this.DeletedList[index].Save();

			// Cleared after saving so the same deletions are not repeated on the next update.
			this.DeletedList.Clear();

			// Each remaining child is replaced by its saved copy for the same reason.
			for (var index = 0; index < this.Items.Count; index++)
				this.Items[index] = this.Items[index].Save();

			this.RaiseListChangedEvents = true;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Private so that lists come from the factory methods; AllowNew lets bound grids add rows.
		/// </summary>
		private TRecallHistoryDetailList()
		{
			this.AllowNew = true;
		}

		#endregion

		#region Factory Overrides

		/// <summary>
		/// Creates a new detail, appends it and hands it back to the binding source.
		/// </summary>
		protected override TRecallHistoryDetail AddNewCore()
		{
			TRecallHistoryDetail item = TRecallHistoryDetail.NewTRecallHistoryDetail();
			if (item == null) item = TRecallHistoryDetail.NewTRecallHistoryDetail();
			this.Add(item);
			
			return item;
		}
		
		
	    
	    public static TRecallHistoryDetailList NewList()
		{
			return DataPortal.Create<TRecallHistoryDetailList>();
		}
        
        /// <summary>
        /// All three key parts become equality filters.
        /// </summary>
        public static TRecallHistoryDetailList GetByRecallIDRecallDateRecallRecord(int recallID, DateTime recallDate, int recallRecord)
	    {
	        return DataPortal.Fetch<TRecallHistoryDetailList>(new TRecallHistoryDetailCriteria { RecallID = recallID, RecallDate = recallDate, RecallRecord = recallRecord });
	    }
	    
	    
		/// <summary>
		/// An empty criteria object carries no filters, so every row is loaded.
		/// </summary>
		public static TRecallHistoryDetailList GetAll()
	    {
	        return DataPortal.Fetch<TRecallHistoryDetailList>(new TRecallHistoryDetailCriteria());
	    }
		/// <summary>
		/// Delegates the existence check to the child type.
		/// </summary>
		public static bool Exists(TRecallHistoryDetailCriteria criteria)
		{
		    return TRecallHistoryDetail.Exists(criteria);
		}
		#endregion
	}
}
