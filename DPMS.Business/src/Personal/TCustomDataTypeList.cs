/*
 * Reads the tCustomDataTypes table into a bindable CSLA list of TCustomDataType items. Each
 * factory method builds a TCustomDataTypeCriteria and sends it through DataPortal.Fetch to
 * DataPortal_Fetch. That method runs the named stored procedure or a SELECT built from the
 * criteria's TOP, WHERE and ORDER BY parts, with parameters taken from its StateBag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.Common;
using Csla;
using Csla.Security;
using Csla.Data;
using System.Collections;

namespace DPMS.Business.Personal
{
	[Serializable()]
	public class TCustomDataTypeList : Csla.DynamicListBase<TCustomDataType>, Interfaces.IListRecordsetSupport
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
		private void DataPortal_Fetch(TCustomDataTypeCriteria criteria)
		{
			// Notifications are paused while rows load so that bound controls refresh once rather
			// than per row.
			this.RaiseListChangedEvents = false;
			string sql = string.Empty;
			// A non-empty procedure name becomes the command text and switches the command to
			// StoredProcedure; otherwise TOP (placeholder 2) precedes the columns and WHERE and
			// ORDER BY follow the table.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				sql = string.Format("SELECT {2} [DataTypeID], [Description] FROM [dbo].[tCustomDataTypes] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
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

					// Parameters from the StateBag are added in both modes.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Builds one item per row; an empty result gives an empty list.
						if (dr.Read())
						{							
							do
							{
								this.Add(new TCustomDataType(dr));
							} while (dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;

		}

		/// <summary>
		/// Criteria of another type cause InvalidCastException; a newly fetched list is returned
		/// and this one is untouched.
		/// </summary>
		public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataTypeList>((TCustomDataTypeCriteria)criteria);
		}

		public static TCustomDataTypeList Get(TCustomDataTypeCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataTypeList>(criteria);
		}

		/// <summary>
		/// Private, so only the factories create lists; AllowNew enables AddNew.
		/// </summary>
		private TCustomDataTypeList()
		: base()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Retries the item factory once if it returns null, then adds the item and returns it.
		/// </summary>
		protected override TCustomDataType AddNewCore()
		{
			TCustomDataType result = TCustomDataType.NewTCustomDataType();
			if (result == null)
			{
				result = TCustomDataType.NewTCustomDataType();
			}
			Add(result);
			return result;
		}
		#endregion

		#region NewList
		public static TCustomDataTypeList NewList()
		{
			return DataPortal.Create<TCustomDataTypeList>();
		}
		#endregion


		#region CustomDataTypeList
		public static TCustomDataTypeList GetByDataTypeID(int dataTypeID)
		{
			return DataPortal.Fetch<TCustomDataTypeList>(new TCustomDataTypeCriteria { DataTypeID = dataTypeID });
		}

		#endregion CustomDataTypeList
		#region GetAll
		/// <summary>
		/// Uses a criteria with no filter property set.
		/// </summary>
		public static TCustomDataTypeList GetAll()
		{
			return DataPortal.Fetch<TCustomDataTypeList>(new TCustomDataTypeCriteria());
		}

		#endregion

		#region Exists

		/// <summary>
		/// Delegates to TCustomDataType.Exists; no list is fetched.
		/// </summary>
		public static bool Exists(TCustomDataTypeCriteria criteria)
		{
			return TCustomDataType.Exists(criteria);
		}

		#endregion Exists

		#endregion //Factory Methods
	}
}
