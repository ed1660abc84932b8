/*
 * Loads the appointment confirmation list for a date range. Get stores the two dates in a new
 * instance and runs it through the CSLA data portal. Its DataPortal_Execute calls a stored
 * procedure with those dates and hands the reader to FillConfirmApptsLines. The caller then reads
 * the result from ConfirmApptLines.
 */
using Csla;
using Csla.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class ConfirmApptInfoFactory : CommandBase<ConfirmApptInfoFactory>
    {
        #region Private declarations

        List<ConfirmApptLine> _ConfirmApptLines;
        DateTime _StartDate,_EndDate;

        #endregion

        #region Public properties

        public List<ConfirmApptLine> ConfirmApptLines
        {
            get { return _ConfirmApptLines; }
            set
            {
                if (_ConfirmApptLines == value) return;
                _ConfirmApptLines = value;
            }
        }


        #endregion

        #region Data Access

        protected override void DataPortal_Execute()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using(SqlCommand cm =new SqlCommand("usp_ConfirmAppointmentsList_ByDate", cn))
                {
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@StartDate", _StartDate);
                    cm.Parameters.AddWithValue("@EndDate",_EndDate);
                    using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        FillConfirmApptsLines(reader);
                    }
                }

            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Returns the instance that comes back from the data portal, which holds the filled list.
        /// </summary>
        public static ConfirmApptInfoFactory Get(DateTime startDate, DateTime endDate)
        {
            return DataPortal.Execute<ConfirmApptInfoFactory>(new ConfirmApptInfoFactory
            {
                _StartDate=startDate,_EndDate=endDate
            });
        }


        #endregion

        #region Private Types

        private  void FillConfirmApptsLines(SafeDataReader reader)
        {
            // The list is always replaced, so an empty result set gives an empty list rather than
            // null.
            _ConfirmApptLines = new List<ConfirmApptLine>();
            if (reader.Read())
            {
                do
                {
                    _ConfirmApptLines.Add(new ConfirmApptLine(reader));

                } while (reader.Read());
            }
            // The sort happens in code, not in the query: by appointment time, then by patient
            // name for rows with the same time. OrderBy is stable, so rows that tie on both keep
            // the order the reader returned them in.
            _ConfirmApptLines=_ConfirmApptLines.OrderBy(x => x.ApptTime).ThenBy(x => x.PatientName).ToList();
        }

        #endregion
    }
}
