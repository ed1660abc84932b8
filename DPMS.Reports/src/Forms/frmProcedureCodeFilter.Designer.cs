namespace DPMS.Reports.Forms
{
    partial class frmProcedureCodeFilter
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbDoNotInclude = new DevExpress.XtraEditors.ListBoxControl();
            this.procCodeInfoAvailable = new System.Windows.Forms.BindingSource(this.components);
            this.lbInclude = new DevExpress.XtraEditors.ListBoxControl();
            this.procCodeInfoSelected = new System.Windows.Forms.BindingSource(this.components);
            this.butSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.butDeSelect = new DevExpress.XtraEditors.SimpleButton();
            this.butSelect = new DevExpress.XtraEditors.SimpleButton();
            this.butDeSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.butDone = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lbDoNotInclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procCodeInfoAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbInclude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procCodeInfoSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDoNotInclude
            // 
            this.lbDoNotInclude.DataSource = this.procCodeInfoAvailable;
            this.lbDoNotInclude.DisplayMember = "CodeAndADADesc";
            this.lbDoNotInclude.Location = new System.Drawing.Point(12, 12);
            this.lbDoNotInclude.Name = "lbDoNotInclude";
            this.lbDoNotInclude.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbDoNotInclude.Size = new System.Drawing.Size(210, 330);
            this.lbDoNotInclude.TabIndex = 0;
            // 
            // procCodeInfoAvailable
            // 
            this.procCodeInfoAvailable.DataSource = typeof(DPMS.Business.Insurance.Entities.InsProcCodeInfo);
            this.procCodeInfoAvailable.Sort = "";
            // 
            // lbInclude
            // 
            this.lbInclude.DataSource = this.procCodeInfoSelected;
            this.lbInclude.DisplayMember = "CodeAndADADesc";
            this.lbInclude.Location = new System.Drawing.Point(375, 12);
            this.lbInclude.Name = "lbInclude";
            this.lbInclude.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbInclude.Size = new System.Drawing.Size(217, 330);
            this.lbInclude.TabIndex = 1;
            // 
            // procCodeInfoSelected
            // 
            this.procCodeInfoSelected.DataSource = typeof(DPMS.Business.Insurance.Entities.InsProcCodeInfo);
            this.procCodeInfoSelected.Sort = "";
            // 
            // butSelectAll
            // 
            this.butSelectAll.Location = new System.Drawing.Point(258, 42);
            this.butSelectAll.Name = "butSelectAll";
            this.butSelectAll.Size = new System.Drawing.Size(75, 23);
            this.butSelectAll.TabIndex = 2;
            this.butSelectAll.Text = "=>";
            this.butSelectAll.Click += new System.EventHandler(this.butSelectAll_Click);
            // 
            // butDeSelect
            // 
            this.butDeSelect.Location = new System.Drawing.Point(258, 139);
            this.butDeSelect.Name = "butDeSelect";
            this.butDeSelect.Size = new System.Drawing.Size(75, 23);
            this.butDeSelect.TabIndex = 3;
            this.butDeSelect.Text = "<-";
            this.butDeSelect.Click += new System.EventHandler(this.butDeSelect_Click);
            // 
            // butSelect
            // 
            this.butSelect.Location = new System.Drawing.Point(258, 88);
            this.butSelect.Name = "butSelect";
            this.butSelect.Size = new System.Drawing.Size(75, 23);
            this.butSelect.TabIndex = 4;
            this.butSelect.Text = "->";
            this.butSelect.Click += new System.EventHandler(this.butSelect_Click);
            // 
            // butDeSelectAll
            // 
            this.butDeSelectAll.Location = new System.Drawing.Point(258, 186);
            this.butDeSelectAll.Name = "butDeSelectAll";
            this.butDeSelectAll.Size = new System.Drawing.Size(75, 23);
            this.butDeSelectAll.TabIndex = 5;
            this.butDeSelectAll.Text = "<=";
            this.butDeSelectAll.Click += new System.EventHandler(this.butDeSelectAll_Click);
            // 
            // butDone
            // 
            this.butDone.Location = new System.Drawing.Point(258, 227);
            this.butDone.Name = "butDone";
            this.butDone.Size = new System.Drawing.Size(75, 23);
            this.butDone.TabIndex = 6;
            this.butDone.Text = "Done";
            this.butDone.Click += new System.EventHandler(this.butDone_Click);
            // 
            // frmProcedureCodeFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 384);
            this.Controls.Add(this.butDone);
            this.Controls.Add(this.butDeSelectAll);
            this.Controls.Add(this.butSelect);
            this.Controls.Add(this.butDeSelect);
            this.Controls.Add(this.butSelectAll);
            this.Controls.Add(this.lbInclude);
            this.Controls.Add(this.lbDoNotInclude);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcedureCodeFilter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Procedure Code Filter";
            ((System.ComponentModel.ISupportInitialize)(this.lbDoNotInclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procCodeInfoAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbInclude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procCodeInfoSelected)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl lbDoNotInclude;
        private DevExpress.XtraEditors.ListBoxControl lbInclude;
        private DevExpress.XtraEditors.SimpleButton butSelectAll;
        private DevExpress.XtraEditors.SimpleButton butDeSelect;
        private DevExpress.XtraEditors.SimpleButton butSelect;
        private DevExpress.XtraEditors.SimpleButton butDeSelectAll;
        private DevExpress.XtraEditors.SimpleButton butDone;
        private System.Windows.Forms.BindingSource procCodeInfoAvailable;
        private System.Windows.Forms.BindingSource procCodeInfoSelected;
    }
}
