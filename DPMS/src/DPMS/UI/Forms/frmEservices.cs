/*
 * Runs the e-services transfer for each letter type checked on the form and shows how many records
 * each one produced. A Process click walks the checked items, maps each item's caption to a letter
 * process type and passes it to ProcessEservices. That method drives a FileProcessor: it fetches
 * pending letters, then builds the file, saves its name, completes it and marks the letter log
 * read-only. For recall postcards only, the sent file is then read, attached as base64 and
 * emailed, with the recipient and subject depending on whether the application runs in production.
 */
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Eservices;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using DPMS.Business.Utilities;
using NLog;
using SendGrid.Helpers.Mail;
using System;
using System.IO;
using System.Windows.Forms;

namespace DPMS.UI.Forms
{
    public partial class frmEservices : XtraForm
    {
        public frmEservices()
        {
            InitializeComponent();
        }

        private void btProcess_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            WaitStatus.Show("Processing ...");
            lblProcess.Text = "Processing ...";
            lblProcess.Visible = true;

            // Items are matched by their displayed text, so each case string must equal a caption
            // set in the designer exactly, and a checked item with any other text does nothing.
            // Types left unchecked keep whatever count their label showed before.
            foreach (var option in chkOptions.CheckedItems)
            {
                int recordProcessed = 0;
                switch (option.ToString())
                {
                    case "Statements":
                        recordProcessed = ProcessEservices(LetterManager.LetterProcessType.STATEMENT);
                        lblStatement.Text = string.Format("Statements: {0}", recordProcessed);
                        break;
                    case "Claims":
                        recordProcessed = ProcessEservices(LetterManager.LetterProcessType.CLAIM);
                        lblClaims.Text = string.Format("Claims: {0}", recordProcessed);
                        break;
                    case "Recall Postcard":
                        recordProcessed = ProcessEservices(LetterManager.LetterProcessType.RECALL_POSTCARD);
                        lblRecallPostcard.Text = string.Format("Recall: {0}", recordProcessed);
                        break;
                    case "RRS":
                        recordProcessed = ProcessEservices(LetterManager.LetterProcessType.COLLECTION_RRS);
                        lblRRS.Text = string.Format("RRS: {0}", recordProcessed);
                        break;
                }
            }

            Cursor.Current = Cursors.Default;

            WaitStatus.Hide();
            lblProcess.Text = "Done";
        }

        /// <summary>
        /// Returns the count the processor reports after fetching pending letters. When that count
        /// is zero, no file is built, no email is sent and 0 is returned, so the label reads, for
        /// example, "Claims: 0".
        /// </summary>
        private int ProcessEservices(LetterManager.LetterProcessType processType)
        {
            var fileProcessor = new FileProcessor(processType);
            fileProcessor.GetPendingLetters();

            if (fileProcessor.NumberOfRecordProcessed > 0)
            {
                // SentFileName is read for the email only after these steps have all run.
                fileProcessor.BuildFile();
                fileProcessor.SaveFileName();

                fileProcessor.Complete();
                fileProcessor.MarkLetterLogAsReadOnly();
                if (processType == LetterManager.LetterProcessType.RECALL_POSTCARD)
                {
                    SendEmail(fileProcessor.SentFileName);
                }
            }
            return fileProcessor.NumberOfRecordProcessed;
        }

        /// <summary>
        /// The whole file is copied into memory and base64-encoded as the attachment, named by the
        /// file name without its directory. Opening the file lies outside the try below, so an
        /// error there is not caught in this method.
        /// </summary>
        private void SendEmail(string fileName)
        {
            Attachment attachment = null;
            using (FileStream stream = File.OpenRead(fileName))
            {
                using (MemoryStream buffer = new MemoryStream())
                {
                    stream.CopyTo(buffer);
                    attachment = new Attachment
                    {
                        Content = Convert.ToBase64String(buffer.ToArray()),
                        Filename = Path.GetFileName(fileName),
                    };
                }
            }

            string message = "Please upload this file to MailServices at \r\n" +
                " https://www.mailserviceslc.com/cgi-bin/login.cgi. \r\n" +
                "Click on http and upload the file. Make sure you click upload once.";
            // A send failure is logged and shown with the file path so the user can upload it by
            // hand, and the caller goes on with the remaining checked types.
            try
            {
                // Production sends to the upload address with the plain subject; any other
                // environment sends to the development address with a "Non-Production" subject
                // prefix.
                if (ApplicationInformation.IsAllProduction())
                {
                    Emailer.SendMail(
                    "noreply@vendor.example",
                    "fileupload@vendor.example",
                     string.Format("Recall Notification Upload [{0}]", TConfig.Current.ConfigECODE), message, attachment, false);
                }
                else
                {
                    Emailer.SendMail(
                       "noreply@vendor.example",
                       "development@vendor.example",
                        string.Format("Non-Production Recall Notification Upload [{0}]", TConfig.Current.ConfigECODE), message, attachment, false);
                }
            }
            catch (Exception ex)
            {
                var logger = LogManager.GetCurrentClassLogger();
                logger.Error(String.Format("Not sent: ({0}): {1}", string.Format("Recall Notification Upload [{0}]", TConfig.Current.ConfigECODE), ex.Message));
                XtraMessageBox.Show(
                    string.Format("The recall upload email was not sent: {0}\r\nPlease send the file {1} for upload manually.", ex.Message, fileName),
                    "Recall Notification Upload", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            // This only clears the checks. The count labels keep their values.
            chkOptions.UnCheckAll();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
