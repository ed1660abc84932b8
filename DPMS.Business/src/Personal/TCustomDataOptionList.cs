/*
 * Fills a bindable CSLA list with TCustomDataOption items read from the tCustomDataOptions table.
 * Factory methods build a TCustomDataOptionCriteria and call DataPortal.Fetch, which reaches
 * DataPortal_Fetch. That method runs either the stored procedure the criteria names or a SELECT
 * assembled from its TOP, WHERE and ORDER BY parts, with parameters bound from the criteria's
 * StateBag.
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
	public class TCustomDataOptionList : Csla.DynamicListBase<TCustomDataOption>, Interfaces.IListRecordsetSupport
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
		private void DataPortal_Fetch(TCustomDataOptionCriteria criteria)
		{
			// Change events stay off while rows are added and are turned back on when loading
			// ends.
			this.RaiseListChangedEvents = false;
			string sql = string.Empty;
			// A procedure name, when present, is used as the command text with
			// CommandType.StoredProcedure; otherwise placeholder 2 places TOP before the columns
			// and placeholders 0 and 1 append WHERE and ORDER BY.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				sql = string.Format("SELECT {2} [OptionID], [FieldID], [OptionDesc], [PromptFieldID], [TriggerFieldID], [TriggerAction], [Deleted], [ControlWidth], [ControlHeight], [ControlTop], [ControlLeft], [AliasTable], [AliasField], [AliasValue], [dtmodfd], [OfficeID] FROM [dbo].[tCustomDataOptions] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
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

					// StateBag parameters are bound in both modes.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// One item per row; no rows leaves the list empty.
						if (dr.Read())
						{							
							do
							{
								this.Add(new TCustomDataOption(dr));
							} while (dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;

		}

		/// <summary>
		/// Throws InvalidCastException for criteria of another type; returns a fresh list rather
		/// than filling this one.
		/// </summary>
		public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataOptionList>((TCustomDataOptionCriteria)criteria);
		}

		public static TCustomDataOptionList Get(TCustomDataOptionCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataOptionList>(criteria);
		}

		/// <summary>
		/// Private, so lists are made only by the factories; AllowNew enables AddNew.
		/// </summary>
		private TCustomDataOptionList()
		: base()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Calls the item factory, retries it once on null, then adds the item and returns it.
		/// </summary>
		protected override TCustomDataOption AddNewCore()
		{
			TCustomDataOption result = TCustomDataOption.NewTCustomDataOption();
			if (result == null)
			{
				result = TCustomDataOption.NewTCustomDataOption();
			}
			Add(result);
			return result;
		}
		#endregion

		#region NewList
		public static TCustomDataOptionList NewList()
		{
			return DataPortal.Create<TCustomDataOptionList>();
		}
		#endregion


		#region CustomDataOptionList
		public static TCustomDataOptionList GetByOptionID(int optionID)
		{
			return DataPortal.Fetch<TCustomDataOptionList>(new TCustomDataOptionCriteria { OptionID = optionID });
		}

		#endregion CustomDataOptionList
		#region GetAll
		/// <summary>
		/// Sends a criteria with no filter property set.
		/// </summary>
		public static TCustomDataOptionList GetAll()
		{
			return DataPortal.Fetch<TCustomDataOptionList>(new TCustomDataOptionCriteria());
		}

		#endregion

		#region Exists

		/// <summary>
		/// Delegates to TCustomDataOption.Exists without fetching a list.
		/// </summary>
		public static bool Exists(TCustomDataOptionCriteria criteria)
		{
			return TCustomDataOption.Exists(criteria);
		}

		#endregion Exists

		#endregion //Factory Methods
	}
}
