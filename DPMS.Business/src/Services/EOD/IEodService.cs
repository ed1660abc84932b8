/*
 * Declares the end-of-day statement steps: post statements, generate letter logs from them, check
 * for pending statements, and mark logs as sent. It also sends statements to the vendor, which
 * returns a list of strings, and emails a completion notice that takes a count and the files sent.
 */
using System.Collections.Generic;
using DPMS.Business.Letters;
using DPMS.Business.Statements;

namespace DPMS.Business.Services.EOD
{
    public interface IEodService
    {
        void PostStatements(IEnumerable<EodStatementModel> statements);
        List<TLetterLog> GenerateStatements(IEnumerable<EodStatementModel> statements);
        void CheckForPendingStatements();
        void MarkLetterLogsAsSent(IEnumerable<TLetterLog> letterLogs);
        List<string> SendStatementsToVendor();
        void SendProcessCompleteEmail(int numberOfStatementsProcessed, IEnumerable<string> filesSent);
    }
}
