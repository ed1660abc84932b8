/*
 * Loads tPDFields rows into a CSLA dynamic list of TPDField items. Besides single-key and office
 * lookups, it has helpers that write a literal WHERE clause for a set of field IDs or for one
 * system type. Every factory ends in the CSLA DataPortal, which constructs the list privately and
 * fills it in DataPortal_Fetch from either a stored procedure or a generated SELECT.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
	public class TPDFieldList : DynamicListBase<TPDField>, IListRecordsetSupport
	{

		public static TPDFieldList GetByFieldIDEnumerable(IEnumerable<int> list)
		{

			// An empty sequence would yield "IN ()", which SQL Server rejects, so a new empty list
			// is returned instead.
			if (list.Any() == false) return TPDFieldList.NewList();

			// The sequence is enumerated a second time here; for example, IDs 4 and 9 become
			// "WHERE FieldID IN (4,9)".
			return TPDFieldList.Get(new TPDFieldCriteria() { WhereClause=string.Format("WHERE FieldID IN ({0})",string.Join(",",list)) });

		}

		public static TPDFieldList GetBySystem(PatientDatabaseSystem System)
		{
			// The enum's underlying integer is what the SystemType column is compared with.
			int SystemType = (int)System;
			// A system type whose underlying value is 2 produces "WHERE SystemType = (2)".
			return TPDFieldList.Get(new TPDFieldCriteria() { WhereClause = string.Format("WHERE SystemType = ({0})", SystemType) });
		}

		protected void AddAuthorizationRules()
		{
		}

		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TPDFieldCriteria criteria)
		{
			// Suppresses per-row change notifications while loading; re-enabled after the reader
			// closes.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// Choosing a procedure name switches from the generated SELECT to a stored procedure
			// call.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				// Top-N goes in slot {2} after SELECT; the where and order-by clauses go after the
				// table name.
				sql = String.Format( @"SELECT {2} [FieldID], [FieldName], [FieldDeleted], [FieldDataType], [FieldOrder], [SystemType], [GroupName], [OfficeID] FROM [dbo].[tPDFields] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty) {
						cm.CommandType = CommandType.StoredProcedure;
					}
					// Parameters come from the criteria StateBag in both modes.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// Each row becomes one TPDField.
								this.Add(new TPDField(dr));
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
				// The cast fails for any criteria other than TPDFieldCriteria.
				return DataPortal.Fetch<TPDFieldList>((TPDFieldCriteria)criteria);
		}
		public static TPDFieldList Get(TPDFieldCriteria criteria)
		{
			return DataPortal.Fetch<TPDFieldList>(criteria);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// Built only through the DataPortal; AllowNew routes binding inserts to AddNewCore.
		/// </summary>
		private TPDFieldList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		protected override TPDField AddNewCore()
		{
			TPDField item;
			item = TPDField.NewTPDField();
			if (item == null) {
				item = TPDField.NewTPDField();
			}
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TPDFieldList NewList()
		{
			return DataPortal.Create<TPDFieldList>();
		}
		public static TPDFieldList GetByFieldID(int fieldID)
		{
			return DataPortal.Fetch<TPDFieldList>(new TPDFieldCriteria(){FieldID = fieldID});
		}
		public static TPDFieldList GetByOfficeID(int officeID)
		{
			// Uses the criteria's OfficeID property rather than a literal WHERE clause.
			return DataPortal.Fetch<TPDFieldList>(new TPDFieldCriteria(){OfficeID = officeID});
		}

		public static TPDFieldList GetAll()
		{
			return DataPortal.Fetch<TPDFieldList>(new TPDFieldCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TPDFieldCriteria criteria)
		{
			return TPDField.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
