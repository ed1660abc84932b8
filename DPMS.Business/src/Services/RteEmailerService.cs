/*
 * Wraps the static mailers behind IRteEmailerService so callers can depend on an interface.
 * Overloads that take only a subject and body go to RTEmailer, which gets no addresses from here;
 * those with an explicit sender and recipient go to Emailer.
 */
using DPMS.Business.Utilities;
using SendGrid.Helpers.Mail;

namespace DPMS.Business.Services
{
    public class RteEmailerService : IRteEmailerService
    {
        public void SendMail(string subject, string body)
        {
            RTEmailer.SendMail(subject, body);
        }

        public void SendMail(string subject, string body, Attachment attachment)
        {
            RTEmailer.SendMail(subject, body, attachment);
        }

        public void SendMail(string subject, string body, Attachment[] attachments)
        {
            RTEmailer.SendMail(subject, body, attachments);
        }

        /// <summary>
        /// A call with exactly four strings binds here rather than to the next overload, because C#
        /// prefers a candidate that needs no default argument filled in.
        /// </summary>
        public void SendMail(string from, string to, string subject, string body)
        {
            Emailer.SendMail(from, to, subject, body);
        }

        public void SendMail(string from, string to, string subject, string body, bool sendAsHtml = false)
        {
            Emailer.SendMail(from, to, subject, body, sendAsHtml);
        }

        public void SendMail(string from, string to, string subject, string body, Attachment attachment, bool sendAsHtml = false)
        {
            Emailer.SendMail(from, to, subject, body, attachment, sendAsHtml);
        }

        public void SendMail(string from, string to, string subject, string body, Attachment[] attachments)
        {
            Emailer.SendMail(from, to, subject, body, attachments);
        }
    }
}
