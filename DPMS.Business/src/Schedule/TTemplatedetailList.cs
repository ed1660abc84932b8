/*
 * Loads rows of dbo.tTemplatedetails into a bindable CSLA list of TTemplatedetail objects. It also
 * copies and deletes those rows one record at a time. CopyTemplateDetail places each source detail
 * on the day of timeStart, keeps only the details that begin before timeEnd's time of day and
 * shortens any that run past it. It then saves each kept detail as a new record under another
 * template id, with its begin time shifted by offSet minutes. DeleteOrphanedTemplateDetails finds
 * each detail by template, chair and begin time and deletes it. DataPortal_Fetch runs either the
 * criteria's stored procedure or a SELECT built from its clauses.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DPMS.Extensions;
using Csla.Data;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TTemplatedetailList : Csla.DynamicListBase<Business.Schedule.TTemplatedetail>, Interfaces.IListRecordsetSupport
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
        /// Each detail that is copied is saved on its own, so a failure partway leaves the earlier
        /// copies saved. Example with timeStart at midnight and timeEnd at 17:00: a 60-minute
        /// detail at 15:00 is copied at 60 minutes, one at 16:30 is cut to 30 minutes, and one at
        /// 17:00 is not copied.
        /// </summary>
        public static void CopyTemplateDetail(TTemplatedetailList tempDetailList, int templid, int offSet, DateTime timeStart, DateTime timeEnd)
        {
            bool outSide;
            int tempMinutes = 0;
            foreach (TTemplatedetail item in tempDetailList)
            {
                outSide = false;
                var apptEnd = item.Timebegin;
                // Adds the detail's time of day to timeStart, so the begin time lands on
                // timeStart's day; any time part of timeStart is added as well.
                apptEnd = timeStart.Add(apptEnd.TimeOfDay);
                apptEnd = apptEnd.AddMinutes(item.Minutes);
                // Case one: the whole detail ends no later than timeEnd's time of day, so it keeps
                // its full Minutes.
                if (apptEnd.TimeOfDay <= timeEnd.TimeOfDay)
                {
                    outSide = true;
                    tempMinutes = item.Minutes;
                }
                else
                {
                    // Case two: the detail runs past timeEnd, so the code recomputes its start on
                    // the same day and drops the Minutes added above.
                    apptEnd = item.Timebegin;
                    apptEnd = timeStart.Add(apptEnd.TimeOfDay);

                    if (apptEnd.TimeOfDay < timeEnd.TimeOfDay)
                    {
                        outSide = true;
                        TimeSpan length = timeEnd.TimeOfDay - apptEnd.TimeOfDay;
                        // The length is cut to the time left before timeEnd, for example 17:00
                        // minus 16:30 gives 30. Details that start at or after timeEnd leave
                        // outSide false and are skipped.
                        tempMinutes = (int)length.TotalMinutes;
                    }
                }

                if (outSide)
                {
                    TTemplatedetail TDE = TTemplatedetail.NewTTemplatedetail();
                    TDE.Tmplid = templid;
                    TDE.Chairid = item.Chairid;
                    // The new begin time starts from the source Timebegin, not the timeStart-based
                    // value used for the window check, and is moved by offSet minutes.
                    apptEnd = item.Timebegin;
                    TDE.Timebegin = apptEnd.AddMinutes(offSet);
                    TDE.Taskcd = item.Taskcd;
                    TDE.Userid = item.Userid;
                    // The cast to short narrows tempMinutes to the type of the Minutes field.
                    TDE.Minutes = (short)tempMinutes;
                    TDE.Provider = item.Provider;
                    TDE.Tasksubtype = item.Tasksubtype;
                    TDE.Save();
                }
            }
        }

        public static void DeleteOrphanedTemplateDetails(IEnumerable<TemplateDetailItemInfo> tempDetailList)
        {
            foreach (var item in tempDetailList)
            {
                // Convert.ToInt16 throws OverflowException if Chairid does not fit in a short.
                // When several rows share the same key, only the first one is deleted, and items
                // with no match are skipped.
                var delTemplate = TTemplatedetailList.GetByTmplidChairidTimebegin(item.Tmplid, Convert.ToInt16(item.Chairid), item.Timebegin).FirstOrDefault();
                if (delTemplate != null)
                {
                    delTemplate.Delete();
                    // Save writes the deletion marked by Delete to the database.
                    delTemplate.Save();
                }
            }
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
        private void DataPortal_Fetch(TTemplatedetailCriteria criteria)
        {
            // Stops per-row ListChanged notifications while rows are added, so bound controls do
            // not refresh once for every row read.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;

            // A non-empty _procName becomes the command text, and the generated SELECT is skipped.
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // The top-N clause goes in {2} after SELECT, and the where and order-by clauses go
                // in {0} and {1}.
                cmdText =
                    String.Format(
                        @"SELECT {2} [tmplid], [chairid], [timebegin], [taskcd], [userid], [dtmodfd], [uploaded], [minutes], [Provider], [tasksubtype], [OfficeID] FROM [dbo].[tTemplatedetails] {0} {1}",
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
                        // Makes a procedure name in cmdText run as a procedure and not as SQL
                        // text.
                        cm.CommandType = CommandType.StoredProcedure;
                    }

                    // The criteria's StateBag values become the command parameters.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						while (dr.Read())
						{
						    this.Add(new TTemplatedetail(dr));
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
			// The cast throws InvalidCastException for any criteria type other than
			// TTemplatedetailCriteria.
			return Csla.DataPortal.Fetch<TTemplatedetailList>((DPMS.Business.Schedule.TTemplatedetailCriteria)criteria);
		}

		/// <summary>
		/// Requests a collection based on the criteria.
		/// </summary>
		public static TTemplatedetailList Get(TTemplatedetailCriteria criteria)
		{
			return Csla.DataPortal.Fetch<TTemplatedetailList>(criteria);
		}
		#endregion

		#endregion
		#region Constructors

		private TTemplatedetailList()
		{
		    this.AllowNew = true;
		}

		#endregion
		#region IBindingListView

        protected override TTemplatedetail AddNewCore()
        {
            TTemplatedetail item = TTemplatedetail.NewTTemplatedetail();
            if (item == null)
            {
                item = TTemplatedetail.NewTTemplatedetail();
            }
            // The item joins this list before it is returned, so binding treats it as the new row.
            this.Add(item);
            return item;
        }

		#endregion
		/// <summary>
		/// Creates a new list of TTemplatedetail which can be updated and saved
		/// to the database using the Save() method.
		/// </summary>
		/// <returns>A new TTemplatedetail Collection.</returns>
		public static TTemplatedetailList NewList()
		{
			// Runs the empty, RunLocal DataPortal_Create, so the list comes back empty.
			return Csla.DataPortal.Create<TTemplatedetailList>();
		}
		public static TTemplatedetailList GetByTmplidChairidTimebegin(System.Int32 tmplid, System.Int16 chairid, System.DateTime timebegin)
		{
			// Matches on template, chair and begin time together; DeleteOrphanedTemplateDetails
			// uses this lookup to find the row it deletes.
			return Csla.DataPortal.Fetch<TTemplatedetailList>(new TTemplatedetailCriteria{
				Tmplid = tmplid,
				Chairid = chairid,
				Timebegin = timebegin
			});
		}

		public static TTemplatedetailList GetByTmpId(System.Int32 tmplid)
		{
			// Sets only Tmplid, so every detail of the template is returned, across all chairs and
			// times.
			return Csla.DataPortal.Fetch<TTemplatedetailList>(new TTemplatedetailCriteria
			{
				Tmplid = tmplid,

			});
		}

		public static TTemplatedetailList GetAll()
		{
			return Csla.DataPortal.Fetch<TTemplatedetailList>(new TTemplatedetailCriteria
			{

			});
		}

        public static bool Exists(TTemplatedetailCriteria criteria)
		{
		    // Delegates to TTemplatedetail.Exists, so no list is loaded.
		    return TTemplatedetail.Exists(criteria);
		}
	}
}
