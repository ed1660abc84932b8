/*
 * Loads the tPDDataTypes table's ID and DataType columns into a CSLA dynamic list of TPDDataType
 * items. The factories pass a criteria object to the CSLA DataPortal, which constructs the list
 * privately and fills it in DataPortal_Fetch. DataPortal_Fetch either runs the criteria's stored
 * procedure or a SELECT assembled from its clauses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Web;
using System.Data.SqlClient;
using System.Data;

using DPMS.Business.Interfaces;
using DPMS.Business;

namespace DPMS.Business.Personal
{
	[Serializable()]
	public class TPDDataTypeList : DynamicListBase<TPDDataType>, IListRecordsetSupport
	{

		protected void AddAuthorizationRules()
		{
		}

		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TPDDataTypeCriteria criteria)
		{
			// Stops a list-changed event firing for every row during the load; re-enabled at the
			// end.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// The procedure-name check decides between a stored procedure call and the generated
			// SELECT.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				// The top-N text is slot {2}, right after SELECT; the where and order-by clauses
				// follow the table name.
				sql = String.Format( @"SELECT {2} [ID], [DataType] FROM [dbo].[tPDDataTypes] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty) {
						cm.CommandType = CommandType.StoredProcedure;
					}
					// Criteria StateBag entries are added as SQL parameters in either mode.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// One TPDDataType is created per row read.
								this.Add(new TPDDataType(dr));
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
				// Only a TPDDataTypeCriteria passes this cast.
				return DataPortal.Fetch<TPDDataTypeList>((TPDDataTypeCriteria)criteria);
		}
		public static TPDDataTypeList Get(TPDDataTypeCriteria criteria)
		{
			return DataPortal.Fetch<TPDDataTypeList>(criteria);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// Only factory calls through the DataPortal create instances; AllowNew lets binding add
		/// items through AddNewCore.
		/// </summary>
		private TPDDataTypeList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		protected override TPDDataType AddNewCore()
		{
			TPDDataType item;
			item = TPDDataType.NewTPDDataType();
			if (item == null) {
				item = TPDDataType.NewTPDDataType();
			}
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TPDDataTypeList NewList()
		{
			// Runs the RunLocal DataPortal_Create and yields an empty list.
			return DataPortal.Create<TPDDataTypeList>();
		}
		public static TPDDataTypeList GetById(int id)
		{
			// Criteria keyed on Id; the result is a list even for a single match.
			return DataPortal.Fetch<TPDDataTypeList>(new TPDDataTypeCriteria(){Id = id});
		}

		public static TPDDataTypeList GetAll()
		{
			return DataPortal.Fetch<TPDDataTypeList>(new TPDDataTypeCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TPDDataTypeCriteria criteria)
		{
			return TPDDataType.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
