using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Maint;
using DPMS.Business.Security;

namespace DPMS.Security
{
    /// <summary>
    /// A user name and password pair placed on a window that needs a user to sign for what is done there.
    /// The pair is checked against the users table through <see cref="User.ValidateUser(out Credential, string, string, Userlevel?, bool)"/>.
    /// </summary>
    public class LoginUserControl : UserControl
    {
        public enum ValidateModeTypes
        {
            /// <summary>Checked only when the window calls ValidateUser.</summary>
            Default,
            /// <summary>The user name is given by the window; only the password is typed.</summary>
            PasswordOnly,
            /// <summary>Checked when focus leaves the control, so a binding on CurrentValidatedUser follows it.</summary>
            OnValidating,
            /// <summary>As OnValidating, for a window bound to the credential of the user.</summary>
            Credential,
            /// <summary>The user must be allowed to close out.</summary>
            CloseOut,
            /// <summary>The user name starts as the Windows user of this computer.</summary>
            ClientWindowsUser,
        }

        private LabelControl lblUserName;
        private LabelControl lblPassword;
        public TextEdit txtUserName;
        public TextEdit txtPassword;

        private bool _IsVerticalLayout;
        private bool _ShowLabels = true;
        private ValidateModeTypes _ValidateMode;
        private Credential _CurrentValidatedUser;
        private Color _NormalBackColor;
        private readonly ToolTip _ErrorTip = new ToolTip();

        public event EventHandler CurrentValidatedUserChanged;

        public LoginUserControl()
        {
            InitializeComponent();
            _NormalBackColor = txtUserName.BackColor;
            ArrangeControls();
        }

