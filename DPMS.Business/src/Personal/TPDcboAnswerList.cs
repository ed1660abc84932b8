/*
 * Loads tPDcboAnswers rows into a CSLA dynamic binding list of TPDcboAnswer items. Unlike its
 * sibling lists, it derives from DynamicBindingListBase, so AddNewCore returns object. The
 * factories give a criteria object to the CSLA DataPortal, which builds the list privately and
 * fills it in DataPortal_Fetch. DataPortal_Fetch uses either the criteria's stored procedure or a
 * SELECT assembled from its clauses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Web;
using System.Data.SqlClient;
using System.Data;

using DPMS.Business.Interfaces;
using DPMS.Business;

namespace DPMS.Business.Personal
{
	[Serializable()]
	public class TPDcboAnswerList : DynamicBindingListBase<TPDcboAnswer>, IListRecordsetSupport
	{
		
		public static TPDcboAnswerList GetByFieldID(int FieldID)
		{
			// Filters on the criteria's CboFieldID property, giving the answers stored for one
			// field.
			return Get(new TPDcboAnswerCriteria() { CboFieldID = FieldID });
		}

		protected void AddAuthorizationRules()
		{
		}

		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TPDcboAnswerCriteria criteria)
		{
			// Row additions do not raise list-changed events until loading finishes.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// A non-empty procedure name is executed as a stored procedure instead of the
			// generated SELECT.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				// Slot {2} puts the top-N text right after SELECT; slots {0} and {1} add the where
				// and order-by clauses.
				sql = String.Format( @"SELECT {2} [cboAnswerID], [cboFieldID], [cboAnswerText], [OfficeID] FROM [dbo].[tPDcboAnswers] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty) {
						cm.CommandType = CommandType.StoredProcedure;
					}
					// StateBag entries are bound as command parameters in both modes.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// One TPDcboAnswer per row read.
								this.Add(new TPDcboAnswer(dr));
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
				// Throws InvalidCastException unless given a TPDcboAnswerCriteria.
				return DataPortal.Fetch<TPDcboAnswerList>((TPDcboAnswerCriteria)criteria);
		}
		public static TPDcboAnswerList Get(TPDcboAnswerCriteria criteria)
		{
			return DataPortal.Fetch<TPDcboAnswerList>(criteria);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// The DataPortal constructs instances; AllowNew lets binding call AddNewCore.
		/// </summary>
		private TPDcboAnswerList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		/// <summary>
		/// Returns object because the DynamicBindingListBase override has that signature; the item
		/// is added to the list before it is returned.
		/// </summary>
		protected override object AddNewCore()
		{
			TPDcboAnswer item;
			item = TPDcboAnswer.NewTPDcboAnswer();
			if (item == null) {
				item = TPDcboAnswer.NewTPDcboAnswer();
			}
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TPDcboAnswerList NewList()
		{
			// RunLocal creation on the client, returning an empty list.
			return DataPortal.Create<TPDcboAnswerList>();
		}
		public static TPDcboAnswerList GetByCboAnswerID(int cboAnswerID)
		{
			return DataPortal.Fetch<TPDcboAnswerList>(new TPDcboAnswerCriteria(){CboAnswerID = cboAnswerID});
		}

		public static TPDcboAnswerList GetAll()
		{
			return DataPortal.Fetch<TPDcboAnswerList>(new TPDcboAnswerCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TPDcboAnswerCriteria criteria)
		{
			return TPDcboAnswer.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
