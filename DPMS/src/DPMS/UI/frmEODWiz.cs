/*
 * Runs the opening screen of the end-of-day close, or of the mid-day helper, depending on the mode
 * in the shared mdlEndOfDay.EODWiz settings. Run clears those settings, asks whether today's
 * unresolved appointments should be resolved, sets DateToClose from the answer, and then shows the
 * default instance modally. The start button checks the login and the date; on success it stores
 * the user and credential in EODWiz, clears the abort flag and hides the form, which ends the
 * modal show. Run then closes the form and, unless aborted, calls LoadNextEODScreen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DPMS.Security;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    public class frmEODWiz : DevExpress.XtraEditors.XtraForm
    {
        public frmEODWiz()
        {
            // The first instance constructed becomes the default instance; later constructions
            // leave it in place, and only DefInstance or its setter replaces it.
            if (m_vb6FormDefInstance == null)
            {
                m_vb6FormDefInstance = this;
            }
            InitializeComponent();
            lblTitle = new SortedList<int, LabelControl>();

            // The only entry in lblTitle, under key 4.
            lblTitle.Add(4, _lblTitle_4);
            Form_Load(null, null);
        }
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEODWiz));
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            frameUser = new System.Windows.Forms.Panel();
            picWarning = new System.Windows.Forms.PictureBox();
            cmdIncludeToday = new DevExpress.XtraEditors.SimpleButton();
            cmdEncludeToday = new DevExpress.XtraEditors.SimpleButton();
            lblApptWarning = new DevExpress.XtraEditors.LabelControl();
            loginUserControl1 = new DPMS.Security.LoginUserControl();
            dtToday = new DevExpress.XtraEditors.LabelControl();
            cmbCancelUser = new DevExpress.XtraEditors.SimpleButton();
            cmbNextUser = new DevExpress.XtraEditors.SimpleButton();
            picIncludeNotification = new System.Windows.Forms.PictureBox();
            lblIncludeNotification = new DevExpress.XtraEditors.LabelControl();
            lblPassword = new DevExpress.XtraEditors.LabelControl();
            lblUserID = new DevExpress.XtraEditors.LabelControl();
            lblToday = new DevExpress.XtraEditors.LabelControl();
            lblMessage = new DevExpress.XtraEditors.LabelControl();
            Picture1 = new System.Windows.Forms.PictureBox();
            _lblTitle_4 = new DevExpress.XtraEditors.LabelControl();
            frameUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picWarning)).BeginInit();
            picWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIncludeNotification)).BeginInit();
            this.picIncludeNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Picture1)).BeginInit();
            Picture1.SuspendLayout();
            this.SuspendLayout();
            //
            //frameUser
            //
            frameUser.Controls.Add((Control)(picWarning));
            frameUser.Controls.Add((Control)(loginUserControl1));
            frameUser.Controls.Add((Control)(dtToday));
            frameUser.Controls.Add((Control)(cmbCancelUser));
            frameUser.Controls.Add((Control)(cmbNextUser));
            frameUser.Controls.Add(this.picIncludeNotification);
            frameUser.Controls.Add((Control)(lblPassword));
            frameUser.Controls.Add((Control)(lblUserID));
            frameUser.Controls.Add((Control)(lblToday));
            frameUser.Controls.Add((Control)(lblMessage));
            frameUser.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            frameUser.ForeColor = System.Drawing.SystemColors.ControlText;
            frameUser.Location = new System.Drawing.Point(0, 33);
            frameUser.Name = "frameUser";
            frameUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            frameUser.Size = new System.Drawing.Size(614, 386);
            frameUser.TabIndex = 0;
            //
            //picWarning
            //
            picWarning.BackColor = System.Drawing.Color.SandyBrown;
            picWarning.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            picWarning.Controls.Add((Control)(cmdIncludeToday));
            picWarning.Controls.Add((Control)(cmdEncludeToday));
            picWarning.Controls.Add((Control)(lblApptWarning));
            picWarning.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            picWarning.ForeColor = System.Drawing.SystemColors.ControlText;
            picWarning.Location = new System.Drawing.Point(157, 90);
            picWarning.Name = "picWarning";
            picWarning.RightToLeft = System.Windows.Forms.RightToLeft.No;
            picWarning.Size = new System.Drawing.Size(302, 130);
            picWarning.TabIndex = 8;
            picWarning.TabStop = false;
            picWarning.Visible = false;
            //
            //cmdIncludeToday
            //
            cmdIncludeToday.Appearance.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            cmdIncludeToday.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdIncludeToday.Appearance.Options.UseFont = true;
            cmdIncludeToday.Appearance.Options.UseForeColor = true;
            cmdIncludeToday.Location = new System.Drawing.Point(49, 95);
            cmdIncludeToday.Name = "cmdIncludeToday";
            cmdIncludeToday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdIncludeToday.Size = new System.Drawing.Size(92, 22);
            cmdIncludeToday.TabIndex = 10;
            cmdIncludeToday.Text = "Resolve Today";
            cmdIncludeToday.Click += new System.EventHandler(cmdIncludeToday_Click);
            //
            //cmdEncludeToday
            //
            cmdEncludeToday.Appearance.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            cmdEncludeToday.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdEncludeToday.Appearance.Options.UseFont = true;
            cmdEncludeToday.Appearance.Options.UseForeColor = true;
            cmdEncludeToday.Location = new System.Drawing.Point(159, 95);
            cmdEncludeToday.Name = "cmdEncludeToday";
            cmdEncludeToday.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmdEncludeToday.Size = new System.Drawing.Size(92, 22);
            cmdEncludeToday.TabIndex = 9;
            cmdEncludeToday.Text = "Exclude Today";
            cmdEncludeToday.Click += new System.EventHandler(cmdEncludeToday_Click);
            //
            //lblApptWarning
            //
            lblApptWarning.Appearance.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            lblApptWarning.Appearance.ForeColor = Color.FromArgb(Convert.ToInt32(0), Convert.ToInt32(0), Convert.ToInt32(0));
            lblApptWarning.Appearance.Options.UseFont = true;
            lblApptWarning.Appearance.Options.UseForeColor = true;
            lblApptWarning.Appearance.Options.UseTextOptions = true;
            lblApptWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblApptWarning.Location = new System.Drawing.Point(12, 8);
            lblApptWarning.Name = "lblApptWarning";
            lblApptWarning.Size = new System.Drawing.Size(603, 15);
            lblApptWarning.TabIndex = 11;
            lblApptWarning.Text = "Warning!    You have 888 unresolved appointments for today.  Do you wish to resolv" +
                "e todays appointments?";
            //
            //loginUserControl1
            //
            loginUserControl1.AutoSize = true;
            loginUserControl1.CurrentValidatedUser = null;
            loginUserControl1.IsVerticalLayout = true;
            loginUserControl1.Location = new System.Drawing.Point(296, 104);
            loginUserControl1.Name = "loginUserControl1";
            loginUserControl1.RequireCloseOutAccess = false;
            loginUserControl1.ShowLabels = false;
            loginUserControl1.Size = new System.Drawing.Size(90, 55);
            loginUserControl1.TabIndex = 1;
            loginUserControl1.UserDeleted = null;
            loginUserControl1.UserID = null;
            loginUserControl1.UserLevel = null;
            loginUserControl1.ValidateMode = LoginUserControl.ValidateModeTypes.ClientWindowsUser;
            //
            //dtToday
            //
            dtToday.Location = new System.Drawing.Point(310, 90);
            dtToday.Name = "dtToday";
            dtToday.Size = new System.Drawing.Size(61, 13);
            dtToday.TabIndex = 18;
            dtToday.Text = "Todays Date";
            //
            //cmbCancelUser
            //
            cmbCancelUser.Appearance.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            cmbCancelUser.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            cmbCancelUser.Appearance.Options.UseFont = true;
            cmbCancelUser.Appearance.Options.UseForeColor = true;
            cmbCancelUser.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("cmbCancelUser.ImageOptions.Image"));
            cmbCancelUser.Location = new System.Drawing.Point(401, 349);
            cmbCancelUser.Name = "cmbCancelUser";
            cmbCancelUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmbCancelUser.Size = new System.Drawing.Size(75, 23);
            cmbCancelUser.TabIndex = 4;
            cmbCancelUser.Text = "Cancel";
            cmbCancelUser.Click += new System.EventHandler(cmbCancelUser_Click);
            //
            //cmbNextUser
            //
            cmbNextUser.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            cmbNextUser.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            cmbNextUser.Appearance.Options.UseFont = true;
            cmbNextUser.Appearance.Options.UseForeColor = true;
            cmbNextUser.Location = new System.Drawing.Point(482, 349);
            cmbNextUser.Name = "cmbNextUser";
            cmbNextUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmbNextUser.Size = new System.Drawing.Size(120, 23);
            cmbNextUser.TabIndex = 3;
            cmbNextUser.Text = "Start Daily Close";
            cmbNextUser.Click += new System.EventHandler(cmbNextUser_Click);
            //
            //picIncludeNotification
            //
            this.picIncludeNotification.BackColor = System.Drawing.Color.SandyBrown;
            this.picIncludeNotification.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picIncludeNotification.Controls.Add(this.lblIncludeNotification);
            this.picIncludeNotification.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            this.picIncludeNotification.ForeColor = System.Drawing.SystemColors.ControlText;
            this.picIncludeNotification.Location = new System.Drawing.Point(157, 55);
            this.picIncludeNotification.Name = "picIncludeNotification";
            this.picIncludeNotification.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picIncludeNotification.Size = new System.Drawing.Size(302, 25);
            this.picIncludeNotification.TabIndex = 1;
            this.picIncludeNotification.TabStop = false;
            this.picIncludeNotification.Visible = false;
            //
            //lblIncludeNotification
            //
            this.lblIncludeNotification.Appearance.BackColor = System.Drawing.Color.SandyBrown;
            this.lblIncludeNotification.Appearance.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            this.lblIncludeNotification.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIncludeNotification.Appearance.Options.UseBackColor = true;
            this.lblIncludeNotification.Appearance.Options.UseFont = true;
            this.lblIncludeNotification.Appearance.Options.UseForeColor = true;
            this.lblIncludeNotification.Appearance.Options.UseTextOptions = true;
            this.lblIncludeNotification.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblIncludeNotification.Location = new System.Drawing.Point(4, 3);
            this.lblIncludeNotification.Name = "lblIncludeNotification";
            this.lblIncludeNotification.Size = new System.Drawing.Size(252, 15);
            this.lblIncludeNotification.TabIndex = 2;
            this.lblIncludeNotification.Text = "Todays appointments WILL NOT be included.";
            //
            //lblPassword
            //
            lblPassword.Appearance.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            lblPassword.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPassword.Appearance.Options.UseFont = true;
            lblPassword.Appearance.Options.UseForeColor = true;
            lblPassword.Appearance.Options.UseTextOptions = true;
            lblPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblPassword.Location = new System.Drawing.Point(232, 137);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(56, 14);
            lblPassword.TabIndex = 15;
            lblPassword.Tag = "10";
            lblPassword.Text = "Password";
            //
            //lblUserID
            //
            lblUserID.Appearance.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            lblUserID.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblUserID.Appearance.Options.UseFont = true;
            lblUserID.Appearance.Options.UseForeColor = true;
            lblUserID.Appearance.Options.UseTextOptions = true;
            lblUserID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblUserID.Location = new System.Drawing.Point(249, 113);
            lblUserID.Name = "lblUserID";
            lblUserID.Size = new System.Drawing.Size(39, 14);
            lblUserID.TabIndex = 14;
            lblUserID.Tag = "9";
            lblUserID.Text = "User ID";
            //
            //lblToday
            //
            lblToday.Appearance.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            lblToday.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblToday.Appearance.Options.UseFont = true;
            lblToday.Appearance.Options.UseForeColor = true;
            lblToday.Appearance.Options.UseTextOptions = true;
            lblToday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblToday.Location = new System.Drawing.Point(219, 90);
            lblToday.Name = "lblToday";
            lblToday.Size = new System.Drawing.Size(70, 14);
            lblToday.TabIndex = 13;
            lblToday.Tag = "394";
            lblToday.Text = "Today's Date";
            //
            //lblMessage
            //
            lblMessage.Appearance.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            lblMessage.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            lblMessage.Appearance.Options.UseFont = true;
            lblMessage.Appearance.Options.UseForeColor = true;
            lblMessage.Location = new System.Drawing.Point(170, 183);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(47, 14);
            lblMessage.TabIndex = 12;
            lblMessage.Tag = "394";
            lblMessage.Text = "Message:";
            //
            //Picture1
            //
            Picture1.BackColor = System.Drawing.Color.White;
            Picture1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Picture1.Controls.Add((Control)(_lblTitle_4));
            Picture1.Font = new System.Drawing.Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Picture1.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture1.Location = new System.Drawing.Point(1, 0);
            Picture1.Name = "Picture1";
            Picture1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Picture1.Size = new System.Drawing.Size(612, 33);
            Picture1.TabIndex = 16;
            Picture1.TabStop = false;
            //
            //_lblTitle_4
            //
            _lblTitle_4.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, Convert.ToByte(0));
            _lblTitle_4.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            _lblTitle_4.Appearance.Options.UseFont = true;
            _lblTitle_4.Appearance.Options.UseForeColor = true;
            _lblTitle_4.Location = new System.Drawing.Point(4, 3);
            _lblTitle_4.Name = "_lblTitle_4";
            _lblTitle_4.Size = new System.Drawing.Size(116, 24);
            _lblTitle_4.TabIndex = 17;
            _lblTitle_4.Tag = "377";
            _lblTitle_4.Text = "End Of Day";
            //
            //frmEODWiz
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 415);
            this.ControlBox = false;
            this.Controls.Add((Control)(frameUser));
            this.Controls.Add((Control)(Picture1));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEODWiz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "377";
            this.Text = "End Of Day Wizard";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Form_KeyPress);
            frameUser.ResumeLayout(false);
            frameUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(picWarning)).EndInit();
            picWarning.ResumeLayout(false);
            picWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIncludeNotification)).EndInit();
            this.picIncludeNotification.ResumeLayout(false);
            this.picIncludeNotification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(Picture1)).EndInit();
            Picture1.ResumeLayout(false);
            Picture1.PerformLayout();
            this.ResumeLayout(false);

        }
        private static frmEODWiz m_vb6FormDefInstance;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Panel frameUser;
        private System.Windows.Forms.PictureBox picWarning;
        private DevExpress.XtraEditors.SimpleButton cmdIncludeToday;
        private DevExpress.XtraEditors.SimpleButton cmdEncludeToday;
        private DevExpress.XtraEditors.LabelControl lblApptWarning;
        private DevExpress.XtraEditors.SimpleButton cmbCancelUser;
        private DevExpress.XtraEditors.SimpleButton cmbNextUser;
        private System.Windows.Forms.PictureBox picIncludeNotification;
        private DevExpress.XtraEditors.LabelControl lblIncludeNotification;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblUserID;
        private DevExpress.XtraEditors.LabelControl lblToday;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private System.Windows.Forms.PictureBox Picture1;
        private SortedList<int, LabelControl> lblTitle;
        private LabelControl _lblTitle_4;
        public static frmEODWiz DefInstance
        {
            get
            {
                // A disposed default instance is replaced, so callers never get a disposed form
                // back.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                {
                    m_vb6FormDefInstance = new frmEODWiz();
                }
                return m_vb6FormDefInstance;
            }
            set
            {
                m_vb6FormDefInstance = value;
            }
        }
        private LabelControl dtToday;

        private LoginUserControl loginUserControl1;

        /// <summary>
        /// True means cancelled. Run sets it first, and only a successful CheckUser in
        /// cmbNextUser_Click clears it.
        /// </summary>
        private bool fAbort;
        private string _loggedInUserID = String.Empty;
        private bool bCancelPressed;

        /// <summary>
        /// Answer to the last unresolved-appointments message box, stored here so Run can read it
        /// after DisplayUnresolvedWarning returns.
        /// </summary>
        private DialogResult dr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialization

        /// <summary>
        /// Method to initialize and show the form
        /// </summary>
        /// <returns>True if canceled the function</returns>
        public bool Run()
        {
            // Starts as aborted, so any way of leaving the dialog other than a successful start
            // counts as a cancel.
            fAbort = true;
            LoadForm();
            SetupDisplay();

            int UnresolvedCount = 0;
            // LoadForm has just cleared both flags, so this branch depends on the mode. Example
            // with today as the 10th: Yes or no unresolved appointments closes the 11th, while No
            // or Cancel closes the 10th.
            if (!mdlEndOfDay.EODWiz.IncludeToday && !mdlEndOfDay.EODWiz.ExcludeToday && mdlEndOfDay.EODWiz.EODWizMode == mdlEndOfDay.EODWizModes.EOD_REALDEAL)
            {
                UnresolvedCount = this.CountTodaysUnresolved();
                if (UnresolvedCount > 0)
                {
                    this.DisplayUnresolvedWarning(UnresolvedCount);
                    // Cancel matches neither branch and leaves both flags false, so no
                    // notification is shown.
                    if (dr == DialogResult.Yes)
                    {
                        lblIncludeNotification.Text = "Todays appointments WILL be included.";
                        picIncludeNotification.Visible = true;
                        mdlEndOfDay.EODWiz.ExcludeToday = false;
                        mdlEndOfDay.EODWiz.IncludeToday = true;
                    }
                    else if (dr == DialogResult.No)
                    {
                        lblIncludeNotification.Text = "Todays appointments WILL NOT be included.";
                        picIncludeNotification.Visible = true;
                        mdlEndOfDay.EODWiz.ExcludeToday = true;
                        mdlEndOfDay.EODWiz.IncludeToday = false;
                    }
                }
                else
                {
                    //if there are no unresolved appointments
                    mdlEndOfDay.EODWiz.IncludeToday = true;
                }
                //Set the Date to close
                mdlEndOfDay.EODWiz.DateToClose = Convert.ToDateTime(dtToday.Text).AddDays(mdlEndOfDay.EODWiz.IncludeToday ? 1 : 0);

            }

            //-- Show the form
            DefInstance.MdiParent = this.MdiParent;
            // Blocks until a button handler hides the form; hiding a modal form ends ShowDialog.
            DefInstance.ShowDialog();

            // The result comes from this instance's flag while the dialog shown is DefInstance;
            // the two agree when Run is called on the default instance.
            bool tempRun = this.fAbort;

            this.Close();

            // Continues to the next end-of-day screen only after a successful start; a cancel
            // stops the sequence here.
            if (!tempRun) mdlEndOfDay.LoadNextEODScreen();

            return tempRun;
        }

        private void LoadForm()
        {
            //-- Set initial values for properties
            mdlEndOfDay.EODWiz.IncludeToday = false;
            // Both flags start false, which is what lets Run's unresolved check run.
            mdlEndOfDay.EODWiz.ExcludeToday = false;
            bCancelPressed = false;
            lblMessage.Text = string.Empty;

            // Shown in the current culture's short date format; CheckUser and Run parse it back,
            // and Convert.ToDateTime in Run throws if the text does not parse.
            dtToday.Text = Convert.ToString(DPMS.Business.DateTimer.Today.ToShortDateString());

            mdlEndOfDay.EODWiz.TodayDate = DPMS.Business.DateTimer.Now;

            //Today gets aumotically assigned as the default date - we need the date following todays date for resolve appointments
            //So until that is changed - we will add one
            mdlEndOfDay.EODWiz.DateToClose = DPMS.Business.DateTimer.Today.AddDays(1);

            //-- Change tabstop settings for Date and on Test labels
            ChangeTabSetting();

            // Change the title based on the mode
            SetupDisplay();

        }

        /// <summary>
        /// Method to change the controls TabStopProperties
        /// </summary>
        private void ChangeTabSetting()
        {


            //-- Turn the Today's textbox's tabStop on by default
            dtToday.TabIndex = 0;

            //-- Turn the OK button's tabStop on by default
            cmbNextUser.TabIndex = 1;

            //-- Turn off the Cancel buttons tab stop
            //- Applications with more than one or two buttons should use button
            // shortcuts. This prevents the users from tabbing to that button and
            // pressing the return key disconnecting the whole system because of a slip.
            cmbCancelUser.TabStop = false;

        }


        /// <summary>
        /// Setup the display based on mode
        /// </summary>
        private void SetupDisplay()
        {
            // Only the mid-day mode changes the title label and button text; every other mode sets
            // only the window caption and keeps the designer's title.
            if (mdlEndOfDay.EODWiz.EODWizMode == mdlEndOfDay.EODWizModes.EOD_MIDDAY)
            {
                this.Text = "Mid-Day Helper";
                _lblTitle_4.Text = "Mid-Day Helper";
                _lblTitle_4.Refresh();
                cmbNextUser.Text = "Next >";
            }
            else
            {
                this.Text = "End Of Day Wizard";
            }
        }

        private void cmbCancelUser_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            bCancelPressed = true; //Note: this variable not used during validate
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            fAbort = true;
            // Ends the modal show in Run with fAbort still true.
            this.Hide();
        }

        private void cmbNextUser_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            

            try {
                // Runs before CheckUser, so it logs whatever ID the last check left, which is
                // empty unless an earlier check on this instance succeeded. A logging failure is
                // swallowed so it cannot stop the close.
                DPMS.Business.CommandBase.LogUserEvents.LogEvent(_loggedInUserID, "EOD Attempt Begins", null, null, null, null);
            } catch { }



            Control ctlError = null;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            //-- Check the user ID's and password
            ctlError = CheckUser();

            //-- If not error then fine, if error then set focus
            if (ctlError == null)
            {
                mdlEndOfDay.EODWiz.UserName = _loggedInUserID;
                // Clearing fAbort before hiding is what makes Run go on to the next screen.
                fAbort = false;
                DefInstance.Hide();
            }
            else
            {
                // Focus goes to whichever control CheckUser reported, so the user can correct that
                // field.
                ctlError.Focus();
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Method to check User ID and Password
        /// </summary>
        /// <returns>Object of error control</returns>
        private Control CheckUser()
        {
            Control functionReturnValue = null;

            //-- Local function variables
            Color rvbColor = Color.Red;

            //-- Set focus on text box which has a problem

            dtToday.BackColor = System.Drawing.SystemColors.Window;

            // Cleared on every attempt, so a failed check never leaves an ID from an earlier
            // success.
            _loggedInUserID = string.Empty;

            // Turned on only at the moment of validation; the designer leaves it false.
            loginUserControl1.RequireCloseOutAccess = true;
            if (!loginUserControl1.ValidateUser())
            {
                functionReturnValue = loginUserControl1;
            }
            else
            {
                // The ID and credential are stored only on success; cmbNextUser_Click copies the
                // ID into EODWiz.UserName.
                _loggedInUserID = loginUserControl1.ValidatedUserID;
                mdlEndOfDay.EODWiz.Credential = loginUserControl1.CurrentValidatedUser;
            }

            DateTime sDate;
            // Checked even after a login failure; if both checks fail, the date label replaces the
            // login control as the one returned for focus.
            if (!DateTime.TryParse(dtToday.Text, out sDate))
            {
                dtToday.BackColor = rvbColor;
                functionReturnValue = dtToday;
            }
            return functionReturnValue;
        }
        #endregion

        private void cmdEncludeToday_Click(object sender, System.EventArgs e)
        {
            // Both buttons keep the two flags mutually exclusive, matching what Run does for the
            // Yes and No answers.
            mdlEndOfDay.EODWiz.ExcludeToday = true;
            mdlEndOfDay.EODWiz.IncludeToday = false;

        }

        private void cmdIncludeToday_Click(object sender, System.EventArgs e)
        {

            mdlEndOfDay.EODWiz.IncludeToday = true;
            mdlEndOfDay.EODWiz.ExcludeToday = false;
        }

        private void Form_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')	//VB6 Keyascii = 13 ---userlookup when enter is pressed
            {
                // KeyPreview is on, so Enter in any child control is turned into a Tab and moves
                // focus to the next control.
                System.Windows.Forms.SendKeys.SendWait("{TAB}");
            }
        }


        private void DisplayUnresolvedWarning(int iCount)
        {
            //-- Yes/No message box
            bool TempSetting = false;
            // Yes, No and Cancel are all possible; Run acts only on Yes and No.
            dr = MessageBox.Show("You have " + Convert.ToString(iCount) + " unresolved appointment(s) for today." + Environment.NewLine + Environment.NewLine + " Do you wish to resolve todays appointments?", "Warning", MessageBoxButtons.YesNoCancel);
            TempSetting = cmbNextUser.Enabled;
            // The in-form warning panel stays hidden because the question is asked through the
            // message box.
            picWarning.Visible = false;
            cmbNextUser.Enabled = TempSetting;
        }

        private void Form_Load(System.Object eventSender, System.EventArgs eventArgs)
        {

        }

        /// <summary>
        /// Queries by DateToClose, which LoadForm sets to the day after today before Run calls
        /// this.
        /// </summary>
        private int CountTodaysUnresolved()
        {
            //Get the Unresolved Unreceated Appointments for that date        
            return TApptDNSWaivedInfoList.GetByDateRange(mdlEndOfDay.EODWiz.DateToClose).Count;


        }
    }
}
