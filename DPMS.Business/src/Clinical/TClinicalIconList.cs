using System;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// TClinicalIconList Dynamic List of Business Objects
    /// </summary>
    [Serializable]
    public class TClinicalIconList : DynamicListBase<TClinicalIcon>, IListRecordsetSupport
    {
        #region Auth Rules

        protected void AddAuthorizationRules()
        {
        }
        #endregion Auth Rules

        #region Data Access

        [RunLocal]
        protected void DataPortal_Create()
        {
        }


        /// <summary>
        /// List change events are switched off while rows are added, so bound controls are not
        /// notified once per row. They are switched back on afterwards.
        /// </summary>
        private void DataPortal_Fetch(TClinicalIconCriteria criteria)
        {
            RaiseListChangedEvents = false;
            string _sql = string.Empty;
            // A non-empty procedure name replaces the generated SELECT and becomes the command
            // text as given. The criteria parameters are still attached.
            if (criteria._procName != string.Empty)
            {
                _sql = criteria._procName;
            }
            else
            {
                // The placeholders are filled as {0} where, {1} order by and {2} top-N, and {2} is
                // placed right after SELECT. An empty criteria gives every row.
                _sql = string.Format(@"SELECT {2} [IconID], [IconName], [IconValue], [IconLocation], [IconVisible], [IconDefault] FROM [dbo].[tClinicalIcon] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(_sql, connection))
                {
                    if (criteria._procName != string.Empty)
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // An empty result leaves the list empty. It does not throw.
                        if (reader.Read())
                        {
                            do
                            {
                            Add(new TClinicalIcon(reader));
                        }
                        while (reader.Read());
                        }
                    }
                }
            }
            // Only reached when the fetch succeeds. If an exception is thrown, change events stay
            // off.
            RaiseListChangedEvents = true;
        }

        #endregion Data Access

        #region ISQLComplexGeneratedForLists Members




        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The as cast yields null when the criteria is of another type.
            return DataPortal.Fetch<TClinicalIconList>(criteria as TClinicalIconCriteria);
        }

        #endregion

        #region CSLAFactory


        /// <summary>Factory method. Loads a <see cref="TClinicalIconList" /> collection.</summary>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TClinicalIconList" /> collection.</returns>
        public static TClinicalIconList Get(TClinicalIconCriteria criteria)
        {
            return DataPortal.Fetch<TClinicalIconList>(criteria);
        }

        /// <summary>
        /// Setting AllowNew lets bound grids add rows through AddNewCore.
        /// </summary>
        private TClinicalIconList() {
            // Must have parameter-less constructor
            this.AllowNew = true;
        }
        
        
        /// <summary>
        /// The new item is added to the list before it is returned, so the caller gets an item that
        /// is already in the collection.
        /// </summary>
        protected override TClinicalIcon AddNewCore()
        {
            TClinicalIcon _rtn = TClinicalIcon.NewTClinicalIcon();
            if (_rtn == (TClinicalIcon) null)
                _rtn = TClinicalIcon.NewTClinicalIcon();
            this.Add(_rtn);
            return _rtn;
        }


        /// <summary>Factory method. Creates a new <see cref="TClinicalIconList" /> collection.</summary>
        /// <returns>A reference to the created <see cref="TClinicalIconList" /> collection.</returns>
        public static TClinicalIconList NewList()
        {
            return DataPortal.Create<TClinicalIconList>();
        }

        
        /// <summary>
        /// Factory method. Loads the <see cref="TClinicalIconList"/> collection based on given criteria.
        /// </summary>
        /// <param name="iconID">Icon ID</param>
        /// <returns>A reference to the fetched <see cref="TClinicalIconList"/> object.</returns>
        public static TClinicalIconList GetByIconID(int iconID)
        {
            return DataPortal.Fetch<TClinicalIconList>(new TClinicalIconCriteria { IconID = iconID });
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TClinicalIconList"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TClinicalIconList"/> collection.</returns>
        public static TClinicalIconList GetAll()
        {
            // Empty criteria means no WHERE clause, so every row is loaded.
            return DataPortal.Fetch<TClinicalIconList>(new TClinicalIconCriteria());
        }

        /// <summary>
        /// Determines whether a <see cref="TClinicalIcon"/> exists, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>
        /// 	<c>true</c> if the <see cref="TClinicalIcon"/> exists; otherwise, <c>false</c>.
        /// </returns>
        public static bool Exists(TClinicalIconCriteria criteria)
        {
            // Runs an existence query only. The list itself is not loaded.
            return TClinicalIcon.Exists(criteria);
        }
        
        #endregion CSLAFactory

    }
}
