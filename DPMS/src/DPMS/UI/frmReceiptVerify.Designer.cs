using System;

namespace DPMS.UI
{
	partial class frmReceiptVerify  : DevExpress.XtraEditors.XtraForm
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptVerify));
			this.ToolTip1 = new System.Windows.Forms.ToolTip();
			this.lblResult = new DevExpress.XtraEditors.LabelControl();
			this.lblVerificationCode = new DevExpress.XtraEditors.LabelControl();
			this.lblIssuedBy = new DevExpress.XtraEditors.LabelControl();
			this.lblReceiptNumber = new DevExpress.XtraEditors.LabelControl();
			this.lblDate = new DevExpress.XtraEditors.LabelControl();
			this._lbl_3 = new DevExpress.XtraEditors.LabelControl();
			this._lbl_2 = new DevExpress.XtraEditors.LabelControl();
			this._lbl_1 = new DevExpress.XtraEditors.LabelControl();
			this._lbl_0 = new DevExpress.XtraEditors.LabelControl();
			this.txtReceiptDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
			this.txtReceiptNumber = new DevExpress.XtraEditors.TextEdit();
			this.txtIssuingUserID = new DevExpress.XtraEditors.TextEdit();
			this.txtVerificationCode = new DevExpress.XtraEditors.TextEdit();
			this.cmbOK = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtReceiptDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceiptNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuingUserID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerificationCode.Properties)).BeginInit();
			this.SuspendLayout();
			//
			//lblResult
			//
			this.lblResult.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblResult.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblResult.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblResult.Location = new System.Drawing.Point(24, 135);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(39, 16);
			this.lblResult.TabIndex = 13;
			this.lblResult.Tag = "837";
			this.lblResult.Text = "Result";
			//
			//lblVerificationCode
			//
			this.lblVerificationCode.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblVerificationCode.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVerificationCode.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVerificationCode.Location = new System.Drawing.Point(24, 103);
			this.lblVerificationCode.Name = "lblVerificationCode";
			this.lblVerificationCode.Size = new System.Drawing.Size(83, 14);
			this.lblVerificationCode.TabIndex = 12;
			this.lblVerificationCode.Tag = "836";
			this.lblVerificationCode.Text = "Verification Code";
			//
			//lblIssuedBy
			//
			this.lblIssuedBy.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblIssuedBy.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblIssuedBy.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblIssuedBy.Location = new System.Drawing.Point(24, 72);
			this.lblIssuedBy.Name = "lblIssuedBy";
			this.lblIssuedBy.Size = new System.Drawing.Size(60, 14);
			this.lblIssuedBy.TabIndex = 11;
			this.lblIssuedBy.Tag = "835";
			this.lblIssuedBy.Text = "Issuing User";
			//
			//lblReceiptNumber
			//
			this.lblReceiptNumber.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblReceiptNumber.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblReceiptNumber.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblReceiptNumber.Location = new System.Drawing.Point(24, 43);
			this.lblReceiptNumber.Name = "lblReceiptNumber";
			this.lblReceiptNumber.Size = new System.Drawing.Size(76, 14);
			this.lblReceiptNumber.TabIndex = 10;
			this.lblReceiptNumber.Tag = "834";
			this.lblReceiptNumber.Text = "Receipt Number";
			//
			//lblDate
			//
			this.lblDate.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.lblDate.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblDate.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblDate.Location = new System.Drawing.Point(24, 18);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(22, 14);
			this.lblDate.TabIndex = 9;
			this.lblDate.Tag = "5";
			this.lblDate.Text = "Date";
			//
			//_lbl_3
			//
			this._lbl_3.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this._lbl_3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lbl_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._lbl_3.Location = new System.Drawing.Point(192, 103);
			this._lbl_3.Name = "_lbl_3";
			this._lbl_3.Size = new System.Drawing.Size(158, 14);
			this._lbl_3.TabIndex = 8;
			this._lbl_3.Tag = "833";
			this._lbl_3.Text = "Enter the 9-digit verification code";
			//
			//_lbl_2
			//
			this._lbl_2.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this._lbl_2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lbl_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._lbl_2.Location = new System.Drawing.Point(192, 66);
			this._lbl_2.Name = "_lbl_2";
			this._lbl_2.Size = new System.Drawing.Size(353, 14);
			this._lbl_2.TabIndex = 7;
						this._lbl_2.Tag = "840";
			this._lbl_2.Text = "Enter the user who issued the receipt in () after SmileLink-VERIFY-CODE:";
			//
			//_lbl_1
			//
			this._lbl_1.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this._lbl_1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lbl_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._lbl_1.Location = new System.Drawing.Point(192, 44);
			this._lbl_1.Name = "_lbl_1";
			this._lbl_1.Size = new System.Drawing.Size(224, 14);
			this._lbl_1.TabIndex = 6;
			this._lbl_1.Tag = "831";
			this._lbl_1.Text = "Enter the receipt number (from the upper right)";
			//
			//_lbl_0
			//
			this._lbl_0.Appearance.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this._lbl_0.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this._lbl_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._lbl_0.Location = new System.Drawing.Point(192, 18);
			this._lbl_0.Name = "_lbl_0";
			this._lbl_0.Size = new System.Drawing.Size(161, 14);
			this._lbl_0.TabIndex = 5;
			this._lbl_0.Tag = "832";
			this._lbl_0.Text = "Enter the date of the cash receipt";
			//
			//txtReceiptDate
			//
			this.txtReceiptDate.DateValue = null;
			this.txtReceiptDate.Location = new System.Drawing.Point(113, 12);
			this.txtReceiptDate.Name = "txtReceiptDate";
			this.txtReceiptDate.Properties.NullValuePrompt = "__/__/____";
			this.txtReceiptDate.Properties.NullValuePromptShowForEmptyValue = true;
			this.txtReceiptDate.Size = new System.Drawing.Size(67, 20);
			this.txtReceiptDate.TabIndex = 15;
			//
			//txtReceiptNumber
			//
			this.txtReceiptNumber.Location = new System.Drawing.Point(113, 41);
			this.txtReceiptNumber.Name = "txtReceiptNumber";
			this.txtReceiptNumber.Size = new System.Drawing.Size(67, 20);
			this.txtReceiptNumber.TabIndex = 16;
			//
			//txtIssuingUserID
			//
			this.txtIssuingUserID.Location = new System.Drawing.Point(113, 69);
			this.txtIssuingUserID.Name = "txtIssuingUserID";
			this.txtIssuingUserID.Size = new System.Drawing.Size(67, 20);
			this.txtIssuingUserID.TabIndex = 17;
			//
			//txtVerificationCode
			//
			this.txtVerificationCode.Location = new System.Drawing.Point(113, 100);
			this.txtVerificationCode.Name = "txtVerificationCode";
			this.txtVerificationCode.Size = new System.Drawing.Size(67, 20);
			this.txtVerificationCode.TabIndex = 18;
			this.txtVerificationCode.TextChanged += new System.EventHandler(this.txtValidationCode_Change);
			//
			//cmbOK
			//
						this.cmbOK.Image = (System.Drawing.Image)(resources.GetObject("cmbOK.Image"));
			this.cmbOK.Location = new System.Drawing.Point(388, 135);
			this.cmbOK.Name = "cmbOK";
						this.cmbOK.Size = new System.Drawing.Size(75, 23);
			this.cmbOK.TabIndex = 19;
			this.cmbOK.Text = "OK";
			this.cmbOK.Click += new System.EventHandler(this.cmbOK_Click);
			//
			//frmReceiptVerify
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(475, 168);
			this.ControlBox = false;
			this.Controls.Add(this.cmbOK);
			this.Controls.Add(this.txtVerificationCode);
			this.Controls.Add(this.txtIssuingUserID);
			this.Controls.Add(this.txtReceiptNumber);
			this.Controls.Add(this.txtReceiptDate);
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.lblVerificationCode);
			this.Controls.Add(this.lblIssuedBy);
			this.Controls.Add(this.lblReceiptNumber);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this._lbl_3);
			this.Controls.Add(this._lbl_2);
			this.Controls.Add(this._lbl_1);
			this.Controls.Add(this._lbl_0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReceiptVerify";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "1168";
			this.Text = "Cash Receipt Verification";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.txtReceiptDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReceiptNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuingUserID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVerificationCode.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.ToolTip ToolTip1;
		private DevExpress.XtraEditors.LabelControl lblResult;
		private DevExpress.XtraEditors.LabelControl lblVerificationCode;
		private DevExpress.XtraEditors.LabelControl lblIssuedBy;
		private DevExpress.XtraEditors.LabelControl lblReceiptNumber;
		private DevExpress.XtraEditors.LabelControl lblDate;
		private DevExpress.XtraEditors.LabelControl _lbl_3;
		private DevExpress.XtraEditors.LabelControl _lbl_2;
		private DevExpress.XtraEditors.LabelControl _lbl_1;
		private DevExpress.XtraEditors.LabelControl _lbl_0;
		private Controls.TextEdits.DPMSDateEdit txtReceiptDate;
		private DevExpress.XtraEditors.TextEdit txtReceiptNumber;
		private DevExpress.XtraEditors.TextEdit txtIssuingUserID;
		private DevExpress.XtraEditors.TextEdit txtVerificationCode;
		private DevExpress.XtraEditors.SimpleButton cmbOK;
	}
}
