using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Queuing
{
    /// <summary>
    /// TConfigCheckinList (Dynamic.)<br/>
    /// This is a generated base class of <see name="TConfigCheckinList"/> collection.
    /// </summary>
    [Serializable]
    public partial class TConfigCheckinList : DynamicListBase<TConfigCheckin>, IListRecordsetSupport
    {
        #region Constructor(s)

        private TConfigCheckinList()
        {
            this.AllowNew = true;
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TConfigCheckinList"/>.
        /// </summary>
        /// <returns>A reference to the created <see cref="TConfigCheckinList"/>.</returns>
        [RunLocal()]
        protected void DataPortal_Create()
        {
        }
        #endregion

        #region Data Access

        /// <summary>
        /// Loads the collection from the database using the given criteria.
        /// </summary>
        /// <param name="criteria">The Criteria.</param>
        private void DataPortal_Fetch(TConfigCheckinCriteria criteria)
        {
            // List-change events are suppressed during the load so bound controls are not
            // refreshed once for each row; they are turned back on afterwards.
            this.RaiseListChangedEvents = false;

            string storedProc = String.Empty;

            // A procedure name in the criteria replaces the generated SELECT entirely; in both
            // cases the parameters come from the state bag.
            if (criteria._procName != String.Empty)
                storedProc = criteria._procName;
            else
                storedProc = String.Format("SELECT {2} [ConfigID], [WelcomeMessage], [SuccessMessage], [FailureMessage], [LateMinutes], [dtmodfd], [OfficeID] FROM [dbo].[tConfigCheckin] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause()); 

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(storedProc, cn))
                {
                    if (criteria._procName != String.Empty)
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Each row becomes one item; no rows leaves the list empty without an
                        // error.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TConfigCheckin(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }

            this.RaiseListChangedEvents = true;
        }
        #endregion

        #region IGenericList<T> Members

        /// <summary>
        /// The criteria must be a TConfigCheckinCriteria; any other type makes the cast throw.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TConfigCheckinList>((TConfigCheckinCriteria)criteria);
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TConfigCheckinList"/> collection.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>A reference to the fetched <see cref="TConfigCheckinList"/> collection.</returns>
        public static TConfigCheckinList Get(TConfigCheckinCriteria criteria)
        {
            return DataPortal.Fetch<TConfigCheckinList>(criteria);
        }

        #endregion

        override protected TConfigCheckin AddNewCore()
        {
            TConfigCheckin li = TConfigCheckin.NewTConfigCheckin();
            // A null result from the factory leads to a second creation attempt before the item is
            // added.
            if (li == null)
                li = TConfigCheckin.NewTConfigCheckin();
            Add(li);
            return li;
        }

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new, empty <see cref="TConfigCheckinList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TConfigCheckinList"/>.</returns>
        public static TConfigCheckinList NewList()
        {
            return DataPortal.Create<TConfigCheckinList>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TConfigCheckinList"/> collection, based on given parameters.
        /// </summary>
        /// <param name="configID">The ConfigID parameter of the TConfigCheckinList to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TConfigCheckinList"/>.</returns>
        public static TConfigCheckinList GetByConfigID(int configID)
        {
            return DataPortal.Fetch<TConfigCheckinList>(new TConfigCheckinCriteria { ConfigID = configID });
        }

        public static TConfigCheckinList GetAll()
        {
            return DataPortal.Fetch<TConfigCheckinList>(new TConfigCheckinCriteria());
        }

        public static bool Exists(TConfigCheckinCriteria criteria)
        {
            return TConfigCheckin.Exists(criteria);
        }

        #endregion
    }
}
