/*
 * Adds query-building helpers to both criteria classes: a TOP clause from a row limit, a
 * pass-through ORDER BY, and a WHERE clause that is either set explicitly or built from the
 * property bag through ADOHelper.
 */
using System.Data.SqlClient;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    public partial class TProfCriteria : IGeneratedCriteria
    {
        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Zero means no limit and gives an empty clause; TopNRecords = 10 gives " TOP 10 ",
            // padded with spaces for splicing into a SELECT.
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            // Any non-null WhereClause, including an empty string, overrides the bag; only null
            // falls back to building from StateBag.
            if (WhereClause != null)
                return WhereClause;

            return ADOHelper.BuildWhereStatement(this.StateBag);
        }

    }
    public partial class TSchoolCriteria : IGeneratedCriteria
    {
        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;

            return ADOHelper.BuildWhereStatement(this.StateBag);
        }

    }

    
}
