/*
 * Sends one prepared MailMessage; Emailer depends only on this contract.
 */
using System.Net.Mail;

namespace Pritavik.Email
{
    public interface ISmtpClientService
    {
        void Send(MailMessage message);
    }
}
