/*
 * Loads tDentalTreatmentStatus rows into an editable, bindable list and keeps one shared copy of
 * the full list in a static cache. All loads the cache lazily through GetAll the first time it is
 * read. RefreshCache reloads it at once, while ResetCache only clears it so the next read of All
 * fetches again. Every fetch goes through the data portal to DataPortal_Fetch, which runs either
 * the criteria's stored procedure or a generated SELECT and wraps each row in a
 * TDentalTreatmentStatus.
 */
using DPMS.Business.Interfaces;
using Csla;
using Csla.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TDentalTreatmentStatusList : DynamicListBase<TDentalTreatmentStatus>, IListRecordsetSupport
    {
        /// <summary>
        /// This is shared by every caller in the process. Lists returned by All are this same
        /// instance, not copies.
        /// </summary>
        private static TDentalTreatmentStatusList _All;
        public static TDentalTreatmentStatusList All
        {
            get
            {
                if (_All == null)
                {
                    RefreshCache();
                }
                return _All;
            }
        }
        public static void RefreshCache()
        {
            _All = TDentalTreatmentStatusList.GetAll();
        }
        public static void ResetCache()
        {
            _All = null;
        }
        
        /// <summary>
        /// Extra entries passed in args are merged in before sorting, so they end up among the
        /// statuses rather than at the front or back. The whole result is ordered by each entry's
        /// Value.
        /// </summary>
        public List<KeyValue> ToKeyValueList(params KeyValue[] args)
        {
            List<KeyValue> result = this.Select(item => new KeyValue(item.StatusID, item.StatusDesc)).ToList();
            result.AddRange(args);
            return result.OrderBy(x => x.Value).ToList();
        }
        protected void AddAuthorizationRules()
        { }
        [RunLocal]
        protected void DataPortal_Create()
        { }

        #region Data Access

        /// <summary>
        /// Change notifications are switched off while rows are added and switched back on at the
        /// end, so bound controls are not notified once per row.
        /// </summary>
        private void DataPortal_Fetch(TDentalTreatmentStatusCriteria criteria)
        {
            this.RaiseListChangedEvents = false;
            string SqlStatement = string.Empty;

            // A non-empty _procName replaces the generated SELECT and marks the command as a
            // stored procedure. In the format string, {2} puts the TOP clause right after SELECT,
            // {0} is the WHERE text and {1} the ORDER BY text.
            if (criteria._procName != string.Empty)
                SqlStatement = criteria._procName;
            else
                SqlStatement = string.Format(@"SELECT {2} [StatusID], [StatusDesc], [StatusShortDesc] FROM [dbo].[tDentalTreatmentStatus] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(SqlStatement, cn))
                {
                    if (criteria._procName != string.Empty)
                        cmd.CommandType = CommandType.StoredProcedure;

                    // Parameters come from the bag in both modes, so a stored procedure receives
                    // whatever criteria properties were set.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // The first Read decides whether any row exists, and the do-while then
                        // adds rows until Read returns false. An empty result leaves the list
                        // empty.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TDentalTreatmentStatus(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        #endregion
        #region Factory Methods

        /// <summary>
        /// The generic criteria must actually be a TDentalTreatmentStatusCriteria. Any other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TDentalTreatmentStatusList>((TDentalTreatmentStatusCriteria)criteria);
        }
        public static TDentalTreatmentStatusList Get(TDentalTreatmentStatusCriteria criteria)
        {
            return DataPortal.Fetch<TDentalTreatmentStatusList>(criteria);
        }
        /// <summary>
        /// The constructor is private, so lists come only from the factory methods. AllowNew lets
        /// bound grids create rows through AddNewCore.
        /// </summary>
        private TDentalTreatmentStatusList()
        { /* require use of factory method */
            AllowNew = true;
        }

        /// <summary>
        /// The new item is added to this list before it is returned, so the caller receives an item
        /// that is already a member.
        /// </summary>
        protected override TDentalTreatmentStatus AddNewCore()
        {
            TDentalTreatmentStatus item = TDentalTreatmentStatus.NewTDentalTreatmentStatus();
            if (item == null)
            {
                item = TDentalTreatmentStatus.NewTDentalTreatmentStatus();
            }
            this.Add(item);
            return item;
        }
        public static TDentalTreatmentStatusList NewList()
        {
            return DataPortal.Create<TDentalTreatmentStatusList>();
        }
        
        public static TDentalTreatmentStatusList GetByStatusID(int statusID)
        {
            return DataPortal.Fetch<TDentalTreatmentStatusList>(new TDentalTreatmentStatusCriteria { StatusID = statusID });
        }

        /// <summary>
        /// The criteria are empty, so no conditions are set and every status row is requested.
        /// </summary>
        public static TDentalTreatmentStatusList GetAll()
        {
            return DataPortal.Fetch<TDentalTreatmentStatusList>(new TDentalTreatmentStatusCriteria());
        }
        public static bool Exists(TDentalTreatmentStatusCriteria criteria)
        {
            return TDentalTreatmentStatus.Exists(criteria);
        }
        #endregion
    }
}
