/*
 * Loads rows of the tCustomDataValue table into a bindable CSLA list of TCustomDataValue items.
 * Factory methods wrap their filter in a TCustomDataValueCriteria and call DataPortal.Fetch, which
 * arrives at DataPortal_Fetch. There either the stored procedure the criteria names or a SELECT
 * built from its TOP, WHERE and ORDER BY parts is run, with parameters from its StateBag.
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
	public class TCustomDataValueList : Csla.DynamicListBase<TCustomDataValue>, Interfaces.IListRecordsetSupport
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
		private void DataPortal_Fetch(TCustomDataValueCriteria criteria)
		{
			// List change events are off during loading and switched back on at the end.
			this.RaiseListChangedEvents = false;
			string sql = string.Empty;
			// A procedure name, when set, becomes the command text with
			// CommandType.StoredProcedure; otherwise TOP goes before the columns through
			// placeholder 2, and WHERE and ORDER BY come after the table.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				sql = string.Format("SELECT {2} [ID], [FeatureID], [FieldID], [PatsNumber], [Value], [dtmodfd], [NewStatusAddedBy] FROM [dbo].[tCustomDataValue] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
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

					// The StateBag supplies the parameters in both modes.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// One item per row; the list stays empty when no rows come back.
						if (dr.Read())
						{							
							do
							{
								this.Add(new TCustomDataValue(dr));
							} while (dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;

		}

		/// <summary>
		/// Throws InvalidCastException for criteria of another type; returns a new list instead of
		/// filling this one.
		/// </summary>
		public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataValueList>((TCustomDataValueCriteria)criteria);
		}

		public static TCustomDataValueList Get(TCustomDataValueCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataValueList>(criteria);
		}

		/// <summary>
		/// Private, so lists come from the factories only; AllowNew enables AddNew.
		/// </summary>
		private TCustomDataValueList()
		: base()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Retries the item factory once on null, adds the new item and returns it.
		/// </summary>
		protected override TCustomDataValue AddNewCore()
		{
			TCustomDataValue result = TCustomDataValue.NewTCustomDataValue();
			if (result == null)
			{
				result = TCustomDataValue.NewTCustomDataValue();
			}
			Add(result);
			return result;
		}
		#endregion

		#region NewList
		public static TCustomDataValueList NewList()
		{
			return DataPortal.Create<TCustomDataValueList>();
		}
		#endregion


		#region CustomDataValueList
		public static TCustomDataValueList GetById(int id)
		{
			return DataPortal.Fetch<TCustomDataValueList>(new TCustomDataValueCriteria { Id = id });
		}

		#endregion CustomDataValueList
		#region GetAll
		/// <summary>
		/// Sends a criteria with no filter property set.
		/// </summary>
		public static TCustomDataValueList GetAll()
		{
			return DataPortal.Fetch<TCustomDataValueList>(new TCustomDataValueCriteria());
		}

		#endregion

		#region Exists

		/// <summary>
		/// Delegates to TCustomDataValue.Exists without loading a list.
		/// </summary>
		public static bool Exists(TCustomDataValueCriteria criteria)
		{
			return TCustomDataValue.Exists(criteria);
		}

		#endregion Exists

		#endregion //Factory Methods
	}
}
