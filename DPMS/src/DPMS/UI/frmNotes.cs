/*
 * Shows every stored note for one PatsNumber in a read-only box and lets a user add a note after a
 * login check. Add reveals a hidden panel holding the new-note box, a login control and
 * Save/Cancel buttons. Save checks the login and the text, stores a new TUserNote stamped with the
 * current time, the PatsNumber and the validated user ID, then hides the panel and reloads the
 * list. Cancel hides the panel without saving. ChangeTabSetting runs after each change to the
 * panel's visibility so that tabbing reaches only the buttons the user can see.
 */
using System;
using Csla;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DPMS.Business;
using DPMS.Controls;
using DPMS.Business.Letters;

namespace DPMS.UI
{
    public class frmNotes : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtNewNotes;
        private DevExpress.XtraEditors.SimpleButton cmdExit;
        private DevExpress.XtraEditors.SimpleButton cmdAdd;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtNotes;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DPMS.Security.LoginUserControl loginControl;

        /// <summary>
        /// Set only when the login check passes, and written into each saved note as its user name.
        /// </summary>
        private string _loggedInUserID = string.Empty;
        private int _PatsNumber;
        public frmNotes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNotes));
            this.ToolTip1 = new System.Windows.Forms.ToolTip();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExit = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.loginControl = new DPMS.Security.LoginUserControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewNotes = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.txtNotes = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.txtNewNotes.Properties).BeginInit();
            ((ISupportInitialize)this.txtNotes.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Appearance.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdCancel.Appearance.ForeColor = SystemColors.ControlText;
            this.cmdCancel.Appearance.Options.UseFont = true;
            this.cmdCancel.Appearance.Options.UseForeColor = true;
            this.cmdCancel.Cursor = Cursors.Default;
            this.cmdCancel.Image = (Image)resources.GetObject("cmdCancel.Image");
            this.cmdCancel.Location = new Point(191, 191);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.RightToLeft = RightToLeft.No;
            this.cmdCancel.Size = new Size(75, 23);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Appearance.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdSave.Appearance.ForeColor = SystemColors.ControlText;
            this.cmdSave.Appearance.Options.UseFont = true;
            this.cmdSave.Appearance.Options.UseForeColor = true;
            this.cmdSave.Cursor = Cursors.Default;
            this.cmdSave.Image = (Image)resources.GetObject("cmdSave.Image");
            this.cmdSave.Location = new Point(109, 191);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.RightToLeft = RightToLeft.No;
            this.cmdSave.Size = new Size(75, 23);
            this.cmdSave.TabIndex = 9;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Appearance.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdExit.Appearance.ForeColor = SystemColors.ControlText;
            this.cmdExit.Appearance.Options.UseFont = true;
            this.cmdExit.Appearance.Options.UseForeColor = true;
            this.cmdExit.Cursor = Cursors.Default;
            this.cmdExit.Image = (Image)resources.GetObject("cmdExit.Image");
            this.cmdExit.Location = new Point(228, 262);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.RightToLeft = RightToLeft.No;
            this.cmdExit.Size = new Size(75, 23);
            this.cmdExit.TabIndex = 6;
            this.cmdExit.Text = "Exit";
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.Appearance.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdAdd.Appearance.ForeColor = SystemColors.ControlText;
            this.cmdAdd.Appearance.Options.UseFont = true;
            this.cmdAdd.Appearance.Options.UseForeColor = true;
            this.cmdAdd.Cursor = Cursors.Default;
            this.cmdAdd.Image = (Image)resources.GetObject("cmdAdd.Image");
            this.cmdAdd.Location = new Point(145, 262);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.RightToLeft = RightToLeft.No;
            this.cmdAdd.Size = new Size(75, 23);
            this.cmdAdd.TabIndex = 5;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.loginControl);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtNewNotes);
            this.panelControl1.Controls.Add(this.cmdCancel);
            this.panelControl1.Controls.Add(this.cmdSave);
            this.panelControl1.Location = new Point(36, 59);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(273, 226);
            this.panelControl1.TabIndex = 12;
            this.panelControl1.Visible = false;
            // 
            // loginControl
            // 
            this.loginControl.AutoSize = true;
            this.loginControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.loginControl.CurrentValidatedUser = null;
            this.loginControl.IsVerticalLayout = false;
            this.loginControl.Location = new Point(9, 137);
            this.loginControl.Name = "loginControl";
            this.loginControl.RequireCloseOutAccess = false;
            this.loginControl.ShowLabels = true;
            this.loginControl.Size = new Size(175, 48);
            this.loginControl.TabIndex = 17;
            this.loginControl.UserDeleted = null;
            this.loginControl.UserID = null;
            this.loginControl.UserLevel = null;
            this.loginControl.ValidateMode = default(DPMS.Security.LoginUserControl.ValidateModeTypes);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelControl1.Appearance.ForeColor = SystemColors.ControlText;
            this.labelControl1.Cursor = Cursors.Default;
            this.labelControl1.Location = new Point(11, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(54, 14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "New Notes";
            // 
            // txtNewNotes
            // 
            this.txtNewNotes.Cursor = Cursors.IBeam;
            this.txtNewNotes.Location = new Point(10, 26);
            this.txtNewNotes.Name = "txtNewNotes";
            this.txtNewNotes.Properties.Appearance.BackColor = SystemColors.Window;
            this.txtNewNotes.Properties.Appearance.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNewNotes.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtNewNotes.Properties.Appearance.Options.UseBackColor = true;
            this.txtNewNotes.Properties.Appearance.Options.UseFont = true;
            this.txtNewNotes.Properties.Appearance.Options.UseForeColor = true;
            this.txtNewNotes.RightToLeft = RightToLeft.No;
            this.txtNewNotes.Size = new Size(257, 105);
            this.txtNewNotes.TabIndex = 0;
            this.txtNewNotes.TemplateCategory = null;
            this.txtNewNotes.UseTemplates = false;
            this.txtNewNotes.TextChanged += new EventHandler(this.txtNewNotes_Change);
            // 
            // txtNotes
            // 
            this.txtNotes.Cursor = Cursors.Default;
            this.txtNotes.Location = new Point(5, 1);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.Appearance.BackColor = SystemColors.Window;
            this.txtNotes.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNotes.Properties.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.txtNotes.Properties.Appearance.Options.UseBackColor = true;
            this.txtNotes.Properties.Appearance.Options.UseFont = true;
            this.txtNotes.Properties.Appearance.Options.UseForeColor = true;
            this.txtNotes.Properties.ReadOnly = true;
            this.txtNotes.RightToLeft = RightToLeft.No;
            this.txtNotes.Size = new Size(304, 241);
            this.txtNotes.TabIndex = 4;
            this.txtNotes.TabStop = false;
            this.txtNotes.TemplateCategory = null;
            this.txtNotes.UseTemplates = false;
            // 
            // frmNotes
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(314, 293);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.txtNotes);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotes";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Notes";
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)this.txtNewNotes.Properties).EndInit();
            ((ISupportInitialize)this.txtNotes.Properties).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only this constructor loads notes; the parameterless one just builds the controls.
        /// </summary>
        public frmNotes(int PatsNum)
            : this()
        {
            _PatsNumber = PatsNum;
            this.Init();
        }
        private void cmdAdd_Click(System.Object sender, System.EventArgs e)
        {
            // Clears the box so each new note starts empty rather than reusing text left by an
            // earlier Cancel.
            this.txtNewNotes.Text = string.Empty;
            this.panelControl1.Visible = true;
            this.ChangeTabSetting();
        }

        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.panelControl1.Visible = false;
            this.ChangeTabSetting();
        }

        private void cmdExit_Click(System.Object sender, System.EventArgs e)
        {
            base.Close();
        }

        private void ClearAllWarnings()
        {
            txtNewNotes.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Only the panel's controls are tab stops while it is shown, otherwise only Add and Exit
        /// are, so the focus never moves to a hidden control.
        /// </summary>
        private void ChangeTabSetting()
        {

            txtNewNotes.TabStop = this.panelControl1.Visible;
            cmdSave.TabStop = this.panelControl1.Visible;
            cmdCancel.TabStop = this.panelControl1.Visible;

            cmdAdd.TabStop = !this.panelControl1.Visible;
            cmdExit.TabStop = !this.panelControl1.Visible;

            if (this.panelControl1.Visible)
            {
                txtNewNotes.TabIndex = 0;
                loginControl.TabIndex = 1;
                cmdSave.TabIndex = 2;
                cmdCancel.TabIndex = 3;
            }
            else
            {
                cmdAdd.TabIndex = 0;
                cmdExit.TabIndex = 1;
            }
        }

        /// <summary>
        /// Returns the last control that failed, or null when both checks pass. The text check runs
        /// second, so an empty note takes focus over a failed login.
        /// </summary>
        private Control CheckControls()
        {
            Control result = null;
            ClearAllWarnings();
            if (!(loginControl.ValidateUser()))
            {
                result = loginControl;
            }
            else
            {
                _loggedInUserID = loginControl.ValidatedUserID;
            }

            // Only an exactly empty string fails; text made only of spaces passes.
            if (this.txtNewNotes.Text == string.Empty)
            {
                this.txtNewNotes.BackColor = Color.Red;
                result = this.txtNewNotes;
            }
            return result;
        }
        private void cmdSave_Click(System.Object sender, System.EventArgs e)
        {
            Control lastControlWithError = CheckControls();
            if (lastControlWithError == null)
            {
                TUserNote userNote = TUserNote.NewTUserNote();
                userNote.NotesData = txtNewNotes.Text;
                userNote.NotesDateTime = DateTimer.Now;
                userNote.NotesPatsNumber = _PatsNumber;
                userNote.NotesUserName = _loggedInUserID;
                // If Save throws, the steps below never run and the panel stays open with its
                // text.
                userNote.Save();

                this.panelControl1.Visible = false;
                this.ChangeTabSetting();
                this.RefreshNotes();
                // Clearing the credentials means each later note needs a fresh login.
                loginControl.ClearPassword();
                loginControl.ClearUserName();
            }
            else
            {
                lastControlWithError.Focus();
            }
            return;
        }

        private void RefreshNotes()
        {
            string tempString = "";
            this.txtNotes.Text = "";

            // Notes with empty text are skipped. Each note becomes user name, " -   ", short date,
            // ",  ", short time, a space and the text, followed by a blank line, in the order the
            // list returns them.
            foreach(TUserNote item in TUserNoteList.GetByPatsNumber(this._PatsNumber))
            {
                if (item.NotesData != string.Empty)
                {
                    tempString = tempString + item.NotesUserName + " -   " + item.NotesDateTime.ToShortDateString() + ",  " + item.NotesDateTime.ToShortTimeString() + " " + item.NotesData + Environment.NewLine + Environment.NewLine;
                }
            }
            this.txtNotes.Text = tempString;
        }
        private void Init()
        {
            this.RefreshNotes();
            this.ChangeTabSetting();
        }

        /// <summary>
        /// Any edit removes the red warning that CheckControls set for empty text.
        /// </summary>
        private void txtNewNotes_Change(System.Object sender, System.EventArgs e)
        {
            this.txtNewNotes.BackColor = SystemColors.Window;
        }

    }
}
