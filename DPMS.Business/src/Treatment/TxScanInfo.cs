/*
 * Runs the usp_TxScanner stored procedure and returns its rows as read-only TxScanInfo records
 * with treatment fields plus discount, payment and balance amounts. ScanTx hands ScanTx_DataPortal
 * to CommandBase.SimpleCommandPortal. ScanTx_DataPortal turns the TxScanCriteria into procedure
 * parameters and reads one record per row. Optional filters are left out of the parameter list
 * when they are unset, so the procedure receives only the filters the caller chose.
 */
using Csla;
using Csla.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TxScanInfo
    {
        public int TxNumber { get; private set; }
        public int TxPatsNumber { get; private set; }
        public int TxProcNumber { get; private set; }
        public DateTime? TxDate { get; private set; }
        public DateTime? TxCompletionDate { get; private set; }
        public int TxStatus { get; private set; }
        public string TxTooth { get; private set; }
        public int TxSurface { get; private set; }
        public int TxProvider { get; private set; }
        public string TxComments { get; private set; }
        public decimal TxAmount { get; private set; }
        public decimal Discounts { get; private set; }
        public decimal Payments { get; private set; }
        public decimal Balance { get; private set; }

        /// <summary>
        /// Reads columns by name, so the procedure's result set must contain every column named
        /// here.
        /// </summary>
        internal TxScanInfo(SafeDataReader dr)
        {
            this.TxNumber = dr.GetInt32("TxNumber");
            this.TxPatsNumber = dr.GetInt32("TxPatsNumber");
            this.TxProcNumber = dr.GetInt32("TxProcNumber");
            this.TxDate = (DateTime?)dr["TxDate"];
            this.TxCompletionDate = (DateTime?)dr["TxCompletionDate"];
            this.TxStatus = dr.GetInt32("TxStatus");
            this.TxTooth = dr.GetString("TxTooth");
            this.TxSurface = dr.GetInt32("TxSurface");
            this.TxProvider = dr.GetInt32("TxProvider");
            this.TxComments = dr.GetString("TxComments");
            this.TxAmount = dr.GetDecimal("TxAmount");
            this.Discounts = dr.GetDecimal("Discounts");
            this.Payments = dr.GetDecimal("Payments");
            this.Balance = dr.GetDecimal("Balance");
        }

        public static List<TxScanInfo> ScanTx(TxScanCriteria criteria)
        {
            // The work runs inside ScanTx_DataPortal, which is passed as a delegate. Its object
            // result is returned as a List<TxScanInfo>.
            return CommandBase.SimpleCommandPortal<TxScanCriteria>.Get<List<TxScanInfo>>(ScanTx_DataPortal, criteria);
        }

        private static object ScanTx_DataPortal(TxScanCriteria criteria)
        {
            List<TxScanInfo> list = new List<TxScanInfo>();
            using (SqlConnection conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("usp_TxScanner", conn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                using (cmd)
                {
                    // Both date bounds are always sent. DateParam turns an unset date into a
                    // database NULL.
                    cmd.Parameters.AddWithValue("@DateFrom", DateParam(criteria.CompletionDateFrom));
                    cmd.Parameters.AddWithValue("@DateTo", DateParam(criteria.CompletionDateTo));
                    // A status that is null or -1 is not sent at all, so the procedure sees no
                    // status filter.
                    if (criteria.TxStatus != null && !(criteria.TxStatus == -1))
                    {
                        cmd.Parameters.AddWithValue("@TxStatus", criteria.TxStatus);
                    }
                    // Provider uses the same rule: null or -1 leaves the parameter out.
                    if (criteria.Provider != null && criteria.Provider != -1)
                    {
                        cmd.Parameters.AddWithValue("@Provider", criteria.Provider);
                    }
                    cmd.Parameters.AddWithValue("@IncludeBalance", criteria.IncludeBalance);
                    // The balance bounds are sent only when IncludeBalance is true, and each one
                    // only when it has a value.
                    if (criteria.IncludeBalance)
                    {
                        if (criteria.BalanceFrom != null)
                        {
                            cmd.Parameters.AddWithValue("@BalanceFrom", criteria.BalanceFrom);
                        }
                        if (criteria.BalanceTo != null)
                        {
                            cmd.Parameters.AddWithValue("@BalanceTo", criteria.BalanceTo);
                        }
                    }
                    using (SafeDataReader rdr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        while (rdr.Read())
                        {
                            list.Add(new TxScanInfo(rdr));
                        }
                    }
                }
            }
            return list;
        }

        private static object DateParam(DateTime? value)
        {
            // Both null and DateTime.MinValue count as no date. For example, a From date of
            // DateTime.MinValue sends NULL for @DateFrom.
            if (value == null || value.Value == DateTime.MinValue)
            {
                return DBNull.Value;
            }
            return value.Value;
        }
    }
}
