/*
 * Loads employer rows from the tEmployer table into a CSLA dynamic list, using either a generated
 * SELECT or a stored procedure named in the criteria. It also keeps a process-wide cached list of
 * all employers for lookups by ID. The static factories build a criteria object and call the CSLA
 * DataPortal, which creates the list through its private constructor and then runs
 * DataPortal_Fetch or DataPortal_Create. TryGetByID reads the cache through All, which loads every
 * row on first use, and appends any employer it has to fetch one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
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
	public class TEmployerList : DynamicListBase<TEmployer>, IListRecordsetSupport
	{

		/// <summary>
		/// Static, so every caller in the process shares one list; null means not loaded yet.
		/// </summary>
		private static TEmployerList _All;

		public static TEmployerList All {
			get
			{
				// The first read fills the cache with the GetAll result, and assigning null
				// through the setter makes the next read reload it.
				if (_All == null)
				{
					_All = TEmployerList.GetAll();
				}
				return _All;
			}
			set
			{
				_All = value;
			}
		}

		public static void RefreshCache()
		{
			// Reloads at once, whereas the setter only defers the reload to the next read.
			_All = TEmployerList.GetAll();
		}

		public static TEmployer TryGetByID(int EmployerID)
		{
			// A linear scan of the cached list; the first read may trigger the full load.
			TEmployer val = All.FirstOrDefault(x => x.EmployerID == EmployerID);
			if (val == null)
			{
				try
				{
					// On a cache miss, fetches that one employer and appends it, so the next
					// lookup for the same ID finds it in the cache.
					val = TEmployer.GetByEmployerID(EmployerID);
					if (val != null)
					{
						All.Add(val);
					}
				}
				catch
				{
					// Any exception from the single-row load is swallowed and the result is
					// reported as not found.
					val = null;
				}
			}
			return val;
		}

		public static TEmployerList GetFromEmployerIDArray(int[] list)
		{

			// An empty array would produce "IN ()", which SQL Server rejects, so a new empty list
			// is returned instead.
			if (list.Length == 0) return TEmployerList.NewList();

			// The IDs go into the SQL text as literals, so {3, 7} becomes "WHERE EmployerID IN
			// (3,7)".
			return TEmployerList.Get(new TEmployerCriteria() { WhereClause=string.Format("WHERE EmployerID IN ({0})",string.Join(",",list)) });

		}

		protected void AddAuthorizationRules()
		{
		}

		#region Factory Methods

		[RunLocal()]
		protected void DataPortal_Create()
		{
		}

		void DataPortal_Fetch(TEmployerCriteria criteria)
		{
			// Turns off a change notification for each added row during the load; notifications
			// are turned back on after the reader is done.
			this.RaiseListChangedEvents = false;

			string sql = string.Empty;

			// A non-empty procedure name is run as a stored procedure. Otherwise the top-N clause
			// goes right after SELECT, followed by the where and order-by clauses.
			if (criteria._procName != string.Empty)
			{
				sql = criteria._procName;
			}
			else
			{
				sql = String.Format( @"SELECT {2} [EmployerID], [EmployerName], [EmployerAddress1], [EmployerAddress2], [EmployerCity], [EmployerState], [EmployerZIP], [EmployerPhone], [EmployerPhoneExt], [dtmodfd], [OfficeID] FROM [dbo].[tEmployer] {0} {1}",criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());

			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					if (criteria._procName != string.Empty) {
						cm.CommandType = CommandType.StoredProcedure;
					}
					// Criteria StateBag entries become command parameters in both modes.
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							do
							{
								// Each row becomes one TEmployer built from the reader's current
								// record.
								this.Add(new TEmployer(dr));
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
				// Throws InvalidCastException if it is given any criteria type other than
				// TEmployerCriteria.
				return DataPortal.Fetch<TEmployerList>((TEmployerCriteria)criteria);
		}
		public static TEmployerList Get(TEmployerCriteria criteria)
		{
			return DataPortal.Fetch<TEmployerList>(criteria);
		}

		#endregion



		#region Overrides

		/// <summary>
		/// Only the DataPortal and this class's members can construct it. AllowNew lets bound
		/// controls add rows, which routes them to AddNewCore.
		/// </summary>
		private TEmployerList()
		{
			/* require use of factory methods */
			AllowNew = true;
		}

		protected override TEmployer AddNewCore()
		{
			TEmployer item;
			item = TEmployer.NewTEmployer();
			if (item == null) {
				item = TEmployer.NewTEmployer();
			}
			// The new item is added to the list and then returned, so the binding source can
			// position on it.
			this.Add(item);
			return item;
		}

		#region GetAll
		// Extra code to support factory methods

		public static TEmployerList NewList()
		{
			// Because DataPortal_Create is marked RunLocal, this runs on the client and returns an
			// empty list.
			return DataPortal.Create<TEmployerList>();
		}
		public static TEmployerList GetByEmployerID(int employerID)
		{
			return DataPortal.Fetch<TEmployerList>(new TEmployerCriteria(){EmployerID = employerID});
		}

		public static TEmployerList GetAll()
		{
			return DataPortal.Fetch<TEmployerList>(new TEmployerCriteria());
		}

		#endregion

		#endregion




		#region Exists

		public static bool Exists(TEmployerCriteria criteria)
		{
			return TEmployer.Exists(criteria);
		}

		#endregion


	} //End Class

} //NameSpace
