namespace DPMS.UI {
    partial class frmMoreEmails {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraEditors.LabelControl label4;
            DevExpress.XtraEditors.LabelControl label3;
            DevExpress.XtraEditors.LabelControl label2;
            DevExpress.XtraEditors.LabelControl label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoreEmails));
            this.emailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bsPatient = new System.Windows.Forms.BindingSource();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.otherEmailNoteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emailAddressTextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.emailAddressTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            label4 = new DevExpress.XtraEditors.LabelControl();
            label3 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            label1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otherEmailNoteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(10, 39);
            label4.Name = "lblDadEmail";
            label4.Size = new System.Drawing.Size(53, 13);
            label4.TabIndex = 1;
            label4.Text = "Dad\'s Email";
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(10, 84);
            label3.Name = "lblMomEmail";
            label3.Size = new System.Drawing.Size(56, 13);
            label3.TabIndex = 2;
            label3.Text = "Mom\'s Email";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(9, 131);
            label2.Name = "lblOtherFamily";
            label2.Size = new System.Drawing.Size(136, 13);
            label2.TabIndex = 4;
            label2.Text = "Other Family Member\'s Email";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(9, 174);
            label1.Name = "otherEmailNoteLabel";
            label1.Size = new System.Drawing.Size(140, 13);
            label1.TabIndex = 6;
            label1.Text = "Specify Other Family Member";
            // 
            // emailAddressTextEdit
            // 
            this.emailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsDadsEmail", true));
            this.emailAddressTextEdit.Location = new System.Drawing.Point(171, 36);
            this.emailAddressTextEdit.Name = "emailAddressTextEdit";
            this.emailAddressTextEdit.Size = new System.Drawing.Size(164, 20);
            this.emailAddressTextEdit.TabIndex = 2;
            // 
            // bsPatient
            // 
            this.bsPatient.DataSource = typeof(DPMS.Business.Personal.TPat);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(label1);
            this.groupControl1.Controls.Add(this.otherEmailNoteTextEdit);
            this.groupControl1.Controls.Add(label2);
            this.groupControl1.Controls.Add(this.emailAddressTextEdit2);
            this.groupControl1.Controls.Add(label3);
            this.groupControl1.Controls.Add(this.emailAddressTextEdit1);
            this.groupControl1.Controls.Add(this.emailAddressTextEdit);
            this.groupControl1.Controls.Add(label4);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(350, 230);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Patient";
            // 
            // otherEmailNoteTextEdit
            // 
            this.otherEmailNoteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsOtherFamEmailNote", true));
            this.otherEmailNoteTextEdit.Location = new System.Drawing.Point(171, 171);
            this.otherEmailNoteTextEdit.Name = "otherEmailNoteTextEdit";
            this.otherEmailNoteTextEdit.Size = new System.Drawing.Size(164, 20);
            this.otherEmailNoteTextEdit.TabIndex = 7;
            // 
            // emailAddressTextEdit2
            // 
            this.emailAddressTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsOtherFamEmail", true));
            this.emailAddressTextEdit2.Location = new System.Drawing.Point(171, 128);
            this.emailAddressTextEdit2.Name = "emailAddressTextEdit2";
            this.emailAddressTextEdit2.Size = new System.Drawing.Size(164, 20);
            this.emailAddressTextEdit2.TabIndex = 5;
            // 
            // emailAddressTextEdit1
            // 
            this.emailAddressTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsMomsEmail", true));
            this.emailAddressTextEdit1.Location = new System.Drawing.Point(171, 81);
            this.emailAddressTextEdit1.Name = "emailAddressTextEdit1";
            this.emailAddressTextEdit1.Size = new System.Drawing.Size(164, 20);
            this.emailAddressTextEdit1.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(142, 256);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            // 
            // frmMoreEmails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 291);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoreEmails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "More Email Addresses";
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otherEmailNoteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressTextEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsPatient;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit otherEmailNoteTextEdit;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit2;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
