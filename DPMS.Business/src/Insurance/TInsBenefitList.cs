/*
 * Loads and holds insurance benefit rows as a bindable CSLA list. The static factories build a
 * TInsBenefitCriteria and pass it to DataPortal.Fetch, which runs DataPortal_Fetch. That either
 * calls the stored procedure named on the criteria or builds a SELECT on tInsBenefits from the
 * criteria's TOP, WHERE and ORDER BY clauses. It then binds the criteria's StateBag as parameters
 * and adds one TInsBenefit per row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	[Serializable()]
	public class TInsBenefitList : DynamicBindingListBase<TInsBenefit>, IListRecordsetSupport
	{
		#region Business Rules

		protected void AddAuthorizationRules()
		{
		}

		#endregion

		#region Factory Methods

		public static TInsBenefitList GetByCoverageID(int coverageID)
		{
			return DataPortal.Fetch<TInsBenefitList>(new TInsBenefitCriteria { CoverageID = coverageID });
		}





		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		#endregion

		#region Data Access

		private void DataPortal_Fetch(TInsBenefitCriteria criteria)
		{
			// List-changed events stay off while rows are added, so bound controls are not told of
			// each row, and are turned back on at the end.
			this.RaiseListChangedEvents = false;
			string query = string.Empty;

			if (criteria._procName != string.Empty)
			{
				query = criteria._procName;
			}
			else
			{
				// Index {2} is the TOP clause, which has to sit right after SELECT, while {0} and
				// {1} follow the table name.
				query = string.Format("SELECT {2} [CoverageID], [BenefitType], [BenefitID], [BenefitPercent], [BenefitNotes], [dtmodfd], [OfficeID] FROM [dbo].[tInsBenefits] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
			}

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(query, connection))
				{
					// Only a named procedure changes the command type; the built SELECT runs as
					// plain text.
					if (criteria._procName != string.Empty)
					{
						command.CommandType = CommandType.StoredProcedure;
					}
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							do
							{
								Add(new TInsBenefit(reader));
							}
							while (reader.Read());
						}
					}
				}
			}

			this.RaiseListChangedEvents = true;
		}

		public IList GetByGenericCriteria(IGeneratedCriteria criteria)
		{
			// The cast throws if the criteria passed in is not a TInsBenefitCriteria.
			return DataPortal.Fetch<TInsBenefitList>((TInsBenefitCriteria)criteria);
		}
		#endregion

		#region Được tạo thêm
		public static TInsBenefitList Get(TInsBenefitCriteria criteria)
		{
			return DataPortal.Fetch<TInsBenefitList>(criteria);
		}
		#endregion

		protected override object AddNewCore()
		{
			TInsBenefit item = TInsBenefit.NewTInsBenefit();
			if (item == null)
			{
				item = TInsBenefit.NewTInsBenefit();
			}
			Add(item);
			return item;
		}
		public static TInsBenefitList NewList()
		{
			return DataPortal.Create<TInsBenefitList>();
		}
		private TInsBenefitList() : base()
		{
			// AllowNew lets a bound grid add rows, which goes through AddNewCore.
			AllowNew = true;
		}
		public static TInsBenefitList GetByCoverageIDBenefitTypeBenefitID(int coverageID, int benefitType, int benefitID)
		{
			return DataPortal.Fetch<TInsBenefitList>(new TInsBenefitCriteria { CoverageID = coverageID, BenefitType = benefitType, BenefitID = benefitID });
		}
		public static TInsBenefitList GetAll()
		{
			return DataPortal.Fetch<TInsBenefitList>(new TInsBenefitCriteria { });
		}
		public static bool Exists(TInsBenefitCriteria criteria)
		{
			return TInsBenefit.Exists(criteria);
		}
	}
}
