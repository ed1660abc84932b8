/*
 * Renders a StatementReportModel into a report and returns it as a Stream.
 */
using System.IO;
using DPMS.Business.Statements;

namespace DPMS.Business.Services.Reporting
{
    public interface IRptStatement_2019Service
    {
        Stream GenerateReport(StatementReportModel statement);
    }
}
