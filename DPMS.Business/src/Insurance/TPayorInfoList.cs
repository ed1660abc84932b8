/*
 * Loads payor rows from tPayor into a read-only list of TPayorInfo, filtered by a TPayorCriteria
 * or read through the stored procedure that criteria names. The factories call DataPortal.Fetch,
 * which runs DataPortal_Fetch; it lifts the read-only lock only while filling the list and
 * restores it afterwards. Exists is answered by TPayorInfo for the same criteria. Unlike
 * TPayorList's query, this one also reads the [Re-Enroll] column.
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

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TPayorInfoList (read-only list of <see cref="TPayorInfo"/>).<br />
	/// This is a generated <see cref="TPayorInfoList"/> business object.
	/// </summary>
	/// <remarks>
	/// This class is a root collection.<br/>
	/// The items of the collection are <see cref="TPayorInfo"/> objects.
	/// </remarks>
    [Serializable]
	public class TPayorInfoList : ReadOnlyListBase<TPayorInfoList,TPayorInfo>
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
		/// Private so the list comes only from the factory methods; no AllowNew, as items cannot be
		/// added.
		/// </summary>
		private TPayorInfoList()
		{
			/* require use of factory methods */ 
		}

		/// <summary>
		/// Factory method. Loads a list of <see cref="TPayorInfo"/> objects with the given RecordID.
		/// </summary>
        /// <param name="recordID">The RecordID to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TPayorInfoList"/>.</returns>    
		public static TPayorInfoList GetByRecordID(int recordID)
		{
            // Filters on RecordID alone and returns an empty list when no payor has that ID.
            return DataPortal.Fetch<TPayorInfoList>(new TPayorCriteria { RecordID = recordID });
		}

        public static TPayorInfoList GetAll()
        {
            // Empty criteria yield no filter, so the whole tPayor table is read.
            return DataPortal.Fetch<TPayorInfoList>(new TPayorCriteria());
        }

        #region [ Extra Methods ]

        public static bool Exists(TPayorCriteria criteria)
        {
            return TPayorInfo.Exists(criteria);
        }

        #endregion //[ Extra Methods ]

        #endregion //Factory Methods

        #region Data Access

        /// <summary>
		/// Loads a <see cref="TPayorInfoList"/> collection from the database, based on given criteria.
		/// </summary>
        /// <param name="criteria">The fetch criteria.</param>
		private void DataPortal_Fetch(TPayorCriteria criteria)
		{
            // The list must be writable while rows are added; it is locked again once loading
            // ends.
            IsReadOnly = false;
            RaiseListChangedEvents = false;			
            var sql = string.Empty;
            // When a procedure name is set, the generated SELECT and its where, order and top
            // settings are not used.
            if (criteria._procName != string.Empty)
            {
                //we have a proc to run
                sql = criteria._procName;
            }
            else {
                // The column name Re-Enroll holds a hyphen, so the brackets are required for SQL
                // Server to read it as one name; {2} places TOP ahead of the columns.
                sql = string.Format(@"SELECT {2} [RecordID], [State], [PayerName], [LOB], [PayerID], [Changed], [Card], [Enroll], [Re-Enroll], [Test], [TPO], [Service], [AdditionalInfo], [PayerType], [Commercial], [Government], [Participating], [Transitional], [ERA], [Hospital], [Medical], [Dental], [Medicaid], [Medicare], [BCBS] FROM [dbo].[tPayor] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection)) {
                    if (criteria._procName != string.Empty) {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Parameters come from the criteria bag for both the SELECT and the procedure
                    // path.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						while (dr.Read())
						{
						    // Each row becomes a TPayorInfo built from the reader.
						    base.Add(new TPayorInfo(dr));
						}
					}
				}
            }

            RaiseListChangedEvents = true;
            // Locks the list again so callers cannot add or remove items.
            IsReadOnly = true;
		}


		#endregion //Data Access
	}
}
