using DPMS.Business.Maint;
using SendGrid.Helpers.Mail;

namespace DPMS.Business.Utilities
{
    /// <summary>
    /// Internal alert mail. The sender and recipient are fixed, and the subject and body get
    /// environment details added.
    /// </summary>
    public class RTEmailer : Emailer
    {
        private const string EmailFrom = "rte@company.example";
        private const string EmailTo = "rte@company.example";

        private RTEmailer(string EmailFrom, string EmailTo, string EmailSubject, string EmailBody) : base(EmailFrom, EmailTo, EmailSubject, EmailBody, false)
        {
        }

        /// <summary>
        /// Creates a SmileLink Standard Subject line to include environment and office details.
        /// </summary>
        /// <param name="Subject">Subject of email</param>
        /// <returns>Complex subject with environment and office details</returns>
        private static string CreateSubjectLine(string Subject)
        {
            // No prefix in full production. "TEST - " when everything is development, and "MIXED -
            // " otherwise. A test run for a given office and subject "Sync failed" gives "TEST -
            // ... RTE - <ECODE>(<OfficeId>): Sync failed".
            var environmentSubject = "";
            if (ApplicationInformation.IsAllDev())
            {
                environmentSubject = "TEST - ";
            }
            else if (!ApplicationInformation.IsAllProduction())
            {
                environmentSubject = "MIXED - ";
            }
            
            return $"{environmentSubject}SmileLink RTE - {TConfig.Current.ConfigECODE}({TConfig.Current.OfficeId}): " + Subject;
        }

        /// <summary>
        /// Build the Body of the email
        /// </summary>
        /// <param name="Body">Body of email</param>
        /// <returns>Complex body with system information and body</returns>
        private static string CreateBody(string Body)
        {
            // Version and machine name go first, so every alert identifies its source.
            return "Version: " + ApplicationInformation.ProductVersion + "\n" + 
                   "Machine Name: " + System.Environment.MachineName + "\n\n" + 
                   Body;
        }

        /// <summary>
        /// Send a RTE Email
        /// </summary>
        /// <param name="Subject">Subject of email</param>
        /// <param name="Body">Bodt of email</param>
        public static void SendMail(string Subject, string Body)
        {
            // The subject and body are wrapped before the base class applies its own
            // non-production redirect and subject prefix.
            Subject = CreateSubjectLine(Subject);
            Body = CreateBody(Body);
            SendMail(EmailFrom, EmailTo, Subject, Body);
        }

        /// <summary>
        /// Send a RTE email with attachemnt
        /// </summary>
        /// <param name="Subject">Subject of email</param>
        /// <param name="Body">Body of email</param>
        /// <param name="Attachment">Attachment to be included</param>
        public static void SendMail(string Subject, string Body, Attachment Attachment)
        {
            Subject = CreateSubjectLine(Subject);
            Body = CreateBody(Body);
            SendMail(EmailFrom, EmailTo, Subject, Body, Attachment);
        }

        /// <summary>
        /// Send a RTE email with attachments
        /// </summary>
        /// <param name="Subject">Subject of email</param>
        /// <param name="Body">Body of email</param>
        /// <param name="Attachments">Attachments to be included</param>
        public static void SendMail(string Subject, string Body, Attachment[] Attachments)
        {
            Subject = CreateSubjectLine(Subject);
            Body = CreateBody(Body);
            SendMail(EmailFrom, EmailTo, Subject, Body, Attachments);
        }
    }
}
