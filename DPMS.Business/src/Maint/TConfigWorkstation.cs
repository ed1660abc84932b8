using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Security;
using Csla.Data;
using DPMS.Business;

namespace DPMS.Business.Maint
{
    #region TConfigWorkstationList

    /// <summary>
    /// This is a generated base class of <see cref="TConfigWorkstationList"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is a root collection.<br/>
    /// The items of the collection are <see cref="TConfigWorkstation"/> objects.
    /// </remarks>
    [Serializable]
    public class TConfigWorkstationList : DynamicListBase<TConfigWorkstation>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Data Access

        /// <summary>
        /// Initializes a new <see cref="TConfigWorkstationList"/> collection.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads a <see cref="TConfigWorkstationList"/> collection from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        private void DataPortal_Fetch(TConfigWorkstationCriteria criteria)
        {
            // ListChanged events are turned off while rows are added in bulk, and turned back on
            // once loading finishes.
            this.RaiseListChangedEvents = false;

            string sql = string.Empty;

            // A non-empty _procName is used as the whole command text in place of the generated
            // SELECT.
            if (criteria._procName != string.Empty) {
                sql = criteria._procName;
            }
            else {
                // Placeholder order: {2} is the TOP clause, placed before the columns; {0} is the
                // WHERE clause and {1} the ORDER BY. A null ORDER BY formats as empty text.
                sql = string.Format("SELECT {2} [Workstation], [UserID], [ShowFinancialNotes], [ShowOfficeNotes], [dtmodfd] FROM [dbo].[tConfigWorkstation] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != string.Empty)
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    // Parameters always come from the StateBag, even when a custom WhereClause is
                    // set. The clause's @names must therefore match the bag keys.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // No rows leaves the collection empty; no exception is thrown.
                        if (dr.Read())
                        { 
                            do
                            { 
                                this.Add(new TConfigWorkstation(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }

            this.RaiseListChangedEvents = true;
        }
        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
        {
            // The criteria must be a TConfigWorkstationCriteria. Any other type throws
            // InvalidCastException.
            return DataPortal.Fetch<TConfigWorkstationList>((TConfigWorkstationCriteria)criteria);
        }
        #endregion
        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TConfigWorkstationList"/> collection, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TConfigWorkstationList"/> collection.</returns>
        public static TConfigWorkstationList Get(TConfigWorkstationCriteria criteria)
        {
            return DataPortal.Fetch<TConfigWorkstationList>(criteria);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TConfigWorkstationList"/> class.
        /// </summary>
        /// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        private TConfigWorkstationList()
        {
            // AllowNew lets data binding add rows through AddNewCore.
            AllowNew = true;
        }

        protected override TConfigWorkstation AddNewCore()
        {
            var newItem = TConfigWorkstation.NewTConfigWorkstation();
            if (newItem == null)
            {
                newItem = TConfigWorkstation.NewTConfigWorkstation();
            }

            this.Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="TConfigWorkstationList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TConfigWorkstationList"/> collection.</returns>
        public static TConfigWorkstationList NewList()
        {
            return DataPortal.Create<TConfigWorkstationList>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TConfigWorkstationList"/> collection, based on given parameters.
        /// </summary>
        /// <param name="workstation">The Workstation parameter of the TConfigWorkstations to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TConfigWorkstationList"/> collection.</returns>
        public static TConfigWorkstationList GetByWorkstation(string workstation)
        {
            TConfigWorkstationCriteria criteria = new TConfigWorkstationCriteria();

            criteria.Workstation = workstation;
            return DataPortal.Fetch<TConfigWorkstationList>(criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TConfigWorkstationList"/> collection, based on given parameters.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TConfigWorkstationList"/> collection.</returns>
        public static TConfigWorkstationList GetAll()
        {
            // An empty criteria builds no filter, so every workstation row is loaded.
            TConfigWorkstationCriteria criteria = new TConfigWorkstationCriteria();

            return DataPortal.Fetch<TConfigWorkstationList>(criteria);
        }

        /// <summary>
        /// Factory method. Attempts to Exists a <see cref="TConfigWorkstationList"/> collection, based on given parameters.
        /// </summary>
        /// <returns>A boolean indicating if the object exists.</returns>
        public static bool Exists(TConfigWorkstationCriteria criteria)
        {
            // The existence check is passed to the item type with the same criteria.
            return TConfigWorkstation.Exists(criteria);
        }

        #endregion Factory Methods
    }

    #endregion
   
}
