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
    /// TRecall List (read only list).<br/>
    /// This is a generated <see cref="TRecallList"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is a root collection.
    /// </remarks>
    [Serializable]
    public class TRecallList : Csla.DynamicListBase<TRecall>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Business Methods

        /// <summary>
        /// Gets a TRecallList filtered by their recall records.
        /// </summary>
        /// <param name="list">Array of recall records.</param>
        /// <returns>A list of TRecall filtered by most specific recall records provided.</returns>
        public static TRecallList GetFromRecallRecordArray(int[] list)
        {
            // An empty array returns an empty list with no query, because "IN ()" would be invalid
            // SQL. A null array throws here.
            if (list.Length == 0) { return NewList(); }

            // For example {5, 9} becomes "WHERE RecallRecord IN (5,9)". Only integers are joined,
            // so the clause holds nothing but digits, minus signs and commas.
            return Get(new TRecallCriteria()
                       {
                           WhereClause = $"WHERE RecallRecord IN ({string.Join(",", list)})"
                       });
        }

        /// <summary>
        /// Gets a TRecallList filtered by patsNumber.
        /// </summary>
        /// <param name="list">Array of patient numbers.</param>
        /// <returns>A list of TRecall filtered by most specific patient numbers provided.</returns>
        public static TRecallList GetFromPatsNumberArray(int[] list)
        {
            // The same empty-array rule applies: no query is made and an empty list comes back.
            if (list.Length == 0) { return NewList(); }

            // This is the same pattern keyed on RecallPatsNumber. {12, 12} still matches each
            // recall row only once.
            return Get(new TRecallCriteria()
                       {
                           WhereClause = $"WHERE RecallPatsNumber IN ({string.Join(",", list)})"
                       });
        }

        /// <summary>
        /// Gets a TRecallList filtered by patsNumber.
        /// </summary>
        /// <returns>A list of TRecall filtered by most specific patient numbers provided.</returns>
        public static TRecallList GetByPatsNumber(int patsNumber)
        {
            // Unlike the array versions, this filters through the criteria property rather than
            // raw WHERE text.
            return Get(new TRecallCriteria()
                       {
                           RecallPatsNumber = patsNumber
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
        /// Factory method. Creates a new <see cref="TRecallList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TRecallList"/> collection.</returns>
        [Csla.RunLocalAttribute]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TRecallList"/> collection, based on given parameters.
        /// </summary>
        /// <param name="criteria">The TRecallCriteria criteria.</param>
        private void DataPortal_Fetch(TRecallCriteria criteria)
        {
            // List change events are held back for the bulk load and turned on again at the end.
            RaiseListChangedEvents = false;
            var sql = string.Empty;
            // A set procedure name replaces the generated SELECT, and the command is then run as a
            // stored procedure.
            if (criteria._procName != String.Empty)
            {
                 sql = criteria._procName;
            }
            else
            {
                 // {2} is the TOP clause and precedes the columns, while {0} WHERE and {1} ORDER
                 // BY follow the table.
                 sql = string.Format("SELECT {2} [RecallRecord], [RecallPatsNumber], [RecallType], [RecallDate], [RecallMonths], [RecallEnabled], [RecallRenew], [RecallReason], [dtmodfd], [OfficeID] FROM [dbo].[tRecall] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause() , criteria.GetTopNClause());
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
                        // Each row becomes one TRecall in reader order. An empty result leaves the
                        // list empty.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TRecall(dr));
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
        /// Gets the TRecall list.
        /// </summary>
        /// <param name="criteria"></param>
        public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // Criteria of any type other than TRecallCriteria make this cast throw.
            return Csla.DataPortal.Fetch<TRecallList>((TRecallCriteria)criteria);
        }
        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TRecallList"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TRecallList"/> collection.</returns>
        public static TRecallList Get(TRecallCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TRecallList>(criteria);
        }

        /// <summary>
        /// Factory constructor of <see cref="TRecallList"/> (<see cref="TRecallList.Get"/>).
        /// </summary>
        private TRecallList()
        { /* Prevent direct creation */
            // AllowNew enables adding recalls from bound controls through AddNewCore.
            AllowNew = true;
        }

        /// <summary>
        /// Used to add a new <see cref="TRecall"/> object to the collection.
        /// </summary>
        /// <returns>The new object added.</returns>
        protected override TRecall AddNewCore()
        {
            TRecall addedTRecall = TRecall.NewTRecall();
            if(addedTRecall == null){       
                addedTRecall = TRecall.NewTRecall();
            }
            // The new recall is placed in the list before it is handed back.
            Add(addedTRecall);
            return addedTRecall;
        }


        /// <summary>
        /// Factory method. Creates a new <see cref="TRecallList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TRecallList"/> collection.</returns>
        public static TRecallList NewList()
        {
            return Csla.DataPortal.Create<TRecallList>();
        }


        /// <summary>
        /// Factory method. Gets a <see cref="TRecallList"/> collection.
        /// </summary>
		/// <param name="recallRecord">The RecallRecord parameter of the TRecallList to return.</param>
        /// <returns>A reference to the fetched <see cref="TRecallList"/> collection.</returns>
        public static TRecallList GetByRecallRecord(int recallRecord)
        {
            return Csla.DataPortal.Fetch<TRecallList>(new TRecallCriteria(){RecallRecord = recallRecord});
        }
        

		/// <summary>
        /// Factory method. Gets a <see cref="TRecallList"/> collection.
        /// </summary>
		/// <param name="recallPatsNumber">The RecallPatsNumber parameter of the TRecallList to return.</param>
        /// <returns>A reference to the fetched <see cref="TRecallList"/> collection.</returns>
        public static TRecallList GetByRecallPatsNumber(int recallPatsNumber)
        {
            return Csla.DataPortal.Fetch<TRecallList>(new TRecallCriteria(){RecallPatsNumber = recallPatsNumber});
        }
        
		/// <summary>
        /// Factory method. Gets a <see cref="TRecallList"/> collection with all properties.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TRecallList"/> collection.</returns>
        public static TRecallList GetAll()
        {
            // Empty criteria return every row of tRecall.
            return Csla.DataPortal.Fetch<TRecallList>(new TRecallCriteria());
        }

        #endregion

        #region Exists
        /// <summary>
        /// Determines whether a <see cref="TRecallList"/> exists in the database.
        /// </summary>
        /// <param name="criteria">The TRecallCriteria criteria.</param>
        /// <returns>A value indicating whether the TRecallList exists in the database.</returns>
        public static bool Exists(TRecallCriteria criteria)
        {
            // call the static method on Recall
            return TRecall.Exists(criteria);
        }

        #endregion

    }
}
