/*
 * Sends notification mail through the shared Emailer. One overload fills in a fixed sender, the
 * configured statement-complete recipient and the office identifiers; the other passes every field
 * through unchanged.
 */
using DPMS.Business.Maint;

namespace DPMS.Business.Services
{
    public class EmailService : IEmailService
    {
        private readonly ISmileLinkConfig _smileLinkConfig;
        public EmailService(ISmileLinkConfig smileLinkConfig)
        {
            _smileLinkConfig = smileLinkConfig;
        }

        public void SendMail(string subject, string body)
        {
            var fromAddress = "notifications@mailer.example";
            var toAddress = TConfig.EmailAddresses.StatementCompleteAddress;
            // With ECODE "ABC", OfficeId 12 and subject "Done", the line reads "SmileLink -
            // ABC(12): Done".
            var subjectLine = $"SmileLink - {_smileLinkConfig.ConfigECODE}({_smileLinkConfig.OfficeId}): {subject}";
            var messageBody = $"Machine Name: {System.Environment.MachineName}\n\n{body}";


            Utilities.Emailer.SendMail(fromAddress, toAddress, subjectLine, messageBody);
        }

        public void SendMail(string from, string to, string subject, string body, bool sendAsHtml = false)
        {
            Utilities.Emailer.SendMail(from, to, subject, body, sendAsHtml);
        }
    }
}
