/*
 * Moves statement PDFs through blob storage folders in one container. Queue saves a PDF under the
 * EServices statements path. Process moves a queued blob to a Processing path and then sends it
 * on: to a vendor SFTP folder in full production, or to a local disk folder otherwise. After a
 * nonzero send it moves the blob to Done. Each of the three stages emails an error report and
 * rethrows if it fails, so a failed upload or final move leaves the file in Processing.
 * GetProcessing lists those files for GeneratePendingStatementsEmail to report, and GetQueued
 * lists files still waiting for Process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DPMS.Business.Services.Storage;
using Microsoft.Azure.Storage.Blob;
using PdfSharp.Pdf;
using Renci.SshNet;
using Pritavik.Lib.Files.Azure;

namespace DPMS.Business.Services.Statements
{
    public class EServicesStatementService : IEServicesStatementService
    {
        private readonly IAzureContainerService _azureContainerService;
        private readonly IAzureFileService _azureFileService;
        private readonly IBaseStorageService _baseStorageService;
        private readonly IEmailService _emailService;
        private readonly NLog.ILogger _logger;
        private readonly ISFtpService _sftpService;
        private readonly IStatementSFtpService _statementSFtpService;
        private readonly ISmileLinkConfig _smileLinkConfig;

        public EServicesStatementService(IAzureContainerService azureContainerService, IAzureFileService azureFileService, IBaseStorageService baseStorageService, IEmailService emailService, NLog.ILogger logger, ISFtpService sftpService, IStatementSFtpService statementSFtpService, ISmileLinkConfig smileLinkConfig)
        {
            _azureContainerService = azureContainerService;
            _azureFileService = azureFileService;
            _baseStorageService = baseStorageService;
            _emailService = emailService;
            _logger = logger;
            _sftpService = sftpService;
            _statementSFtpService = statementSFtpService;
            _smileLinkConfig = smileLinkConfig;
        }

        /// <summary>
        /// Count and the foreach below each walk pendingStatements. For example, three files give
        /// the subject "Eservices Statement Error - 3 unprocessed statements found", with one
        /// tab-indented line per file.
        /// </summary>
        public (string subject, string message) GeneratePendingStatementsEmail(IEnumerable<string> pendingStatements)
        {
            var subject = $"Eservices Statement Error - {pendingStatements.Count()} unprocessed statements found";

            var sb = new StringBuilder();

            sb.AppendLine("The following files were found in the " + _baseStorageService.EServices_Statements_Processing("") + " directory:");
            foreach (var statementFile in pendingStatements)
            {
                sb.AppendLine("\t" + statementFile);
            }
            sb.AppendLine();
            sb.AppendLine("These files contain statements that WILL NOT go out to patients and should be investigated immediately.");

            var message = sb.ToString();

            return (subject, message);
        }

        /// <summary>
        /// Files remain here when the upload or the move to Done fails, so a non-empty result means
        /// statements were not delivered.
        /// </summary>
        public List<string> GetProcessing()
        {
            var containerClient = _azureContainerService.GetBlobContainer();
            var path = _baseStorageService.EServices_Statements_Processing("");
            return _azureFileService.ListFiles(containerClient, path);
        }

        public List<string> GetQueued()
        {
            var containerClient = _azureContainerService.GetBlobContainer();

            var path = _baseStorageService.EServices_Statements();

            return _azureFileService.ListFiles(containerClient, path);
        }

        public void Process(string filePath, SftpClient sftpClient = null)
        {
            // Keeps the text after the last '/', so "statements/a.pdf" gives "a.pdf"; with no '/'
            // LastIndexOf returns -1 and the whole path is kept.
            var statementFileName = filePath.Substring(filePath.LastIndexOf("/") + 1);
            var sFtpPath = @"To_Kaleidoscope\" + statementFileName;

            // When no client is passed, Connect is called on the SFTP service and the client it
            // returns is passed on to the upload delegate.
            if (sftpClient == null)
            {
                sftpClient = _sftpService.Connect();
            }
            var containerClient = _azureContainerService.GetBlobContainer();

            // Declared before the first try so every catch block can put it in its error email,
            // even when the path lookup itself throws.
            string processingFilePath = "";
            // Stays zero unless a send branch sets it; zero makes the check below throw and keeps
            // the file out of Done.
            var bytesSent = (ulong)0;

            //5 move original to Processing
            try
            {
                processingFilePath = _baseStorageService.EServices_Statements_Processing(statementFileName);

                _azureFileService.MoveFile(containerClient, filePath, processingFilePath);
            }
            catch (Exception ex)
            {
                var message = "Original File: " + filePath + "\nProcessingFilePath: " + processingFilePath + "\n\nThere was a problem moving a queued statement file to processing:\n\n" + ex.Message;

                _emailService.SendMail("EServicesStatementService - Process - Move to Processing - Error", message);

                // Rethrowing stops Process here, so nothing is sent when the move fails.
                throw;
            }

            //6 upload from Processing to Eservices vendor sftp
            try
            {
                if (ApplicationInformation.IsAllProduction())
                {
                    // UploadStatement builds a callback tied to this client and remote path, and
                    // bytesSent takes whatever ulong DownloadFile returns for it.
                    bytesSent = _azureFileService.DownloadFile<ulong>(containerClient, processingFilePath, _statementSFtpService.UploadStatement(sftpClient, sFtpPath));
                }
                else
                {
                    _azureFileService.DownloadFile(containerClient, processingFilePath, (stream) =>
                    {

                        // Rebuilds the original blob path under the local folder with '/' turned
                        // into '\', so "a/b.pdf" becomes C:\Contoso\a\b.pdf; Directory.Create
                        // makes any missing folders first.
                        var info = new System.IO.FileInfo(@"C:\Contoso\" + filePath.Replace("/", "\\"));
                        info.Directory.Create();
                        using (var ms = new MemoryStream())
                        {
                            stream.CopyTo(ms);
                            File.WriteAllBytes(info.FullName, ms.ToArray());

                            // Outside production, the length of the copied blob takes the place of
                            // the count of bytes sent.
                            bytesSent = (ulong)ms.Length;
                        }
                    });
                }

                // A zero count, for example from an empty blob, is treated as a failed send: the
                // catch below emails the details and rethrows.
                if (bytesSent <= 0)
                {
                    throw new Exception(string.Format("The file {0} was not sent to the Vendor.\n\nBytes Sent: {1}", processingFilePath, bytesSent));
                }
            }
            catch (Exception ex)
            {
                var message = "Original File: " + filePath + "\nProcessingFilePath: " + processingFilePath + "\n\nThere was a problem uploading a statement to the Vendor:\n\n" + ex.Message;

                _emailService.SendMail("EServicesStatementService - Process - Upload to Vendor - Error", message);

                throw;
            }

            //7 After Send Move Processing to ToVendor
            try
            {
                // A zero count has already thrown above, so reaching this line with a nonzero
                // count means the send finished.
                if (bytesSent > 0)
                {
                    string doneFilePath = _baseStorageService.EServices_Statements_Done(statementFileName);

                    _azureFileService.MoveFile(containerClient, processingFilePath, doneFilePath);
                }
            }

            catch (Exception ex)
            {
                var message = "Original File: " + filePath + "\nProcessingFilePath: " + processingFilePath + "\n\nThere was a problem moving a statement to done:\n\n" + ex.Message;

                _emailService.SendMail("EServicesStatementService - Process - Move to Done - Error", message);

                throw;
            }
        }

        /// <summary>
        /// Names the blob from DateTimer.Now in yyyy-MM-ddTHH-mm-ss form, the configured ECODE and
        /// the first 8 characters of a new GUID, so PDFs saved in the same second get different
        /// names.
        /// </summary>
        public void Queue(PdfDocument pdf)
        {
            //3 save pdf to queue
            var filePath = _baseStorageService.EServices_Statements() + "/" +
               DateTimer.Now.ToString("yyyy-MM-ddTHH-mm-ss") +
               "-" + _smileLinkConfig.ConfigECODE +
               "-" +
               Guid.NewGuid().ToString().Substring(0, 8) +
               ".pdf";

            using (var stream = new MemoryStream())
            {
                pdf.Save(stream);
                // Save leaves the position at the end, so the stream is rewound for the upload to
                // read the PDF from its first byte.
                stream.Seek(0, SeekOrigin.Begin);

                var containerClient = _azureContainerService.GetBlobContainer();

                _azureFileService.UploadFile(containerClient, filePath, stream);
            }
        }

    }
}
