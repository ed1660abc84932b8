namespace DPMS.UI
{
    partial class frmRTEDialog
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

        private void InitializeComponent()
        {
            this.memMessage = new DevExpress.XtraEditors.MemoEdit();
            this.lblUserMessage = new DevExpress.XtraEditors.LabelControl();
            this.memUserMessage = new DevExpress.XtraEditors.MemoEdit();
            this.memDetails = new DevExpress.XtraEditors.MemoEdit();
            this.btnDetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // memMessage
            // 
            this.memMessage.Location = new System.Drawing.Point(12, 12);
            this.memMessage.Name = "memMessage";
            this.memMessage.Properties.ReadOnly = true;
            this.memMessage.Size = new System.Drawing.Size(460, 120);
            this.memMessage.TabIndex = 0;
            // 
            // lblUserMessage
            // 
            this.lblUserMessage.Location = new System.Drawing.Point(12, 140);
            this.lblUserMessage.Name = "lblUserMessage";
            this.lblUserMessage.Size = new System.Drawing.Size(300, 13);
            this.lblUserMessage.TabIndex = 1;
            this.lblUserMessage.Text = "What were you doing when the error occurred?";
            // 
            // memUserMessage
            // 
            this.memUserMessage.Location = new System.Drawing.Point(12, 158);
            this.memUserMessage.Name = "memUserMessage";
            this.memUserMessage.Size = new System.Drawing.Size(460, 60);
            this.memUserMessage.TabIndex = 2;
            // 
            // memDetails
            // 
            this.memDetails.Location = new System.Drawing.Point(12, 257);
            this.memDetails.Name = "memDetails";
            this.memDetails.Properties.ReadOnly = true;
            this.memDetails.Size = new System.Drawing.Size(460, 160);
            this.memDetails.TabIndex = 6;
            this.memDetails.Visible = false;
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(12, 226);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(90, 23);
            this.btnDetails.TabIndex = 3;
            this.btnDetails.Text = "Details";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(316, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // frmRTEDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 429);
            this.Controls.Add(this.memMessage);
            this.Controls.Add(this.lblUserMessage);
            this.Controls.Add(this.memUserMessage);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.memDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRTEDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SmileLink Error";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit memMessage;
        private DevExpress.XtraEditors.LabelControl lblUserMessage;
        private DevExpress.XtraEditors.MemoEdit memUserMessage;
        private DevExpress.XtraEditors.MemoEdit memDetails;
        private DevExpress.XtraEditors.SimpleButton btnDetails;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
