/*
 * Loads tPhoneNumbers rows into a CSLA dynamic binding list of TPhoneNumber items. Because it
 * derives from DynamicBindingListBase, AddNewCore returns object. The factories send criteria
 * through the CSLA DataPortal, which constructs the list privately and fills it in
 * DataPortal_Fetch. DataPortal_Fetch either runs a stored procedure named in the criteria or runs
 * a SELECT built from the criteria's top-N, where and order-by clauses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Web;
using System.Data.SqlClient;

using DPMS.Business.Interfaces;
using DPMS.Business;

namespace DPMS.Business.Personal
{
	[Serializable()]
	public class TPhoneNumberList : DynamicBindingListBase<TPhoneNumber>, IListRecordsetSupport
	{


		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TPhoneNumberCriteria criteria)
		{
			// Suppresses a change event for every added row; events are turned back on after the
			// load.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// A non-empty procedure name makes the command a stored procedure call.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				// Top-N fills slot {2} after SELECT; the where and order-by clauses are appended
				// after the table.
				sql = String.Format( @"SELECT {2} [PhoneID], [PhoneNumber], [PhoneExt], [PhoneDescCode], [PhoneIsConfirm], [PhoneIsBilling], [PhoneComments], [PhoneOtherDesc], [PhonePatsNumber], [dtmodfd], [OfficeID] FROM [dbo].[tPhoneNumbers] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty)
					{
						// Fully qualified because System.Data is not imported in this file.
						cm.CommandType = System.Data.CommandType.StoredProcedure;
					}
					// StateBag values become parameters for either command type.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// Each row read yields one TPhoneNumber.
								this.Add(new TPhoneNumber(dr));
							}
							while (dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}

		public IList GetByGenericCriteria(IGeneratedCriteria criteria)
		{
				// Requires a TPhoneNumberCriteria; any other type fails the cast.
				return DataPortal.Fetch<TPhoneNumberList>((TPhoneNumberCriteria)criteria);
		}
		public static TPhoneNumberList Get(TPhoneNumberCriteria criteria)
		{
			return DataPortal.Fetch<TPhoneNumberList>(criteria);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// Created only through the DataPortal; AllowNew lets bound controls insert through
		/// AddNewCore.
		/// </summary>
		private TPhoneNumberList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		protected override object AddNewCore()
		{
			TPhoneNumber item;
			item = TPhoneNumber.NewTPhoneNumber();
			if (item == null) {
				item = TPhoneNumber.NewTPhoneNumber();
			}
			// The item is added before it is returned to the binding caller.
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TPhoneNumberList NewList()
		{
			// Runs the RunLocal create, so the list is built client-side and empty.
			return DataPortal.Create<TPhoneNumberList>();
		}
		public static TPhoneNumberList GetByPhoneID(int phoneID)
		{
			return DataPortal.Fetch<TPhoneNumberList>(new TPhoneNumberCriteria(){PhoneID = phoneID});
		}

		public static TPhoneNumberList GetAll()
		{
			return DataPortal.Fetch<TPhoneNumberList>(new TPhoneNumberCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TPhoneNumberCriteria criteria)
		{
			return TPhoneNumber.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
