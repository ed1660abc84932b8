/*
 * Loads net-production figures for one report date from the usp_NetProduction_Dashboard stored
 * procedure, grouped by chair, provider or appointment type. The results are exposed for data
 * binding. RefreshData reads every row into a new list and then replaces Data. The Data setter
 * raises change notifications for the list, its totals and the refresh time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Financial.NetProductionDashboard
{
    public class DashboardCriteria
    {
        public NetProductionDashboardGroupType GroupType { get; set; }
        public DateTime RefreshDate { get; set; }
    }

    /// <summary>
    /// As a comparer, two rows are equal when their Keys match, whatever their Actual and Estimated
    /// values.
    /// </summary>
    public class NetProductionDashboardData : IEqualityComparer<NetProductionDashboardData>
    {
        public string Key { get; set; }
        public decimal Actual { get; set; }
        public decimal Estimated { get; set; }

        /// <summary>
        /// Columns are read by position, so the procedure must return the key text, the actual
        /// amount and the estimated amount in that order.
        /// </summary>
        public NetProductionDashboardData(SqlDataReader reader)
        {
            Key = reader.GetString(0);
            Actual = reader.GetDecimal(1);
            Estimated = reader.GetDecimal(2);
        }

        public bool Equals(NetProductionDashboardData x, NetProductionDashboardData y)
        {
            return x.Key == y.Key;
        }

        public int GetHashCode(NetProductionDashboardData obj)
        {
            return Key.GetHashCode();
        }
    }

    public class NetProductionDashboardManager : INotifyPropertyChanged
    {
        #region Fields

        List<NetProductionDashboardData> _Data;
        Dictionary<string, NetProductionDashboardGroupType> _FilterBy;

        #endregion

        #region Properties

        /// <summary>
        /// Each read builds a new list of label and group-type pairs from the dictionary.
        /// </summary>
        public List<KeyValuePair<string, NetProductionDashboardGroupType>> FilterBy
        {
            get { return _FilterBy.ToList(); }
        }

        /// <summary>
        /// TotalEstimated and TotalActual are computed from the list and LastRefresh is set
        /// alongside it, so all four notifications are raised whenever the list is replaced.
        /// </summary>
        public List<NetProductionDashboardData> Data
        {
            get { return _Data; }
            set
            {
                _Data = value;
                OnPropertyChanged("Data");
                OnPropertyChanged("TotalEstimated");
                OnPropertyChanged("TotalActual");
                OnPropertyChanged("LastRefresh");
            }
        }
        public DateTime ReportDate { get; private set; }
        public DateTime LastRefresh { get; private set; }

        /// <summary>
        /// Both totals are summed afresh on every read and are 0 for an empty list.
        /// </summary>
        public decimal TotalEstimated
        {
            get
            {
                return _Data.Sum(x => x.Estimated);
            }
        }
        public decimal TotalActual
        {
            get
            {
                return _Data.Sum(x => x.Actual);
            }
        }
        #endregion

        #region Construction

        public NetProductionDashboardManager()
        {
            _FilterBy = new Dictionary<string, NetProductionDashboardGroupType>()
            {
                { "Chair", NetProductionDashboardGroupType.Chair },
                { "Provider", NetProductionDashboardGroupType.Provider },
                { "Appointment Type", NetProductionDashboardGroupType.ApptType }
            };

            // Set through the property, so Data and the totals work before the first refresh.
            Data = new List<NetProductionDashboardData>();
        }

        #endregion

        #region Load Data
        /// <summary>
        /// Rows go into a temporary list so that Data is replaced only after every row has been
        /// read. If the connection or query throws, the previous data and dates remain.
        /// </summary>
        public void RefreshData(DashboardCriteria criteria)
        {
            var tempData = new List<NetProductionDashboardData>();

            using (SqlConnection conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("usp_NetProduction_Dashboard", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@RptDate", criteria.RefreshDate);
                    // Maps the group type to the procedure's text value; any other value sends no
                    // @group parameter at all.
                    switch (criteria.GroupType)
                    {
                        case NetProductionDashboardGroupType.Provider:
                            cmd.Parameters.AddWithValue("@group", "Provider");
                            break;
                        case NetProductionDashboardGroupType.Chair:
                            cmd.Parameters.AddWithValue("@group", "Chair");
                            break;
                        case NetProductionDashboardGroupType.ApptType:
                            cmd.Parameters.AddWithValue("@group", "ApptType");
                            break;
                        default:
                            break;
                    }

                    var reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        tempData.Add(new NetProductionDashboardData(reader));
                    }
                }
            }

            // ReportDate and LastRefresh are set before Data, so the notifications raised by the
            // Data setter report the new values.
            ReportDate = criteria.RefreshDate;
            LastRefresh = DateTime.Now;
            Data = tempData;
        }

        #endregion

        #region Event Handling
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
        #endregion
    }
}
