using System.Linq;
using DPMS.Reports;
using DPMS.Reports.Classes;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>The Avery 5160 sheet of address labels (rptLabelAvery5160.GetReport), read back from the laid-out report.</summary>
    public class LabelReportTests
    {
        private static string[] PagesOf(int count)
        {
            using (var report = new rptLabelAvery5160())
            {
                report.GetReport(Enumerable.Range(1, count).Select(i => new LabelInfo { Line1 = "Patient " + i, Line2 = i + " Main St", Line3 = "Austin TX 78701", Line4 = "" }).ToList());
                report.CreateDocument();
                return report.Pages.Select(p => p.GetText()).ToArray();
            }
        }

        [Fact]
        public void Labels_PrintEachAddressThirtyToASheet()
        {
            string[] pages = PagesOf(31);
            Assert.Equal(2, pages.Length);
            Assert.Contains("Patient 1\n", pages[0]);
            Assert.Contains("1 Main St", pages[0]);
            Assert.Contains("Patient 30", pages[0]);
            Assert.DoesNotContain("Patient 31", pages[0]);
            Assert.Contains("Patient 31", pages[1]);
        }
    }
}
