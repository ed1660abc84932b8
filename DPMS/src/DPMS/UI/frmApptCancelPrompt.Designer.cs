using DevExpress.XtraEditors;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DPMS.Business.Schedule.Actions;

namespace DPMS.UI
{
    partial class frmApptCancelPrompt
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        public System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbFees;
        private System.Windows.Forms.RadioButton rbWaive;
        private System.Windows.Forms.RadioButton rbCharge;
        private LabelControl lblFeel;
        private System.Windows.Forms.Button btnNewReason;
        private System.Windows.Forms.ComboBox cboReasons;
        private LabelControl lblReason;
        private DPMS.Controls.LabelControl.MoneyLabel lblFee;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbFees = new System.Windows.Forms.GroupBox();
            this.lblFee = new DPMS.Controls.LabelControl.MoneyLabel();
            this.rbWaive = new System.Windows.Forms.RadioButton();
            this.rbCharge = new System.Windows.Forms.RadioButton();
            this.lblFeel = new DevExpress.XtraEditors.LabelControl();
            this.btnNewReason = new System.Windows.Forms.Button();
            this.cboReasons = new System.Windows.Forms.ComboBox();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.gbFees.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Location = new System.Drawing.Point(220, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(73, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(220, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOK.Size = new System.Drawing.Size(73, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbFees
            // 
            this.gbFees.BackColor = System.Drawing.Color.Transparent;
            this.gbFees.Controls.Add(this.lblFee);
            this.gbFees.Controls.Add(this.rbWaive);
            this.gbFees.Controls.Add(this.rbCharge);
            this.gbFees.Controls.Add(this.lblFeel);
            this.gbFees.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFees.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbFees.Location = new System.Drawing.Point(4, 48);
            this.gbFees.Name = "gbFees";
            this.gbFees.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbFees.Size = new System.Drawing.Size(209, 101);
            this.gbFees.TabIndex = 3;
            this.gbFees.TabStop = false;
            this.gbFees.Text = "Cancellation Fees";
            // 
            // lblFee
            // 
            this.lblFee.Location = new System.Drawing.Point(55, 24);
            this.lblFee.MoneyValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(28, 13);
            this.lblFee.TabIndex = 7;
            this.lblFee.Text = "$0.00";
            // 
            // rbWaive
            // 
            this.rbWaive.BackColor = System.Drawing.Color.Transparent;
            this.rbWaive.Checked = true;
            this.rbWaive.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbWaive.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbWaive.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbWaive.Location = new System.Drawing.Point(120, 52);
            this.rbWaive.Name = "rbWaive";
            this.rbWaive.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbWaive.Size = new System.Drawing.Size(81, 29);
            this.rbWaive.TabIndex = 6;
            this.rbWaive.TabStop = true;
            this.rbWaive.Tag = "131";
            this.rbWaive.Text = "Waive";
            this.rbWaive.UseVisualStyleBackColor = false;
            // 
            // rbCharge
            // 
            this.rbCharge.BackColor = System.Drawing.Color.Transparent;
            this.rbCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.rbCharge.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCharge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbCharge.Location = new System.Drawing.Point(16, 52);
            this.rbCharge.Name = "rbCharge";
            this.rbCharge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbCharge.Size = new System.Drawing.Size(97, 29);
            this.rbCharge.TabIndex = 5;
            this.rbCharge.TabStop = true;
            this.rbCharge.Tag = "485";
            this.rbCharge.Text = "Charge";
            this.rbCharge.UseVisualStyleBackColor = false;
            // 
            // lblFeel
            // 
            this.lblFeel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFeel.Appearance.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeel.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFeel.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblFeel.Location = new System.Drawing.Point(16, 24);
            this.lblFeel.Name = "lblFeel";
            this.lblFeel.Size = new System.Drawing.Size(21, 14);
            this.lblFeel.TabIndex = 4;
            this.lblFeel.Tag = "2677";
            this.lblFeel.Text = "Fee:";
            // 
            // btnNewReason
            // 
            this.btnNewReason.BackColor = System.Drawing.SystemColors.Control;
            this.btnNewReason.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNewReason.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewReason.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNewReason.Location = new System.Drawing.Point(220, 18);
            this.btnNewReason.Name = "btnNewReason";
            this.btnNewReason.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnNewReason.Size = new System.Drawing.Size(73, 25);
            this.btnNewReason.TabIndex = 2;
            this.btnNewReason.Text = "Add Reason";
            this.btnNewReason.UseVisualStyleBackColor = false;
            this.btnNewReason.Click += new System.EventHandler(this.cmdNewReason_Click);
            // 
            // cboReasons
            // 
            this.cboReasons.BackColor = System.Drawing.SystemColors.Window;
            this.cboReasons.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboReasons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReasons.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReasons.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReasons.Location = new System.Drawing.Point(4, 20);
            this.cboReasons.Name = "cboReasons";
            this.cboReasons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboReasons.Size = new System.Drawing.Size(209, 22);
            this.cboReasons.TabIndex = 1;
            this.cboReasons.SelectedIndexChanged += new System.EventHandler(this.cboReasons_Click);
            // 
            // lblReason
            // 
            this.lblReason.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Appearance.Font = new System.Drawing.Font("Arial", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReason.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblReason.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblReason.Location = new System.Drawing.Point(4, 4);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(118, 14);
            this.lblReason.TabIndex = 0;
            this.lblReason.Tag = "3051";
            this.lblReason.Text = "Reason for Cancellation:";
            // 
            // frmApptCancelPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(303, 156);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbFees);
            this.Controls.Add(this.btnNewReason);
            this.Controls.Add(this.cboReasons);
            this.Controls.Add(this.lblReason);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApptCancelPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "923";
            this.Text = "Cancel Appointment";
            this.gbFees.ResumeLayout(false);
            this.gbFees.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
