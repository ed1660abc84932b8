namespace DPMS.UI
{
    partial class fdlgAddAppt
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
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.lbltart = new DevExpress.XtraEditors.LabelControl();
            this.cboTask = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTask = new DevExpress.XtraEditors.LabelControl();
            this.spnMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinutes = new DevExpress.XtraEditors.LabelControl();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoctor = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(12, 12);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(298, 20);
            this.lblPatient.TabIndex = 0;
            // 
            // lbltart
            // 
            this.lbltart.Location = new System.Drawing.Point(12, 43);
            this.lbltart.Name = "lbltart";
            this.lbltart.Text = "Start:";
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(110, 40);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Mask.EditMask = "g";
            this.dtStart.Size = new System.Drawing.Size(200, 20);
            this.dtStart.TabIndex = 1;
            // 
            // lblTask
            // 
            this.lblTask.Location = new System.Drawing.Point(12, 71);
            this.lblTask.Name = "lblTask";
            this.lblTask.Text = "Task:";
            // 
            // cboTask
            // 
            this.cboTask.Location = new System.Drawing.Point(110, 68);
            this.cboTask.Name = "cboTask";
            this.cboTask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTask.Size = new System.Drawing.Size(200, 20);
            this.cboTask.TabIndex = 2;
            this.cboTask.EditValueChanged += new System.EventHandler(this.cboTask_EditValueChanged);
            // 
            // lblMinutes
            // 
            this.lblMinutes.Location = new System.Drawing.Point(12, 99);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Text = "Minutes:";
            // 
            // spnMinutes
            // 
            this.spnMinutes.Location = new System.Drawing.Point(110, 96);
            this.spnMinutes.Name = "spnMinutes";
            this.spnMinutes.Size = new System.Drawing.Size(200, 20);
            this.spnMinutes.TabIndex = 3;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(12, 127);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Text = "Notes:";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(110, 124);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(200, 20);
            this.txtNotes.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            // 
            // btnDoctor
            // 
            this.btnDoctor.Location = new System.Drawing.Point(12, 160);
            this.btnDoctor.Name = "btnDoctor";
            this.btnDoctor.Size = new System.Drawing.Size(75, 23);
            this.btnDoctor.TabIndex = 7;
            this.btnDoctor.Text = "&Doctor...";
            this.btnDoctor.Click += new System.EventHandler(this.btnDoctor_Click);
            // 
            // fdlgAddAppt
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 195);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.lbltart);
            this.Controls.Add(this.cboTask);
            this.Controls.Add(this.lblTask);
            this.Controls.Add(this.spnMinutes);
            this.Controls.Add(this.lblMinutes);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDoctor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fdlgAddAppt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Appointment";
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPatient;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.LabelControl lbltart;
        private DevExpress.XtraEditors.LookUpEdit cboTask;
        private DevExpress.XtraEditors.LabelControl lblTask;
        private DevExpress.XtraEditors.SpinEdit spnMinutes;
        private DevExpress.XtraEditors.LabelControl lblMinutes;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDoctor;
    }
}
