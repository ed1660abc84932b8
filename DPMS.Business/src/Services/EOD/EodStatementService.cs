/*
 * Persists the letter log for one end-of-day statement and flags logs as sent. WriteLetterLog
 * derives the report model again from the statement and serializes it to XML. It then saves a new
 * log carrying the letter type, family, timestamp, comments and an amount summary. Any failure
 * yields null, which EodService.GenerateStatements treats as the signal to delete the uploaded
 * statement.
 */
using System;
using DPMS.Business.CommandBase;
using DPMS.Business.Letters;
using DPMS.Business.Services.Statements;
using DPMS.Business.Statements;
using Pritavik.Lib.PaymentGateway;

namespace DPMS.Business.Services.EOD
{
    public class EodStatementService : IEodStatementService
    {
        private readonly IStatementService _statementService;
        private readonly IXmlService _xmlService;

        public EodStatementService(IStatementService statementService, IXmlService xmlService)
        {
            _statementService = statementService;
            _xmlService = xmlService;
        }

        /// <summary>
        /// Setting LetLogRead and saving is what "sent" means for a log.
        /// </summary>
        public void MarkLetterLogAsSent(TLetterLog letterLog)
        {
            letterLog.LetLogRead = true;
            letterLog.Save();
        }

        public TLetterLog WriteLetterLog(EodStatementModel eodStatementWrapper)
        {
            try
            {
                var statement = eodStatementWrapper.Statement;
                var statementReport = _statementService.ToStatementReportModel(statement);
                var xmlDoc = _xmlService.SerializeToXmlDoc(statementReport);
                var letterLog = TLetterLog.NewTLetterLog();
                letterLog.LetLogLetterID = (int)statementReport.LetterType;
                letterLog.EntityID = statement.FamilyId;
                letterLog.LetLogDate = DateTimer.Now;
                letterLog.LetLogComment = eodStatementWrapper.Comments;
                // Notes holds the amount due, a colon, then the estimated insurance portion.
                letterLog.Notes = statementReport.AmountDue + ":" + statementReport.EstimatedInsurancePortion;
                letterLog.Xml = xmlDoc;
                // Save returns the saved instance, and the code keeps that returned instance so
                // the LetLogKey passed to the event log below is the stored key.
                letterLog = letterLog.Save();
                // Event logging is best-effort: an exception there is swallowed so the saved
                // letter log is still returned.
                try
                {
                    LogUserEvents.LogEvent(eodStatementWrapper.UserId, $"Statement {eodStatementWrapper.Statement.AccountName}", null, eodStatementWrapper.Statement.FamilyId,
                        letterLog.LetLogKey);
                }
                catch
                {
                    // NO ACTION - Do NOT Cause Failed Letter
                }

                return letterLog;
            }
            catch (Exception)
            {
                // Any failure, including the save itself, gives null rather than an exception.
                return null;
            }
        }
    }
}
