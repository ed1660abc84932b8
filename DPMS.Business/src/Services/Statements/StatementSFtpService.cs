/*
 * Returns a callback that captures an SFTP client and a remote path, so a caller holding only a
 * stream can upload it and get back its ulong result.
 */
using System;
using System.IO;
using Renci.SshNet;

namespace DPMS.Business.Services.Statements
{
    public class StatementSFtpService : IStatementSFtpService
    {
        private readonly ISFtpService _sFtpService;

        public StatementSFtpService(ISFtpService sFtpService)
        {
            _sFtpService = sFtpService;
        }

        public Func<Stream, ulong> UploadStatement(SftpClient client, string path)
        {
            return fileStream => _sFtpService.Upload(client, fileStream, path);
        }
    }
}
