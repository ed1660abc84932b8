namespace DPMS.UI
{
    partial class frmChangeTask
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
            this.cboTask = new DevExpress.XtraEditors.LookUpEdit();
            this.spnMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(12, 12);
            this.lblPatient.Name = "lblPatient";
            // 
            // cboTask
            // 
            this.cboTask.Location = new System.Drawing.Point(12, 34);
            this.cboTask.Name = "cboTask";
            this.cboTask.Size = new System.Drawing.Size(200, 20);
            this.cboTask.TabIndex = 0;
            this.cboTask.EditValueChanged += new System.EventHandler(this.cboTask_EditValueChanged);
            // 
            // spnMinutes
            // 
            this.spnMinutes.Location = new System.Drawing.Point(218, 34);
            this.spnMinutes.Name = "spnMinutes";
            this.spnMinutes.Size = new System.Drawing.Size(54, 20);
            this.spnMinutes.TabIndex = 1;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(12, 62);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(260, 80);
            this.txtNotes.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 152);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            // 
            // frmChangeTask
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 187);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.cboTask);
            this.Controls.Add(this.spnMinutes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Task";
            ((System.ComponentModel.ISupportInitialize)(this.cboTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPatient;
        private DevExpress.XtraEditors.LookUpEdit cboTask;
        private DevExpress.XtraEditors.SpinEdit spnMinutes;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
