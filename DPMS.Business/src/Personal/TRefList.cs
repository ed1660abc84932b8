/*
 * Loads and edits rows of [dbo].[tRefs] as a CSLA dynamic list. Factory methods pass a
 * TRefCriteria to DataPortal, which calls DataPortal_Fetch. That method either formats a SELECT
 * from the criteria's TOP, WHERE and ORDER BY pieces or calls the named stored procedure, binds
 * the criteria bag as parameters, and adds one TRef per row read. AddNewCore lets bound controls
 * append new items.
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
	public class TRefList : DynamicListBase<TRef>, IListRecordsetSupport
	{
		/// <summary>
		/// The referral types (tRefs.RefsType, tPats.PatsRefType); values inferred: the letters
		/// read 1 as a referring patient and 2 as a referring doctor.
		/// </summary>
		public enum TRefType
		{
			Patient = 1,
			Dentist = 2,
			Misc = 3,
			Search = 4,
			ThroughBiteMe = 5,
			Account = 6,
			CustomReference = 7,
		}

		#region Authorization Rules

		protected void AddAuthorizationRules()
		{
		}

		#endregion //Authorization Rules

		#region Factory Methods

		public static TRefList Get(TRefCriteria criteria)
		{
			return DataPortal.Fetch<TRefList>(criteria);
		}

		public static TRefList NewList()
		{
			return DataPortal.Create<TRefList>();
		}

		public static TRefList GetByRefsType(int refsType)
		{
			// Sets only RefsType, so the bag holds that single key for both the filter and the
			// parameters.
			return DataPortal.Fetch<TRefList>(new TRefCriteria() { RefsType = refsType });
		}

		public static TRefList GetAll()
		{
			return DataPortal.Fetch<TRefList>(new TRefCriteria());
		}

		public static bool Exists(TRefCriteria criteria)
		{
			return TRef.Exists(criteria);
		}

		private TRefList()
		{
			base.AllowNew = true;
		}

		protected override TRef AddNewCore()
		{
			TRef item = TRef.NewTRef();
			if (item == null)
				item = TRef.NewTRef();
			this.Add(item);
			return item;
		}

		/// <summary>
		/// RunLocal keeps creation on the client. The body loads nothing, so NewList returns an
		/// empty list.
		/// </summary>
		[RunLocal]
		protected new void DataPortal_Create()
		{
		}

		private void DataPortal_Fetch(TRefCriteria criteria)
		{	
			// Suppresses a ListChanged event for each row added during the load; notification is
			// turned back on once all rows are in.
			base.RaiseListChangedEvents = false;
			
			string storedProc = string.Empty;
			if (criteria._procName != string.Empty)
				storedProc = criteria._procName;
			else
				storedProc = string.Format(@"SELECT {2} [RefsType], [RefsDesc], [DescriptionWord] FROM [dbo].[tRefs] {0} {1}",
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
					// Parameters come from the same bag in both modes, so bag keys must match what
					// the where text or the procedure expects.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								this.Add(new TRef(dr));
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
			// The argument must be a TRefCriteria or the cast throws. The method fetches a new
			// list and leaves this instance unchanged.
			return DataPortal.Fetch<TRefList>((TRefCriteria)criteria);
		}
		
		#endregion //Generated Criteria Executer
	}
}
