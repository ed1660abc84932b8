/*
 * Opens an SSH.NET SFTP client, either directly or around an action or function that receives the
 * connected client, and uploads a stream to a path, returning a ulong.
 */
using System;
using System.IO;
using Renci.SshNet;

namespace DPMS.Business.Services
{
    public interface ISFtpService
    {
        SftpClient Connect();
        void ConnectAnd(Action<SftpClient> action);
        T ConnectAnd<T>(Func<SftpClient, T> func);
        ulong Upload(SftpClient client, Stream fileStream, string path);
	}
}
