namespace DPMS.UI
{
    partial class frmInsModifyPolicy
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsModifyPolicy));
            this.xtcInsModifyPolicy = new DevExpress.XtraTab.XtraTabControl();
            this.tabTerminate = new DevExpress.XtraTab.XtraTabPage();
            this.txtTerminationDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.bsModifyPolicy = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherReason = new DevExpress.XtraEditors.LabelControl();
            this.cboReason = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOtherReason = new DevExpress.XtraEditors.TextEdit();
            this.tabReinstate = new DevExpress.XtraTab.XtraTabPage();
            this.txtReinstateDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabDelete = new DevExpress.XtraTab.XtraTabPage();
            this.lblDelete = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ucLogin = new DPMS.Security.LoginUserControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtcInsModifyPolicy)).BeginInit();
            this.xtcInsModifyPolicy.SuspendLayout();
            this.tabTerminate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsModifyPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherReason.Properties)).BeginInit();
            this.tabReinstate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReinstateDate.Properties)).BeginInit();
            this.tabDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcInsModifyPolicy
            // 
            this.xtcInsModifyPolicy.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtcInsModifyPolicy.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtcInsModifyPolicy.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtcInsModifyPolicy.Location = new System.Drawing.Point(0, 0);
            this.xtcInsModifyPolicy.Name = "xtcInsModifyPolicy";
            this.xtcInsModifyPolicy.SelectedTabPage = this.tabTerminate;
            this.xtcInsModifyPolicy.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtcInsModifyPolicy.Size = new System.Drawing.Size(444, 114);
            this.xtcInsModifyPolicy.TabIndex = 0;
            this.xtcInsModifyPolicy.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabTerminate,
            this.tabReinstate,
            this.tabDelete});
            // 
            // tabTerminate
            // 
            this.tabTerminate.Controls.Add(this.txtTerminationDate);
            this.tabTerminate.Controls.Add(this.labelControl1);
            this.tabTerminate.Controls.Add(this.lblOtherReason);
            this.tabTerminate.Controls.Add(this.cboReason);
            this.tabTerminate.Controls.Add(this.labelControl2);
            this.tabTerminate.Controls.Add(this.txtOtherReason);
            this.tabTerminate.Name = "tabTerminate";
            this.tabTerminate.Size = new System.Drawing.Size(376, 108);
            this.tabTerminate.Text = "Terminate";
            // 
            // txtTerminationDate
            // 
            this.txtTerminationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyPolicy, "TerminationDate", true));
            this.txtTerminationDate.DateValue = new System.Nullable<System.DateTime>();
            this.txtTerminationDate.Location = new System.Drawing.Point(86, 11);
            this.txtTerminationDate.Name = "txtTerminationDate";
            this.txtTerminationDate.Properties.NullValuePrompt = "__/__/____";
            this.txtTerminationDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTerminationDate.Size = new System.Drawing.Size(100, 20);
            this.txtTerminationDate.TabIndex = 0;
            // 
            // bsModifyPolicy
            // 
            this.bsModifyPolicy.DataSource = typeof(DPMS.Business.Insurance.IModifyPolicyInfo);
            this.bsModifyPolicy.CurrentItemChanged += new System.EventHandler(this.bsModifyPolicy_CurrentItemChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "Effective Date";
            // 
            // lblOtherReason
            // 
            this.lblOtherReason.Location = new System.Drawing.Point(16, 66);
            this.lblOtherReason.Name = "lblOtherReason";
            this.lblOtherReason.Size = new System.Drawing.Size(67, 13);
            this.lblOtherReason.TabIndex = 25;
            this.lblOtherReason.Text = "Other Reason";
            this.lblOtherReason.Visible = false;
            // 
            // cboReason
            // 
            this.cboReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyPolicy, "ReasonID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboReason.Location = new System.Drawing.Point(86, 37);
            this.cboReason.Name = "cboReason";
            this.cboReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReason.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Reason", "Reason")});
            this.cboReason.Properties.DisplayMember = "Reason";
            this.cboReason.Properties.NullText = "";
            this.cboReason.Properties.ValueMember = "ReasonID";
            this.cboReason.Size = new System.Drawing.Size(200, 20);
            this.cboReason.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(44, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "Reason";
            // 
            // txtOtherReason
            // 
            this.txtOtherReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyPolicy, "OtherReason", true));
            this.txtOtherReason.Location = new System.Drawing.Point(86, 63);
            this.txtOtherReason.Name = "txtOtherReason";
            this.txtOtherReason.Size = new System.Drawing.Size(200, 20);
            this.txtOtherReason.TabIndex = 2;
            this.txtOtherReason.Visible = false;
            // 
            // tabReinstate
            // 
            this.tabReinstate.Controls.Add(this.txtReinstateDate);
            this.tabReinstate.Controls.Add(this.labelControl3);
            this.tabReinstate.Name = "tabReinstate";
            this.tabReinstate.Size = new System.Drawing.Size(376, 108);
            this.tabReinstate.Text = "Reinstate";
            // 
            // txtReinstateDate
            // 
            this.txtReinstateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyPolicy, "ReinstateDate", true));
            this.txtReinstateDate.DateValue = new System.Nullable<System.DateTime>();
            this.txtReinstateDate.Location = new System.Drawing.Point(86, 8);
            this.txtReinstateDate.Name = "txtReinstateDate";
            this.txtReinstateDate.Properties.NullValuePrompt = "__/__/____";
            this.txtReinstateDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtReinstateDate.Size = new System.Drawing.Size(100, 20);
            this.txtReinstateDate.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Effective Date";
            // 
            // tabDelete
            // 
            this.tabDelete.Controls.Add(this.lblDelete);
            this.tabDelete.Name = "tabDelete";
            this.tabDelete.Size = new System.Drawing.Size(376, 108);
            this.tabDelete.Text = "Delete";
            // 
            // lblDelete
            // 
            this.lblDelete.Location = new System.Drawing.Point(11, 11);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(289, 13);
            this.lblDelete.TabIndex = 0;
            this.lblDelete.Text = "Please log in with your security account to delete this policy.";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ucLogin);
            this.groupControl1.Location = new System.Drawing.Point(12, 120);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(184, 77);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Security";
            // 
            // ucLogin
            // 
            this.ucLogin.AutoSize = true;
            this.ucLogin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucLogin.CurrentValidatedUser = null;
            this.ucLogin.IsVerticalLayout = false;
            this.ucLogin.Location = new System.Drawing.Point(5, 22);
            this.ucLogin.Name = "ucLogin";
            this.ucLogin.RequireCloseOutAccess = false;
            this.ucLogin.ShowLabels = true;
            this.ucLogin.Size = new System.Drawing.Size(175, 48);
            this.ucLogin.TabIndex = 0;
            this.ucLogin.UserDeleted = null;
            this.ucLogin.UserID = null;
            this.ucLogin.UserLevel = null;
            this.ucLogin.ValidateMode = DPMS.Security.LoginUserControl.ValidateModeTypes.PasswordOnly;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(357, 174);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(276, 174);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmInsModifyPolicy
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 207);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.xtcInsModifyPolicy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmInsModifyPolicy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modify Policy";
            this.Load += new System.EventHandler(this.frmInsModifyPolicy_Load);
            this.Shown += new System.EventHandler(this.frmInsModifyPolicy_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtcInsModifyPolicy)).EndInit();
            this.xtcInsModifyPolicy.ResumeLayout(false);
            this.tabTerminate.ResumeLayout(false);
            this.tabTerminate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsModifyPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherReason.Properties)).EndInit();
            this.tabReinstate.ResumeLayout(false);
            this.tabReinstate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReinstateDate.Properties)).EndInit();
            this.tabDelete.ResumeLayout(false);
            this.tabDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcInsModifyPolicy;
        private DevExpress.XtraTab.XtraTabPage tabTerminate;
        private DevExpress.XtraTab.XtraTabPage tabReinstate;
        private DevExpress.XtraEditors.LabelControl lblOtherReason;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtOtherReason;
        private DevExpress.XtraEditors.LookUpEdit cboReason;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tabDelete;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DPMS.Security.LoginUserControl ucLogin;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblDelete;
        private Controls.TextEdits.DPMSDateEdit txtTerminationDate;
        private Controls.TextEdits.DPMSDateEdit txtReinstateDate;
        private System.Windows.Forms.BindingSource bsModifyPolicy;

    }
}
