/*
 * Loads rows of the tTurnOverToCollectionsHistory table into a CSLA dynamic list of
 * TTurnOverToCollectionsHistory items. Lookups can go by a family's bill party number through a
 * stored procedure, by a set of ArTransNumber values written into a literal WHERE clause, or by
 * the two-part key. Every factory passes criteria to the CSLA DataPortal, which constructs the
 * list privately and fills it in DataPortal_Fetch.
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
	public class TTurnOverToCollectionsHistoryList : DynamicListBase<TTurnOverToCollectionsHistory>, IListRecordsetSupport
	{

		public static TTurnOverToCollectionsHistoryList GetForFamily(int BillPartyNumber)
		{
			var crit = new TTurnOverToCollectionsHistoryCriteria();
			// Setting a procedure name makes DataPortal_Fetch skip the generated SELECT and call
			// this stored procedure.
			crit._procName = @"usp_tTurnOverToCollectionsHistory_ByFamily";
			// The StateBag entry named BillPartyNumber is turned into a command parameter by
			// ADOHelper.SqlParameters during the fetch.
			crit.StateBag.Add("BillPartyNumber", BillPartyNumber);
			return Get(crit);
		}

		public static TTurnOverToCollectionsHistoryList GetByChargeArray(int[] list)
		{

			// Returns an empty list for an empty array, because "IN ()" is not valid SQL.
			if (list.Length == 0) return TTurnOverToCollectionsHistoryList.NewList();

			// Charge numbers are written into the SQL as literals, so {12, 15} gives "WHERE
			// ArTransNumber IN (12,15)".
			return TTurnOverToCollectionsHistoryList.Get(new TTurnOverToCollectionsHistoryCriteria() { WhereClause=string.Format("WHERE ArTransNumber IN ({0})",string.Join(",",list)) });

		}

		protected void AddAuthorizationRules()
		{
		}

		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TTurnOverToCollectionsHistoryCriteria criteria)
		{
			// Row additions raise no list-changed events until the load is done.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// A non-empty procedure name, such as the one set by GetForFamily, replaces the
			// generated SELECT.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				// Slot {2} is the top-N clause after SELECT; slots {0} and {1} are the where and
				// order-by clauses.
				sql = String.Format( @"SELECT {2} [TOCArTransNumber], [ArTransNumber], [ARTypeBeforeCollections], [Amount], [dtmodfd], [uploaded], [OfficeID] FROM [dbo].[tTurnOverToCollectionsHistory] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					// Parameters are added here before the command type is set; both happen before
					// ExecuteReader, so the order makes no difference.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					if (criteria._procName != string.Empty) {
						cm.CommandType = CommandType.StoredProcedure;
					}

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// Each row becomes one TTurnOverToCollectionsHistory.
								this.Add(new TTurnOverToCollectionsHistory(dr));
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
				// The cast throws for any criteria type other than
				// TTurnOverToCollectionsHistoryCriteria.
				return DataPortal.Fetch<TTurnOverToCollectionsHistoryList>((TTurnOverToCollectionsHistoryCriteria)criteria);
		}
		public static TTurnOverToCollectionsHistoryList Get(TTurnOverToCollectionsHistoryCriteria criteria)
		{
			return DataPortal.Fetch<TTurnOverToCollectionsHistoryList>(criteria);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// Only the DataPortal constructs instances; AllowNew lets binding add rows through
		/// AddNewCore.
		/// </summary>
		private TTurnOverToCollectionsHistoryList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		protected override TTurnOverToCollectionsHistory AddNewCore()
		{
			TTurnOverToCollectionsHistory item;
			item = TTurnOverToCollectionsHistory.NewTTurnOverToCollectionsHistory();
			if (item == null) {
				item = TTurnOverToCollectionsHistory.NewTTurnOverToCollectionsHistory();
			}
			// The new item is appended before it is returned.
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TTurnOverToCollectionsHistoryList NewList()
		{
			// RunLocal creation: an empty list built on the client.
			return DataPortal.Create<TTurnOverToCollectionsHistoryList>();
		}
		public static TTurnOverToCollectionsHistoryList GetByTOCArTransNumberArTransNumber(int tOCArTransNumber, int arTransNumber)
		{
			// Both key parts are set on the criteria, so the result holds at most the rows
			// matching that pair.
			return DataPortal.Fetch<TTurnOverToCollectionsHistoryList>(new TTurnOverToCollectionsHistoryCriteria(){TOCArTransNumber = tOCArTransNumber, ArTransNumber = arTransNumber});
		}

		public static TTurnOverToCollectionsHistoryList GetAll()
		{
			return DataPortal.Fetch<TTurnOverToCollectionsHistoryList>(new TTurnOverToCollectionsHistoryCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TTurnOverToCollectionsHistoryCriteria criteria)
		{
			return TTurnOverToCollectionsHistory.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
