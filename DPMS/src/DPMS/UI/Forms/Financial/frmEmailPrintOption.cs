/*
 * Shows a modal dialog asking how to deliver a receipt: print it, email it to a stored address of
 * the given TPat, or email it to a typed address. GetOptions builds the form, waits on ShowDialog,
 * and returns the options object that the constructor creates and the Done handler fills.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;
using DPMS.UI.HelperClasses;

namespace DPMS.UI.Forms.Financial
{
    public partial class frmEmailPrintOption : XtraForm
    {
        private EmailPrintOptions EmailOptions { get; set; }

        private frmEmailPrintOption(TPat pat)
        {
            InitializeComponent();

            lueEmails.Properties.DisplayMember = "Email";

            var emails = pat.GetAllEmails();

            if (emails.Any())
            {
                lueEmails.Enabled = true;
                chkEmailDropdown.Enabled = true;
                lueEmails.Properties.DataSource = emails;
                // Preselecting the first address means ticking the dropdown checkbox alone is
                // enough to choose one.
                lueEmails.EditValue = emails.First();
            }
            else
            {
                lueEmails.Enabled = false;
                chkEmailDropdown.Enabled = false;
            }

            EmailOptions = new EmailPrintOptions();
        }

        public static EmailPrintOptions GetOptions(TPat pat)
        {
            EmailPrintOptions retVal = null;

            // The result is read after ShowDialog returns but before disposal; since the
            // constructor creates it, it is not null even if nothing was ticked.
            using (var options = new frmEmailPrintOption(pat))
            {
                options.ShowDialog();
                retVal = options.EmailOptions;
            }

            return retVal;
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            EmailOptions.IsPrint = chkPrint.Checked;

            // Both sources can add an address, so Emails may hold two entries; invalid ones are
            // skipped.
            if (chkEmailDropdown.Checked && lueEmails.EditValue != null)
            {
                var selectedEmail = (EmailAddress)lueEmails.EditValue;

                if (selectedEmail.IsValid)
                {
                    EmailOptions.Emails.Add(selectedEmail.Email);
                }
            }

            if (chkEmailTextbox.Checked)
            {
                var email = new EmailAddress("Other", txtEmail.Text);

                if (email.IsValid)
                {
                    EmailOptions.Emails.Add(email.Email);
                }
            }

            Close();
        }
    }
}
