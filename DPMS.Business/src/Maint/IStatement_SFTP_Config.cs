/*
 * Holds the host, port and login used for statement SFTP.
 */
namespace DPMS.Business.Maint
{
    public interface IStatement_SFTP_Config
    {
        string Hostname { get; set; }
        int Port { get; set; }
        string Username { get; set; }
        string Password { get; set; }
    }
}
