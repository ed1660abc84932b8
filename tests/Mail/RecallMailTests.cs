using System.IO;
using System.Linq;
using DPMS.Business;
using DPMS.Business.Personal.RecallNotification;
using Xunit;

namespace DPMS.Tests.Mail
{
    /// <summary>
    /// To Do > Send Recall Notification Emails (RecallNotifications.SendEmails): off production the office's
    /// summary mail is written to the pickup folder (smtp:PickupDirectoryLocation) as a text file.
    /// </summary>
    public class RecallMailTests
    {
        private const string PickupFolder = "/var/tmp/dpms/mail/";

        public RecallMailTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        [Fact]
        public void SendRecallEmails_WritesTheMailIntoThePickupFolder()
        {
            Directory.CreateDirectory(PickupFolder);
            var before = Directory.GetFiles(PickupFolder);

            RecallNotifications.SendEmails();

            var written = Assert.Single(Directory.GetFiles(PickupFolder).Except(before), f => f.Contains("Notification Email"));
            try
            {
                Assert.Contains("would have been sent", File.ReadAllText(written));
            }
            finally
            {
                File.Delete(written);
                // The empty temp file whose name made the mail's name unique.
                File.Delete(Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(written).Split('_').Last() + ".tmp"));
            }
        }
    }
}
