/*
 * Contract for sending one message, with an optional HTML body and attachments.
 */
using System.Collections.Generic;
using System.Net.Mail;

namespace Pritavik.Email
{
    public interface IEmailService
    {
        void Send(string from, string to, string subject, string body, bool isBodyHtml = false, IEnumerable<Attachment> attachments = null);
    }
}
