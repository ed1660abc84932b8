/*
 * Builds a MailMessage from plain arguments and hands it to an injected ISmtpClientService,
 * turning any failure into an EmailNotSentException.
 */
using Pritavik.Core.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

namespace Pritavik.Email
{
    public class Emailer : IEmailService
    {
        private readonly ISmtpClientService _smtpClientService;

        public Emailer(ISmtpClientService smtpClientService)
        {
            _smtpClientService = smtpClientService;
        }

        public void Send(string from,
                         string to,
                         string subject,
                         string body,
                         bool isBodyHtml = false,
                         IEnumerable<Attachment> attachments = null)
        {
            try
            {
                // A null attachment list is treated as no attachments.
                attachments = attachments ?? new List<Attachment>();

                // Disposing the message after sending also disposes the attachments added to it,
                // so callers cannot reuse those attachments afterwards.
                using (var mailMessage = new MailMessage(from, to, subject, body))
                {
                    mailMessage.IsBodyHtml = isBodyHtml;

                    foreach (var attachment in attachments)
                        mailMessage.Attachments.Add(attachment);

                    _smtpClientService.Send(mailMessage);
                }
            }
            catch (Exception ex)
            {
                // Every failure is wrapped here, including a badly formatted address rejected by
                // the MailMessage constructor, and the original exception is kept as the inner
                // exception.
                throw new EmailNotSentException(ex.Message, ex);
            }
        }
    }
}
