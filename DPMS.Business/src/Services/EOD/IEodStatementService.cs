/*
 * Writes one letter log from an EodStatementModel and marks a given letter log as sent.
 */
using DPMS.Business.Letters;
using DPMS.Business.Statements;
using Csla;

namespace DPMS.Business.Services.EOD
{
    public interface IEodStatementService
    {
        TLetterLog WriteLetterLog(EodStatementModel eodStatementWrapper);
        void MarkLetterLogAsSent(TLetterLog letterLog);
    }
}
