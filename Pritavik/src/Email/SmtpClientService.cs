/*
 * Sends each message through a new SmtpClient, which takes its settings from application
 * configuration and is disposed afterwards.
 */
using System.Net.Mail;

namespace Pritavik.Email
{
    public class SmtpClientService : ISmtpClientService
    {
        public void Send(MailMessage message)
        {
            using (var client = new SmtpClient())
            {
                client.Send(message);
            }
        }
    }
}
