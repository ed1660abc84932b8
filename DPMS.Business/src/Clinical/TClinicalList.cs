using System;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// TClinicalList Dynamic List of Business Objects
    /// </summary>
    [Serializable]
    public class TClinicalList : DynamicListBase<TClinical>, IListRecordsetSupport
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
        /// List change events are switched off while loading, so bindings are not notified once per
        /// row.
        /// </summary>
        private void DataPortal_Fetch(TClinicalCriteria criteria)
        {
            RaiseListChangedEvents = false;
            string _sql = string.Empty;
            // A non-empty procedure name is used as the command text in place of the generated
            // SELECT.
            if (criteria._procName != string.Empty)
            {
                _sql = criteria._procName;
            }
            else
            {
                // The placeholders are filled as {0} where, {1} order by and {2} top-N, and {2}
                // follows SELECT directly. Empty criteria returns every row.
                _sql = string.Format(@"SELECT {2} [ClinicalTransNumber], [ClinicalTransPats], [ClinicalTransSystemDate], [ClinicalTransDate], [ClinicalTransCode], [ClinicalTransNotes], [ClinicalARReference], [ClinicalUser], [dtmodfd], [PrescriptionID], [OfficeID] FROM [dbo].[tClinical] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(_sql, connection))
                {
                    // When a procedure name is given, the command runs as a stored procedure, so
                    // the criteria parameters bind as procedure arguments.
                    if (criteria._procName != string.Empty)
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // No rows leaves the list empty. It does not throw.
                        if (reader.Read())
                        {
                            do
                            {
                            Add(new TClinical(reader));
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
            return DataPortal.Fetch<TClinicalList>(criteria as TClinicalCriteria);
        }

        #endregion

        #region CSLAFactory


        /// <summary>Factory method. Loads a <see cref="TClinicalList" /> collection.</summary>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TClinicalList" /> collection.</returns>
        public static TClinicalList Get(TClinicalCriteria criteria)
        {
            return DataPortal.Fetch<TClinicalList>(criteria);
        }

        /// <summary>
        /// Setting AllowNew lets bound grids add rows through AddNewCore.
        /// </summary>
        private TClinicalList() {
            // Must have parameter-less constructor
            this.AllowNew = true;
        }
        
        
        /// <summary>
        /// The new item is added to the list before it is returned.
        /// </summary>
        protected override TClinical AddNewCore()
        {
            TClinical _rtn = TClinical.NewTClinical();
            if (_rtn == (TClinical) null)
                _rtn = TClinical.NewTClinical();
            this.Add(_rtn);
            return _rtn;
        }


        /// <summary>Factory method. Creates a new <see cref="TClinicalList" /> collection.</summary>
        /// <returns>A reference to the created <see cref="TClinicalList" /> collection.</returns>
        public static TClinicalList NewList()
        {
            return DataPortal.Create<TClinicalList>();
        }

        
        /// <summary>
        /// Factory method. Loads the <see cref="TClinicalList"/> collection based on given criteria.
        /// </summary>
        /// <param name="clinicalTransNumber">Clinical Trans Number</param>
        /// <returns>A reference to the fetched <see cref="TClinicalList"/> object.</returns>
        public static TClinicalList GetByClinicalTransNumber(int clinicalTransNumber)
        {
            return DataPortal.Fetch<TClinicalList>(new TClinicalCriteria { ClinicalTransNumber = clinicalTransNumber });
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TClinicalList"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TClinicalList"/> collection.</returns>
        public static TClinicalList GetAll()
        {
            // Empty criteria loads every row in tClinical.
            return DataPortal.Fetch<TClinicalList>(new TClinicalCriteria());
        }

        /// <summary>
        /// Determines whether a <see cref="TClinical"/> exists, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>
        /// 	<c>true</c> if the <see cref="TClinical"/> exists; otherwise, <c>false</c>.
        /// </returns>
        public static bool Exists(TClinicalCriteria criteria)
        {
            // Runs an existence query only. Nothing is loaded into the list.
            return TClinical.Exists(criteria);
        }
        
        #endregion CSLAFactory

    }
}
