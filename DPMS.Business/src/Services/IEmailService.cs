/*
 * Sends mail with a subject and body alone, or with explicit from and to addresses; HTML is off
 * unless requested.
 */
using System.Linq;

namespace DPMS.Business.Services
{
    public interface IEmailService
    {
        void SendMail(string subject, string body);
        void SendMail(string from, string to, string subject, string body, bool sendAsHtml = false);
    }
}
