// Code auto-generated on 8/7/2019 8:51:21 PM

using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using System;
using System.Data.SqlClient;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// TPats Resp Party List (read only list).<br/>
    /// This is a generated <see cref="TPatsRespPartyList"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is a root collection.
    /// </remarks>
    [Serializable]
    public class TPatsRespPartyList : Csla.DynamicListBase<TPatsRespParty>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Business Methods

		#region Authorization Rules

        /// <summary>
        /// Called by Csla.Server.DataPortal.AddObjectAuthorizationRules to
        /// add object authorization rules.
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Factory method. Creates a new <see cref="TPatsRespPartyList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TPatsRespPartyList"/> collection.</returns>
        [Csla.RunLocalAttribute]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TPatsRespPartyList"/> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The TPatsRespPartyCriteria criteria.</param>
        private void DataPortal_Fetch(TPatsRespPartyCriteria criteria)
        {
            // Change notifications are paused while rows stream in and restored after the load.
            RaiseListChangedEvents = false;
            var sql = string.Empty;
            // A procedure name, when set, becomes the command text in place of the generated
            // SELECT.
            if (criteria._procName != String.Empty)
            {
                 sql = criteria._procName;
            }
            else
            {
                 // The TOP clause ({2}) goes before the columns, and the WHERE ({0}) and ORDER BY
                 // ({1}) clauses go after the table.
                 sql = string.Format("SELECT {2} [ID], [PatsNumber], [Relationship], [FirstName], [MiddleInit], [LastName], [Address], [City], [State], [ZipCode], [HomePhone], [WorkPhone], [WorkExt], [Comments], [Delete], [dtmodfd], [OfficeID] FROM [dbo].[tPatsRespParties] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause() , criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Rows are added one TPatsRespParty each, in reader order. An empty result
                        // leaves the list empty.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TPatsRespParty(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

		
        #endregion

		#region List Recordset Support

        /// <summary>
        /// Gets the TPatsRespParty list.
        /// </summary>
        /// <param name="criteria"></param>
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // Only TPatsRespPartyCriteria is accepted. Any other criteria type throws
            // InvalidCastException.
            return Csla.DataPortal.Fetch<TPatsRespPartyList>((TPatsRespPartyCriteria)criteria);
        }
        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TPatsRespPartyList"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TPatsRespPartyList"/> collection.</returns>
        public static TPatsRespPartyList Get(TPatsRespPartyCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TPatsRespPartyList>(criteria);
        }

        /// <summary>
        /// Factory constructor of <see cref="TPatsRespPartyList"/> (<see cref="TPatsRespPartyList.Get"/>).
        /// </summary>
        private TPatsRespPartyList()
        { /* Prevent direct creation */
            // AllowNew lets bound grids create items through AddNewCore.
            AllowNew = true;
        }

        /// <summary>
        /// Used to add a new <see cref="TPatsRespParty"/> object to the collection.
        /// </summary>
        /// <returns>The new object added.</returns>
        protected override TPatsRespParty AddNewCore()
        {
            TPatsRespParty addedTPatsRespParty = TPatsRespParty.NewTPatsRespParty();
            if(addedTPatsRespParty == null){       
                addedTPatsRespParty = TPatsRespParty.NewTPatsRespParty();
            }
            // The item is added before being returned, so binding sees it in the list.
            Add(addedTPatsRespParty);
            return addedTPatsRespParty;
        }


        /// <summary>
        /// Factory method. Creates a new <see cref="TPatsRespPartyList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TPatsRespPartyList"/> collection.</returns>
        public static TPatsRespPartyList NewList()
        {
            return Csla.DataPortal.Create<TPatsRespPartyList>();
        }


        /// <summary>
        /// Factory method. Gets a <see cref="TPatsRespPartyList"/> collection.
        /// </summary>
		/// <param name="id">The Id parameter of the TPatsRespPartyList to return.</param>
        /// <returns>A reference to the fetched <see cref="TPatsRespPartyList"/> collection.</returns>
        public static TPatsRespPartyList GetById(int id)
        {
            // Filtering by Id returns a list, which is empty when no row has that Id.
            return Csla.DataPortal.Fetch<TPatsRespPartyList>(new TPatsRespPartyCriteria(){Id = id});
        }
        
		/// <summary>
        /// Factory method. Gets a <see cref="TPatsRespPartyList"/> collection with all properties.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TPatsRespPartyList"/> collection.</returns>
        public static TPatsRespPartyList GetAll()
        {
            // Empty criteria return every row of tPatsRespParties.
            return Csla.DataPortal.Fetch<TPatsRespPartyList>(new TPatsRespPartyCriteria());
        }

        #endregion

        #region Exists
        /// <summary>
        /// Determines whether a <see cref="TPatsRespPartyList"/> exists in the database.
        /// </summary>
        /// <param name="criteria">The TPatsRespPartyCriteria criteria.</param>
        /// <returns>A value indicating whether the TPatsRespPartyList exists in the database.</returns>
        public static bool Exists(TPatsRespPartyCriteria criteria)
        {
            // call the static method on PatsRespParty
            return TPatsRespParty.Exists(criteria);
        }

        #endregion

    }
}
