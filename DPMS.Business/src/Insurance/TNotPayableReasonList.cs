/*
 * Loads not-payable reasons, each an ID and a description, into a bindable CSLA list, and keeps
 * one process-wide copy in a static cache. The All property fills that cache on first read through
 * RefreshCache and GetAll, which fetches through the data portal. ResetCache empties the cache so
 * the next read of All fetches again, while RefreshCache reloads at once. DataPortal_Fetch runs
 * either a named stored procedure or a SELECT over tNotPayableReasons and adds one child per row.
 */
namespace DPMS.Business.Insurance {
    using System.Collections;
    using Csla;
    using Csla.Data;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using DPMS.Business.Interfaces;
    
    [Serializable]
    public class TNotPayableReasonList : DynamicListBase<TNotPayableReason>
, IListRecordsetSupport
    {
		/// <summary>
		/// Static, so a single cached list is shared by every caller in the process until it is
		/// reset or refreshed.
		/// </summary>
		private static TNotPayableReasonList _All = null;
        public static TNotPayableReasonList All
        {
		    get {
                // Only a null cache triggers a fetch. An empty list that was already loaded counts
                // as cached and is not refetched.
                if (_All == null)
                {
                   RefreshCache();
                }
			    return _All; 
		    }
        }
        
        public static void RefreshCache()
        {
            // Replaces the cached reference with a freshly fetched full list; callers still
            // holding the old list keep that old instance.
            _All = GetAll();
        }
        
        public static void ResetCache()
        {
            // Drops the cached list without fetching, so the cost of reloading falls on the next
            // read of All.
            _All = null;
        }

        protected void AddAuthorizationRules()
        {
        }

        /// <summary>
        /// RunLocal keeps NewList off the database; it returns an empty list built on the caller's
        /// side.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TNotPayableReasonCriteria criteria)
        {
            // Change events are held back while rows load and restored afterwards.
            RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            // A criteria procedure name replaces the generated SELECT text.
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
                // Slot {2} puts the top-N text right after SELECT; {0} and {1} follow the table
                // name.
                sqlCommand = string.Format("SELECT {2} [NPReasonID], [NPReasonDesc] FROM [dbo].[tNotPayableReasons] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            }
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Parameters come from the criteria state bag on both paths.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TNotPayableReason(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }
/// <summary>
/// Casts interface criteria to the reason criteria type; a criteria of another type throws
/// InvalidCastException.
/// </summary>
public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
return DataPortal.Fetch<TNotPayableReasonList>((TNotPayableReasonCriteria)criteria);
        }
public static TNotPayableReasonList Get(TNotPayableReasonCriteria criteria)
        {
return DataPortal.Fetch<TNotPayableReasonList>(criteria);
        }

#region Constructor
        private TNotPayableReasonList() : base()
        {
            AllowNew = true;
        }
#endregion

#region Factory Methods
        /// <summary>
        /// Creates and appends a new reason for a binding AddNew call. It does not touch the static
        /// cache.
        /// </summary>
        protected override TNotPayableReason AddNewCore()
        {
            TNotPayableReason d = TNotPayableReason.NewTNotPayableReason();
            if ((object)d == null)
                d = TNotPayableReason.NewTNotPayableReason();

            Add(d);
            return d;
        }

        public static TNotPayableReasonList NewList()
        {
            return DataPortal.Create<TNotPayableReasonList>();
        }
public static TNotPayableReasonList GetByNPReasonID(
int nPReasonID)
{
return DataPortal.Fetch<TNotPayableReasonList>(new TNotPayableReasonCriteria() {
NPReasonID = nPReasonID
});
}
/// <summary>
/// Used by RefreshCache to fill the cache; it sends a criteria object with no filter fields
/// assigned.
/// </summary>
public static TNotPayableReasonList GetAll()
        {
return DataPortal.Fetch<TNotPayableReasonList>(new TNotPayableReasonCriteria());
        }
        public static bool Exists(TNotPayableReasonCriteria criteria)
        {
            return TNotPayableReason.Exists(criteria);
        }
#endregion
    }
}
