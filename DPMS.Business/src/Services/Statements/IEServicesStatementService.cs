/*
 * Manages a statement queue: queue a PdfSharp document, list queued and processing entries as
 * strings, process one entry by path, and build the subject and message of a pending-statements
 * email.
 */
using System.Collections.Generic;
using PdfSharp.Pdf;

namespace DPMS.Business.Services.Statements
{
    public interface IEServicesStatementService
    {
        void Queue(PdfDocument pdf);
        List<string> GetProcessing();
        List<string> GetQueued();
        /// <summary>
        /// The SFTP client defaults to null, so a caller may omit it.
        /// </summary>
        void Process(string filePath, Renci.SshNet.SftpClient sftpClient = null);
        (string subject, string message) GeneratePendingStatementsEmail(IEnumerable<string> pendingStatements);
    }
}
