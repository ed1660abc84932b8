/*
 * Supplies SFTP connection settings as methods, and Deconstruct lets callers write var (host,
 * port, user, password) = config.
 */
namespace DPMS.Business.Services
{
    public interface ISFtpConfig
    {
        string Hostname();
        int Port();
        string Username();
        string Password();
        void Deconstruct(out string hostname, out int port, out string username, out string password);
    }
}
