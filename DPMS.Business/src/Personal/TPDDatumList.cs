/*
 * Loads tPDData rows (PatsNumber, FieldID, PDData, OfficeID, ID) into a CSLA dynamic list of
 * TPDDatum items. The static factories hand a criteria object to the CSLA DataPortal, which builds
 * the list privately and fills it in DataPortal_Fetch. DataPortal_Fetch runs either a stored
 * procedure named in the criteria or a SELECT built from the criteria's clauses.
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
	public class TPDDatumList : DynamicListBase<TPDDatum>, IListRecordsetSupport
	{

		protected void AddAuthorizationRules()
		{
		}

		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TPDDatumCriteria criteria)
		{
			// Row additions raise no change events until the load completes.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// A non-empty procedure name is used as the command text and run as a stored
			// procedure.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				// Slot {2} is the top-N clause placed after SELECT; slots {0} and {1} are the
				// where and order-by clauses.
				sql = String.Format( @"SELECT {2} [PatsNumber], [FieldID], [PDData], [OfficeID], [ID] FROM [dbo].[tPDData] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty) {
						cm.CommandType = CommandType.StoredProcedure;
					}
					// StateBag values become parameters for either kind of command.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// Each row read becomes one TPDDatum.
								this.Add(new TPDDatum(dr));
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
				// Throws on any criteria object that is not a TPDDatumCriteria.
				return DataPortal.Fetch<TPDDatumList>((TPDDatumCriteria)criteria);
		}
		public static TPDDatumList Get(TPDDatumCriteria criteria)
		{
			return DataPortal.Fetch<TPDDatumList>(criteria);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// Instances come only from the DataPortal; AllowNew lets data binding add rows through
		/// AddNewCore.
		/// </summary>
		private TPDDatumList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		protected override TPDDatum AddNewCore()
		{
			TPDDatum item;
			item = TPDDatum.NewTPDDatum();
			if (item == null) {
				item = TPDDatum.NewTPDDatum();
			}
			// The item is added to the list first, then handed back to the binding caller.
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TPDDatumList NewList()
		{
			// Creation is RunLocal, so this returns an empty list without a server call.
			return DataPortal.Create<TPDDatumList>();
		}
		public static TPDDatumList GetById(int id)
		{
			return DataPortal.Fetch<TPDDatumList>(new TPDDatumCriteria(){Id = id});
		}

		public static TPDDatumList GetAll()
		{
			return DataPortal.Fetch<TPDDatumList>(new TPDDatumCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TPDDatumCriteria criteria)
		{
			return TPDDatum.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
