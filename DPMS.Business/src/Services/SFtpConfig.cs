/*
 * Exposes the statement SFTP connection settings from TConfig and reads them afresh on each call.
 * Deconstruct lets SFtpService unpack host, port, user and password in one tuple assignment.
 */
using DPMS.Business.Maint;

namespace DPMS.Business.Services
{
    public class SFtpConfig : ISFtpConfig
    {
        public string Hostname() => TConfig.Statement_SFTP_Config.Hostname;

        public string Password() => TConfig.Statement_SFTP_Config.Password;

        public int Port() => TConfig.Statement_SFTP_Config.Port;

        public string Username() => TConfig.Statement_SFTP_Config.Username;

        public void Deconstruct(out string hostname, out int port, out string username, out string password)
        {
            hostname = Hostname();
            port = Port();
            username = Username();
            password = Password();
        }
    }
}
