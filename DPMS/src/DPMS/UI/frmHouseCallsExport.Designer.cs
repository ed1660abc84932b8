namespace DPMS.UI
{
    partial class frmHouseCallsExport
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHouseCallsExport));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtRecallFutureTo = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.chkRecallFuture = new DevExpress.XtraEditors.CheckEdit();
            this.dtRecallFutureFrom = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.chkActivePatientOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkIgnoreNewPats = new DevExpress.XtraEditors.CheckEdit();
            this.dtPatBirthdayTo = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.chkPatBirthday = new DevExpress.XtraEditors.CheckEdit();
            this.dtPatBirthdayFrom = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.chkDueAccounts = new DevExpress.XtraEditors.CheckEdit();
            this.dtDNSTo = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.chkDNS = new DevExpress.XtraEditors.CheckEdit();
            this.dtDNSFrom = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.dtRecallTo = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.chkRecall = new DevExpress.XtraEditors.CheckEdit();
            this.dtRecallFrom = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.deEndDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.chkAppt = new DevExpress.XtraEditors.CheckEdit();
            this.deStartDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPath = new DevExpress.XtraEditors.TextEdit();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExport = new DevExpress.XtraEditors.SimpleButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpPrintOptions = new DevExpress.XtraEditors.GroupControl();
            this.butPrint = new DevExpress.XtraEditors.SimpleButton();
            this.myCustomProvider1 = new MyCustomProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallFutureTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecallFuture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallFutureFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivePatientOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreNewPats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPatBirthdayTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPatBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPatBirthdayFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDueAccounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDNSTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDNSFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintOptions)).BeginInit();
            this.grpPrintOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myCustomProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImage = global::DPMS.UI.Properties.Resources.IC_Edit;
            this.groupControl1.Controls.Add(this.dtRecallFutureTo);
            this.groupControl1.Controls.Add(this.chkRecallFuture);
            this.groupControl1.Controls.Add(this.dtRecallFutureFrom);
            this.groupControl1.Controls.Add(this.chkActivePatientOnly);
            this.groupControl1.Controls.Add(this.chkIgnoreNewPats);
            this.groupControl1.Controls.Add(this.dtPatBirthdayTo);
            this.groupControl1.Controls.Add(this.chkPatBirthday);
            this.groupControl1.Controls.Add(this.dtPatBirthdayFrom);
            this.groupControl1.Controls.Add(this.dtDNSTo);
            this.groupControl1.Controls.Add(this.chkDNS);
            this.groupControl1.Controls.Add(this.dtDNSFrom);
            this.groupControl1.Controls.Add(this.dtRecallTo);
            this.groupControl1.Controls.Add(this.chkRecall);
            this.groupControl1.Controls.Add(this.dtRecallFrom);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.deEndDate);
            this.groupControl1.Controls.Add(this.chkAppt);
            this.groupControl1.Controls.Add(this.deStartDate);
            this.groupControl1.Controls.Add(this.chkDueAccounts);
            this.groupControl1.Location = new System.Drawing.Point(4, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(484, 308);
            this.groupControl1.TabIndex = 37;
            this.groupControl1.Text = "Categories To Export";
            // 
            // dtRecallFutureTo
            // 
            this.dtRecallFutureTo.DateValue = null;
            this.dtRecallFutureTo.Location = new System.Drawing.Point(345, 113);
            this.dtRecallFutureTo.Name = "dtRecallFutureTo";
            this.dtRecallFutureTo.Properties.NullValuePrompt = "__/__/____";
            this.dtRecallFutureTo.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtRecallFutureTo.Size = new System.Drawing.Size(100, 20);
            this.dtRecallFutureTo.TabIndex = 5;
            // 
            // chkRecallFuture
            // 
            this.chkRecallFuture.Location = new System.Drawing.Point(16, 113);
            this.chkRecallFuture.Name = "chkRecallFuture";
            this.chkRecallFuture.Properties.Caption = "Future Recall";
            this.chkRecallFuture.Size = new System.Drawing.Size(185, 19);
            this.chkRecallFuture.TabIndex = 3;
            // 
            // dtRecallFutureFrom
            // 
            this.dtRecallFutureFrom.DateValue = null;
            this.dtRecallFutureFrom.Location = new System.Drawing.Point(209, 113);
            this.dtRecallFutureFrom.Name = "dtRecallFutureFrom";
            this.dtRecallFutureFrom.Properties.DisplayFormat.FormatString = "d";
            this.dtRecallFutureFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtRecallFutureFrom.Properties.EditFormat.FormatString = "d";
            this.dtRecallFutureFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtRecallFutureFrom.Properties.NullValuePrompt = "__/__/____";
            this.dtRecallFutureFrom.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtRecallFutureFrom.Size = new System.Drawing.Size(100, 20);
            this.dtRecallFutureFrom.TabIndex = 4;
            // 
            // chkActivePatientOnly
            // 
            this.chkActivePatientOnly.Location = new System.Drawing.Point(78, 271);
            this.chkActivePatientOnly.Name = "chkActivePatientOnly";
            this.chkActivePatientOnly.Properties.Caption = "Active Patient Only";
            this.chkActivePatientOnly.Size = new System.Drawing.Size(185, 19);
            this.chkActivePatientOnly.TabIndex = 17;
            // 
            // chkIgnoreNewPats
            // 
            this.chkIgnoreNewPats.Location = new System.Drawing.Point(78, 211);
            this.chkIgnoreNewPats.Name = "chkIgnoreNewPats";
            this.chkIgnoreNewPats.Properties.Caption = "Ignore New Patient";
            this.chkIgnoreNewPats.Size = new System.Drawing.Size(185, 19);
            this.chkIgnoreNewPats.TabIndex = 12;
            // 
            // dtPatBirthdayTo
            // 
            this.dtPatBirthdayTo.DateValue = null;
            this.dtPatBirthdayTo.Location = new System.Drawing.Point(345, 245);
            this.dtPatBirthdayTo.Name = "dtPatBirthdayTo";
            this.dtPatBirthdayTo.Properties.NullValuePrompt = "__/__/____";
            this.dtPatBirthdayTo.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtPatBirthdayTo.Size = new System.Drawing.Size(100, 20);
            this.dtPatBirthdayTo.TabIndex = 16;
            // 
            // chkPatBirthday
            // 
            this.chkPatBirthday.Location = new System.Drawing.Point(16, 246);
            this.chkPatBirthday.Name = "chkPatBirthday";
            this.chkPatBirthday.Properties.Caption = "Patient Birthday";
            this.chkPatBirthday.Size = new System.Drawing.Size(185, 19);
            this.chkPatBirthday.TabIndex = 14;
            // 
            // dtPatBirthdayFrom
            // 
            this.dtPatBirthdayFrom.DateValue = null;
            this.dtPatBirthdayFrom.Location = new System.Drawing.Point(209, 245);
            this.dtPatBirthdayFrom.Name = "dtPatBirthdayFrom";
            this.dtPatBirthdayFrom.Properties.DisplayFormat.FormatString = "d";
            this.dtPatBirthdayFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtPatBirthdayFrom.Properties.EditFormat.FormatString = "d";
            this.dtPatBirthdayFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtPatBirthdayFrom.Properties.NullValuePrompt = "__/__/____";
            this.dtPatBirthdayFrom.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtPatBirthdayFrom.Size = new System.Drawing.Size(100, 20);
            this.dtPatBirthdayFrom.TabIndex = 15;
            // 
            // chkDueAccounts
            // 
            this.chkDueAccounts.Location = new System.Drawing.Point(8, 296);
            this.chkDueAccounts.Name = "chkDueAccounts";
            this.chkDueAccounts.Properties.Caption = "Past Due Accounts";
            this.chkDueAccounts.Size = new System.Drawing.Size(185, 19);
            this.chkDueAccounts.TabIndex = 13;
            this.chkDueAccounts.Visible = false;
            // 
            // dtDNSTo
            // 
            this.dtDNSTo.DateValue = null;
            this.dtDNSTo.Location = new System.Drawing.Point(345, 147);
            this.dtDNSTo.Name = "dtDNSTo";
            this.dtDNSTo.Properties.NullValuePrompt = "__/__/____";
            this.dtDNSTo.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtDNSTo.Size = new System.Drawing.Size(100, 20);
            this.dtDNSTo.TabIndex = 8;
            // 
            // chkDNS
            // 
            this.chkDNS.Location = new System.Drawing.Point(16, 148);
            this.chkDNS.Name = "chkDNS";
            this.chkDNS.Properties.Caption = "DNS Patients";
            this.chkDNS.Size = new System.Drawing.Size(185, 19);
            this.chkDNS.TabIndex = 6;
            // 
            // dtDNSFrom
            // 
            this.dtDNSFrom.DateValue = null;
            this.dtDNSFrom.Location = new System.Drawing.Point(209, 147);
            this.dtDNSFrom.Name = "dtDNSFrom";
            this.dtDNSFrom.Properties.DisplayFormat.FormatString = "d";
            this.dtDNSFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDNSFrom.Properties.EditFormat.FormatString = "d";
            this.dtDNSFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDNSFrom.Properties.NullValuePrompt = "__/__/____";
            this.dtDNSFrom.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtDNSFrom.Size = new System.Drawing.Size(100, 20);
            this.dtDNSFrom.TabIndex = 7;
            // 
            // dtRecallTo
            // 
            this.dtRecallTo.DateValue = null;
            this.dtRecallTo.Location = new System.Drawing.Point(345, 77);
            this.dtRecallTo.Name = "dtRecallTo";
            this.dtRecallTo.Properties.NullValuePrompt = "__/__/____";
            this.dtRecallTo.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtRecallTo.Size = new System.Drawing.Size(100, 20);
            this.dtRecallTo.TabIndex = 2;
            // 
            // chkRecall
            // 
            this.chkRecall.Location = new System.Drawing.Point(16, 78);
            this.chkRecall.Name = "chkRecall";
            this.chkRecall.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkRecall.Properties.Appearance.Options.UseBackColor = true;
            this.chkRecall.Properties.Caption = "Past Due Recall";
            this.chkRecall.Size = new System.Drawing.Size(185, 19);
            this.chkRecall.TabIndex = 0;
            // 
            // dtRecallFrom
            // 
            this.dtRecallFrom.DateValue = null;
            this.dtRecallFrom.Location = new System.Drawing.Point(209, 77);
            this.dtRecallFrom.Name = "dtRecallFrom";
            this.dtRecallFrom.Properties.DisplayFormat.FormatString = "d";
            this.dtRecallFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtRecallFrom.Properties.EditFormat.FormatString = "d";
            this.dtRecallFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtRecallFrom.Properties.NullValuePrompt = "__/__/____";
            this.dtRecallFrom.Properties.NullValuePromptShowForEmptyValue = true;
            this.dtRecallFrom.Size = new System.Drawing.Size(100, 20);
            this.dtRecallFrom.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(213, 47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "From";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(345, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "To";
            // 
            // deEndDate
            // 
            this.deEndDate.DateValue = null;
            this.deEndDate.Location = new System.Drawing.Point(345, 183);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.NullValuePrompt = "__/__/____";
            this.deEndDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.deEndDate.Size = new System.Drawing.Size(100, 20);
            this.deEndDate.TabIndex = 11;
            // 
            // chkAppt
            // 
            this.chkAppt.Location = new System.Drawing.Point(16, 183);
            this.chkAppt.Name = "chkAppt";
            this.chkAppt.Properties.Caption = "Patient with Appointments";
            this.chkAppt.Size = new System.Drawing.Size(185, 19);
            this.chkAppt.TabIndex = 9;
            // 
            // deStartDate
            // 
            this.deStartDate.DateValue = null;
            this.deStartDate.Location = new System.Drawing.Point(209, 182);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.DisplayFormat.FormatString = "d";
            this.deStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Properties.EditFormat.FormatString = "d";
            this.deStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deStartDate.Properties.NullValuePrompt = "__/__/____";
            this.deStartDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.deStartDate.Size = new System.Drawing.Size(100, 20);
            this.deStartDate.TabIndex = 10;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.Location = new System.Drawing.Point(342, 59);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 19;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(19, 147);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(346, 20);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Warning: Export will overwrite any existing files of same type.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Location:";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(84, 62);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(252, 20);
            this.txtPath.TabIndex = 18;
            // 
            // cmdClose
            // 
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.Location = new System.Drawing.Point(234, 99);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 21;
            this.cmdClose.Text = "Close";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.Image = ((System.Drawing.Image)(resources.GetObject("cmdExport.Image")));
            this.cmdExport.Location = new System.Drawing.Point(153, 99);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(75, 23);
            this.cmdExport.TabIndex = 20;
            this.cmdExport.Text = "Export";
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // grpPrintOptions
            // 
            this.grpPrintOptions.CaptionImage = global::DPMS.UI.Properties.Resources.IC_Folder_icon32x32;
            this.grpPrintOptions.Controls.Add(this.btnBrowse);
            this.grpPrintOptions.Controls.Add(this.butPrint);
            this.grpPrintOptions.Controls.Add(this.labelControl1);
            this.grpPrintOptions.Controls.Add(this.cmdExport);
            this.grpPrintOptions.Controls.Add(this.labelControl3);
            this.grpPrintOptions.Controls.Add(this.cmdClose);
            this.grpPrintOptions.Controls.Add(this.txtPath);
            this.grpPrintOptions.Location = new System.Drawing.Point(4, 326);
            this.grpPrintOptions.Name = "grpPrintOptions";
            this.grpPrintOptions.Size = new System.Drawing.Size(484, 176);
            this.grpPrintOptions.TabIndex = 0;
            this.grpPrintOptions.Text = "Export";
            // 
            // butPrint
            // 
            this.butPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butPrint.Location = new System.Drawing.Point(102, 644);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(75, 23);
            this.butPrint.TabIndex = 6;
            this.butPrint.Text = "&Print";
            // 
            // myCustomProvider1
            // 
            this.myCustomProvider1.ContainerControl = this;
            // 
            // frmHouseCallsExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 505);
            this.Controls.Add(this.grpPrintOptions);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHouseCallsExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "510";
            this.Text = "House Calls Export";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallFutureTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecallFuture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallFutureFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivePatientOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreNewPats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPatBirthdayTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPatBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPatBirthdayFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDueAccounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDNSTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDNSFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecallFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAppt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrintOptions)).EndInit();
            this.grpPrintOptions.ResumeLayout(false);
            this.grpPrintOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myCustomProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ToolTip ToolTip1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton cmdClose;
        private DevExpress.XtraEditors.SimpleButton cmdExport;
        private DPMS.Controls.TextEdits.DPMSDateEdit deEndDate;
        private DevExpress.XtraEditors.CheckEdit chkAppt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPath;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DPMS.Controls.TextEdits.DPMSDateEdit deStartDate;
        private DevExpress.XtraEditors.GroupControl grpPrintOptions;
        private DevExpress.XtraEditors.SimpleButton butPrint;
        private DevExpress.XtraEditors.CheckEdit chkActivePatientOnly;
        private DevExpress.XtraEditors.CheckEdit chkIgnoreNewPats;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtPatBirthdayTo;
        private DevExpress.XtraEditors.CheckEdit chkPatBirthday;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtPatBirthdayFrom;
        private DevExpress.XtraEditors.CheckEdit chkDueAccounts;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtDNSTo;
        private DevExpress.XtraEditors.CheckEdit chkDNS;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtDNSFrom;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtRecallTo;
        private DevExpress.XtraEditors.CheckEdit chkRecall;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtRecallFrom;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtRecallFutureTo;
        private DevExpress.XtraEditors.CheckEdit chkRecallFuture;
        private DPMS.Controls.TextEdits.DPMSDateEdit dtRecallFutureFrom;
        private MyCustomProvider myCustomProvider1;
    }
}
