using DPMS.UI.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Controls;
using DPMS.Security;

namespace DPMS.UI.Forms
{
    partial class frmDiscount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDiscount = new DevExpress.XtraEditors.GroupControl();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.loginUserControl1 = new DPMS.Security.LoginUserControl();
            this.gcInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblRemaining = new DevExpress.XtraEditors.LabelControl();
            this.lblNewBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.gcReason = new DevExpress.XtraEditors.GroupControl();
            this.aRNotesMemoEdit = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.bsDiscountTAR = new System.Windows.Forms.BindingSource();
            this.bsFinLine = new System.Windows.Forms.BindingSource();
            this.backgroundColorErrorProvider1 = new DPMS.UI.UserControls.BackgroundColorErrorProvider();
            DevExpress.XtraEditors.LabelControl lblRemainingBalance = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl lblDiscountAmount = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl lblContractBalance = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscount)).BeginInit();
            this.gcDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).BeginInit();
            this.gcInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReason)).BeginInit();
            this.gcReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aRNotesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDiscountTAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinLine)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRemainingBalance
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(lblRemainingBalance, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            lblRemainingBalance.Location = new System.Drawing.Point(14, 32);
            lblRemainingBalance.Name = "lblRemainingBalance";
            lblRemainingBalance.Size = new System.Drawing.Size(89, 13);
            lblRemainingBalance.TabIndex = 0;
            lblRemainingBalance.Text = "Remaining Balance";
            // 
            // lblDiscountAmount
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(lblDiscountAmount, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            lblDiscountAmount.Location = new System.Drawing.Point(14, 89);
            lblDiscountAmount.Name = "lblDiscountAmount";
            lblDiscountAmount.Size = new System.Drawing.Size(81, 13);
            lblDiscountAmount.TabIndex = 2;
            lblDiscountAmount.Text = "Discount Amount";
            // 
            // lblContractBalance
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(lblContractBalance, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            lblContractBalance.Location = new System.Drawing.Point(14, 147);
            lblContractBalance.Name = "lblContractBalance";
            lblContractBalance.Size = new System.Drawing.Size(61, 13);
            lblContractBalance.TabIndex = 4;
            lblContractBalance.Text = "New Balance";
            // 
            // gcDiscount
            // 
            this.gcDiscount.Controls.Add(this.cmdCancel);
            this.gcDiscount.Controls.Add(this.cmdOK);
            this.gcDiscount.Controls.Add(this.loginUserControl1);
            this.gcDiscount.Controls.Add(this.gcInfo);
            this.gcDiscount.Controls.Add(this.gcReason);
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.gcDiscount, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.gcDiscount.Location = new System.Drawing.Point(2, 2);
            this.gcDiscount.Name = "gcDiscount";
            this.gcDiscount.Size = new System.Drawing.Size(596, 224);
            this.gcDiscount.TabIndex = 0;
            this.gcDiscount.Text = "New Discount";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.cmdCancel, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.cmdCancel.Location = new System.Drawing.Point(516, 194);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(73, 23);
            this.cmdCancel.TabIndex = 12;
            this.cmdCancel.Text = "Cancel";
            // 
            // cmdOK
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.cmdOK, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.cmdOK.Location = new System.Drawing.Point(426, 194);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(74, 23);
            this.cmdOK.TabIndex = 11;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // loginUserControl1
            // 
            this.loginUserControl1.AutoSize = true;
            this.loginUserControl1.CurrentValidatedUser = null;
            this.loginUserControl1.DataBindings.Add(new System.Windows.Forms.Binding("CurrentValidatedUser", this.bsDiscountTAR, "EditingUser", true));
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.loginUserControl1, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.loginUserControl1.IsVerticalLayout = false;
            this.loginUserControl1.Location = new System.Drawing.Point(245, 171);
            this.loginUserControl1.Name = "loginUserControl1";
            this.loginUserControl1.RequireCloseOutAccess = false;
            this.loginUserControl1.ShowLabels = true;
            this.loginUserControl1.Size = new System.Drawing.Size(175, 48);
            this.loginUserControl1.TabIndex = 10;
            this.loginUserControl1.UserDeleted = null;
            this.loginUserControl1.UserID = null;
            this.loginUserControl1.UserLevel = null;
            this.loginUserControl1.ValidateMode = DPMS.Security.LoginUserControl.ValidateModeTypes.Credential;
            // 
            // gcInfo
            // 
            this.gcInfo.Controls.Add(lblRemainingBalance);
            this.gcInfo.Controls.Add(this.lblRemaining);
            this.gcInfo.Controls.Add(this.lblNewBalance);
            this.gcInfo.Controls.Add(this.lblDiscount);
            this.gcInfo.Controls.Add(lblContractBalance);
            this.gcInfo.Controls.Add(lblDiscountAmount);
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.gcInfo, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.gcInfo.Location = new System.Drawing.Point(5, 24);
            this.gcInfo.Name = "gcInfo";
            this.gcInfo.Size = new System.Drawing.Size(234, 193);
            this.gcInfo.TabIndex = 9;
            this.gcInfo.Text = "Information";
            // 
            // lblRemaining
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.lblRemaining, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.lblRemaining.Location = new System.Drawing.Point(14, 54);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(28, 13);
            this.lblRemaining.TabIndex = 1;
            this.lblRemaining.Text = "label1";
            // 
            // lblNewBalance
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.lblNewBalance, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.lblNewBalance.Location = new System.Drawing.Point(14, 168);
            this.lblNewBalance.Name = "lblNewBalance";
            this.lblNewBalance.Size = new System.Drawing.Size(28, 13);
            this.lblNewBalance.TabIndex = 5;
            this.lblNewBalance.Text = "label1";
            // 
            // lblDiscount
            // 
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.lblDiscount, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.lblDiscount.Location = new System.Drawing.Point(14, 111);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(28, 13);
            this.lblDiscount.TabIndex = 3;
            this.lblDiscount.Text = "label1";
            // 
            // gcReason
            // 
            this.gcReason.Controls.Add(this.aRNotesMemoEdit);
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.gcReason, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.gcReason.Location = new System.Drawing.Point(245, 24);
            this.gcReason.Name = "gcReason";
            this.gcReason.Size = new System.Drawing.Size(344, 139);
            this.gcReason.TabIndex = 8;
            this.gcReason.Text = "Reason for Reduction";
            // 
            // aRNotesMemoEdit
            // 
            this.aRNotesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDiscountTAR, "ARNotes", true));
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.aRNotesMemoEdit, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.aRNotesMemoEdit.Location = new System.Drawing.Point(5, 24);
            this.aRNotesMemoEdit.Name = "aRNotesMemoEdit";
            this.aRNotesMemoEdit.Size = new System.Drawing.Size(334, 106);
            this.aRNotesMemoEdit.TabIndex = 7;
            this.aRNotesMemoEdit.UseTemplates = true;
            // 
            // bsDiscountTAR
            // 
            this.bsDiscountTAR.DataSource = typeof(DPMS.Business.Financial.TAR);
            // 
            // bsFinLine
            // 
            this.bsFinLine.DataSource = typeof(DPMS.Business.Financial.Ledger.FinLine);
            // 
            // backgroundColorErrorProvider1
            // 
            this.backgroundColorErrorProvider1.ContainerControl = this;
            this.backgroundColorErrorProvider1.DataSource = this.bsDiscountTAR;
            this.backgroundColorErrorProvider1.DefaultErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.backgroundColorErrorProvider1.DefaultWarningColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(153)))));
            // 
            // frmDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 229);
            this.ControlBox = false;
            this.Controls.Add(this.gcDiscount);
            this.backgroundColorErrorProvider1.SetErrorBackColor(this, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiscount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Discount";
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscount)).EndInit();
            this.gcDiscount.ResumeLayout(false);
            this.gcDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).EndInit();
            this.gcInfo.ResumeLayout(false);
            this.gcInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReason)).EndInit();
            this.gcReason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aRNotesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDiscountTAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinLine)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl gcDiscount;
        private DevExpress.XtraEditors.LabelControl lblNewBalance;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private System.Windows.Forms.BindingSource bsDiscountTAR;
        private DevExpress.XtraEditors.LabelControl lblRemaining;
        private System.Windows.Forms.BindingSource bsFinLine;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private LoginUserControl loginUserControl1;
        private GroupControl gcInfo;
        private GroupControl gcReason;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit aRNotesMemoEdit;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider backgroundColorErrorProvider1;
    }    
}
