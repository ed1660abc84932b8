using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Personal.RecallNotification;
using DPMS.UI.Forms.Personal;
using Xunit;

namespace DPMS.Tests.Mail
{
    /// <summary>
    /// To Do > Send Recall Notification Emails (RecallNotifications.SendEmails): off production the office's
    /// summary mail is written to the pickup folder (smtp:PickupDirectoryLocation) as a text file.
    /// </summary>
    [Collection("Controls forms")]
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

        /// <summary>
        /// An office with house calls on is offered House Calls in the recall listing window's two lists
        /// (which patients to tick, and what to process them by).
        /// </summary>
        [Fact]
        public void ListingWindow_OffersHouseCalls_WhenTheOfficeMakesThem()
        {
            bool houseCalls = TConfig.Current.ConfigHouseCalls;
            TConfig.Current.ConfigHouseCalls = true;
            try
            {
                using (var window = new frmRecallNotificationsListings(RecallTypes.Dental, RecallListings.Future, new DateTime(2090, 1, 1), new DateTime(2090, 1, 31), false))
                {
                    window.Show();
                    Application.DoEvents();
                    foreach (string list in new[] { "cboRecallSelection", "cboProcessRecallBy" })
                    {
                        var box = (LookUpEdit)typeof(frmRecallNotificationsListings).GetField(list, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                        Assert.Contains(new KeyValuePair<int, string>((int)RecallActions.HouseCall, "House Calls"), (List<KeyValuePair<int, string>>)box.Properties.DataSource);
                    }
                }
            }
            finally
            {
                TConfig.Current.ConfigHouseCalls = houseCalls;
            }
        }
    }
}
