/*
 * Loads and holds clinical category rows from tClinicalCategories as an editable CSLA dynamic
 * list. Factory methods call DataPortal.Fetch or DataPortal.Create. DataPortal_Fetch runs either
 * the stored procedure named in the criteria or a SELECT built from its where, order-by and top-N
 * clauses, adding one TClinicalCategory per row.
 */
using Csla;
using DPMS.Business.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DPMS.Business.Clinical
{
	[Serializable]
    public class TClinicalCategoryList : Csla.DynamicListBase<TClinicalCategory>,IListRecordsetSupport
	{
		
protected void AddAuthorizationRules() { }

/// <summary>
/// Runs on the local side of the data portal and does no loading, so NewList returns an empty list.
/// </summary>
[Csla.RunLocalAttribute]
protected void DataPortal_Create() { }

/// <summary>
/// A non-empty _procName replaces the generated SELECT and switches the command to a stored
/// procedure; StateBag parameters are added either way. List-changed events are suppressed during
/// the load and restored afterwards.
/// </summary>
private void DataPortal_Fetch(TClinicalCategoryCriteria criteria)
		{
			RaiseListChangedEvents = false;
			
			string query = string.Empty;

			if(criteria._procName != string.Empty){
				query = criteria._procName;
			}
			else{
				query = string.Format(@"SELECT {2} [CatID], [CatParentID], [CatName], [CatMode], [CatActive], [CatTextChangable], [CatWidth], [CatHeight], [CatLocation], [ChangeRequired], [FieldRequired], [dtmodfd] FROM [dbo].[tClinicalCategories] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
			}

			using (var connection = new System.Data.SqlClient.SqlConnection(DPMS.Business.ADOHelper.ConnectionString))
				{
					connection.Open();

					using (var cmd = new System.Data.SqlClient.SqlCommand(query, connection))
					{
						if (criteria._procName != string.Empty)
						{
							cmd.CommandType = System.Data.CommandType.StoredProcedure;
						}

						cmd.Parameters.AddRange( ADOHelper.SqlParameters(criteria.StateBag));

						using (var dataReader = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
						{
							if (dataReader.Read())
							{
								do
								{
									Add(new TClinicalCategory(dataReader));
								}
								while (dataReader.Read());
							}
						}
					}
				}
			RaiseListChangedEvents = true;
		}

		public IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TClinicalCategoryList>((TClinicalCategoryCriteria)criteria);
		}

		public static TClinicalCategoryList Get(TClinicalCategoryCriteria criteria)
		{
			return DataPortal.Fetch<TClinicalCategoryList>(criteria);
		}

        private TClinicalCategoryList()
        {
            AllowNew = true;
        }

        /// <summary>
        /// Creates a new category, adds it to this list and returns it to the binding code that
        /// asked for it.
        /// </summary>
        protected override TClinicalCategory AddNewCore()
        {
            var newItem = TClinicalCategory.NewTClinicalCategory();

            if (newItem == null)
                newItem = TClinicalCategory.NewTClinicalCategory();


            this.Add(newItem);

            return newItem;
        }



		public static TClinicalCategoryList NewList()
		{
			return DataPortal.Create<TClinicalCategoryList>();
		}

		public static TClinicalCategoryList GetByCatID(int catID)
		{
			return DataPortal.Fetch<TClinicalCategoryList>(new TClinicalCategoryCriteria
			{CatID = catID
			});
		}

		
		public static TClinicalCategoryList GetAll()
		{
			return DataPortal.Fetch<TClinicalCategoryList>(new TClinicalCategoryCriteria
			{});
		}

		/// <summary>
		/// Defers to TClinicalCategory.Exists with the same criteria; no list is loaded.
		/// </summary>
		public static bool Exists(TClinicalCategoryCriteria criteria)
		{
			return TClinicalCategory.Exists(criteria);
		}

	
		
	}
}
