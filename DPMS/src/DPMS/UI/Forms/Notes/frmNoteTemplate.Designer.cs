namespace DPMS.UI.Forms.Notes
{
    partial class frmNoteTemplate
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
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.locNoteTemplate = new DevExpress.XtraLayout.LayoutControl();
            this.logNoteTemplate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locNoteTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logNoteTemplate)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(12, 12);
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(522, 96);
            this.txtNote.TabIndex = 1;
            this.txtNote.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(540, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(540, 43);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // locNoteTemplate
            // 
            this.locNoteTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locNoteTemplate.Location = new System.Drawing.Point(0, 0);
            this.locNoteTemplate.Name = "locNoteTemplate";
            this.locNoteTemplate.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(432, 158, 250, 350);
            this.locNoteTemplate.Root = this.logNoteTemplate;
            this.locNoteTemplate.Size = new System.Drawing.Size(627, 0);
            this.locNoteTemplate.TabIndex = 4;
            this.locNoteTemplate.Text = "layoutControl1";
            // 
            // logNoteTemplate
            // 
            this.logNoteTemplate.CustomizationFormText = "logNoteTemplate";
            this.logNoteTemplate.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.logNoteTemplate.GroupBordersVisible = false;
            this.logNoteTemplate.Name = "logNoteTemplate";
            this.logNoteTemplate.Size = new System.Drawing.Size(610, 20);
            this.logNoteTemplate.TextVisible = false;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.locNoteTemplate);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 114);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(627, 0);
            this.xtraScrollableControl1.TabIndex = 5;
            // 
            // frmNoteTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(619, 118);
            this.ControlBox = false;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmNoteTemplate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Note";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmNoteTemplate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locNoteTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logNoteTemplate)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl locNoteTemplate;
        private DevExpress.XtraLayout.LayoutControlGroup logNoteTemplate;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
    }
}
