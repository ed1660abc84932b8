/*
 * Loads TConfigRecall rows into a CSLA dynamic list through the data portal. Every static factory
 * and GetByGenericCriteria routes to DataPortal_Fetch with a TConfigRecallCriteria. The fetch
 * either calls the criteria's stored procedure or composes a SELECT from its TOP, table, WHERE and
 * ORDER BY fragments, binds the bag values as parameters and adds one TConfigRecall per row.
 * AddNewCore lets bound controls append new items.
 */
using Csla;
using Csla.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DPMS.Business.Personal
{
    #region TConfigRecall List

    [Serializable]
    public class TConfigRecallList : DynamicListBase<TConfigRecall>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Factory Methods

        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TConfigRecallCriteria criteria)
        {
            // Suppresses a change notification per added row during the load; it is switched back
            // on after the reader is done.
            this.RaiseListChangedEvents = false;
            string cmdSQL = string.Empty;
            if (criteria._procName != string.Empty)
            {
                cmdSQL = criteria._procName;
            }
            else
            {
                // Placeholder order differs from argument order: {3} is the TOP text, {2} the
                // table, {0} the WHERE and {1} the ORDER BY, so an empty criteria yields the plain
                // column list from the table with no TOP.
                cmdSQL = string.Format("SELECT {3} [ID], [ConfigDefaultRecallOption], [ConfigEmailRecallOption], [ConfigRecallLetter1], [ConfigRecallLetter2], [ConfigRecallLetter3], [ConfigRecallLetter4], [ConfigRecallFutureDays], [ConfigRecallPastDays], [ConfigRecallFutureAppt], [ConfigRecallFutureNoAppt], [ConfigRecallPastAppt], [ConfigRecallPastNoAppt], [ConfigRecallSendDental], [ConfigRecallSendProphy] FROM {2} {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.TableFullName, criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(cmdSQL, connection))
                {
                    if (criteria._procName != string.Empty)
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    // The parameters come from StateBag on both paths, so a stored procedure
                    // receives one parameter per assigned criteria property.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // The first Read guards the do/while so every row is added once; with no
                        // rows the list is simply left empty.
                        if (reader.Read())
                        {
                            do
                            { this.Add(new TConfigRecall(reader)); }
                            while (reader.Read());
                        }
                    }
                }
            }

            this.RaiseListChangedEvents = true;
        }

        public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException if a criteria of another type is passed.
            return DataPortal.Fetch<TConfigRecallList>((TConfigRecallCriteria)criteria);
        }

        public static TConfigRecallList Get(TConfigRecallCriteria criteria)
        {
            return DataPortal.Fetch<TConfigRecallList>(criteria);
        }

        #endregion Factory Methods

        #region Constructor

        private TConfigRecallList()
        {
            // Enables binding controls to request new rows, which are produced by AddNewCore.
            AllowNew = true;
        }

        #endregion Constructor

        protected override TConfigRecall AddNewCore()
        {
            TConfigRecall item = TConfigRecall.NewTConfigRecall();
            if (item == null) item = TConfigRecall.NewTConfigRecall();
            Add(item);
            return item;
        }

        #region Factory Methods

        public static TConfigRecallList NewList()
        {
            return Csla.DataPortal.Create<TConfigRecallList>();
        }

        public static TConfigRecallList GetById(int id)
        {
            // Only ID is put in the bag, so it is the single filter and the single parameter.
            return Csla.DataPortal.Fetch<TConfigRecallList>(new TConfigRecallCriteria() { Id = id });
        }

        /// <summary>
        /// An empty criteria adds no bag entries and no parameters.
        /// </summary>
        public static TConfigRecallList GetAll() { return Csla.DataPortal.Fetch<TConfigRecallList>(new TConfigRecallCriteria()); }

        #endregion Factory Methods

        #region Exists Command

        public static bool Exists(TConfigRecallCriteria criteria)
        {
            return TConfigRecall.Exists(criteria);
        }

        #endregion Exists Command
    }

    #endregion TConfigRecall List
}
