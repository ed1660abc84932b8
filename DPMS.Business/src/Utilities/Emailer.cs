using System;
using System.Configuration;
using System.IO;
using System.Linq;
using DPMS.Business.Maint;
using NLog;
using SendGrid;
using SendGrid.Helpers.Mail;
using System.Security;

namespace DPMS.Business.Utilities
{
    /// <summary>
    /// Class that is used to abstract the details about how they are sent. This is to allow
    /// us to use SendGrid or System.Net.Mail or other alternative flavors in the future and it
    /// requires us to pass all the required fields.
    /// </summary>
    [Serializable]
    public class Emailer : IDisposable
    {
        /// <summary>
        /// All fields are fixed at construction. SendMail only uses the message built here.
        /// </summary>
        private readonly string _EmailFrom;
        private readonly string _EmailTo;
        private string _EmailSubject;
        private readonly string _EmailBody;
        private readonly bool _IsBodyHtml;
        private readonly string _AzureApiKey;

        private SendGridMessage _Message;

        /// <summary>
        /// Provide the Email parameters
        /// </summary>
        /// <param name="from">Email From to display in the mail</param>
        /// <param name="to">Email Recipient (separate multiple addresses with ;)</param>
        /// <param name="subject">Email Subject</param>
        /// <param name="body">Email Body</param>
        public Emailer(string from, string to, string subject, string body, bool isBodyHtml)
        {
            _EmailFrom = from;
            _EmailTo = to;
            _EmailSubject = subject;
            _EmailBody = body;
            _IsBodyHtml = isBodyHtml;
            // The SendGrid API key is read from the "smtp:Password" app setting.
            _AzureApiKey = ConfigurationManager.AppSettings.Get("smtp:Password");

            // Outside full production, every recipient is replaced by a single internal address
            // and the subject is marked, so test runs never reach real recipients.
            if (!ApplicationInformation.IsAllProduction())
            {
                _EmailTo = "_development@company.example";
                _EmailSubject = "Non-Production: " + _EmailSubject;
            }

            try
            {
                _Message = new SendGridMessage
                {
                    From = new EmailAddress(_EmailFrom, "SmileLink Blaze"),
                    Subject = _EmailSubject,
                };
                // The recipient string is split on ';', and each part becomes its own To address.
                // Empty parts are not filtered out.
                foreach (var email in _EmailTo.Split(';'))
                {
                    _Message.AddTo(email);
                }
                if (_IsBodyHtml) { _Message.HtmlContent = body; }
                else { _Message.PlainTextContent = body; }
            }
            catch (Exception x)
            {
                // Failures are logged with the recipient list and then rethrown, so callers still
                // see the exception.
                LogManager.GetCurrentClassLogger().Error("Not sent: (" + _EmailTo + "): " + x.Message);
                throw;
            }
        }

        /// <summary>
        /// Send the mail
        /// </summary>
        public void SendMail()
        {
            // The client is created even when nothing is sent.
            SendGridClient client = new SendGridClient(_AzureApiKey);
            // When the global suppress flag is on, the mail is only written to the log and never
            // sent or saved.
            if (TConfig.Current.SuppressEmailsGlobally)
            {
                LogManager.GetCurrentClassLogger()
                    .Info($"{Environment.NewLine}From: {_Message.From}{Environment.NewLine}To: {string.Join(", ", _EmailTo)}{Environment.NewLine}Subject: {_Message.Subject}{Environment.NewLine}Body:{Environment.NewLine}{Environment.NewLine}{_Message}");
            }
            else
            {
                if (_Message != null)
                {
                    try
                    {
                        string smtpDir = ConfigurationManager.AppSettings.Get("smtp:PickupDirectoryLocation");

                        if (string.IsNullOrWhiteSpace(smtpDir))
                        {
                            // Blocks on the async send, so this method is synchronous for callers.
                            // The response is discarded.
                            _ = client.SendEmailAsync(_Message).Result;
                        }
                        else
                        {
                            // When a pickup directory is configured, the mail is written to a text
                            // file instead of being sent. Characters that are invalid in file
                            // names become "_-_".
                            var subject = Path.GetInvalidFileNameChars().Aggregate(_Message.Subject, (s, c) => s.Replace(c.ToString(), "_-_"));
                            // The random name of a temp file makes each file name unique, so
                            // repeated subjects do not overwrite each other. GetTempFileName also
                            // creates an empty file in the temp folder.
                            var file = new FileInfo(smtpDir + "\\" + subject + "_" + Path.GetFileNameWithoutExtension(Path.GetTempFileName()) + ".txt");
                            // Creates the pickup directory if it does not exist yet.
                            file.Directory.Create();
                            // The plain-text body is preferred, and the HTML body is used when the
                            // plain text is blank.
                            var message = "Subject:\n" + _Message.Subject + "\n\nBody:\n" + (string.IsNullOrWhiteSpace(_Message.PlainTextContent) ? _Message.HtmlContent : _Message.PlainTextContent);
                            File.WriteAllText(file.FullName, message);
                        }

                        LogManager.GetCurrentClassLogger().Error("Sent: (" + _EmailTo + ")");
                    }
                    catch (Exception x)
                    {
                        LogManager.GetCurrentClassLogger().Error("Not sent: (" + _EmailTo + "): " + x.Message);
                        throw;
                    }
                }
            }
        }

        #region STATIC SendMail

        public static void SendMail(string from, string to, string subject, string body)
        {
            using (var mail = new Emailer(from, to, subject, body, false))
            {
                mail.SendMail();
            }
        }

        public static void SendMail(string from, string to, string subject, string body, bool sendAsHtml = false)
        {
            using (var mail = new Emailer(from, to, subject, body, sendAsHtml))
            {
                mail.SendMail();
            }
        }

        /// <summary>
        /// Adds one SendGrid attachment by file name and content. Type, disposition and content ID
        /// are left null.
        /// </summary>
        public static void SendMail(string from, string to, string subject, string body, Attachment attachment, bool sendAsHtml = false)
        {
            using (var mail = new Emailer(from, to, subject, body, sendAsHtml))
            {
                mail._Message.AddAttachment(attachment.Filename, attachment.Content, null, null, null);
                mail.SendMail();
            }
        }

        /// <summary>
        /// These attachments are added to the message's Attachments list directly.
        /// </summary>
        public static void SendMail(string from, string to, string subject, string body, Attachment[] attachments)
        {
            using (var mail = new Emailer(from, to, subject, body, false))
            {
                foreach(var attachment in attachments)
                {
                    mail._Message.Attachments.Add(attachment);
                }
                
                mail.SendMail();
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // if Dispose() wasn't called, then disposing is false
            if (disposing)
            {
                // Dropping the message reference is the only cleanup. There are no unmanaged
                // resources.
                if (_Message != null)
                {
                    _Message = null;
                }
            }
            // otherwise this is garbage collection and we can't reference 
            // any other classes because they may have also been garbage 
            // collected so we don't know what their state is.  Just dispose
            // off anything we may have allocated ourselves, do not 
            // dispose anything we've gotten from the system and allow
            // for finalizers to do the rest
        }
        /// <summary> 
        /// Emailer destructor
        ///</summary> 
        ~Emailer()
        {
        }
        #endregion
    }
}