        private void InitializeComponent()
        {
            lblUserName = new LabelControl();
            lblPassword = new LabelControl();
            txtUserName = new TextEdit();
            txtPassword = new TextEdit();
            SuspendLayout();
            lblUserName.Name = "lblUserName";
            lblUserName.Text = "User:";
            lblUserName.AutoSize = true;
            lblPassword.Name = "lblPassword";
            lblPassword.Text = "Password:";
            lblPassword.AutoSize = true;
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(85, 20);
            txtUserName.TabIndex = 0;
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new Size(85, 20);
            txtPassword.TabIndex = 1;
            Controls.Add(lblUserName);
            Controls.Add(txtUserName);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Name = "LoginUserControl";
            Size = new Size(175, 48);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>Labels above their boxes and the two pairs side by side, or each pair on its own line.</summary>
        private void ArrangeControls()
        {
            lblUserName.Visible = _ShowLabels;
            lblPassword.Visible = _ShowLabels;
            int labelHeight = _ShowLabels ? lblUserName.Height + 2 : 0;
            if (_IsVerticalLayout)
            {
                lblUserName.Location = new Point(0, 0);
                txtUserName.Location = new Point(0, labelHeight);
                lblPassword.Location = new Point(0, txtUserName.Bottom + 4);
                txtPassword.Location = new Point(0, lblPassword.Top + labelHeight);
            }
            else
            {
                lblUserName.Location = new Point(0, 0);
                txtUserName.Location = new Point(0, labelHeight);
                lblPassword.Location = new Point(txtUserName.Right + 4, 0);
                txtPassword.Location = new Point(txtUserName.Right + 4, labelHeight);
            }
        }

        [DefaultValue(false)]
        public bool IsVerticalLayout
        {
            get { return _IsVerticalLayout; }
            set { _IsVerticalLayout = value; ArrangeControls(); }
        }

        [DefaultValue(true)]
        public bool ShowLabels
        {
            get { return _ShowLabels; }
            set { _ShowLabels = value; ArrangeControls(); }
        }

        /// <summary>The user must also be allowed to close out.</summary>
        [DefaultValue(false)]
        public bool RequireCloseOutAccess { get; set; }

        /// <summary>The lowest level that may sign; none means any level.</summary>
        [DefaultValue(null)]
        public Userlevel? UserLevel { get; set; }

        /// <summary>The user name the control starts with (a PasswordOnly control starts with the signed-in user).</summary>
        [DefaultValue(null)]
        public string UserID
        {
            get { return string.IsNullOrEmpty(txtUserName.Text) ? null : txtUserName.Text; }
            set { txtUserName.Text = value ?? string.Empty; }
        }

        /// <summary>Kept for the designer; deleted users never sign (the users table is read for undeleted users only).</summary>
        [DefaultValue(null)]
        public bool? UserDeleted { get; set; }

        public ValidateModeTypes ValidateMode
        {
            get { return _ValidateMode; }
            set
            {
                _ValidateMode = value;
                txtUserName.ReadOnly = value == ValidateModeTypes.PasswordOnly;
                if (value == ValidateModeTypes.ClientWindowsUser && txtUserName.Text.Length == 0)
                    txtUserName.Text = Environment.UserName;
            }
        }

        /// <summary>The credential of the last user that checked out, or null.</summary>
        [Bindable(true), DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Credential CurrentValidatedUser
        {
            get { return _CurrentValidatedUser; }
            set
            {
                if (ReferenceEquals(_CurrentValidatedUser, value))
                    return;
                _CurrentValidatedUser = value;
                CurrentValidatedUserChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The user ID of the last user that checked out, or null.</summary>
        [Browsable(false)]
        public string ValidatedUserID
        {
            get { return _CurrentValidatedUser == null ? null : _CurrentValidatedUser.UserID; }
        }

        /// <summary>
        /// Checks the typed user and password. A good pair sets CurrentValidatedUser; a bad one clears it and
        /// shows why on the control.
        /// </summary>
        public bool ValidateUser()
        {
            Credential credential;
            bool closeOut = RequireCloseOutAccess || _ValidateMode == ValidateModeTypes.CloseOut;
            PasswordResult result = User.ValidateUser(out credential, txtUserName.Text.Trim(), txtPassword.Text, UserLevel, closeOut);

            if (result == PasswordResult.PW_ALL_OK_1)
            {
                CurrentValidatedUser = credential;
                ClearErrorMode();
                return true;
            }

            CurrentValidatedUser = null;
            switch (result)
            {
                case PasswordResult.PW_InsufficientAccess_4:
                    SetErrorMode("User has insufficient privileges to perform this operation.");
                    break;
                case PasswordResult.PW_USER_OK_2:
                    SetErrorMode("The password is not correct.");
                    break;
                default:
                    SetErrorMode("Unknown user ID.");
                    break;
            }
            return false;
        }

        /// <summary>The credential of the typed user when it checks out, otherwise null.</summary>
        public Credential GetValidatedUser()
        {
            return ValidateUser() ? CurrentValidatedUser : null;
        }

        public void ClearPassword()
        {
            txtPassword.Text = string.Empty;
        }

        public void ClearUserName()
        {
            if (_ValidateMode != ValidateModeTypes.PasswordOnly)
                txtUserName.Text = string.Empty;
        }

        /// <summary>Marks both boxes red with the message as their tip.</summary>
        public void SetErrorMode(string message)
        {
            txtUserName.BackColor = Color.Red;
            txtPassword.BackColor = Color.Red;
            _ErrorTip.SetToolTip(txtUserName, message);
            _ErrorTip.SetToolTip(txtPassword, message);
        }

        public void ClearErrorMode()
        {
            txtUserName.BackColor = _NormalBackColor;
            txtPassword.BackColor = _NormalBackColor;
            _ErrorTip.SetToolTip(txtUserName, null);
            _ErrorTip.SetToolTip(txtPassword, null);
        }

        /// <summary>A PasswordOnly control signs for the user signed in to the program, whose name it shows.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_ValidateMode == ValidateModeTypes.PasswordOnly && txtUserName.Text.Length == 0)
                UserID = DPMS.UI.frmMain.DefInstance.LoggedInUser?.UserID;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if ((_ValidateMode == ValidateModeTypes.OnValidating || _ValidateMode == ValidateModeTypes.Credential)
                && (txtUserName.Text.Length > 0 || txtPassword.Text.Length > 0))
                ValidateUser();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _ErrorTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
