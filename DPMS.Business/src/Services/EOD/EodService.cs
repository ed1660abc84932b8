/*
 * Runs the end-of-day statement posting. It first mails a warning if statement files from an
 * earlier run are still in the processing state. It then renders, uploads and letter-logs each
 * statement that is not suppressed, and merges the logged ones into one PDF that is queued for the
 * e-services vendor. Next it hands every queued file to the processor over one SFTP connection,
 * marks the collected letter logs as sent, and mails a summary. A failure in one statement, or in
 * queuing, is reported by mail rather than thrown, so the run continues.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla;
using DPMS.Business.Letters;
using DPMS.Business.Services.Reporting;
using DPMS.Business.Services.Statements;
using DPMS.Business.Statements;
using NLog;
using PdfSharp.Pdf;

namespace DPMS.Business.Services.EOD
{
    public class EodService : IEodService
    {
        private readonly IStatementService _statementService;
        private readonly IEmailService _emailService;
        private readonly IEodStatementService _eodStatementService;
        private readonly IEServicesStatementService _eServicesStatementService;
        private readonly ILogger _logger;
        private readonly IPdfService _pdfService;
        private readonly IRteEmailerService _rteEmailerService;
        private readonly IRptStatement_2019Service _rptStatementService;
        private readonly ISFtpService _sftpService;
        private readonly ISmileLinkConfig _smileLinkConfig;

        public EodService(IStatementService statementService, IEmailService emailService,
            IEodStatementService eodStatementService, IEServicesStatementService eServicesStatementService, ILogger logger,
            IPdfService pdfService, IRteEmailerService rteEmailerService, IRptStatement_2019Service rptStatementService,
            ISFtpService sftpService, ISmileLinkConfig smileLinkConfig)
        {
            _statementService = statementService;
            _emailService = emailService;
            _eodStatementService = eodStatementService;
            _eServicesStatementService = eServicesStatementService;
            _logger = logger;
            _pdfService = pdfService;
            _rteEmailerService = rteEmailerService;
            _rptStatementService = rptStatementService;
            _sftpService = sftpService;
            _smileLinkConfig = smileLinkConfig;
        }

        /// <summary>
        /// The order of these calls matters. The pending check runs before anything new is queued,
        /// so it reports only files left by earlier runs. SendStatementsToVendor picks up the
        /// document GenerateStatements has just queued together with any older queued files. Letter
        /// logs are marked sent once the send step has run.
        /// </summary>
        public void PostStatements(IEnumerable<EodStatementModel> statements)
        {
            CheckForPendingStatements();
            var letterLogs = GenerateStatements(statements);
            var successfulFiles = SendStatementsToVendor();
            MarkLetterLogsAsSent(letterLogs);

            // The summary is skipped only when no statements came in and no file was sent. For
            // example, three suppressed statements and nothing sent still produce an email
            // reporting 0 new statements.
            if (statements.Any() || successfulFiles.Any())
            {
                SendProcessCompleteEmail(letterLogs.Count(), successfulFiles);
            }
        }

        /// <summary>
        /// Each log is flagged and saved one at a time. An exception from one log is not caught
        /// here, so it stops the remaining logs.
        /// </summary>
        public void MarkLetterLogsAsSent(IEnumerable<TLetterLog> letterLogs)
        {
            foreach (var letterLog in letterLogs)
            {
                _eodStatementService.MarkLetterLogAsSent(letterLog);
            }
        }

        //Can handle Guarantor, Family, Insurance as well as Bulk Statements
        public List<TLetterLog> GenerateStatements(IEnumerable<EodStatementModel> statements)
        {
            // Only statements that end up with a saved letter log are returned and merged into the
            // combined PDF.
            var letterLogs = new List<TLetterLog>();
            // One combined document is created before the loop, and every logged statement is
            // appended to it in input order.
            PdfDocument combinedDocument = _pdfService.Create();
            // Suppressed statements are skipped entirely: no report is produced and nothing is
            // uploaded.
            foreach (var statementWrapper in statements.Where(x => !x.Suppress))
            {
                try
                {
                    // The report is generated and uploaded before the letter-log decision. A
                    // statement with WriteToLetterLog false is therefore stored, but it is neither
                    // logged nor added to the combined PDF.
                    var statementReport = _statementService.ToStatementReportModel(statementWrapper.Statement);

                    var statementStream = _rptStatementService.GenerateReport(statementReport);
                    _statementService.UploadStatement(statementReport, statementStream);

                    if (statementWrapper.WriteToLetterLog)
                    {
                        var letterLog = _eodStatementService.WriteLetterLog(statementWrapper);
                        // WriteLetterLog returns null on any failure. The uploaded statement is
                        // then deleted so that no stored statement is left without a log, and it
                        // is kept out of the PDF.
                        if (letterLog == null)
                        {
                            _statementService.DeleteStatement(statementReport);
                            continue;
                        }

                        _pdfService.CombineDocuments(combinedDocument, statementStream);
                        letterLogs.Add(letterLog);
                    }
                }
                catch (System.Exception ex)
                {
                    //Log the error, but don't murder the whole process if a single statement fails
                    _rteEmailerService.SendMail("Statement Generation Failed",
                        "For: " + (statementWrapper?.Statement?.PatientId ?? "Unknown") + "\n\n" + ex.Message + "\n\n" + ex.StackTrace);
                }
            }

            // Queuing runs once, after the loop. If it fails, the failure is mailed and the logs
            // are still returned, so PostStatements goes on to send and mark them.
            try
            {
                _eServicesStatementService.Queue(combinedDocument);
            }
            catch (System.Exception ex)
            {
                _rteEmailerService.SendMail("Failed to Queue Statement", ex.Message + "\n\n" + ex.StackTrace);
            }

            return letterLogs;
        }

        /// <summary>
        /// GetProcessing yields the files still marked as processing. An email goes out only when
        /// there is at least one such file.
        /// </summary>
        public void CheckForPendingStatements()
        {
            var stragglingProcessedStatements = _eServicesStatementService.GetProcessing();
            if (stragglingProcessedStatements.Any())
            {
                var (subject, body) = _eServicesStatementService.GeneratePendingStatementsEmail(stragglingProcessedStatements);
                _emailService.SendMail(subject, body);
            }
        }

        /// <summary>
        /// The connection is opened once and reused for every queued file. A file whose processing
        /// throws is left out of the result without any report, and the loop moves on. The returned
        /// list holds only the names that processed without an exception.
        /// </summary>
        public List<string> SendStatementsToVendor()
        {
            var successfulFiles = new List<string>();
            var unprocessedFiles = _eServicesStatementService.GetQueued();
            var ftpClient = _sftpService.Connect();
            foreach (var file in unprocessedFiles)
            {
                try
                {
                    _eServicesStatementService.Process(file, ftpClient);
                    successfulFiles.Add(file);
                }
                catch (System.Exception)
                {
                }
            }

            return successfulFiles;
        }

        /// <summary>
        /// With 2 statements and 1 file, the body reads "Summary Total for &lt;ConfigECODE&gt;:",
        /// then a tab-indented "New Statements Generated: 2", then a tab-indented "1 Files Sent:",
        /// followed by each file name on its own line.
        /// </summary>
        public void SendProcessCompleteEmail(int numberOfStatementsProcessed, IEnumerable<string> filesSent)
        {
            var bodyBuilder = new StringBuilder();
            bodyBuilder.AppendLine($@"Summary Total for {_smileLinkConfig.ConfigECODE}:").AppendLine($@"	New Statements Generated: {numberOfStatementsProcessed}").AppendLine($@"	{filesSent.Count()} Files Sent:");
            foreach (var file in filesSent)
            {
                bodyBuilder.AppendLine(file);
            }

            var body = bodyBuilder.ToString();
            _emailService.SendMail($"Statements Generated and Sent to Vendor", body);
        }
    }
}
