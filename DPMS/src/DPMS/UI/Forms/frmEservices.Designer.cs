namespace DPMS.UI.Forms
{
    partial class frmEservices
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEservices));
            this.chkOptions = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btProcess = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatement = new DevExpress.XtraEditors.LabelControl();
            this.lblClaims = new DevExpress.XtraEditors.LabelControl();
            this.lblRecallPostcard = new DevExpress.XtraEditors.LabelControl();
            this.lblRRS = new DevExpress.XtraEditors.LabelControl();
            this.lblRecallEmail = new DevExpress.XtraEditors.LabelControl();
            this.btnUnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblDone = new DevExpress.XtraEditors.LabelControl();
            this.lblProcess = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // chkOptions
            // 
            this.chkOptions.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chkOptions.Appearance.Options.UseBackColor = true;
            this.chkOptions.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Statements", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Claims", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Recall Postcard", System.Windows.Forms.CheckState.Checked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "RRS", System.Windows.Forms.CheckState.Checked)});
            this.chkOptions.Location = new System.Drawing.Point(12, 22);
            this.chkOptions.Name = "chkOptions";
            this.chkOptions.Size = new System.Drawing.Size(296, 98);
            this.chkOptions.TabIndex = 0;
            // 
            // btProcess
            // 
            this.btProcess.Image = ((System.Drawing.Image)(resources.GetObject("btProcess.Image")));
            this.btProcess.Location = new System.Drawing.Point(86, 233);
            this.btProcess.Name = "btProcess";
            this.btProcess.Size = new System.Drawing.Size(75, 23);
            this.btProcess.TabIndex = 1;
            this.btProcess.Text = "Process";
            this.btProcess.Click += new System.EventHandler(this.btProcess_Click);
            // 
            // lblStatement
            // 
            this.lblStatement.Location = new System.Drawing.Point(22, 168);
            this.lblStatement.Name = "lblStatement";
            this.lblStatement.Size = new System.Drawing.Size(63, 13);
            this.lblStatement.TabIndex = 2;
            this.lblStatement.Text = "Statement: 0";
            // 
            // lblClaims
            // 
            this.lblClaims.Location = new System.Drawing.Point(22, 187);
            this.lblClaims.Name = "lblClaims";
            this.lblClaims.Size = new System.Drawing.Size(38, 13);
            this.lblClaims.TabIndex = 3;
            this.lblClaims.Text = "Claim: 0";
            // 
            // lblRecallPostcard
            // 
            this.lblRecallPostcard.Location = new System.Drawing.Point(130, 168);
            this.lblRecallPostcard.Name = "lblRecallPostcard";
            this.lblRecallPostcard.Size = new System.Drawing.Size(88, 13);
            this.lblRecallPostcard.TabIndex = 4;
            this.lblRecallPostcard.Text = "Recall PostCard: 0";
            // 
            // lblRRS
            // 
            this.lblRRS.Location = new System.Drawing.Point(256, 168);
            this.lblRRS.Name = "lblRRS";
            this.lblRRS.Size = new System.Drawing.Size(33, 13);
            this.lblRRS.TabIndex = 5;
            this.lblRRS.Text = "RRS: 0";
            // 
            // lblRecallEmail
            // 
            this.lblRecallEmail.Location = new System.Drawing.Point(130, 187);
            this.lblRecallEmail.Name = "lblRecallEmail";
            this.lblRecallEmail.Size = new System.Drawing.Size(68, 13);
            this.lblRecallEmail.TabIndex = 6;
            this.lblRecallEmail.Text = "Recall Email: 0";
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(12, 126);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnUnSelectAll.TabIndex = 7;
            this.btnUnSelectAll.Text = "Unselect All";
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btClose
            // 
            this.btClose.Image = ((System.Drawing.Image)(resources.GetObject("btClose.Image")));
            this.btClose.Location = new System.Drawing.Point(167, 233);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 8;
            this.btClose.Text = "Close";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // lblDone
            // 
            this.lblDone.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDone.Location = new System.Drawing.Point(146, 275);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(0, 13);
            this.lblDone.TabIndex = 9;
            // 
            // lblProcess
            // 
            this.lblProcess.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProcess.Location = new System.Drawing.Point(7, 279);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(78, 13);
            this.lblProcess.TabIndex = 10;
            this.lblProcess.Text = "Processing ......";
            this.lblProcess.Visible = false;
            // 
            // frmEservices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 298);
            this.Controls.Add(this.lblProcess);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btnUnSelectAll);
            this.Controls.Add(this.lblRecallEmail);
            this.Controls.Add(this.lblRRS);
            this.Controls.Add(this.lblRecallPostcard);
            this.Controls.Add(this.lblClaims);
            this.Controls.Add(this.lblStatement);
            this.Controls.Add(this.btProcess);
            this.Controls.Add(this.chkOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmEservices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transfering Eservices";
            ((System.ComponentModel.ISupportInitialize)(this.chkOptions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckedListBoxControl chkOptions;
        private DevExpress.XtraEditors.SimpleButton btProcess;
        private DevExpress.XtraEditors.LabelControl lblStatement;
        private DevExpress.XtraEditors.LabelControl lblClaims;
        private DevExpress.XtraEditors.LabelControl lblRecallPostcard;
        private DevExpress.XtraEditors.LabelControl lblRRS;
        private DevExpress.XtraEditors.LabelControl lblRecallEmail;
        private DevExpress.XtraEditors.SimpleButton btnUnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btClose;
        private DevExpress.XtraEditors.LabelControl lblDone;
        private DevExpress.XtraEditors.LabelControl lblProcess;
    }
}
