/*
 * Returns an upload function bound to an SFTP client and path that takes a stream and returns a
 * ulong.
 */
using System;
using System.IO;

namespace DPMS.Business.Services.Statements
{
    public interface IStatementSFtpService
    {
        Func<Stream, ulong> UploadStatement(Renci.SshNet.SftpClient client, string path);
    }
}
