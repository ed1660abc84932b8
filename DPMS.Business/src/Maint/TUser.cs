using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Security;
using Csla.Data;
using DPMS.Business;

namespace DPMS.Business.Maint
{
    #region TUserList

    /// <summary>
    /// This is a generated base class of <see cref="TUserList"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is a root collection.<br/>
    /// The items of the collection are <see cref="TUser"/> objects.
    /// </remarks>
    [Serializable]
    public class TUserList : DynamicBindingListBase<TUser>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        /// <summary>
        /// Static cache shared by every caller in the AppDomain. It is null until first read or
        /// after ResetCache.
        /// </summary>
        private static TUserList _All;
        #region Business Logic

        /// <summary>
        /// Gets the TUsers in the list cached.
        /// </summary>
        /// <value>The TUsersList in the list cached.</value>
        public static TUserList All
        {
            get
            {
                // Loaded on first access, so the first reader pays for the database query.
                if (_All == null)
                {
                    RefreshCache();
                }
                return _All;
            }
        }

        /// <summary>
        /// Reloads the cached TUsersList from the database.
        /// </summary>
        public static void RefreshCache()
        {
            // Replaces the cached list with a fresh full load. Lists already handed out keep their
            // old contents.
            _All = GetAll();
        }

        public static void ResetCache()
        {
            // Clears the cache only. The next read of All reloads from the database.
            _All = null;
        }

        /// <summary>
        /// Adds the list authorization rules.
        /// </summary>
        protected  void AddAuthorizationRules()
        {
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Initializes a new <see cref="TUserList"/> collection.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads a <see cref="TUserList"/> collection from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        private void DataPortal_Fetch(TUserCriteria criteria)
        {
            this.RaiseListChangedEvents = false;

            string sql = string.Empty;

            // A non-empty _procName replaces the generated SELECT with a stored procedure name.
            if (criteria._procName != string.Empty) {
                sql = criteria._procName;
            }
            else {
                sql = string.Format("SELECT {2} [UserID], [UserPassword], [UserLevel], [UserRealName], [UserCloseOutAllowed], [dtmodfd], [UserDeleted], [AllowEditPrescription], [AllowPrintPrescription], [AllowDeletePrescription], [Usermodfd], [tUsersID] FROM [dbo].[tUsers] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    //only if we are calling the stored proc.
                    if (criteria._procName != string.Empty)
                    {
                        // CommandType is switched only for the procedure path. The generated
                        // SELECT runs as plain text.
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    }

                    // StateBag entries become the procedure's parameters or the WHERE parameters,
                    // so the key names must match.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // No rows gives an empty list, not an error.
                        if (dr.Read())
                        { 
                            do
                            { 
                                this.Add(new TUser(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }

            this.RaiseListChangedEvents = true;
        }
        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
        {
            // The criteria must be a TUserCriteria, or the cast throws.
            return DataPortal.Fetch<TUserList>((TUserCriteria)criteria);
        }
        #endregion
        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TUserList"/> collection, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TUserList"/> collection.</returns>
        public static TUserList Get(TUserCriteria criteria)
        {
            return DataPortal.Fetch<TUserList>(criteria);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TUserList"/> class.
        /// </summary>
        /// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        private TUserList()
        {
            AllowNew = true;
        }

        protected override object AddNewCore()
        {
            var newItem = TUser.NewTUser();
            if (newItem == null)
            {
                newItem = TUser.NewTUser();
            }

            this.Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="TUserList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TUserList"/> collection.</returns>
        public static TUserList NewList()
        {
            return DataPortal.Create<TUserList>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TUserList"/> collection, based on given parameters.
        /// </summary>
        /// <param name="tUsersID">The TUsersID parameter of the TUsers to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TUserList"/> collection.</returns>
        public static TUserList GetByTUsersID(int tUsersID)
        {
            TUserCriteria criteria = new TUserCriteria();

            criteria.TUsersID = tUsersID;
            return DataPortal.Fetch<TUserList>(criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TUserList"/> collection, based on given parameters.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TUserList"/> collection.</returns>
        public static TUserList GetAll()
        {
            // No criteria set means no filter: every row in tUsers, deleted ones included, is
            // returned.
            TUserCriteria criteria = new TUserCriteria();

            return DataPortal.Fetch<TUserList>(criteria);
        }

        /// <summary>
        /// Factory method. Attempts to Exists a <see cref="TUserList"/> collection, based on given parameters.
        /// </summary>
        /// <returns>A boolean indicating if the object exists.</returns>
        public static bool Exists(TUserCriteria criteria)
        {
            return TUser.Exists(criteria);
        }

        #endregion Factory Methods
    }

    #endregion
   
}
