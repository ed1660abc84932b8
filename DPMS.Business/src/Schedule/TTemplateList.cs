/*
 * Loads rows of dbo.tTemplates into a bindable CSLA list of TTemplate objects and offers two
 * helpers built on that fetch. DeleteOrphanedTemplate looks up each given template id and deletes
 * the first matching record. ActiveTemplates fetches every template and keeps those whose Delid is
 * 0. DataPortal_Fetch runs either the criteria's stored procedure or a SELECT built from its
 * clauses and adds one TTemplate per row. NewList returns an empty list without a database call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Extensions;
using Csla.Data;
using System.ComponentModel;
using System.Data;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TTemplateList : Csla.DynamicListBase<TTemplate>, DPMS.Business.Interfaces.IListRecordsetSupport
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

        #endregion
        #endregion
        #region " Server Side Factory "

        #region Fetch
        /// <summary>
        /// Uses one fetch and, when a match is found, one save per input item. Ids with no matching
        /// template are skipped without error, and if several rows share an id, only the first one
        /// is deleted.
        /// </summary>
        public static void DeleteOrphanedTemplate(IEnumerable<TemplateItemInfo> tempList)
        {
            foreach (var item in tempList)
            {
                var deleteRecord = TTemplateList.GetByTmplid(item.Tmplid).FirstOrDefault();
                if (deleteRecord != null)
                {
                    deleteRecord.Delete();  //Just doing delete didn't work.
                    // Save is what writes the deletion to the database.
                    deleteRecord.Save();
                }
            }
        }

        [Csla.RunLocal()]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads the collection.
        /// </summary>		
        private void DataPortal_Fetch(TTemplateCriteria criteria)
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
                        @"SELECT {2} [tmplid], [tmpldesc], [styleset], [tmplminutesperunit], [tmplchairs], [user_id], [dtmodfd], [tmpldefaultstart], [uploaded], [UserID], [delid], [IsArchived] FROM [dbo].[tTemplates] {0} {1}",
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
						    this.Add(new TTemplate(dr));
						}
                    }
				}
			}

			RaiseListChangedEvents = true;
		}

       public static TTemplateList ActiveTemplates
        {
            // Each read queries every template and filters on Delid == 0 in memory, then copies
            // the matches into a new TTemplateList through ToBusinessList; nothing is cached
            // between reads.
            get { return GetAll().Where(x => x.Delid == 0).ToBusinessList<TTemplate, TTemplateList>(); }
        }

		/// <summary>
		/// Requests a collection of business objects.
		/// </summary>
        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
		{
			// The cast throws InvalidCastException for any other criteria type.
			return Csla.DataPortal.Fetch<TTemplateList>((DPMS.Business.Schedule.TTemplateCriteria)criteria);
		}

		/// <summary>
		/// Requests a collection based on the criteria.
		/// </summary>
		public static TTemplateList Get(TTemplateCriteria criteria)
		{
			return Csla.DataPortal.Fetch<TTemplateList>(criteria);
		}
		#endregion

		#endregion
		#region Constructors

		private TTemplateList()
		{
		    this.AllowNew = true;
		}

		#endregion
		#region IBindingListView

        protected override TTemplate AddNewCore()
        {
            TTemplate item = TTemplate.NewTTemplate();
            if (item == null)
            {
                item = TTemplate.NewTTemplate();
            }
            // The item joins this list before it is returned, so binding treats it as the new row.
            this.Add(item);
            return item;
        }

        #endregion

		public static TTemplateList NewList()
		{
			// Runs the empty, RunLocal DataPortal_Create, so the list comes back empty.
			return Csla.DataPortal.Create<TTemplateList>();
		}
		public static TTemplateList GetByTmplid(System.Int32 tmplid)
		{
			return Csla.DataPortal.Fetch<TTemplateList>(new TTemplateCriteria{
				Tmplid = tmplid
			});

		}

		public static TTemplateList GetAll()
		{
			return Csla.DataPortal.Fetch<TTemplateList>(new TTemplateCriteria
			{

			});
		}

		public static bool Exists(TTemplateCriteria criteria)
		{
		    // Delegates to TTemplate.Exists, so no list is loaded.
		    return TTemplate.Exists(criteria);
		}
	}
}
