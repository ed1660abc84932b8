using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.Controls.Custom
{
    /// <summary>
    /// Summary description for PhoneEdit
    /// </summary>
    public class PhoneEdit : System.Windows.Forms.UserControl

    {
        #region Windows Form Designer Declarations

        private System.ComponentModel.IContainer components;

        #endregion

        private DevExpress.XtraEditors.LabelControl lblLParen;
        private DevExpress.XtraEditors.TextEdit txtAreaCode;
        private DevExpress.XtraEditors.TextEdit txtPrefix;
        private DevExpress.XtraEditors.LabelControl lblRParen;
        private DevExpress.XtraEditors.TextEdit txtLineNumber;
        private DevExpress.XtraEditors.LabelControl lblDash;

        /// <summary>
        /// Initializes a new instance of the <see cref="PhoneEdit"/> control.
        /// </summary>
        public PhoneEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// txtAreaCode_KeyUp - When Area code is set to its maximum (3 digits) focus the next textbox.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void txtAreaCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Tab and Shift are excluded so that tabbing or shift-tabbing into a full area code
            // does not immediately push focus on to the prefix box.
            if (txtAreaCode.Text.Length >= 3 && (e.KeyCode != Keys.Tab & e.KeyCode != Keys.ShiftKey))
            {
                txtPrefix.Focus();
            }
        }

        /// <summary>
        /// txtPrefix_KeyUp - When Prefix is set to its maximum (3 digits) focus the next textbox.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void txtPrefix_KeyUp(object sender, KeyEventArgs e)
        {
            // Focus moves on only once three characters are present. Tab is excluded so that
            // arriving here by Tab with a full prefix does not skip straight to the line number.
            if (txtPrefix.Text.Length >= 3 && (e.KeyCode != Keys.Tab & e.KeyCode != Keys.ShiftKey))
            {
                txtLineNumber.Focus();
            }
        }

        /// <summary>
        /// txtLineNumber_KeyUp - Handle tab event
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void txtLineNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // There is no box after the line number, so a full entry only marks the key as
            // handled.
            if (txtLineNumber.Text.Length >= 3 && (e.KeyCode != Keys.Tab))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ValidKey_KeyPress - Handles keypress event
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void ValidKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This box is recognised by its Name string, so renaming the control in the designer
            // drops this length limit. A key is refused only when four or more characters are
            // already present. At three characters a fourth is still accepted.
            if (((DevExpress.XtraEditors.TextEdit)(sender)).Name == "txtLineNumber")
            {
                if (txtLineNumber.Text.Length > 3)
                {
                    e.Handled = true;
                    return;
                }
            }
            // A handled flag set earlier in the chain is left as it is.
            if (!(e.Handled))
            {
                e.Handled = CheckForValidKeys(e.KeyChar);
            }
        }

        /// <summary>
        /// CheckForValidKeys - restrict numeric values only
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        ///   <c>true</c> if the key is not allowed; otherwise, <c>false</c>.
        /// </returns>
        private bool CheckForValidKeys(char key)
        {
            // Returns true to reject the key, which becomes e.Handled. Digits, Backspace and Tab
            // pass, with Backspace and Tab compared as their character codes.
            return (!char.IsDigit(key) && (key != Convert.ToChar(System.Windows.Forms.Keys.Back)) 
                && (key != Convert.ToChar(System.Windows.Forms.Keys.Delete)) 
                && (key != Convert.ToChar(System.Windows.Forms.Keys.Tab)));
        }
#region " Component Designer generated code "

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLParen = new DevExpress.XtraEditors.LabelControl();
            this.txtAreaCode = new DevExpress.XtraEditors.TextEdit();
            this.txtPrefix = new DevExpress.XtraEditors.TextEdit();
            this.lblRParen = new DevExpress.XtraEditors.LabelControl();
            this.txtLineNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDash = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLParen
            // 
            this.lblLParen.Location = new System.Drawing.Point(0, 3);
            this.lblLParen.Name = "lblLParen";
            this.lblLParen.Size = new System.Drawing.Size(4, 13);
            this.lblLParen.TabIndex = 0;
            this.lblLParen.Text = "(";
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.EditValue = "";
            this.txtAreaCode.Location = new System.Drawing.Point(5, 0);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.Size = new System.Drawing.Size(25, 20);
            this.txtAreaCode.TabIndex = 1;
            this.txtAreaCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidKey_KeyPress);
            this.txtAreaCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAreaCode_KeyUp);
            // 
            // txtPrefix
            // 
            this.txtPrefix.EditValue = "";
            this.txtPrefix.Location = new System.Drawing.Point(36, 0);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(25, 20);
            this.txtPrefix.TabIndex = 3;
            this.txtPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidKey_KeyPress);
            this.txtPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrefix_KeyUp);
            // 
            // lblRParen
            // 
            this.lblRParen.Location = new System.Drawing.Point(31, 3);
            this.lblRParen.Name = "lblRParen";
            this.lblRParen.Size = new System.Drawing.Size(4, 13);
            this.lblRParen.TabIndex = 2;
            this.lblRParen.Text = ")";
            // 
            // txtLineNumber
            // 
            this.txtLineNumber.EditValue = "";
            this.txtLineNumber.Location = new System.Drawing.Point(67, 0);
            this.txtLineNumber.Name = "txtLineNumber";
            this.txtLineNumber.Size = new System.Drawing.Size(30, 20);
            this.txtLineNumber.TabIndex = 5;
            this.txtLineNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidKey_KeyPress);
            this.txtLineNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLineNumber_KeyUp);
            // 
            // lblDash
            // 
            this.lblDash.Location = new System.Drawing.Point(62, 3);
            this.lblDash.Name = "lblDash";
            this.lblDash.Size = new System.Drawing.Size(4, 13);
            this.lblDash.TabIndex = 4;
            this.lblDash.Text = "-";
            // 
            // PhoneEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.txtLineNumber);
            this.Controls.Add(this.lblDash);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.lblRParen);
            this.Controls.Add(this.txtAreaCode);
            this.Controls.Add(this.lblLParen);
            this.Name = "PhoneEdit";
            this.Size = new System.Drawing.Size(100, 23);
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion

    }
}
