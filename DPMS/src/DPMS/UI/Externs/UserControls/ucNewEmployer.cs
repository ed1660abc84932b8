/*
 * Collects one employer's name, address, city, state, ZIP, phone and extension, checks them, and
 * saves them as a new TEmployer. Clicking Save runs CheckControls, which clears the plain text
 * boxes' highlight and returns the first failing field or null. On null, btnSave_Click copies
 * every field into a fresh TEmployer, saves it, confirms, then raises SaveButtonClicked. Cancel
 * raises CancelButtonClicked and leaves the entered text as it is. The constructor runs
 * InitializeComponent, which creates the controls and attaches both click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DPMS.Business.Personal;

namespace DPMS.UI.Externs.UserControls
{
    /// <summary>
    /// Entry panel for one new employer. The host learns the outcome only through SaveButtonClicked
    /// and CancelButtonClicked.
    /// </summary>
    public class ucNewEmployer : UserControl
    {
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl Label5;
        private Button btnSave;
        private Button btnCancel;
        private TextBox txtEmployerName;
        private TextBox txtEmployerAddress1;
        private TextBox txtEmployerAddress2;
        private TextBox txtEmployerCity;
        private TextBox txtEmployerState;
        private TextBox txtEmployerExt;
        private DevExpress.XtraEditors.TextEdit txtEmployerZIP;
        private DevExpress.XtraEditors.TextEdit txtEmployerPhone;
        private DevExpress.XtraEditors.LabelControl Label6;
        private DevExpress.XtraEditors.LabelControl Label7;
        private DevExpress.XtraEditors.LabelControl Label8;
        private DevExpress.XtraEditors.LabelControl Label9;
        private DevExpress.XtraEditors.LabelControl Label10;

        public ucNewEmployer() => this.InitializeComponent();

        private void btnCancel_Click(object sender, EventArgs e) => this.OnCancelButtonClick();

        public event EventHandler CancelButtonClicked;

        public event EventHandler SaveButtonClicked;

        /// <summary>
        /// With no subscribers, cancelling does nothing.
        /// </summary>
        private void OnCancelButtonClick()
        {
            if (CancelButtonClicked == null)
                return;
            CancelButtonClicked(this, new EventArgs());
        }

        private void OnSaveButtonClick()
        {
            if (SaveButtonClicked == null)
                return;
            // Only this control is passed as sender; the saved TEmployer is not handed to
            // subscribers.
            SaveButtonClicked(this, new EventArgs());
        }

        /// <summary>
        /// Saves only when every required field passes. The save comes before the success message
        /// and SaveButtonClicked, so if Save throws, neither of them happens.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A null result means every required check passed; a non-null control is the single
            // field that failed, already highlighted.
            Control control = CheckControls();
            if (control == null)
            {
                TEmployer newTemployer = TEmployer.NewTEmployer();
                newTemployer.EmployerName = txtEmployerName.Text;
                newTemployer.EmployerAddress1 = txtEmployerAddress1.Text;
                // Address2 and the extension are copied as typed, possibly empty, because
                // CheckControls never tests them.
                newTemployer.EmployerAddress2 = txtEmployerAddress2.Text;
                newTemployer.EmployerCity = txtEmployerCity.Text;
                newTemployer.EmployerState = txtEmployerState.Text;
                newTemployer.EmployerZIP = this.txtEmployerZIP.Text;
                newTemployer.EmployerPhone = this.txtEmployerPhone.Text;
                newTemployer.EmployerPhoneExt = txtEmployerExt.Text;
                newTemployer.Save();
                int num = (int)MessageBox.Show("Employer was successfully added!", "Add employer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // MessageBox.Show is modal, so the host receives SaveButtonClicked only after the
                // user closes the confirmation.
                this.OnSaveButtonClick();
            }
            else
            {
                int num = (int)MessageBox.Show("Please enter all fields.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // CheckControls has already marked this field red, so focus lands on the field the
                // user must fix.
                control.Focus();
            }
        }

        private Control CheckControls()
        {
            foreach (Control control in this.Controls)
            {
                // The exact-type test matches only plain TextBox controls; the ZIP and phone
                // editors are TextEdit controls and this loop does not reset them.
                if (control.GetType() == typeof(TextBox))
                    control.BackColor = Color.White;
            }
            // These three checks reject only the empty string, so a value of spaces passes.
            if (this.txtEmployerName.Text == string.Empty)
            {
                this.txtEmployerName.BackColor = Color.Red;
                return this.txtEmployerName;
            }
            if (this.txtEmployerAddress1.Text == string.Empty)
            {
                this.txtEmployerAddress1.BackColor = Color.Red;
                return this.txtEmployerAddress1;
            }
            if (this.txtEmployerCity.Text == string.Empty)
            {
                this.txtEmployerCity.BackColor = Color.Red;
                return this.txtEmployerCity;
            }
            // Needs exactly two characters, matching the field's MaxLength of 2. An empty state
            // fails here too.
            if (this.txtEmployerState.Text.Length != 2)
            {
                this.txtEmployerState.BackColor = Color.Red;
                return this.txtEmployerState;
            }
            // Five or nine characters pass. Anything else fails, including empty.
            if (this.txtEmployerZIP.Text.Length != 5 && this.txtEmployerZIP.Text.Length != 9)
            {
                // For example, "12345" (5) or "123456789" (9) passes, while "1234567" (7) reaches
                // this line.
                this.txtEmployerZIP.BackColor = Color.Red;
                return this.txtEmployerZIP;
            }
            // Reaching this point means every earlier field passed, so the phone alone decides the
            // result.
            if (this.txtEmployerPhone.Text.Length == 10)
                return null;
            // For example, a phone text of nine characters falls through to here and turns red,
            // while exactly ten returns null above.
            this.txtEmployerPhone.BackColor = Color.Red;
            return this.txtEmployerPhone;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            // The base cleanup runs whether or not a components container exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex values 0 to 9 move focus from the name through the extension, then to Save and
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label5 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.txtEmployerName = new TextBox();
            this.txtEmployerAddress1 = new TextBox();
            this.txtEmployerAddress2 = new TextBox();
            this.txtEmployerCity = new TextBox();
            this.txtEmployerState = new TextBox();
            this.txtEmployerExt = new TextBox();
            this.txtEmployerZIP = new DevExpress.XtraEditors.TextEdit();
            this.txtEmployerPhone = new DevExpress.XtraEditors.TextEdit();
            this.Label6 = new DevExpress.XtraEditors.LabelControl();
            this.Label7 = new DevExpress.XtraEditors.LabelControl();
            this.Label8 = new DevExpress.XtraEditors.LabelControl();
            this.Label9 = new DevExpress.XtraEditors.LabelControl();
            this.Label10 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmployerZIP.Properties.BeginInit();
            this.txtEmployerPhone.Properties.BeginInit();
            this.SuspendLayout();
            this.Label5.BackColor = SystemColors.Control;
            this.Label5.Cursor = Cursors.Default;
            this.Label5.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            this.Label5.ForeColor = SystemColors.ControlText;
            this.Label5.Location = new Point(3, 0);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = RightToLeft.No;
            this.Label5.Size = new Size(293, 25);
            this.Label5.TabIndex = 12;
            this.Label5.Text = "New Employer Information";
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Cursor = Cursors.Default;
            this.btnSave.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnSave.ForeColor = SystemColors.ControlText;
            this.btnSave.Location = new Point(102, 180);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = RightToLeft.No;
            this.btnSave.Size = new Size(65, 21);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.Cursor = Cursors.Default;
            this.btnCancel.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnCancel.ForeColor = SystemColors.ControlText;
            this.btnCancel.Location = new Point(174, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = RightToLeft.No;
            this.btnCancel.Size = new Size(65, 21);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.txtEmployerName.AcceptsReturn = true;
            this.txtEmployerName.BackColor = SystemColors.Window;
            this.txtEmployerName.Cursor = Cursors.IBeam;
            this.txtEmployerName.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerName.ForeColor = SystemColors.WindowText;
            this.txtEmployerName.Location = new Point(93, 40);
            this.txtEmployerName.MaxLength = 25;
            this.txtEmployerName.Name = "txtEmployerName";
            this.txtEmployerName.RightToLeft = RightToLeft.No;
            this.txtEmployerName.Size = new Size(233, 20);
            this.txtEmployerName.TabIndex = 0;
            this.txtEmployerAddress1.AcceptsReturn = true;
            this.txtEmployerAddress1.BackColor = SystemColors.Window;
            this.txtEmployerAddress1.Cursor = Cursors.IBeam;
            this.txtEmployerAddress1.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerAddress1.ForeColor = SystemColors.WindowText;
            this.txtEmployerAddress1.Location = new Point(93, 60);
            this.txtEmployerAddress1.MaxLength = 25;
            this.txtEmployerAddress1.Name = "txtEmployerAddress1";
            this.txtEmployerAddress1.RightToLeft = RightToLeft.No;
            this.txtEmployerAddress1.Size = new Size(233, 20);
            this.txtEmployerAddress1.TabIndex = 1;
            this.txtEmployerAddress2.AcceptsReturn = true;
            this.txtEmployerAddress2.BackColor = SystemColors.Window;
            this.txtEmployerAddress2.Cursor = Cursors.IBeam;
            this.txtEmployerAddress2.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerAddress2.ForeColor = SystemColors.WindowText;
            this.txtEmployerAddress2.Location = new Point(93, 80);
            this.txtEmployerAddress2.MaxLength = 25;
            this.txtEmployerAddress2.Name = "txtEmployerAddress2";
            this.txtEmployerAddress2.RightToLeft = RightToLeft.No;
            this.txtEmployerAddress2.Size = new Size(233, 20);
            this.txtEmployerAddress2.TabIndex = 2;
            this.txtEmployerCity.AcceptsReturn = true;
            this.txtEmployerCity.BackColor = SystemColors.Window;
            this.txtEmployerCity.Cursor = Cursors.IBeam;
            this.txtEmployerCity.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerCity.ForeColor = SystemColors.WindowText;
            this.txtEmployerCity.Location = new Point(93, 100);
            this.txtEmployerCity.MaxLength = 25;
            this.txtEmployerCity.Name = "txtEmployerCity";
            this.txtEmployerCity.RightToLeft = RightToLeft.No;
            this.txtEmployerCity.Size = new Size(125, 20);
            this.txtEmployerCity.TabIndex = 3;
            this.txtEmployerState.AcceptsReturn = true;
            this.txtEmployerState.BackColor = SystemColors.Window;
            this.txtEmployerState.Cursor = Cursors.IBeam;
            this.txtEmployerState.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerState.ForeColor = SystemColors.WindowText;
            this.txtEmployerState.Location = new Point(221, 100);
            this.txtEmployerState.MaxLength = 2;
            this.txtEmployerState.Name = "txtEmployerState";
            this.txtEmployerState.RightToLeft = RightToLeft.No;
            this.txtEmployerState.Size = new Size(29, 20);
            this.txtEmployerState.TabIndex = 4;
            this.txtEmployerExt.AcceptsReturn = true;
            this.txtEmployerExt.BackColor = SystemColors.Window;
            this.txtEmployerExt.Cursor = Cursors.IBeam;
            this.txtEmployerExt.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerExt.ForeColor = SystemColors.WindowText;
            this.txtEmployerExt.Location = new Point(277, 120);
            this.txtEmployerExt.MaxLength = 0;
            this.txtEmployerExt.Name = "txtEmployerExt";
            this.txtEmployerExt.RightToLeft = RightToLeft.No;
            this.txtEmployerExt.Size = new Size(49, 20);
            this.txtEmployerExt.TabIndex = 7;
            this.txtEmployerZIP.EditValue = (object)"_____-____";
            this.txtEmployerZIP.Location = new Point(255, 100);
            this.txtEmployerZIP.Name = "txtEmployerZIP";
            this.txtEmployerZIP.Properties.Appearance.BackColor = SystemColors.Window;
            this.txtEmployerZIP.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerZIP.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtEmployerZIP.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmployerZIP.Properties.Appearance.Options.UseFont = true;
            this.txtEmployerZIP.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmployerZIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtEmployerZIP.Properties.Mask.EditMask = "99999-9999";
            this.txtEmployerZIP.Properties.Mask.SaveLiteral = false;
            this.txtEmployerZIP.Properties.MaxLength = 9;
            this.txtEmployerZIP.Size = new Size(71, 22);
            this.txtEmployerZIP.TabIndex = 5;
            this.txtEmployerZIP.ToolTip = "ZIP Code";
            this.txtEmployerPhone.EditValue = (object)"(___)___-____";
            this.txtEmployerPhone.Location = new Point(149, 120);
            this.txtEmployerPhone.Name = "txtEmployerPhone";
            this.txtEmployerPhone.Properties.Appearance.BackColor = SystemColors.Window;
            this.txtEmployerPhone.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtEmployerPhone.Properties.Appearance.ForeColor = SystemColors.WindowText;
            this.txtEmployerPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmployerPhone.Properties.Appearance.Options.UseFont = true;
            this.txtEmployerPhone.Properties.Appearance.Options.UseForeColor = true;
            this.txtEmployerPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtEmployerPhone.Properties.Mask.EditMask = "(999)999-9999";
            this.txtEmployerPhone.Properties.Mask.SaveLiteral = false;
            this.txtEmployerPhone.Properties.MaxLength = 10;
            this.txtEmployerPhone.Size = new Size(83, 22);
            this.txtEmployerPhone.TabIndex = 6;
            this.Label6.BackColor = SystemColors.Control;
            this.Label6.Cursor = Cursors.Default;
            this.Label6.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label6.ForeColor = SystemColors.ControlText;
            this.Label6.Location = new Point(9, 44);
            this.Label6.Name = "Label6";
            this.Label6.RightToLeft = RightToLeft.No;
            this.Label6.Size = new Size(101, 13);
            this.Label6.TabIndex = 27;
            this.Label6.Text = "Employer Name";
            this.Label7.BackColor = SystemColors.Control;
            this.Label7.Cursor = Cursors.Default;
            this.Label7.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label7.ForeColor = SystemColors.ControlText;
            this.Label7.Location = new Point(9, 63);
            this.Label7.Name = "Label7";
            this.Label7.RightToLeft = RightToLeft.No;
            this.Label7.Size = new Size(57, 13);
            this.Label7.TabIndex = 26;
            this.Label7.Text = "Address";
            this.Label8.BackColor = SystemColors.Control;
            this.Label8.Cursor = Cursors.Default;
            this.Label8.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label8.ForeColor = SystemColors.ControlText;
            this.Label8.Location = new Point(9, 103);
            this.Label8.Name = "Label8";
            this.Label8.RightToLeft = RightToLeft.No;
            this.Label8.Size = new Size(97, 13);
            this.Label8.TabIndex = 25;
            this.Label8.Text = "City, State, ZIP";
            this.Label9.AutoSize = true;
            this.Label9.BackColor = SystemColors.Control;
            this.Label9.Cursor = Cursors.Default;
            this.Label9.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label9.ForeColor = SystemColors.ControlText;
            this.Label9.Location = new Point(73, 124);
            this.Label9.Name = "Label9";
            this.Label9.RightToLeft = RightToLeft.No;
            this.Label9.Size = new Size(77, 14);
            this.Label9.TabIndex = 24;
            this.Label9.Text = "Phone Number";
            this.Label10.BackColor = SystemColors.Control;
            this.Label10.Cursor = Cursors.Default;
            this.Label10.Font = new Font("Arial", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label10.ForeColor = SystemColors.ControlText;
            this.Label10.Location = new Point(245, 124);
            this.Label10.Name = "Label10";
            this.Label10.RightToLeft = RightToLeft.No;
            this.Label10.Size = new Size(25, 13);
            this.Label10.TabIndex = 23;
            this.Label10.Text = "Ext";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control)this.btnSave);
            this.Controls.Add((Control)this.btnCancel);
            this.Controls.Add((Control)this.txtEmployerName);
            this.Controls.Add((Control)this.txtEmployerAddress1);
            this.Controls.Add((Control)this.txtEmployerAddress2);
            this.Controls.Add((Control)this.txtEmployerCity);
            this.Controls.Add((Control)this.txtEmployerState);
            this.Controls.Add((Control)this.txtEmployerExt);
            this.Controls.Add((Control)this.txtEmployerZIP);
            this.Controls.Add((Control)this.txtEmployerPhone);
            this.Controls.Add((Control)this.Label6);
            this.Controls.Add((Control)this.Label7);
            this.Controls.Add((Control)this.Label8);
            this.Controls.Add((Control)this.Label9);
            this.Controls.Add((Control)this.Label10);
            this.Controls.Add((Control)this.Label5);
            this.Name = "ucNewEmployer";
            this.Size = new Size(341, 218);
            this.txtEmployerZIP.Properties.EndInit();
            this.txtEmployerPhone.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
