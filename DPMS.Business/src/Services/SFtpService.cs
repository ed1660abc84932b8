/*
 * Opens password-authenticated SFTP sessions from the deconstructed settings of ISFtpConfig and
 * uploads streams over them. Connect hands back a connected client that the caller must dispose.
 * The ConnectAnd overloads connect, run the delegate, and dispose the client once it returns or
 * throws.
 */
using Newtonsoft.Json;
using Renci.SshNet;
using System;
using System.IO;

namespace DPMS.Business.Services
{

    public class SFtpService : ISFtpService
    {
        private readonly ISFtpConfig _sFtpConfig;

        public SFtpService(ISFtpConfig sFtpConfig)
        {
            _sFtpConfig = sFtpConfig;
        }


        public SftpClient Connect()
        {
            var (hostname, port, username, password) = _sFtpConfig;
            var client = new SftpClient(new ConnectionInfo(hostname, port, username, new PasswordAuthenticationMethod(username, password)));
            client.Connect();
            return client;
        }
        /// <summary>
        /// The client is disposed as soon as func returns, so the result must not be a lazy value
        /// that still needs the connection.
        /// </summary>
        public T ConnectAnd<T>(Func<SftpClient, T> func)
        {
            var (hostname, port, username, password) = _sFtpConfig;
            using (var client = new SftpClient(new ConnectionInfo(hostname, port, username, new PasswordAuthenticationMethod(username, password))))
            {
                client.Connect();
                return func(client);
            }
        }
        public void ConnectAnd(Action<SftpClient> action)
        {
            var (hostname, port, username, password) = _sFtpConfig;
            using (var client = new SftpClient(new ConnectionInfo(hostname, port, username, new PasswordAuthenticationMethod(username, password))))
            {
                client.Connect();
                action(client);
            }
        }

        public ulong Upload(SftpClient client, Stream fileStream, string path)
        {
            ulong bytesUploaded = 0;
            client.UploadFile(fileStream, path, uploadedLength => bytesUploaded = uploadedLength);
            // The returned count is the size the server reports for the file at path after the
            // upload.
            return (ulong)client.GetAttributes(path).Size;
        }
    }
}
