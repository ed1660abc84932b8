/*
 * Read-only list of titles loaded from tTitles, with a lazily filled static cache of all titles.
 * DataPortal_Fetch briefly lifts the read-only flag to add one TTitleInfo per row and then locks
 * the list again. RefreshCache reloads the cache, and ResetCache clears it so the next access to
 * All fetches again.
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

	public class TTitleInfoList : ReadOnlyListBase<TTitleInfoList, TTitleInfo>
	{
		/// <summary>
		/// Shared across the process; only a null value triggers a load, so an empty title table
		/// stays cached.
		/// </summary>
		private static TTitleInfoList _All;
		public static TTitleInfoList All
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
		/// Replaces the cache with a full fetch; earlier references keep their old contents.
		/// </summary>
		public static void RefreshCache()
        {
            _All = GetAll();
        }

        /// <summary>
        /// Forces the next read of All to query again.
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

		private void DataPortal_Fetch(TTitleCriteria criteria)
		{
            // A read-only list rejects Add, so the flag is lowered while rows load and restored at
            // the end.
            this.IsReadOnly = false;
			this.RaiseListChangedEvents = false;

            var sql = string.Empty;

            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }else { 
	    	// TOP goes after SELECT, and the filter and ORDER BY text follow the table name.
	    	sql = string.Format("SELECT {2} [TitleID], [Title] FROM [dbo].[tTitles] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
	        }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != string.Empty) command.CommandType = CommandType.StoredProcedure;

                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TTitleInfo(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
			this.RaiseListChangedEvents = true;
            this.IsReadOnly = true;
			}

		#endregion

		#region Constructors

		/// <summary>
		/// No AllowNew here, since the list is read-only and filled only by the fetch.
		/// </summary>
		private TTitleInfoList()
		{
		}

		#endregion


		#region Factory Methods

        /// <summary>
        /// Filters on TitleID only.
        /// </summary>
        public static TTitleInfoList GetByTitleID(int titleID)
	    {
	        return DataPortal.Fetch<TTitleInfoList>(new TTitleCriteria { TitleID = titleID });
	    }
	    
		/// <summary>
		/// Used by RefreshCache to fill the shared cache.
		/// </summary>
		public static TTitleInfoList GetAll()
	    {
	        return DataPortal.Fetch<TTitleInfoList>(new TTitleCriteria());
	    }
		/// <summary>
		/// Delegates the existence check to TTitleInfo.
		/// </summary>
		public static bool Exists(TTitleCriteria criteria)
		{
		    return TTitleInfo.Exists(criteria);
		}
		#endregion
	}
}
