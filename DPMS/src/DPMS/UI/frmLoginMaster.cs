using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using DPMS.Business.Security.Services;
using DPMS.Business.Services;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.UI
{
    /// <summary>
    /// The sign-in window the program starts with. The sign-in service (ida:LoginUri) lists the
    /// offices this device may open; the user picks one, whose database becomes the program's
    /// connection, and signs in with a user ID and password of that office's users (tUsers).
    /// A device the service refuses gets no office list and cannot sign in. When an office change
    /// reloads the program, the signed-in user is kept and only the office is chosen again.
    /// </summary>
    public partial class frmLoginMaster : XtraForm
    {
        public enum LoginMode
        {
            Standard,
            AuditorOrHigher
        }

        private readonly Credential _reloadCredential;
        private List<SmileLinkConnection> _connections = new List<SmileLinkConnection>();

        /// <summary>
        /// True once a user has signed in to an office; LoginContext then opens the main window.
        /// </summary>
        public bool LoginSuccess { get; private set; }

        public Credential ValidatedUser { get; private set; }

        public LoginMode CurrentLoginMode { get; private set; }

        private frmLoginMaster(Credential reloadCredential)
        {
            InitializeComponent();
            _reloadCredential = reloadCredential;

            if (_reloadCredential != null)
            {
                txtUserID.Text = _reloadCredential.UserID;
                txtUserID.Enabled = false;
                txtPassword.Enabled = false;
                chkAuditorMode.Enabled = false;
            }
            else
            {
                txtUserID.Text = Properties.Settings.Default.LastLoggedInUser;
            }
        }

        /// <summary>
        /// The sign-in window for the start of the program; only MainCode builds it.
        /// </summary>
        public static frmLoginMaster GetLoginForm_DO_NOT_USE()
        {
            return new frmLoginMaster(null);
        }

        /// <summary>
        /// The sign-in window for a reload: the given user stays signed in and picks an office.
        /// </summary>
        public static frmLoginMaster GetLoginForm_DO_NOT_USE(Credential credential)
        {
            return new frmLoginMaster(credential);
        }

        private void frmLoginMaster_Load(object sender, EventArgs e)
        {
            var service = ServiceLocator.ServiceProvider.GetService<ILoginAuthenticationService>();
            string version = Application.ProductVersion;
            string lastUser = txtUserID.Text;
            try
            {
                // Run off the UI thread so that the service's awaits do not wait for this thread.
                AuthModel model = Task.Run(() => service.AuthorizeAsync(version, lastUser)).GetAwaiter().GetResult();
                _connections = model.Connections ?? new List<SmileLinkConnection>();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "Sign In", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Close();
                return;
            }

            if (_connections.Count == 0)
            {
                XtraMessageBox.Show("This device has no office to sign in to.", "Sign In", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Close();
                return;
            }

            cboOffice.Properties.Items.AddRange(_connections.Select(c => c.Name).ToArray());
            cboOffice.SelectedIndex = 0;
        }

        private void frmLoginMaster_Shown(object sender, EventArgs e)
        {
            if (_reloadCredential != null)
                cboOffice.Focus();
            else if (txtUserID.Text.Length > 0)
                txtPassword.Focus();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            SmileLinkConnection connection = _connections.FirstOrDefault(c => c.Name == cboOffice.Text);
            if (connection == null)
            {
                XtraMessageBox.Show("Choose an office.", "Sign In", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ADOHelper.SetConnectionString(connection.ConnectionString);
            DPMS.Business.OnlineServices.OnlineServicesDatabase.ConnectionString = connection.OnlineServicesConnectionString;
            var azureContainerConfig = ServiceLocator.ServiceProvider.GetService<IAzureContainerConfig>();
            azureContainerConfig.AccountName = connection.AzureContainerAccountName;
            azureContainerConfig.AccessKey = connection.AzureContainerAccessKey;
            azureContainerConfig.ContainerName = connection.AzureContainerName;

            if (_reloadCredential != null)
            {
                ValidatedUser = _reloadCredential;
                CurrentLoginMode = ApplicationInformation.AuditorMode ? LoginMode.AuditorOrHigher : LoginMode.Standard;
            }
            else
            {
                // Auditor mode takes a manager or higher, as turning it on from the main window does.
                Userlevel? minimumLevel = chkAuditorMode.Checked ? Userlevel.MANAGER_3 : (Userlevel?)null;
                Credential credential;
                PasswordResult result;
                try
                {
                    result = DPMS.Business.Security.User.ValidateUser(out credential, txtUserID.Text.Trim(), txtPassword.Text, minimumLevel);
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.Message, "Unable to reach " + connection.Name, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (result != PasswordResult.PW_ALL_OK_1)
                {
                    XtraMessageBox.Show(result == PasswordResult.PW_InsufficientAccess_4
                            ? "User has insufficient privileges for auditor mode."
                            : "The user ID or password is not correct.",
                        "Sign In", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtPassword.Text = string.Empty;
                    txtPassword.Focus();
                    return;
                }

                ValidatedUser = credential;
                CurrentLoginMode = chkAuditorMode.Checked ? LoginMode.AuditorOrHigher : LoginMode.Standard;
                Properties.Settings.Default.LastLoggedInUser = credential.UserID;
                Properties.Settings.Default.Save();
            }

            LoginSuccess = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
