/*
 * Reads rows of the tNewStatus table into a CSLA dynamic list of TNewStatus objects. The static
 * factories wrap a criteria object and call the CSLA DataPortal, which constructs the list
 * privately and then runs DataPortal_Fetch on it. DataPortal_Create leaves a new list empty. The
 * fetch either calls a stored procedure named in the criteria or builds a SELECT from the
 * criteria's top-N, where and order-by clauses, and it turns every returned row into one item.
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
	public class TNewStatusList : DynamicListBase<TNewStatus>, IListRecordsetSupport
	{

		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TNewStatusCriteria criteria)
		{
			// Suppresses per-row change events while loading; they are turned back on once all
			// rows are in.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// A non-empty procedure name replaces the generated SELECT and sets the command type
			// to stored procedure.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				// Placeholder {2} is the top-N clause and must follow SELECT; {0} and {1} append
				// the where and order-by clauses after the table name.
				sql = String.Format( @"SELECT {2} [NewStatusPatsNumber], [NewStatusDateAdded], [NewStatusAddedBy], [NewStatusInOffice], [NewStatusHaveIns], [NewStatusInsCo], [NewStatusUnderstandIns], [NewStatusDentalCleaning], [NewStatusSavings], [NewStatusNotes], [NewStatusCallHome], [NewStatusWant1Remind], [NewStatusConfirm1Date], [NewStatusConfirm1RemindDate], [NewStatusConfirm1RemindLength], [NewStatusConfirm1RemindParentPresent], [NewStatusConfirm1Remind15MinEarly], [NewStatusConfirm1RemindBringIns], [NewStatusConfirm1Done], [NewStatusConfirm1By], [NewStatusConfirm3Date], [NewStatusConfirm3RemindDate], [NewStatusConfirm3RemindLength], [NewStatusConfirm3RemindParentPresent], [NewStatusConfirm3Remind15MinEarly], [NewStatusConfirm3RemindBringIns], [NewStatusConfirm3Done], [NewStatusConfirm3By], [NewStatusConfirmReceivedQuestionnaire], [NewStatusBookletMailed], [NewStatusLastUserToChange], [NewStatusParentName], [NewStatusCleaningDate], [dtmodfd], [NewStatusRecall], [PedoRcvdForms], [PedoBringForms], [PedoWhere], [PedoOther], [OfficeID] FROM [dbo].[tNewStatus] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty)
					{
						// Written fully qualified because System.Data is not imported in this
						// file.
						cm.CommandType = System.Data.CommandType.StoredProcedure;
					}
					// StateBag values are bound as parameters whether the command is text or a
					// procedure.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// Each row becomes one TNewStatus read from the current reader
								// position; no rows leaves the list empty.
								this.Add(new TNewStatus(dr));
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
				// The cast throws InvalidCastException for any other criteria type.
				return DataPortal.Fetch<TNewStatusList>((TNewStatusCriteria)criteria);
		}
		public static TNewStatusList Get(TNewStatusCriteria criteria)
		{
			return DataPortal.Fetch<TNewStatusList>(criteria);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// The DataPortal builds instances through this constructor. AllowNew enables data-binding
		/// inserts through AddNewCore.
		/// </summary>
		private TNewStatusList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		protected override TNewStatus AddNewCore()
		{
			TNewStatus item;
			item = TNewStatus.NewTNewStatus();
			if (item == null) {
				item = TNewStatus.NewTNewStatus();
			}
			// Adds the new item before returning it, so a bound grid shows the added row.
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TNewStatusList NewList()
		{
			// RunLocal on DataPortal_Create keeps creation on the client, and the list starts
			// empty.
			return DataPortal.Create<TNewStatusList>();
		}
		public static TNewStatusList GetByNewStatusPatsNumber(int newStatusPatsNumber)
		{
			// Filters on the NewStatusPatsNumber key and returns a list, which is empty when
			// nothing matches.
			return DataPortal.Fetch<TNewStatusList>(new TNewStatusCriteria(){NewStatusPatsNumber = newStatusPatsNumber});
		}

		public static TNewStatusList GetAll()
		{
			return DataPortal.Fetch<TNewStatusList>(new TNewStatusCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TNewStatusCriteria criteria)
		{
			return TNewStatus.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
