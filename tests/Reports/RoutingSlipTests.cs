using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using DPMS.Reports;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// The routing slip's insurance section (rptRoutingSlipInsurance in rptRoutingSlip): each patient's
    /// slip lists that patient's coverage rows only.
    /// </summary>
    public class RoutingSlipTests
    {
        [Fact]
        public void EachSlip_ListsOnlyItsPatientsCoverage()
        {
            var ds = new DataSet();
            for (int i = 0; i < 6; i++)
                ds.Tables.Add(i == 0 ? "Table" : "Table" + i);
            ds.Tables[0].Columns.Add("PatsNumber", typeof(int));
            ds.Tables[0].Rows.Add(7);
            ds.Tables[0].Rows.Add(8);
            var cov = ds.Tables[5];
            cov.Columns.Add("PatsNumber", typeof(int));
            foreach (var c in new[] { "CarrierName", "Employer", "CovPrev", "CovBasic", "CovMajor" })
                cov.Columns.Add(c);
            cov.Columns.Add("MaxCov", typeof(decimal));
            cov.Columns.Add("RemCov", typeof(decimal));
            cov.Rows.Add(8, "Second Carrier", "Second Employer", "100", "80", "50", 1500m, 1200m);
            cov.Rows.Add(7, "First Carrier", "First Employer", "90", "70", "40", 1000m, 750m);

            using (var slip = new rptRoutingSlip(ds))
            {
                slip.CreateDocument();
                var text = string.Join("\n", slip.Pages.Select(p => p.GetText()));

                Assert.Equal(2, Regex.Matches(text, "Insurance Information").Count);
                Assert.Equal(1, Regex.Matches(text, "First Carrier").Count);
                Assert.Equal(1, Regex.Matches(text, "Second Carrier").Count);
                Assert.True(text.IndexOf("First Carrier") < text.IndexOf("Second Carrier"));
                Assert.Contains(750m.ToString("c2"), text);
            }
        }
    }
}
