using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Eservices;
using DPMS.Business.Letters;
using DPMS.UI;
using DPMS.UI.Forms;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// To Do > Eservices (frmEservices): Process takes the unread letter logs of each checked kind, found by their
    /// letter's process type (tLetters.LetterType), writes them into a file in the EnterpriseFTP folder (statements
    /// encrypted by gpg for the "Statement Recipient" key) and marks them read. Letters of the kind that earlier runs
    /// left pending are taken first (FileProcessor.GetPendingLetters), so the count is this test's letters alone. The
    /// wait form it shows meanwhile belongs to the main window (made with no services).
    /// </summary>
    public class EserviceLettersTests : IDisposable
    {
        private static readonly string Folder = ConfigurationManager.AppSettings["EnterpriseFTP"];
        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly string[] _before = Directory.GetFiles(Folder);

        public EserviceLettersTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            ServiceLocator.ServiceProvider = new ServiceCollection().BuildServiceProvider();
        }

        public void Dispose()
        {
            frmMain.DefInstance.Dispose();
            frmMain.DefInstance = null;
            ServiceLocator.ServiceProvider = _oldServices;
            foreach (var file in Written())
                File.Delete(file);
        }

        /// <summary>The files written into the EnterpriseFTP folder since the test began.</summary>
        private string[] Written()
        {
            return Directory.GetFiles(Folder).Except(_before).ToArray();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Processes the one option checked in the window; returns the label of its count.</summary>
        private static string Process(string option, string label)
        {
            using (var window = new frmEservices())
            {
                window.Show();
                var options = Field<CheckedListBoxControl>(window, "chkOptions");
                for (int i = 0; i < options.Items.Count; i++)
                    options.SetItemChecked(i, options.Items[i].ToString() == option);
                Field<SimpleButton>(window, "btProcess").PerformClick();
                Application.DoEvents();
                return Field<LabelControl>(window, label).Text;
            }
        }

        [Fact]
        public void Claims_WriteTheFiledClaimsLetterIntoTheClaimFile_AndMarkItRead()
        {
            new FileProcessor(LetterManager.LetterProcessType.CLAIM).GetPendingLetters();
            // The letter log that filing a paper claim leaves (ClaimProcessor), unread.
            var letter = TLetterLog.AddClaim(new Random().Next(100000, 900000), 0, 0, DateTimer.Now, 120m);

            Assert.Equal("Claims: 1", Process("Claims", "lblClaims"));

            Assert.True(TLetterLog.GetByLetLogKey(letter.LetLogKey).LetLogRead);
            Assert.Single(Written(), f => Path.GetFileName(f).StartsWith(@"Claims\UPLOAD\WebMD_X12_") && f.EndsWith(".x12.zip"));
        }

        [Fact]
        public void Statements_AreEncryptedByGpg_AndLeaveRecallPostcardsPending()
        {
            new FileProcessor(LetterManager.LetterProcessType.STATEMENT).GetPendingLetters();
            var statement = NewLetter(LetterManager.LetterType.LETTER_CURRENT_STATEMENT);
            var postcard = NewLetter(LetterManager.LetterType.LETTER_POSTCARD_RECALL_NOTIFICATION);
            try
            {
                Assert.Equal("Statements: 1", Process("Statements", "lblStatement"));

                Assert.True(TLetterLog.GetByLetLogKey(statement.LetLogKey).LetLogRead);
                Assert.Null(TLetterLog.GetByLetLogKey(postcard.LetLogKey).ProcessGUID);
                var encrypted = Assert.Single(Written(), f => f.EndsWith("-DentalPedo.zip.pgp"));
                Assert.NotEqual(0, new FileInfo(encrypted).Length);
            }
            finally
            {
                postcard.Delete();
                postcard.Save();
            }
        }

        /// <summary>An unread letter log of the kind, with the document its file is built from.</summary>
        private static TLetterLog NewLetter(LetterManager.LetterType type)
        {
            var xml = new XmlDocument();
            xml.LoadXml("<Header><Table1><Name>Eservices " + Guid.NewGuid().ToString("N") + "</Name></Table1></Header>");
            var letter = TLetterLog.NewTLetterLog();
            letter.LetLogLetterID = (int)type;
            letter.EntityID = new Random().Next(100000, 900000);
            letter.LetLogDate = DateTimer.Now;
            letter.Xml = xml;
            return letter.Save();
        }
    }
}
