namespace DPMS.UI
{
    partial class frmSetScheduleDayColor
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
            this.lstDays = new DevExpress.XtraEditors.ListBoxControl();
            this.clrDay = new DevExpress.XtraEditors.ColorEdit();
            this.btnSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lstDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrDay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lstDays
            // 
            this.lstDays.Location = new System.Drawing.Point(12, 12);
            this.lstDays.Name = "lstDays";
            this.lstDays.Size = new System.Drawing.Size(260, 180);
            this.lstDays.TabIndex = 0;
            this.lstDays.SelectedIndexChanged += new System.EventHandler(this.lstDays_SelectedIndexChanged);
            // 
            // clrDay
            // 
            this.clrDay.Location = new System.Drawing.Point(12, 200);
            this.clrDay.Name = "clrDay";
            this.clrDay.Size = new System.Drawing.Size(260, 20);
            this.clrDay.TabIndex = 1;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(35, 230);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "&Set";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(116, 230);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "C&lear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(197, 230);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            // 
            // frmSetScheduleDayColor
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(284, 265);
            this.Controls.Add(this.lstDays);
            this.Controls.Add(this.clrDay);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetScheduleDayColor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Day Color";
            ((System.ComponentModel.ISupportInitialize)(this.lstDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrDay.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lstDays;
        private DevExpress.XtraEditors.ColorEdit clrDay;
        private DevExpress.XtraEditors.SimpleButton btnSet;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
