/*
 * Lookups of open appointment slots as a CSLA dynamic list. Every fetch goes through
 * DataPortal_Fetch. It either calls the stored procedure named in the criteria or builds a SELECT
 * from the criteria's where, order and top clauses, and in both cases it binds the criteria's
 * StateBag as parameters. GetByDateRangeTaskCode picks the procedure from configuration and
 * filters on Statcd, then copies the kept rows into a fresh list from NewList.
 */
using System;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Collections;

namespace DPMS.Business.Schedule
{
    [Serializable()]
    public class TApptAvailableAppointmentList : DynamicListBase<TApptAvailableAppointment>, IListRecordsetSupport
    {
        #region Authorization Rules

        protected void AddAuthorizationRules()
        {
        }

        #endregion

        #region Factory Methods

        public static TApptAvailableAppointmentList GetByDateRangeTaskCode(DateTime startDate,DateTime endDate,int? taskcd)
        {
            // Get returns a full list. The LINQ filtering below works on it as an IEnumerable and
            // never changes it.
            IEnumerable<TApptAvailableAppointment> source = Get(new TApptAvailableAppointmentCriteria
            {
                _procName = TConfig.Current.AllowApptOnDNS ? "usp_tAppt_AvailableAppointments_IncludingDNS" : "usp_tAppt_AvailableAppointments_2",
                StateBag ={
                           {"StartDate",startDate },
                           {"EndDate",endDate },
                           {"TaskCd",taskcd }
                          }
            }
            );
            // if configuration is set to allow appt on DNS 
            if (TConfig.Current.AllowApptOnDNS)
            {
                // With AllowApptOnDNS on, rows whose Statcd is -2 or 5 are kept; otherwise only -2
                // is kept. For rows with Statcd -2, 5 and 0, the first case keeps two rows and the
                // second keeps one.
                source = source.Where(x => new int[] { -2, 5 }.Contains(x.Statcd));
            }
            else
            {
                source = source.Where(x => x.Statcd == -2);
            }
            var items = source.ToList();
            // The filtered rows go into a new list from DataPortal.Create rather than the fetched
            // one, so the result holds only the kept items.
            TApptAvailableAppointmentList result = NewList();
            result.AddRange(items);
            return result;
        }

        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TApptAvailableAppointmentCriteria criteria)
        {
            // Switched off while rows are added, so listeners get no event for each added row. It
            // is turned back on only after the reader finishes.
            RaiseListChangedEvents = false;
            string sql = string.Empty;
            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                // The placeholders are not in positional order: {2} puts the top-N clause right
                // after SELECT, {0} puts the WHERE clause after the table name and {1} follows it
                // with the ORDER BY.
                sql = string.Format("SELECT {2} [tmplid], [tmpldesc], [styleset], [chairid], [taskcd], [startDate], [endDate], [Provider], [minutes], [taskdesclong], [taskSubType], [day] FROM [dbo].[tApptAvailableAppointment] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            }

            using (SqlConnection cnn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cnn.Open();
                using (SqlCommand cmm = new SqlCommand(sql, cnn))
                {
                    if (criteria._procName != string.Empty)
                    {
                        cmm.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // Parameters come from the criteria's StateBag for both the stored procedure
                    // and the generated SELECT.
                    cmm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(cmm.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            do
                            {
                                Add(new TApptAvailableAppointment(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }

            RaiseListChangedEvents = true;
        }

        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException when the criteria is not a
            // TApptAvailableAppointmentCriteria.
            return DataPortal.Fetch<TApptAvailableAppointmentList>(
              (TApptAvailableAppointmentCriteria)criteria);
        }

        public static TApptAvailableAppointmentList Get(TApptAvailableAppointmentCriteria criteria)
        {
            return DataPortal.Fetch<TApptAvailableAppointmentList>(criteria);
        }

        private TApptAvailableAppointmentList()
        {
            // AllowNew enables AddNew, which goes through AddNewCore below.
            AllowNew = true;
        }

        protected override TApptAvailableAppointment AddNewCore()
        {
            TApptAvailableAppointment item = TApptAvailableAppointment.NewTApptAvailableAppointment();
            if (item == null)
            {
                item = TApptAvailableAppointment.NewTApptAvailableAppointment();
            }
            Add(item);
            return item;
        }

        public static TApptAvailableAppointmentList NewList()
        {
            return DataPortal.Create<TApptAvailableAppointmentList>();
        }

        public static TApptAvailableAppointmentList GetByTmplid(int tmplid)
        {
            return DataPortal
              .Fetch<TApptAvailableAppointmentList>(new TApptAvailableAppointmentCriteria()
              {
                  Tmplid = tmplid
              }
              );
        }

        public static TApptAvailableAppointmentList GetAll()
        {
            return DataPortal.Fetch<TApptAvailableAppointmentList>(new TApptAvailableAppointmentCriteria());
        }

        public static bool Exists(TApptAvailableAppointmentCriteria criteria)
        {
            return TApptAvailableAppointment.Exists(criteria);
        }
        #endregion
    }
}
