/*
 * Loads payor rows from tPayor into a dynamic list of editable TPayor items, filtered by a
 * TPayorCriteria or read through the stored procedure that criteria names. Factories go through
 * DataPortal.Fetch or DataPortal.Create, with the fetch filling the list from a SqlDataReader
 * while change events are off. GetByGenericCriteria lets code that only knows IGeneratedCriteria
 * load this list as a plain IList. New rows come from TPayor.NewTPayor and are appended by
 * AddNewCore.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Csla;
using Csla.Security;
using Csla.Data;
using System.Collections.Generic;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TPayorList (dynamic list of <see cref="TPayor"/>).<br />
	/// This is a generated <see cref="TPayorList"/> business object.
	/// </summary>
	/// <remarks>
	/// This class is a root collection.<br/>
	/// The items of the collection are <see cref="TPayor"/> objects.
	/// </remarks>
    [Serializable]
	public class TPayorList : DynamicBindingListBase<TPayor> , IListRecordsetSupport
	{
		#region Business Methods

		/// <summary>
		/// Adds the object authorization rules.
		/// </summary>
		protected void AddAuthorizationRules()
		{
			// override default generated behavior
		}

		#endregion //Business Methods

		#region Factory Methods

		/// <summary>
		/// Private to force factory use; AllowNew lets bindings add rows through AddNewCore.
		/// </summary>
		private TPayorList()
		{
			/* require use of factory methods */ 
			AllowNew = true;
		}

        /// <summary>
        /// Factory method. Loads a list of <see cref="TPayor"/> objects, based on given criteria.
        /// </summary>
        /// <type>
        /// <see cref="TPayorCriteria"/>
        /// </type>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TPayorList"/>.</returns>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Needs a TPayorCriteria at run time; any other criteria type makes the cast throw.
            return TPayorList.Get((TPayorCriteria)criteria);
        }


		/// <summary>
		/// Factory method. Loads a list of <see cref="TPayor"/> objects, based on given criteria.
		/// </summary>
        /// <type>
        /// <see cref="TPayorCriteria"/>
        /// </type>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>A reference to the fetched <see cref="TPayorList"/>.</returns>    
		public static TPayorList Get(TPayorCriteria criteria)
		{
			return DataPortal.Fetch<TPayorList>(criteria);
		}

		/// <summary>
		/// Factory method. Adds a new <see cref="TPayor"/> object to the list.
		/// </summary>
		/// <returns>The added <see cref="TPayor"/> object.</returns>
		protected override object AddNewCore()
		{
            // When the factory returns null, it is called once more and that result is appended as
            // it is.
            var item = TPayor.NewTPayor();
            if (item == null)
            {
                item = TPayor.NewTPayor();
            }
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TPayorList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TPayorList"/> collection.</returns>
		public static TPayorList NewList()
		{
            return DataPortal.Create<TPayorList>();
		}

		/// <summary>
		/// Factory method. Loads a list of <see cref="TPayor"/> objects with the given RecordID.
		/// </summary>
        /// <param name="recordID">The RecordID to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TPayorList"/>.</returns>    
		public static TPayorList GetByRecordID(int recordID)
		{
            // Filters on RecordID only, giving an empty list when nothing matches.
            return DataPortal.Fetch<TPayorList>(new TPayorCriteria { RecordID = recordID });
		}

        public static TPayorList GetAll()
        {
            // An empty criteria produces no WHERE text, so every payor row is loaded.
            return DataPortal.Fetch<TPayorList>(new TPayorCriteria());
        }

        #region [ Extra Methods ]

        public static bool Exists(TPayorCriteria criteria)
        {
            return TPayor.Exists(criteria);
        }

        #endregion //[ Extra Methods ]


        #endregion //Factory Methods

        #region Data Access

		/// <summary>
		/// Loads default values for the <see cref="TPayor"/> collection items.
		/// </summary>
        [RunLocal]
		protected void DataPortal_Create()
		{
		}

        /// <summary>
		/// Loads a <see cref="TPayorList"/> collection from the database, based on given criteria.
		/// </summary>
        /// <param name="criteria">The fetch criteria.</param>
		private void DataPortal_Fetch(TPayorCriteria criteria)
		{
            // Suppresses change notifications during the bulk load so bound controls are not
            // notified for every row.
            RaiseListChangedEvents = false;			
            var sql = string.Empty;
            // A set procedure name bypasses the generated SELECT and its where, order and top
            // settings.
            if (criteria._procName != string.Empty)
            {
                //we have a proc to run
                sql = criteria._procName;
            }
            else {
                // Reads the payor columns except [Re-Enroll], which TPayorInfoList's query does
                // read; {2} inserts TOP before the column list.
                sql = string.Format(@"SELECT {2} [RecordID], [State], [PayerName], [LOB], [PayerID], [Changed], [Card], [Enroll], [Test], [TPO], [Service], [AdditionalInfo], [PayerType], [Commercial], [Government], [Participating], [Transitional], [ERA], [Hospital], [Medical], [Dental], [Medicaid], [Medicare], [BCBS] FROM [dbo].[tPayor] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection)) {
                    if (criteria._procName != string.Empty) {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Bag values become parameters for both the text query and the procedure.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						while (dr.Read())
						{
						    // Each row is turned into a TPayor through its reader constructor.
						    base.Add(new TPayor(dr));
						}
					}
				}
            }

            // Notifications resume only after every row has been added.
            RaiseListChangedEvents = true;
		}

		#endregion //Data Access
	}
}
