/*
 * Loads rows of the tSystem table, which hold database and version fields, into an editable list
 * of TSystem objects in the same way as TConfigList. The factory methods pass a TSystemCriteria to
 * DataPortal.Fetch, and DataPortal_Fetch turns each row from either a named stored procedure or a
 * generated SELECT into a TSystem.
 */
using System;
using Csla;
using DPMS.Business.Interfaces;
using System.Data.SqlClient;

namespace DPMS.Business.Maint
{

    [Serializable()]
    public class TSystemList : Csla.DynamicListBase<TSystem>, IListRecordsetSupport
    {


        protected void AddAuthorizationRules()
        {
        }


        #region Data Access
        [Csla.RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TSystemCriteria criteria)
        {
            // Turns off change notifications during the load so bound controls see one refresh at
            // the end rather than one per row.
            this.RaiseListChangedEvents = false;
            string sql = string.Empty;

            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }
            else
            {

                // The top clause ({2}) goes right after SELECT; the where ({0}) and order-by ({1})
                // clauses follow the table name.
                sql = string.Format("SELECT {2} [DatabaseVersion], [DatabaseMinor], [DatabaseBuild], [DatabaseComments], [WalrusVersion], [WalrusMinor], [WalrusBuild], [HelpDeskPass], [ManagerLevel], [dtmodfd] FROM [dbo].[tSystem] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            }
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    // Only this statement belongs to the if; parameters from the StateBag are
                    // added for both command types.
                    if (criteria._procName != string.Empty)
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader()))
                    {
                        // When the reader has no rows the loop never runs, and the list stays
                        // empty.
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TSystem(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }

            this.RaiseListChangedEvents = true;
        }

        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException for any criteria that is not a TSystemCriteria.
            return DataPortal.Fetch<TSystemList>((TSystemCriteria)criteria);
        }
        #endregion //Data Access

        #region Factory Methods

        public static TSystemList Get(TSystemCriteria criteria)
        {
            return DataPortal.Fetch<TSystemList>(criteria);
        }



        private TSystemList()
        {
            AllowNew = true;
        }

        protected override TSystem AddNewCore()
        {
            // A null result from NewTSystem is retried once, and the item is added to the list
            // before it is returned.
            TSystem n = TSystem.NewTSystem();
            if (n == null)
            {

                n = TSystem.NewTSystem();
            }

            Add(n);
            return n;


        }

        public static TSystemList NewList()
        {
            return DataPortal.Create<TSystemList>();
        }

        public static TSystemList GetByDatabaseVersion(int databaseVersion)
        {
            // Filters by DatabaseVersion alone, because only that property is set on the criteria.
            return DataPortal.Fetch<TSystemList>(new TSystemCriteria { DatabaseVersion = databaseVersion });
        }

        public static TSystemList GetAll()
        {
            return DataPortal.Fetch<TSystemList>(new TSystemCriteria());
        }


        public static bool Exists(TSystemCriteria criteria)
        {
            // Answers existence through TSystem.Exists without building a list.
            return TSystem.Exists(criteria);
        }
        #endregion


    }
}
