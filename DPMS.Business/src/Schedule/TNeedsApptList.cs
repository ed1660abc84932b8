/*
 * Loads rows of dbo.tNeedsAppt into a bindable CSLA list of TNeedsAppt objects. Each static
 * factory builds a TNeedsApptCriteria and passes it to Csla.DataPortal.Fetch, which then calls
 * DataPortal_Fetch. That method does one of two things: it runs the stored procedure named in the
 * criteria, or it builds a SELECT from the criteria's where, order-by and top-N clauses. In both
 * cases it binds the criteria's StateBag as parameters and adds one item per row read. NewList
 * goes through DataPortal_Create instead and returns an empty list, and AddNewCore creates the
 * items that bound controls add.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DPMS.Extensions;
using Csla.Data;
using System.ComponentModel;
using System.Data;


namespace DPMS.Business.Schedule
{
	[Serializable]
	public class TNeedsApptList : Csla.DynamicListBase<TNeedsAppt>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region " Client Side Object Security "
		/// <summary>
		/// This region is preserved on generation
		/// Use this region to add BusinessRules or Security Rules
		/// </summary>
		protected void AddAuthorizationRules()
		{
		}
		#endregion		
		#region " Direct Factory "
		#region Methods

		/// <summary>
		/// Uses the same criteria as GetByNeedsApptPatsNumber, but goes through Get instead of
		/// calling the data portal directly.
		/// </summary>
		public static TNeedsApptList GetByPatsNumber(int PatsNumber)
		{
			return Get(new TNeedsApptCriteria
					{
						NeedsApptPatsNumber = PatsNumber
					});
		}
		#endregion
		#endregion
		#region " Server Side Factory "

		#region Fetch
		[Csla.RunLocal()]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads the collection.
		/// </summary>		
		private void DataPortal_Fetch(TNeedsApptCriteria criteria)
		{
			// Stops per-row ListChanged notifications while rows are added, so bound controls do
			// not refresh once for every row read.
			RaiseListChangedEvents = false;

		    string cmdText = String.Empty;

            // A non-empty _procName takes priority over the generated SELECT: the procedure name
            // becomes the command text, and the where, order-by and top-N clauses are not used.
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // The top-N clause goes in {2} right after SELECT, the where clause in {0} and the
                // order-by clause in {1} after the table name, so the argument order differs from
                // the placeholder order.
                cmdText =
                    String.Format(
                        @"SELECT {2} [NeedsApptPatsNumber], [NeedsApptNumber], [NeedsApptDate], [NeedsApptTaskCode], [NeedsApptDoctor], [NeedsApptComments], [NeedsApptReason], [NeedsApptWhenToContact], [NeedsApptPending], [dtmodfd], [NeedsApptLastAppt], [NeedsApptFFMinutes], [OfficeID] FROM [dbo].[tNeedsAppt] {0} {1}",
                        criteria.GetWhereClause(),
                        criteria.GetOrderByClause(),
                        criteria.GetTopNClause());
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(cmdText, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                    }

                    // The criteria's StateBag values become the command parameters in both the
                    // stored-procedure case and the SELECT case.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader())) 
					{
						while (dr.Read())
						{
						    this.Add(new TNeedsAppt(dr));
						}
                    }
				}
			}

			RaiseListChangedEvents = true;
		}

		/// <summary>
		/// Requests a collection of business objects.
		/// </summary>
        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			// Called through IListRecordsetSupport. The cast throws InvalidCastException for any
			// other criteria type, and the method returns a newly fetched list rather than this
			// instance.
			return Csla.DataPortal.Fetch<TNeedsApptList>((DPMS.Business.Schedule.TNeedsApptCriteria)criteria);
		}

		/// <summary>
		/// Requests a collection based on the criteria.
		/// </summary>
		public static TNeedsApptList Get(TNeedsApptCriteria criteria)
		{
			return Csla.DataPortal.Fetch<TNeedsApptList>(criteria);
		}
		#endregion

		#endregion
		#region Constructors

		private TNeedsApptList()
		{
		    // Lets a bound control add rows, which makes the binding call AddNewCore.
		    this.AllowNew = true;
		}

		#endregion
		#region IBindingListView

        protected override TNeedsAppt AddNewCore()
        {
            TNeedsAppt item = TNeedsAppt.NewTNeedsAppt();
            if (item == null)
            {
                item = TNeedsAppt.NewTNeedsAppt();
            }
            this.Add(item);
            return item;
        }

        #endregion
		/// <summary>
		/// Creates a new list of TNeedsAppt which can be updated and saved
		/// to the database using the Save() method.
		/// </summary>
		/// <returns>A new TNeedsAppt Collection.</returns>
		public static TNeedsApptList NewList()
		{
			// Runs DataPortal_Create, which is marked RunLocal and has an empty body, so the
			// caller gets an empty list without a database call.
			return Csla.DataPortal.Create<TNeedsApptList>();
		}
		public static TNeedsApptList GetByNeedsApptPatsNumberNeedsApptNumber(System.Int32 needsApptPatsNumber, System.Int16 needsApptNumber)
		{
			return Csla.DataPortal.Fetch<TNeedsApptList>(new TNeedsApptCriteria{
				NeedsApptPatsNumber = needsApptPatsNumber,
				NeedsApptNumber = needsApptNumber
			});
		}

		public static TNeedsApptList GetByNeedsApptPatsNumber(System.Int32 needsApptPatsNumber)
		{
			return Csla.DataPortal.Fetch<TNeedsApptList>(new TNeedsApptCriteria
			                                             	{
			                                             		NeedsApptPatsNumber = needsApptPatsNumber
			                                             	});
		}

		public static TNeedsApptList GetAll()
		{
			// No criteria property is set, so the query gets no filter values from properties.
			return Csla.DataPortal.Fetch<TNeedsApptList>(new TNeedsApptCriteria
			                                             	{
			                                             		
			                                             	});
		}

		public static bool Exists(TNeedsApptCriteria criteria)
		{
		    // Delegates to the item type's Exists, so no list is loaded.
		    return TNeedsAppt.Exists(criteria);
		}
	}
}
