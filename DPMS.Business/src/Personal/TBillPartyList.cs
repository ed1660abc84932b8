// Code auto-generated on 8/7/2019 8:51:21 PM

using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// TBill Party List (read only list).<br/>
    /// This is a generated <see cref="TBillPartyList"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is a root collection.
    /// </remarks>
    [Serializable]
    public class TBillPartyList : Csla.DynamicBindingListBase<TBillParty>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Business Methods

        /// <summary>
        /// Gets a TBillPartyList filtered by their bill party numbers.
        /// </summary>
        /// <param name="list">Array of bill party numbers.</param>
        /// <returns>A list of TBillParty filtered by most specific bill party numbers provided.</returns>
        public static TBillPartyList GetByBillPartyNumberArray(int[] list)
        {
            // An empty array returns an empty list without touching the database, because "IN ()"
            // is not valid SQL. A null array throws NullReferenceException at this line.
            if (list.Length == 0) { return NewList(); }

            // The numbers are joined straight into the clause. For example {3, 7, 12} becomes
            // "WHERE BillPartyNumber IN (3,7,12)". Duplicates pass through, and the database
            // matches each row only once.
            return Get(new TBillPartyCriteria()
                       {
                           WhereClause = $"WHERE BillPartyNumber IN ({string.Join(",", list)})"
                       });
        }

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
        /// Factory method. Creates a new <see cref="TBillPartyList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TBillPartyList"/> collection.</returns>
        [Csla.RunLocalAttribute]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TBillPartyList"/> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The TBillPartyCriteria criteria.</param>
        private void DataPortal_Fetch(TBillPartyCriteria criteria)
        {
            // List change events are switched off while rows are added in bulk and switched back
            // on after the reader is done.
            RaiseListChangedEvents = false;
            var sql = string.Empty;
            // A non-empty procedure name replaces the generated SELECT entirely. Where, order-by
            // and top clauses are then ignored, and only the state bag parameters are sent.
            if (criteria._procName != String.Empty)
            {
                 sql = criteria._procName;
            }
            else
            {
                 // The placeholders are filled out of order. {2} is the TOP clause and goes right
                 // after SELECT, {0} is the WHERE clause and {1} is the ORDER BY.
                 sql = string.Format("SELECT {2} [BillPartyNumber], [BillPartyLastName], [BillPartyFirstName], [BillPartyMiddleInit], [BillPartyTitle], [BillPartyPhonemicsLastName], [BillPartyPhonemicsFirstName], [BillPartyAddress1], [BillPartyAddress2], [BillPartyCity], [BillPartyState], [BillPartyZip], [BillPartyHomePhone], [BillPartyWorkPhone], [BillPartyWorkExt], [BillPartyCellPhone], [BillPartyPager], [BillPartyFax], [BillPartySSN], [BillPartyDLNumber], [BillPartyEmployerSSN], [BillPartyEMail], [BillPartyAutoDraft], [BillPartyBankAccountName], [BillPartyBankName], [BillPartyBankRoutingNumber], [BillPartyBankAccountNumber], [BPSupressStatements], [dtmodfd], [OfficeID], [PreferredLanguage] FROM [dbo].[tBillParty] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause() , criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Each row becomes one TBillParty in reader order. An empty result leaves
                        // the list empty and raises no error.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TBillParty(dr));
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
        /// Gets the TBillParty list.
        /// </summary>
        /// <param name="criteria"></param>
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException for any criteria type other than
            // TBillPartyCriteria.
            return Csla.DataPortal.Fetch<TBillPartyList>((TBillPartyCriteria)criteria);
        }
        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TBillPartyList"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TBillPartyList"/> collection.</returns>
        public static TBillPartyList Get(TBillPartyCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TBillPartyList>(criteria);
        }

        /// <summary>
        /// Factory constructor of <see cref="TBillPartyList"/> (<see cref="TBillPartyList.Get"/>).
        /// </summary>
        private TBillPartyList()
        { /* Prevent direct creation */
            // AllowNew lets bound controls add rows through AddNewCore.
            AllowNew = true;
        }

        /// <summary>
        /// Used to add a new <see cref="TBillParty"/> object to the collection.
        /// </summary>
        /// <returns>The new object added.</returns>
        protected override object AddNewCore()
        {
            TBillParty addedTBillParty = TBillParty.NewTBillParty();
            if(addedTBillParty == null){       
                addedTBillParty = TBillParty.NewTBillParty();
            }
            // The new item is added to this list before it is returned, so a bound grid sees it at
            // once.
            Add(addedTBillParty);
            return addedTBillParty;
        }


        /// <summary>
        /// Factory method. Creates a new <see cref="TBillPartyList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TBillPartyList"/> collection.</returns>
        public static TBillPartyList NewList()
        {
            return Csla.DataPortal.Create<TBillPartyList>();
        }


        /// <summary>
        /// Factory method. Gets a <see cref="TBillPartyList"/> collection.
        /// </summary>
		/// <param name="billPartyNumber">The BillPartyNumber parameter of the TBillPartyList to return.</param>
        /// <returns>A reference to the fetched <see cref="TBillPartyList"/> collection.</returns>
        public static TBillPartyList GetByBillPartyNumber(int billPartyNumber)
        {
            return Csla.DataPortal.Fetch<TBillPartyList>(new TBillPartyCriteria(){BillPartyNumber = billPartyNumber});
        }
        
		/// <summary>
        /// Factory method. Gets a <see cref="TBillPartyList"/> collection with all properties.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TBillPartyList"/> collection.</returns>
        public static TBillPartyList GetAll()
        {
            // Empty criteria fetch every row in tBillParty.
            return Csla.DataPortal.Fetch<TBillPartyList>(new TBillPartyCriteria());
        }

        #endregion

        #region Exists
        /// <summary>
        /// Determines whether a <see cref="TBillPartyList"/> exists in the database.
        /// </summary>
        /// <param name="criteria">The TBillPartyCriteria criteria.</param>
        /// <returns>A value indicating whether the TBillPartyList exists in the database.</returns>
        public static bool Exists(TBillPartyCriteria criteria)
        {
            // call the static method on BillParty
            return TBillParty.Exists(criteria);
        }

        #endregion

    }
}
