/*
 * Loads rows of the tContactDescriptions table into a bindable CSLA list of TContactDescription
 * items. Each static getter wraps its filter in a TContactDescriptionCriteria and sends it through
 * DataPortal.Fetch, which ends in DataPortal_Fetch. That method either runs the stored procedure
 * the criteria names or builds a SELECT from the criteria's TOP, WHERE and ORDER BY parts, and in
 * both cases binds parameters from its StateBag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Csla;
using Csla.Security;
using Csla.Data;
using System.Collections;

namespace DPMS.Business.Personal
{
	[Serializable()]
	public class TContactDescriptionList : Csla.DynamicListBase<TContactDescription>, Interfaces.IListRecordsetSupport
	{
		#region Authorization Rules

		protected void AddAuthorizationRules()
		{

		}

		#endregion

		#region Factory Methods

		[Csla.RunLocalAttribute()]
		protected void DataPortal_Create()
		{
		}

		#region Criteria
		private void DataPortal_Fetch(TContactDescriptionCriteria criteria)
		{
			// List change events are off while rows are added, so bound controls are not notified
			// once per row; they are switched back on at the end.
			this.RaiseListChangedEvents = false;
			string sql = string.Empty;
			// A non-empty procedure name wins: it becomes the command text and the command type is
			// set to StoredProcedure below. Otherwise placeholder 2 puts the TOP clause before the
			// columns, and placeholders 0 and 1 add WHERE and ORDER BY after the table.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				sql = string.Format("SELECT {2} [ContactDescID], [ContactDescription], [dtmodfd], [OfficeID] FROM [dbo].[tContactDescriptions] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
			}

			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty)
					{
						cm.CommandType = CommandType.StoredProcedure;
					}

					// Parameters come from the criteria's StateBag in both modes.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// One item is built from each row; with no rows, the list stays empty.
						if (dr.Read())
						{							
							do
							{
								this.Add(new TContactDescription(dr));
							} while (dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;

		}

		/// <summary>
		/// Casts to TContactDescriptionCriteria, so criteria of any other type throw
		/// InvalidCastException; returns a newly fetched list, not this one.
		/// </summary>
		public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TContactDescriptionList>((TContactDescriptionCriteria)criteria);
		}

		public static TContactDescriptionList Get(TContactDescriptionCriteria criteria)
		{
			return DataPortal.Fetch<TContactDescriptionList>(criteria);
		}

		/// <summary>
		/// Private, so lists come only from the factory methods; AllowNew lets bound grids add rows
		/// through AddNewCore.
		/// </summary>
		private TContactDescriptionList()
		: base()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Creates an item through the factory, calls it once more if the first call gave null,
		/// adds the item to this list and returns it.
		/// </summary>
		protected override TContactDescription AddNewCore()
		{
			TContactDescription result = TContactDescription.NewTContactDescription();
			if (result == null)
			{
				result = TContactDescription.NewTContactDescription();
			}
			Add(result);
			return result;
		}
		#endregion

		#region NewList
		public static TContactDescriptionList NewList()
		{
			return DataPortal.Create<TContactDescriptionList>();
		}
		#endregion


		#region ContactDescriptionList
		public static TContactDescriptionList GetByContactDescID(int contactDescID)
		{
			return DataPortal.Fetch<TContactDescriptionList>(new TContactDescriptionCriteria { ContactDescID = contactDescID });
		}

		#endregion ContactDescriptionList

		#region GetByOfficeID

		public static TContactDescriptionList GetByOfficeID(int officeID)
		{
			return DataPortal.Fetch<TContactDescriptionList>(new TContactDescriptionCriteria { OfficeID = officeID });
		}

		#endregion GetByOfficeID

		#region GetAll
		/// <summary>
		/// Uses a criteria with no filter property set.
		/// </summary>
		public static TContactDescriptionList GetAll()
		{
			return DataPortal.Fetch<TContactDescriptionList>(new TContactDescriptionCriteria());
		}

		#endregion

		#region Exists

		/// <summary>
		/// Delegates to TContactDescription.Exists without fetching a list.
		/// </summary>
		public static bool Exists(TContactDescriptionCriteria criteria)
		{
			return TContactDescription.Exists(criteria);
		}

		#endregion Exists

		#endregion //Factory Methods
	}
}
