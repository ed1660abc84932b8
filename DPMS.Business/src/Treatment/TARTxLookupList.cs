/*
 * Loads lists of TARTxLookup rows from the tARTxLookup table through the CSLA data portal. Each
 * row links an ARTransNumber to a TxNumber and also carries dtmodfd and OfficeID. Every static
 * factory builds a TARTxLookupCriteria and passes it to DataPortal.Fetch, which calls the private
 * DataPortal_Fetch. That method runs either the stored procedure named in the criteria or a SELECT
 * built from the criteria's TOP, WHERE and ORDER BY pieces, and adds one item per returned row.
 * Empty lists come from DataPortal.Create, which reaches the empty DataPortal_Create.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TARTxLookupList : DynamicListBase<TARTxLookup>, IListRecordsetSupport
    {

        #region 
        
		/// <summary> Fetch TARTxLookup records for a particular family</summary>
		public static TARTxLookupList GetForFamily(int BillPartyPatsNumber)

        {

            // Runs the family stored procedure instead of a generated SELECT. The StateBag entry
            // becomes the procedure's BillPartyNumber parameter when DataPortal_Fetch adds the
            // StateBag parameters to the command.
            TARTxLookupCriteria s;
            s = new TARTxLookupCriteria();
            s._procName = "usp_tARTxLookup_ByFamily";
            s.StateBag.Add("BillPartyNumber", BillPartyPatsNumber);
            return Get(s);
        }

        public static TARTxLookupList GetFromTxNumberArray(int[] list)

        {
            // An empty array returns an empty list without touching the database, because joining
            // no ids would produce the invalid clause IN (). The array must not be null, since
            // reading Length on null throws.
            if (list.Length == 0)
            {
                return NewList();
            }
            
            TARTxLookupCriteria s; 
            // The ids are integers joined with commas, so {3, 7} yields WHERE TxNumber IN (3,7).
            // This literal clause is stored on the criteria for the SELECT that DataPortal_Fetch
            // builds.
            string whegeClause = $"WHERE TxNumber IN ({string.Join(",", list)})";
            s = new TARTxLookupCriteria {
                WhereClause = whegeClause
            };
            
            
            return Get(s);
        }
        
        public static TARTxLookupList GetByARTransNumberArray(int[] list)
        {
            // Uses the same empty-array shortcut as GetFromTxNumberArray, so an empty array never
            // produces IN ().
            if (list.Length == 0)
            {
                return NewList();
            }
            string whereClause = $"WHERE ArTransNumber IN ({string.Join(",", list)})";
            TARTxLookupCriteria criteria = new TARTxLookupCriteria();
            criteria.WhereClause = whereClause;
            return Get(criteria);
        }

        /// <summary>Retrieve TARTxLookup records using the passed in criteria.</summary>
        public static TARTxLookupList Get(TARTxLookupCriteria criteria)
        {
            // Every factory that takes a criteria ends here. DataPortal.Fetch constructs the list
            // and invokes DataPortal_Fetch with this criteria.
            return DataPortal.Fetch<TARTxLookupList>(criteria);
        }

        private TARTxLookupList()
        {
            // AllowNew lets a bound control add rows, and each added row is created by AddNewCore.
            AllowNew = true;
        }

        protected override TARTxLookup AddNewCore()
        {
            // A row added from a bound control is built by the item's own factory and appended, so
            // it becomes part of this list.
            TARTxLookup item = TARTxLookup.NewTARTxLookup();
            if (item == null)
            {
                item = TARTxLookup.NewTARTxLookup();
            }
            Add(item);
            return item;
        }

        /// <summary>Create an empty list.</summary>
        public static TARTxLookupList NewList()
        {
            return DataPortal.Create<TARTxLookupList>();
        }

        public static TARTxLookupList GetByARTransNumberTxNumber(int aRTransNumber, int txNumber)
        {
            return DataPortal.Fetch<TARTxLookupList>(new TARTxLookupCriteria { ARTransNumber = aRTransNumber, TxNumber = txNumber });
        }

        /// <summary>Retrieve all TARTxLookup records</summary>
        public static TARTxLookupList GetAll()
        {
            return DataPortal.Fetch<TARTxLookupList>(new TARTxLookupCriteria());
        }

        public static bool Exists(TARTxLookupCriteria criteria)
        {
            // The item type checks existence with the same criteria, so no list is loaded just to
            // test for rows.
            return TARTxLookup.Exists(criteria);
        }
        
        #endregion

        #region Data Access

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal. Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>
        [RunLocal]
        protected void DataPortal_Create()
        {

        }

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal.  Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>
        /// <param name="criteria">Object of type <see cref="TARTxLookupCriteria" /> containing the arguments to the implementation of the DataPortal_Fetch operation.</param>
        private void DataPortal_Fetch(TARTxLookupCriteria criteria)
        {
            // List-changed notifications stay off while rows are added, so listeners do not get
            // one event per row. They are switched back on after the reader is done.
            this.RaiseListChangedEvents = false;
            string SQLQuery = string.Empty;
            // A criteria that carries a procedure name runs that procedure as given. Otherwise the
            // column list below is fixed, and only the TOP, WHERE and ORDER BY parts come from the
            // criteria.
            if (criteria._procName != string.Empty)
            {
                SQLQuery = criteria._procName;
            }
            else
            {
                SQLQuery = $"SELECT {criteria.GetTopNClause()} " +
                           "[ARTransNumber], " +
                           "[TxNumber], " +
                           "[dtmodfd], " +
                           "[OfficeID] " +
                           "FROM [dbo].[tARTxLookup] " +
                           $"{criteria.GetWhereClause()} " +
                           $"{criteria.GetOrderByClause()}";
            }

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(SQLQuery, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        // Without CommandType.StoredProcedure, the procedure name would be sent as
                        // plain command text.
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // StateBag entries are added as command parameters in both modes, not only
                    // when a procedure runs.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Each row read becomes one item built directly from the reader. When no
                        // rows come back, the list stays empty.
                        if (dataReader.Read())
                            do
                                Add(new TARTxLookup(dataReader));
                            while (dataReader.Read());
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        #endregion

        #region IListRecordsetSupport

        /// <summary>Retreive list of persisted entities using a passed in generic criteria.</summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The reference cast throws InvalidCastException when the generic criteria is not a
            // TARTxLookupCriteria.
            return DataPortal.Fetch<TARTxLookupList>((TARTxLookupCriteria) criteria);
        }

        #endregion
    }
}
