/*
 * Loads and holds bottom-of-chart rows from tClinicalBottomOfChart as an editable CSLA dynamic
 * list. Every static getter goes through DataPortal.Fetch, which calls DataPortal_Fetch with a
 * criteria object. That object either names a stored procedure or supplies where, order-by and
 * top-N clauses for a built SELECT. Rows become TClinicalBottomOfChart items, and AddNewCore lets
 * bound grids add blank items.
 */
using Csla;
using DPMS.Business.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DPMS.Business.Clinical
{
	[Serializable]
    public class TClinicalBottomOfChartList : Csla.DynamicListBase<TClinicalBottomOfChart>,IListRecordsetSupport
	{
		
protected void AddAuthorizationRules() { }

[Csla.RunLocalAttribute]
protected void DataPortal_Create() { }

/// <summary>
/// When _procName is set, the name itself is the command text and runs as a stored procedure;
/// otherwise the SELECT puts the top-N clause right after SELECT, followed by the where and
/// order-by clauses. In both cases the StateBag values become the command parameters. List-changed
/// events are off during the load, so rows added one by one raise no notifications, and they are
/// turned back on at the end.
/// </summary>
private void DataPortal_Fetch(TClinicalBottomOfChartCriteria criteria)
		{
			RaiseListChangedEvents = false;
			
			string query = string.Empty;

			if(criteria._procName != string.Empty){
				query = criteria._procName;
			}
			else{
				query = string.Format(@"SELECT {2} [BOCChartNumber], [BOCPatsNumber], [BOCChartDate], [BOCProcedureCode], [BOCTxStatus], [BOCUpperArch], [BOCLowerArch], [BOCUpperChain], [BOCLowerChain], [BOCHeadGear], [BOCElastics], [BOCLeftElastics], [BOCRightElastics], [BOCConsult], [BOCTreatment], [BOCDoctor], [BOCStaff], [BOCWeeks], [BOCFutureApptNotes], [BOCNextApptID], [BOCNextApptDateCount], [BOCNextApptDateValue], [BOCFutureApptProcedure], [BOCHygieneGrade], [BOCCooperationGrade], [BOCGradingNotes], [BOCColor], [BOCIsNote], [dtmodfd], [Deleted], [BOCTxCompletionDate], [BOCVisit], [BOCTOrthoReference], [BOCTUserID], [PrescriptionID], [OfficeID] FROM [dbo].[tClinicalBottomOfChart] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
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
							// Reads once to check for a first row, then keeps adding until the
							// reader is exhausted; an empty result leaves the list empty.
							if (dataReader.Read())
							{
								do
								{
									Add(new TClinicalBottomOfChart(dataReader));
								}
								while (dataReader.Read());
							}
						}
					}
				}
			RaiseListChangedEvents = true;
		}

		/// <summary>
		/// Lets generic code fetch this list; a criteria object of any other type makes the cast
		/// throw.
		/// </summary>
		public IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TClinicalBottomOfChartList>((TClinicalBottomOfChartCriteria)criteria);
		}

		public static TClinicalBottomOfChartList Get(TClinicalBottomOfChartCriteria criteria)
		{
			return DataPortal.Fetch<TClinicalBottomOfChartList>(criteria);
		}


        /// <summary>
        /// Private, so lists come only from the factory methods; AllowNew enables AddNew for data
        /// binding.
        /// </summary>
        private TClinicalBottomOfChartList()
        {
            AllowNew = true;
        }

        protected override TClinicalBottomOfChart AddNewCore()
        {
            var newItem = TClinicalBottomOfChart.NewTClinicalBottomOfChart();

            if (newItem == null)
                newItem = TClinicalBottomOfChart.NewTClinicalBottomOfChart();


            this.Add(newItem);

            return newItem;
        }



		public static TClinicalBottomOfChartList NewList()
		{
			return DataPortal.Create<TClinicalBottomOfChartList>();
		}

		public static TClinicalBottomOfChartList GetByBOCChartNumber(int bOCChartNumber)
		{
			return DataPortal.Fetch<TClinicalBottomOfChartList>(new TClinicalBottomOfChartCriteria
			{BOCChartNumber = bOCChartNumber
			});
		}

        /// <summary>
        /// Uses a criteria object with no properties set, so the generated clauses depend only on
        /// its defaults.
        /// </summary>
        public static TClinicalBottomOfChartList GetAll()
		{
			return DataPortal.Fetch<TClinicalBottomOfChartList>(new TClinicalBottomOfChartCriteria
			{});
		}

		public static bool Exists(TClinicalBottomOfChartCriteria criteria)
		{
			return TClinicalBottomOfChart.Exists(criteria);
		}

		

		
	}
}
