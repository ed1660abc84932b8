namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintThemeSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintThemeSettings));
            this.grpThemeSettings = new DevExpress.XtraEditors.GroupControl();
            this.btnSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCurrentUser = new DevExpress.XtraEditors.PanelControl();
            this.grpCurrentUserSample = new DevExpress.XtraEditors.GroupControl();
            this.txtCurrentUserSample = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentUserSample = new DevExpress.XtraEditors.LabelControl();
            this.chkCurrentUserSample = new DevExpress.XtraEditors.CheckEdit();
            this.rdoCurrentUserSample = new DevExpress.XtraEditors.RadioGroup();
            this.grpCurrentUser = new DevExpress.XtraEditors.GroupControl();
            this.cboCurrentUserTheme = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCurrentUserRemoveTheme = new DevExpress.XtraEditors.SimpleButton();
            this.btnCurrentUserResetTheme = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlThisPC = new DevExpress.XtraEditors.PanelControl();
            this.grpThisPCSample = new DevExpress.XtraEditors.GroupControl();
            this.txtThisPCSample = new DevExpress.XtraEditors.TextEdit();
            this.lblThisPCSample = new DevExpress.XtraEditors.LabelControl();
            this.chkThisPCSample = new DevExpress.XtraEditors.CheckEdit();
            this.rdoThisPCSample = new DevExpress.XtraEditors.RadioGroup();
            this.grpThisPC = new DevExpress.XtraEditors.GroupControl();
            this.cboThisPCTheme = new DevExpress.XtraEditors.LookUpEdit();
            this.btnThisPCRemoveTheme = new DevExpress.XtraEditors.SimpleButton();
            this.btnThisPCResetTheme = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpThemeSettings)).BeginInit();
            this.grpThemeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrentUser)).BeginInit();
            this.pnlCurrentUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrentUserSample)).BeginInit();
            this.grpCurrentUserSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentUserSample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentUserSample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCurrentUserSample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrentUser)).BeginInit();
            this.grpCurrentUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrentUserTheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlThisPC)).BeginInit();
            this.pnlThisPC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpThisPCSample)).BeginInit();
            this.grpThisPCSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisPCSample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThisPCSample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoThisPCSample.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpThisPC)).BeginInit();
            this.grpThisPC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboThisPCTheme.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpThemeSettings
            // 
            this.grpThemeSettings.CaptionImage = ((System.Drawing.Image)(resources.GetObject("grpThemeSettings.CaptionImage")));
            this.grpThemeSettings.Controls.Add(this.btnSaveAndClose);
            this.grpThemeSettings.Controls.Add(this.pnlCurrentUser);
            this.grpThemeSettings.Controls.Add(this.btnCancel);
            this.grpThemeSettings.Controls.Add(this.pnlThisPC);
            this.grpThemeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpThemeSettings.Location = new System.Drawing.Point(0, 0);
            this.grpThemeSettings.Name = "grpThemeSettings";
            this.grpThemeSettings.Size = new System.Drawing.Size(476, 288);
            this.grpThemeSettings.TabIndex = 0;
            this.grpThemeSettings.Text = "Theme Settings";
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Image")));
            this.btnSaveAndClose.Location = new System.Drawing.Point(294, 260);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(95, 23);
            this.btnSaveAndClose.TabIndex = 6;
            this.btnSaveAndClose.Text = "&Save && Close";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // pnlCurrentUser
            // 
            this.pnlCurrentUser.Controls.Add(this.grpCurrentUserSample);
            this.pnlCurrentUser.Controls.Add(this.grpCurrentUser);
            this.pnlCurrentUser.Location = new System.Drawing.Point(240, 43);
            this.pnlCurrentUser.Name = "pnlCurrentUser";
            this.pnlCurrentUser.Size = new System.Drawing.Size(230, 212);
            this.pnlCurrentUser.TabIndex = 5;
            // 
            // grpCurrentUserSample
            // 
            this.grpCurrentUserSample.Controls.Add(this.txtCurrentUserSample);
            this.grpCurrentUserSample.Controls.Add(this.lblCurrentUserSample);
            this.grpCurrentUserSample.Controls.Add(this.chkCurrentUserSample);
            this.grpCurrentUserSample.Controls.Add(this.rdoCurrentUserSample);
            this.grpCurrentUserSample.Location = new System.Drawing.Point(5, 94);
            this.grpCurrentUserSample.Name = "grpCurrentUserSample";
            this.grpCurrentUserSample.Size = new System.Drawing.Size(219, 112);
            this.grpCurrentUserSample.TabIndex = 7;
            this.grpCurrentUserSample.Text = "Sample";
            // 
            // txtCurrentUserSample
            // 
            this.txtCurrentUserSample.Location = new System.Drawing.Point(74, 81);
            this.txtCurrentUserSample.Name = "txtCurrentUserSample";
            this.txtCurrentUserSample.Size = new System.Drawing.Size(140, 20);
            this.txtCurrentUserSample.TabIndex = 3;
            // 
            // lblCurrentUserSample
            // 
            this.lblCurrentUserSample.Location = new System.Drawing.Point(5, 84);
            this.lblCurrentUserSample.Name = "lblCurrentUserSample";
            this.lblCurrentUserSample.Size = new System.Drawing.Size(62, 13);
            this.lblCurrentUserSample.TabIndex = 2;
            this.lblCurrentUserSample.Text = "Sample Label";
            // 
            // chkCurrentUserSample
            // 
            this.chkCurrentUserSample.Location = new System.Drawing.Point(5, 59);
            this.chkCurrentUserSample.Name = "chkCurrentUserSample";
            this.chkCurrentUserSample.Properties.Caption = "Sample CheckBox";
            this.chkCurrentUserSample.Size = new System.Drawing.Size(209, 19);
            this.chkCurrentUserSample.TabIndex = 1;
            // 
            // rdoCurrentUserSample
            // 
            this.rdoCurrentUserSample.Location = new System.Drawing.Point(5, 24);
            this.rdoCurrentUserSample.Name = "rdoCurrentUserSample";
            this.rdoCurrentUserSample.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SampleChoice1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SampleChoice2")});
            this.rdoCurrentUserSample.Size = new System.Drawing.Size(209, 29);
            this.rdoCurrentUserSample.TabIndex = 0;
            // 
            // grpCurrentUser
            // 
            this.grpCurrentUser.Controls.Add(this.cboCurrentUserTheme);
            this.grpCurrentUser.Controls.Add(this.btnCurrentUserRemoveTheme);
            this.grpCurrentUser.Controls.Add(this.btnCurrentUserResetTheme);
            this.grpCurrentUser.Location = new System.Drawing.Point(5, 5);
            this.grpCurrentUser.Name = "grpCurrentUser";
            this.grpCurrentUser.Size = new System.Drawing.Size(219, 83);
            this.grpCurrentUser.TabIndex = 4;
            this.grpCurrentUser.Text = "Setting for Current User";
            // 
            // cboCurrentUserTheme
            // 
            this.cboCurrentUserTheme.Location = new System.Drawing.Point(5, 24);
            this.cboCurrentUserTheme.Name = "cboCurrentUserTheme";
            this.cboCurrentUserTheme.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboCurrentUserTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCurrentUserTheme.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SkinName", "Theme Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.cboCurrentUserTheme.Properties.DisplayMember = "SkinName";
            this.cboCurrentUserTheme.Properties.NullText = "";
            this.cboCurrentUserTheme.Properties.NullValuePrompt = "Choose a Theme...";
            this.cboCurrentUserTheme.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboCurrentUserTheme.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cboCurrentUserTheme.Properties.ShowFooter = false;
            this.cboCurrentUserTheme.Properties.ValueMember = "SkinName";
            this.cboCurrentUserTheme.Size = new System.Drawing.Size(204, 20);
            this.cboCurrentUserTheme.TabIndex = 0;
            this.cboCurrentUserTheme.EditValueChanged += new System.EventHandler(this.cboCurrentUserTheme_EditValueChanged);
            // 
            // btnCurrentUserRemoveTheme
            // 
            this.btnCurrentUserRemoveTheme.Location = new System.Drawing.Point(5, 50);
            this.btnCurrentUserRemoveTheme.Name = "btnCurrentUserRemoveTheme";
            this.btnCurrentUserRemoveTheme.Size = new System.Drawing.Size(99, 23);
            this.btnCurrentUserRemoveTheme.TabIndex = 2;
            this.btnCurrentUserRemoveTheme.Text = "Remove Theme";
            this.btnCurrentUserRemoveTheme.Click += new System.EventHandler(this.btnCurrentUserRemoveTheme_Click);
            // 
            // btnCurrentUserResetTheme
            // 
            this.btnCurrentUserResetTheme.Location = new System.Drawing.Point(110, 50);
            this.btnCurrentUserResetTheme.Name = "btnCurrentUserResetTheme";
            this.btnCurrentUserResetTheme.Size = new System.Drawing.Size(99, 23);
            this.btnCurrentUserResetTheme.TabIndex = 1;
            this.btnCurrentUserResetTheme.Text = "Reset Theme";
            this.btnCurrentUserResetTheme.Click += new System.EventHandler(this.btnCurrentUserResetTheme_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(395, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlThisPC
            // 
            this.pnlThisPC.Controls.Add(this.grpThisPCSample);
            this.pnlThisPC.Controls.Add(this.grpThisPC);
            this.pnlThisPC.Location = new System.Drawing.Point(5, 43);
            this.pnlThisPC.Name = "pnlThisPC";
            this.pnlThisPC.Size = new System.Drawing.Size(229, 212);
            this.pnlThisPC.TabIndex = 4;
            // 
            // grpThisPCSample
            // 
            this.grpThisPCSample.Controls.Add(this.txtThisPCSample);
            this.grpThisPCSample.Controls.Add(this.lblThisPCSample);
            this.grpThisPCSample.Controls.Add(this.chkThisPCSample);
            this.grpThisPCSample.Controls.Add(this.rdoThisPCSample);
            this.grpThisPCSample.Location = new System.Drawing.Point(5, 94);
            this.grpThisPCSample.Name = "grpThisPCSample";
            this.grpThisPCSample.Size = new System.Drawing.Size(219, 112);
            this.grpThisPCSample.TabIndex = 6;
            this.grpThisPCSample.Text = "Sample";
            // 
            // txtThisPCSample
            // 
            this.txtThisPCSample.Location = new System.Drawing.Point(74, 81);
            this.txtThisPCSample.Name = "txtThisPCSample";
            this.txtThisPCSample.Size = new System.Drawing.Size(140, 20);
            this.txtThisPCSample.TabIndex = 3;
            // 
            // lblThisPCSample
            // 
            this.lblThisPCSample.Location = new System.Drawing.Point(5, 84);
            this.lblThisPCSample.Name = "lblThisPCSample";
            this.lblThisPCSample.Size = new System.Drawing.Size(62, 13);
            this.lblThisPCSample.TabIndex = 2;
            this.lblThisPCSample.Text = "Sample Label";
            // 
            // chkThisPCSample
            // 
            this.chkThisPCSample.Location = new System.Drawing.Point(5, 59);
            this.chkThisPCSample.Name = "chkThisPCSample";
            this.chkThisPCSample.Properties.Caption = "Sample CheckBox";
            this.chkThisPCSample.Size = new System.Drawing.Size(209, 19);
            this.chkThisPCSample.TabIndex = 1;
            // 
            // rdoThisPCSample
            // 
            this.rdoThisPCSample.Location = new System.Drawing.Point(5, 24);
            this.rdoThisPCSample.Name = "rdoThisPCSample";
            this.rdoThisPCSample.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SampleChoice1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SampleChoice2")});
            this.rdoThisPCSample.Size = new System.Drawing.Size(209, 29);
            this.rdoThisPCSample.TabIndex = 0;
            // 
            // grpThisPC
            // 
            this.grpThisPC.Controls.Add(this.cboThisPCTheme);
            this.grpThisPC.Controls.Add(this.btnThisPCRemoveTheme);
            this.grpThisPC.Controls.Add(this.btnThisPCResetTheme);
            this.grpThisPC.Location = new System.Drawing.Point(5, 5);
            this.grpThisPC.Name = "grpThisPC";
            this.grpThisPC.Size = new System.Drawing.Size(219, 83);
            this.grpThisPC.TabIndex = 3;
            this.grpThisPC.Text = "Setting for This PC";
            // 
            // cboThisPCTheme
            // 
            this.cboThisPCTheme.Location = new System.Drawing.Point(5, 24);
            this.cboThisPCTheme.Name = "cboThisPCTheme";
            this.cboThisPCTheme.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboThisPCTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboThisPCTheme.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SkinName", "Theme Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.cboThisPCTheme.Properties.DisplayMember = "SkinName";
            this.cboThisPCTheme.Properties.NullText = "";
            this.cboThisPCTheme.Properties.NullValuePrompt = "Choose a Theme...";
            this.cboThisPCTheme.Properties.NullValuePromptShowForEmptyValue = true;
            this.cboThisPCTheme.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cboThisPCTheme.Properties.ShowFooter = false;
            this.cboThisPCTheme.Properties.ValueMember = "SkinName";
            this.cboThisPCTheme.Size = new System.Drawing.Size(204, 20);
            this.cboThisPCTheme.TabIndex = 0;
            this.cboThisPCTheme.EditValueChanged += new System.EventHandler(this.cboThisPCTheme_EditValueChanged);
            // 
            // btnThisPCRemoveTheme
            // 
            this.btnThisPCRemoveTheme.Location = new System.Drawing.Point(5, 50);
            this.btnThisPCRemoveTheme.Name = "btnThisPCRemoveTheme";
            this.btnThisPCRemoveTheme.Size = new System.Drawing.Size(99, 23);
            this.btnThisPCRemoveTheme.TabIndex = 2;
            this.btnThisPCRemoveTheme.Text = "Remove Theme";
            this.btnThisPCRemoveTheme.Click += new System.EventHandler(this.btnThisPCRemoveTheme_Click);
            // 
            // btnThisPCResetTheme
            // 
            this.btnThisPCResetTheme.Location = new System.Drawing.Point(110, 50);
            this.btnThisPCResetTheme.Name = "btnThisPCResetTheme";
            this.btnThisPCResetTheme.Size = new System.Drawing.Size(99, 23);
            this.btnThisPCResetTheme.TabIndex = 1;
            this.btnThisPCResetTheme.Text = "Reset Theme";
            this.btnThisPCResetTheme.Click += new System.EventHandler(this.btnThisPCResetTheme_Click);
            // 
            // frmMaintThemeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 288);
            this.ControlBox = false;
            this.Controls.Add(this.grpThemeSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMaintThemeSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSkinSettings";
            this.Load += new System.EventHandler(this.frmSkinSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpThemeSettings)).EndInit();
            this.grpThemeSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrentUser)).EndInit();
            this.pnlCurrentUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrentUserSample)).EndInit();
            this.grpCurrentUserSample.ResumeLayout(false);
            this.grpCurrentUserSample.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentUserSample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrentUserSample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCurrentUserSample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrentUser)).EndInit();
            this.grpCurrentUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrentUserTheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlThisPC)).EndInit();
            this.pnlThisPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpThisPCSample)).EndInit();
            this.grpThisPCSample.ResumeLayout(false);
            this.grpThisPCSample.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisPCSample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThisPCSample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoThisPCSample.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpThisPC)).EndInit();
            this.grpThisPC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboThisPCTheme.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpThemeSettings;
        private DevExpress.XtraEditors.PanelControl pnlCurrentUser;
        private DevExpress.XtraEditors.PanelControl pnlThisPC;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl grpCurrentUser;
        private DevExpress.XtraEditors.LookUpEdit cboCurrentUserTheme;
        private DevExpress.XtraEditors.SimpleButton btnCurrentUserRemoveTheme;
        private DevExpress.XtraEditors.SimpleButton btnCurrentUserResetTheme;
        private DevExpress.XtraEditors.GroupControl grpThisPC;
        private DevExpress.XtraEditors.LookUpEdit cboThisPCTheme;
        private DevExpress.XtraEditors.SimpleButton btnThisPCRemoveTheme;
        private DevExpress.XtraEditors.SimpleButton btnThisPCResetTheme;
        private DevExpress.XtraEditors.GroupControl grpThisPCSample;
        private DevExpress.XtraEditors.CheckEdit chkThisPCSample;
        private DevExpress.XtraEditors.RadioGroup rdoThisPCSample;
        private DevExpress.XtraEditors.TextEdit txtThisPCSample;
        private DevExpress.XtraEditors.LabelControl lblThisPCSample;
        private DevExpress.XtraEditors.GroupControl grpCurrentUserSample;
        private DevExpress.XtraEditors.TextEdit txtCurrentUserSample;
        private DevExpress.XtraEditors.LabelControl lblCurrentUserSample;
        private DevExpress.XtraEditors.CheckEdit chkCurrentUserSample;
        private DevExpress.XtraEditors.RadioGroup rdoCurrentUserSample;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndClose;
    }
}
