namespace DPMS.UI
{
    partial class frmSetupApptCancel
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
            this.tabSetup = new DevExpress.XtraTab.XtraTabControl();
            this.tabSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabReasons = new DevExpress.XtraTab.XtraTabPage();
            this.lblFee = new DevExpress.XtraEditors.LabelControl();
            this.spnFee = new DevExpress.XtraEditors.SpinEdit();
            this.chkAutoFee = new DevExpress.XtraEditors.CheckEdit();
            this.chkRequireReason = new DevExpress.XtraEditors.CheckEdit();
            this.chkReasons = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtNewReason = new DevExpress.XtraEditors.TextEdit();
            this.btnAddReason = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).BeginInit();
            this.tabSetup.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tabReasons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReasons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSetup
            // 
            this.tabSetup.Location = new System.Drawing.Point(12, 12);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.Size = new System.Drawing.Size(320, 240);
            this.tabSetup.TabPages.Add(this.tabSettings);
            this.tabSetup.TabPages.Add(this.tabReasons);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.lblFee);
            this.tabSettings.Controls.Add(this.spnFee);
            this.tabSettings.Controls.Add(this.chkAutoFee);
            this.tabSettings.Controls.Add(this.chkRequireReason);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Text = "Settings";
            // 
            // lblFee
            // 
            this.lblFee.Location = new System.Drawing.Point(10, 15);
            this.lblFee.Name = "lblFee";
            this.lblFee.Text = "Cancellation fee:";
            // 
            // spnFee
            // 
            this.spnFee.Location = new System.Drawing.Point(120, 12);
            this.spnFee.Name = "spnFee";
            this.spnFee.Size = new System.Drawing.Size(100, 20);
            this.spnFee.TabIndex = 0;
            // 
            // chkAutoFee
            // 
            this.chkAutoFee.Location = new System.Drawing.Point(10, 42);
            this.chkAutoFee.Name = "chkAutoFee";
            this.chkAutoFee.Size = new System.Drawing.Size(280, 20);
            this.chkAutoFee.TabIndex = 1;
            this.chkAutoFee.Text = "Charge the fee automatically";
            // 
            // chkRequireReason
            // 
            this.chkRequireReason.Location = new System.Drawing.Point(10, 68);
            this.chkRequireReason.Name = "chkRequireReason";
            this.chkRequireReason.Size = new System.Drawing.Size(280, 20);
            this.chkRequireReason.TabIndex = 2;
            this.chkRequireReason.Text = "Ask for a cancellation reason";
            // 
            // tabReasons
            // 
            this.tabReasons.Controls.Add(this.chkReasons);
            this.tabReasons.Controls.Add(this.txtNewReason);
            this.tabReasons.Controls.Add(this.btnAddReason);
            this.tabReasons.Name = "tabReasons";
            this.tabReasons.Text = "Reasons";
            // 
            // chkReasons
            // 
            this.chkReasons.CheckOnClick = true;
            this.chkReasons.Location = new System.Drawing.Point(10, 10);
            this.chkReasons.Name = "chkReasons";
            this.chkReasons.Size = new System.Drawing.Size(290, 150);
            this.chkReasons.TabIndex = 0;
            // 
            // txtNewReason
            // 
            this.txtNewReason.Location = new System.Drawing.Point(10, 170);
            this.txtNewReason.Name = "txtNewReason";
            this.txtNewReason.Size = new System.Drawing.Size(209, 20);
            this.txtNewReason.TabIndex = 1;
            // 
            // btnAddReason
            // 
            this.btnAddReason.Location = new System.Drawing.Point(225, 168);
            this.btnAddReason.Name = "btnAddReason";
            this.btnAddReason.Size = new System.Drawing.Size(75, 23);
            this.btnAddReason.TabIndex = 2;
            this.btnAddReason.Text = "&Add";
            this.btnAddReason.Click += new System.EventHandler(this.btnAddReason_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(176, 262);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(257, 262);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Close";
            // 
            // frmSetupApptCancel
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 297);
            this.Controls.Add(this.tabSetup);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupApptCancel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Appointment Cancellation Setup";
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).EndInit();
            this.tabSetup.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabReasons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReasons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewReason.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabSetup;
        private DevExpress.XtraTab.XtraTabPage tabSettings;
        private DevExpress.XtraTab.XtraTabPage tabReasons;
        private DevExpress.XtraEditors.LabelControl lblFee;
        private DevExpress.XtraEditors.SpinEdit spnFee;
        private DevExpress.XtraEditors.CheckEdit chkAutoFee;
        private DevExpress.XtraEditors.CheckEdit chkRequireReason;
        private DevExpress.XtraEditors.CheckedListBoxControl chkReasons;
        private DevExpress.XtraEditors.TextEdit txtNewReason;
        private DevExpress.XtraEditors.SimpleButton btnAddReason;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
