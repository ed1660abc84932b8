/*
 * Loads and edits rows of [dbo].[tRefsCustom] as a CSLA dynamic list. The static factories build a
 * TRefsCustomCriteria and go through DataPortal to DataPortal_Fetch, which runs either a SELECT
 * assembled from the criteria or a named stored procedure. Each result row becomes a TRefsCustom;
 * AddNewCore supplies blank items for bound editing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Principal;
using Csla;
using Csla.Data;
using Csla.Security;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	[Serializable]
	public class TRefsCustomList : DynamicListBase<TRefsCustom>, IListRecordsetSupport
	{
		#region Authorization Rules

		protected void AddAuthorizationRules()
		{
		}

		#endregion //Authorization Rules

		#region Factory Methods

		public static TRefsCustomList Get(TRefsCustomCriteria criteria)
		{
			return DataPortal.Fetch<TRefsCustomList>(criteria);
		}

		public static TRefsCustomList NewList()
		{
			return DataPortal.Create<TRefsCustomList>();
		}

		public static TRefsCustomList GetByRefID(int refID)
		{
			// Filters on RefID only, by putting that single key into the criteria bag.
			return DataPortal.Fetch<TRefsCustomList>(new TRefsCustomCriteria() { RefID = refID });
		}

		public static TRefsCustomList GetAll()
		{
			return DataPortal.Fetch<TRefsCustomList>(new TRefsCustomCriteria());
		}

		public static bool Exists(TRefsCustomCriteria criteria)
		{
			return TRefsCustom.Exists(criteria);
		}

		private TRefsCustomList()
		{
			base.AllowNew = true;
		}

		protected override TRefsCustom AddNewCore()
		{
			// The new item is added to this list before it is returned, so bound views see it at
			// once.
			TRefsCustom item = TRefsCustom.NewTRefsCustom();
			if (item == null)
				item = TRefsCustom.NewTRefsCustom();
			this.Add(item);
			return item;
		}

		[RunLocal]
		protected new void DataPortal_Create()
		{
		}

		private void DataPortal_Fetch(TRefsCustomCriteria criteria)
		{	
			base.RaiseListChangedEvents = false;
			
			string storedProc = string.Empty;
			// A non-empty _procName is used as the command text, and the matching check below
			// switches the command to StoredProcedure; otherwise plain text SQL is built.
			if (criteria._procName != string.Empty)
				storedProc = criteria._procName;
			else
				storedProc = string.Format(@"SELECT {2} [RefID], [RefDescription], [RefActive], [dtmodfd] FROM [dbo].[tRefsCustom] {0} {1}",
					criteria.GetWhereClause(),
					criteria.GetOrderByClause(),
					criteria.GetTopNClause());
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				
				using (SqlCommand cm = new SqlCommand(storedProc, cn))
				{
					if (criteria._procName != string.Empty)
						cm.CommandType = System.Data.CommandType.StoredProcedure;
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// The first Read tests for any row; the do-while then turns each row,
						// including that first one, into a TRefsCustom built from the reader.
						if (dr.Read())
						{
							do
							{
								this.Add(new TRefsCustom(dr));
							} while (dr.Read());
						}
					}
				}
			}
			
			base.RaiseListChangedEvents = true;
		}
		#endregion //Factory Methods
		
		#region Generated Criteria Executer
		
		public IList GetByGenericCriteria(IGeneratedCriteria criteria)
		{
			// Throws if the criteria is not a TRefsCustomCriteria. It returns a freshly fetched
			// list rather than this instance.
			return DataPortal.Fetch<TRefsCustomList>((TRefsCustomCriteria)criteria);
		}
		
		#endregion //Generated Criteria Executer
	}
}
