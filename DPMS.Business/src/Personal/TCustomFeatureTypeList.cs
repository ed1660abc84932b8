/*
 * Fills a bindable CSLA list with TCustomFeatureType items from the tCustomFeatureType table.
 * Factory methods build a TCustomFeatureTypeCriteria and pass it to DataPortal.Fetch, which
 * reaches DataPortal_Fetch. That method runs the stored procedure named by the criteria, or else a
 * SELECT made from its TOP, WHERE and ORDER BY parts, and binds parameters from its StateBag.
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
	public class TCustomFeatureTypeList : Csla.DynamicListBase<TCustomFeatureType>, Interfaces.IListRecordsetSupport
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
		private void DataPortal_Fetch(TCustomFeatureTypeCriteria criteria)
		{
			// Change notifications are suspended while rows are added so bound controls update
			// once.
			this.RaiseListChangedEvents = false;
			string sql = string.Empty;
			// A non-empty procedure name is used as the command text and the command becomes
			// StoredProcedure; otherwise placeholder 2 inserts TOP before the columns, and
			// placeholders 0 and 1 add WHERE and ORDER BY.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				sql = string.Format("SELECT {2} [FeatureID], [FeatureName], [StartLeft], [StartTop], [ScreenWidth], [Delimeter], [Alignment], [QuestionsGap], [QuestionAnswerGap], [ShowQuestionNumber], [MaxQuestion] FROM [dbo].[tCustomFeatureType] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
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

					// StateBag parameters are bound whichever mode is used.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Adds one item for each row; no rows leaves the list empty.
						if (dr.Read())
						{							
							do
							{
								this.Add(new TCustomFeatureType(dr));
							} while (dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;

		}

		/// <summary>
		/// Throws InvalidCastException for criteria of another type; a fresh list is fetched and
		/// returned.
		/// </summary>
		public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TCustomFeatureTypeList>((TCustomFeatureTypeCriteria)criteria);
		}

		public static TCustomFeatureTypeList Get(TCustomFeatureTypeCriteria criteria)
		{
			return DataPortal.Fetch<TCustomFeatureTypeList>(criteria);
		}

		/// <summary>
		/// Private, so only the factories create lists; AllowNew enables AddNew.
		/// </summary>
		private TCustomFeatureTypeList()
		: base()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Calls the item factory again once if it returned null, then adds the item and returns
		/// it.
		/// </summary>
		protected override TCustomFeatureType AddNewCore()
		{
			TCustomFeatureType result = TCustomFeatureType.NewTCustomFeatureType();
			if (result == null)
			{
				result = TCustomFeatureType.NewTCustomFeatureType();
			}
			Add(result);
			return result;
		}
		#endregion

		#region NewList
		public static TCustomFeatureTypeList NewList()
		{
			return DataPortal.Create<TCustomFeatureTypeList>();
		}
		#endregion


		#region CustomFeatureTypeList
		/// <summary>
		/// The feature id is taken as a string here and passed unchanged to the criteria.
		/// </summary>
		public static TCustomFeatureTypeList GetByFeatureID(string featureID)
		{
			return DataPortal.Fetch<TCustomFeatureTypeList>(new TCustomFeatureTypeCriteria { FeatureID = featureID });
		}

		#endregion CustomFeatureTypeList
		#region GetAll
		/// <summary>
		/// Uses a criteria with no filter property set.
		/// </summary>
		public static TCustomFeatureTypeList GetAll()
		{
			return DataPortal.Fetch<TCustomFeatureTypeList>(new TCustomFeatureTypeCriteria());
		}

		#endregion

		#region Exists

		/// <summary>
		/// Delegates to TCustomFeatureType.Exists; no list is loaded.
		/// </summary>
		public static bool Exists(TCustomFeatureTypeCriteria criteria)
		{
			return TCustomFeatureType.Exists(criteria);
		}

		#endregion Exists

		#endregion //Factory Methods
	}
}
