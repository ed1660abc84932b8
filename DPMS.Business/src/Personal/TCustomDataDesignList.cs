/*
 * Loads rows of the tCustomDataDesign table, one TCustomDataDesign item per row, into a bindable
 * CSLA list. All static getters build a TCustomDataDesignCriteria and go through DataPortal.Fetch
 * into DataPortal_Fetch. There the criteria's stored procedure name, when set, replaces the
 * generated SELECT, whose TOP, WHERE and ORDER BY parts come from the criteria. Parameters are
 * bound from the criteria's StateBag in either case.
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
	public class TCustomDataDesignList : Csla.DynamicListBase<TCustomDataDesign>, Interfaces.IListRecordsetSupport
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
		private void DataPortal_Fetch(TCustomDataDesignCriteria criteria)
		{
			// Change notifications are suppressed during loading so bound controls are not
			// refreshed once per row.
			this.RaiseListChangedEvents = false;
			string sql = string.Empty;
			// When the criteria names a procedure, that name becomes the command text and the
			// command type is switched to StoredProcedure below. Otherwise the TOP clause
			// (placeholder 2) goes before the column list and WHERE and ORDER BY follow the table.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				sql = string.Format("SELECT {2} [FieldID], [FeatureID], [FieldTypeID], [DataTypeID], [Caption], [IsOrtho], [IsDental], [IsPedo], [IsMedical], [CaptionWidth], [CaptionHeight], [CaptionTop], [CaptionLeft], [Visible], [Enable], [TabStop], [TabIndex], [OrderIndex], [Manditory], [MultipleChoice], [HideQuestion], [DefaultQuestionID], [SaveAnswer], [dtmodfd], [HideWholeQuestion], [TranslationId], [OfficeID], [IsPreRegistrationQuestion] FROM [dbo].[tCustomDataDesign] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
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

					// The same StateBag parameters are added whichever mode is used.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Each row becomes one item; an empty result leaves the list empty.
						if (dr.Read())
						{							
							do
							{
								this.Add(new TCustomDataDesign(dr));
							} while (dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;

		}

		/// <summary>
		/// The cast throws InvalidCastException for criteria of any other type; the result is a
		/// newly fetched list, and this instance is left unchanged.
		/// </summary>
		public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataDesignList>((TCustomDataDesignCriteria)criteria);
		}

		public static TCustomDataDesignList Get(TCustomDataDesignCriteria criteria)
		{
			return DataPortal.Fetch<TCustomDataDesignList>(criteria);
		}

		/// <summary>
		/// Private, so instances come only from the factories; AllowNew enables AddNew for data
		/// binding.
		/// </summary>
		private TCustomDataDesignList()
		: base()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Makes a new item, retries the factory once if it returned null, adds the item to the
		/// list and returns it.
		/// </summary>
		protected override TCustomDataDesign AddNewCore()
		{
			TCustomDataDesign result = TCustomDataDesign.NewTCustomDataDesign();
			if (result == null)
			{
				result = TCustomDataDesign.NewTCustomDataDesign();
			}
			Add(result);
			return result;
		}
		#endregion

		#region NewList
		public static TCustomDataDesignList NewList()
		{
			return DataPortal.Create<TCustomDataDesignList>();
		}
		#endregion


		#region CustomDataDesignList
		public static TCustomDataDesignList GetByFieldID(int fieldID)
		{
			return DataPortal.Fetch<TCustomDataDesignList>(new TCustomDataDesignCriteria { FieldID = fieldID });
		}

		#endregion CustomDataDesignList

		#region GetByFeatureIDOrderIndex
		/// <summary>
		/// Sets both FeatureID and OrderIndex on a single criteria object.
		/// </summary>
		public static TCustomDataDesignList GetByFeatureIDOrderIndex(int featureID, int orderIndex)
		{
			return DataPortal.Fetch<TCustomDataDesignList>(new TCustomDataDesignCriteria { FeatureID = featureID, OrderIndex = orderIndex });
		}

		#endregion GetByFeatureIDOrderIndex
		#region GetByOfficeID

		public static TCustomDataDesignList GetByOfficeID(int officeID)
		{
			return DataPortal.Fetch<TCustomDataDesignList>(new TCustomDataDesignCriteria { OfficeID = officeID });
		}

		#endregion GetByOfficeID

		#region GetAll
		/// <summary>
		/// Passes a criteria with no filter property set.
		/// </summary>
		public static TCustomDataDesignList GetAll()
		{
			return DataPortal.Fetch<TCustomDataDesignList>(new TCustomDataDesignCriteria());
		}

		#endregion

		#region Exists

		/// <summary>
		/// Delegates to TCustomDataDesign.Exists; no list is loaded.
		/// </summary>
		public static bool Exists(TCustomDataDesignCriteria criteria)
		{
			return TCustomDataDesign.Exists(criteria);
		}

		#endregion Exists

		#endregion //Factory Methods
	}
}
