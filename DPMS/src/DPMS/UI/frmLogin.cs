using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Maint;
using DPMS.Business.Security;

namespace DPMS.UI
{
    /// <summary>
    /// Asks for a user ID and password before a protected task and checks them against the
    /// office's users (tUsers) at the level the task needs.
    /// </summary>
    public partial class frmLogin : XtraForm
    {
        private readonly Userlevel? _minimumLevel;
        private readonly bool _requireCloseOutAccess;
        private Credential _credential;

        private frmLogin(Userlevel? minimumLevel, string caption, bool requireCloseOutAccess)
        {
            InitializeComponent();
            _minimumLevel = minimumLevel;
            _requireCloseOutAccess = requireCloseOutAccess;
            lblCaption.Text = caption;
        }

        /// <summary>
        /// The credential of the user who signed in at minimumLevel or above (any level when
        /// null), with close-out rights when RequireCloseOutAccess is set; null when the prompt was
        /// cancelled.
        /// </summary>
        public static Credential GetCredential(Userlevel? minimumLevel, string caption, bool RequireCloseOutAccess = false)
        {
            using (var frm = new frmLogin(minimumLevel, caption, RequireCloseOutAccess))
            {
                return frm.ShowDialog() == DialogResult.OK ? frm._credential : null;
            }
        }

        public static bool LoginSucceeded(Userlevel? minimumLevel, string caption)
        {
            return GetCredential(minimumLevel, caption) != null;
        }

        public static Credential LoginSucceeded(Userlevel? minimumLevel, string caption, bool RequireCloseOutAccess)
        {
            return GetCredential(minimumLevel, caption, RequireCloseOutAccess);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Credential credential;
            PasswordResult result = DPMS.Business.Security.User.ValidateUser(out credential, txtUserID.Text.Trim(), txtPassword.Text, _minimumLevel, _requireCloseOutAccess);

            if (result == PasswordResult.PW_ALL_OK_1)
            {
                _credential = credential;
                DialogResult = DialogResult.OK;
                return;
            }

            string message;
            switch (result)
            {
                case PasswordResult.PW_InsufficientAccess_4:
                    message = "User has insufficient privileges to perform this operation.";
                    break;
                case PasswordResult.PW_USER_OK_2:
                    message = "The password is not correct.";
                    break;
                default:
                    message = "Unknown user ID.";
                    break;
            }
            XtraMessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            txtPassword.Text = string.Empty;
            txtPassword.Focus();
        }
    }
}
