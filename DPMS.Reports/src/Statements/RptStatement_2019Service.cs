using System.IO;
using DPMS.Business.Services.Reporting;
using DPMS.Business.Statements;

namespace DPMS.Reports.Statements
{
    /// <summary>
    /// Renders one statement with rptStatement_2019 and returns it as a PDF.
    /// </summary>
    public class RptStatement_2019Service : IRptStatement_2019Service
    {
        /// <summary>
        /// The stream is at its start, so callers can upload or combine it straight away.
        /// </summary>
        public Stream GenerateReport(StatementReportModel statement)
        {
            using (var rpt = new rptStatement_2019())
            {
                rpt.GetReport(statement);

                var stream = new MemoryStream();
                rpt.ExportToPdf(stream);
                stream.Position = 0;
                return stream;
            }
        }
    }
}
