namespace DPMS.UI
{
    partial class frmHasFutureAppt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblPatient = new DevExpress.XtraEditors.LabelControl();
            this.lstAppts = new DevExpress.XtraEditors.ListBoxControl();
            this.btnContinue = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelAppt = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstAppts)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(12, 12);
            this.lblPatient.Name = "lblPatient";
            // 
            // lstAppts
            // 
            this.lstAppts.Location = new System.Drawing.Point(12, 32);
            this.lstAppts.Name = "lstAppts";
            this.lstAppts.Size = new System.Drawing.Size(360, 160);
            this.lstAppts.TabIndex = 0;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(12, 202);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(110, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "C&ontinue Booking";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnCancelAppt
            // 
            this.btnCancelAppt.Location = new System.Drawing.Point(137, 202);
            this.btnCancelAppt.Name = "btnCancelAppt";
            this.btnCancelAppt.Size = new System.Drawing.Size(110, 23);
            this.btnCancelAppt.TabIndex = 2;
            this.btnCancelAppt.Text = "Cancel &Appointment";
            this.btnCancelAppt.Click += new System.EventHandler(this.btnCancelAppt_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(262, 202);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmHasFutureAppt
            // 
            this.ClientSize = new System.Drawing.Size(384, 237);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.lstAppts);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnCancelAppt);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHasFutureAppt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Future Appointments";
            ((System.ComponentModel.ISupportInitialize)(this.lstAppts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPatient;
        private DevExpress.XtraEditors.ListBoxControl lstAppts;
        private DevExpress.XtraEditors.SimpleButton btnContinue;
        private DevExpress.XtraEditors.SimpleButton btnCancelAppt;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
