namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintSetup
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtcSetup = new DevExpress.XtraTab.XtraTabControl();
            this.tabOfficeInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabInsuranceInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabFinancialSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabRecallOptions = new DevExpress.XtraTab.XtraTabPage();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.bsController = new System.Windows.Forms.BindingSource(this.components);
            this.bsConfig = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bsSpecialties = new System.Windows.Forms.BindingSource(this.components);
            this.tabSchedulerSetup = new DevExpress.XtraTab.XtraTabPage();
            this.txtOfficeInfoPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtOfficeInfoZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoWebsite = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeInfoCity = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeInfoAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeInfoEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeInfoState = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeInfoAreaCode = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeInfoAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoCenter = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficeInfoDentistName = new DevExpress.XtraEditors.TextEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cboSchedulerSetupMaxDisplayChairs = new DevExpress.XtraEditors.LookUpEdit();
            this.rdgSchedulerSetupDisplayView = new DevExpress.XtraEditors.RadioGroup();
            this.txtInsuranceInfoPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtInsuranceInfoZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoNPI = new DevExpress.XtraEditors.TextEdit();
            this.txtInsuranceInfoCity = new DevExpress.XtraEditors.TextEdit();
            this.txtInsuranceInfoTaxID = new DevExpress.XtraEditors.TextEdit();
            this.txtInsuranceInfoDL = new DevExpress.XtraEditors.TextEdit();
            this.txtInsuranceInfoState = new DevExpress.XtraEditors.TextEdit();
            this.txtInsuranceInfoAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoDentistName = new DevExpress.XtraEditors.TextEdit();
            this.bsFinancialViews = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnSchedulerSetupSetApptDefaultMinutes = new DevExpress.XtraEditors.SimpleButton();
            this.chkSchedulerSetupFreeFormScheduler = new DevExpress.XtraEditors.CheckEdit();
            this.chkFinSettingsAllowPartialExemptions = new DevExpress.XtraEditors.CheckEdit();
            this.rdgFinSettingsStatements = new DevExpress.XtraEditors.RadioGroup();
            this.txtFinSettingsDNSWaivesAllowed = new DevExpress.XtraEditors.TextEdit();
            this.chkFinSettingsAllowDNSMedicaid = new DevExpress.XtraEditors.CheckEdit();
            this.chkFinSettingsAutoDNSCharges = new DevExpress.XtraEditors.CheckEdit();
            this.chkFinSettingsAutoCollections = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.cboRecallOptionsMissedWithout = new DevExpress.XtraEditors.LookUpEdit();
            this.cboRecallOptionsFutureWithout = new DevExpress.XtraEditors.LookUpEdit();
            this.cboRecallOptionsScheduledWith = new DevExpress.XtraEditors.LookUpEdit();
            this.chkRecallOptionsEmail = new DevExpress.XtraEditors.CheckEdit();
            this.cboRecallOptionsAction = new DevExpress.XtraEditors.LookUpEdit();
            this.bsConfigRecall = new System.Windows.Forms.BindingSource(this.components);
            this.bsTimesToCollections = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecallOptions = new System.Windows.Forms.BindingSource(this.components);
            this.btnRecallOptionsMissedRecallWithoutApptStandard = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecallOptionsFutureRecallWithoutApptStandard = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecallOptionsScheduledWithApptStandard = new DevExpress.XtraEditors.SimpleButton();
            this.bsLetters = new System.Windows.Forms.BindingSource(this.components);
            this.lblLateCancellationFee = new DevExpress.XtraEditors.LabelControl();
            this.chkAutomaticLateCancellationFee = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableReasonPrompt = new DevExpress.XtraEditors.CheckEdit();
            this.txtNoOfCancellationFeeWaives = new DevExpress.XtraEditors.TextEdit();
            this.lblLateCancellationNoticeDuration = new DevExpress.XtraEditors.LabelControl();
            this.lblNoOfCancelFeeWaives = new DevExpress.XtraEditors.LabelControl();
            this.cboDurationUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcReasons = new DevExpress.XtraGrid.GridControl();
            this.gvReasons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnReasonStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkReason = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnAddNewReason = new DevExpress.XtraEditors.SimpleButton();
            this.txtNewReason = new DevExpress.XtraEditors.TextEdit();
            this.grpAppointmentCancelSetup = new DevExpress.XtraEditors.GroupControl();
            this.txtApptLateCancellationFee = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtLateCancellationNoticeDuration = new DevExpress.XtraEditors.TextEdit();
            this.grpCollections = new DevExpress.XtraEditors.GroupControl();
            this.grpDNS = new DevExpress.XtraEditors.GroupControl();
            this.chkFinSettingsAllowCCProcess = new DevExpress.XtraEditors.CheckEdit();
            this.tabFeatures = new DevExpress.XtraTab.XtraTabPage();
            this.chkTCEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.bsOCADocs = new System.Windows.Forms.BindingSource(this.components);
            this.chkEnablePatientDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnablePatientImages = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoftwareInfoHouseCalls = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoftwareInfoTreatmentChart = new DevExpress.XtraEditors.CheckEdit();
            this.chkTxHistoryGroupByDOS = new DevExpress.XtraEditors.CheckEdit();
            this.chkElectronicSignature = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrinterSetupPrintMsg = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.chkPrinterSetupPrintReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.chkNotPopup = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtQueuingMinutes = new DevExpress.XtraEditors.TextEdit();
            this.chkQueuingClearAppts = new DevExpress.XtraEditors.CheckEdit();
            this.chkQueuingEnable = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableExternalImaging = new DevExpress.XtraEditors.CheckEdit();
            this.cboDefaultDoctor = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboSoftwareInfoDefaultFinancialTransaction = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.rdgMarketInfoCollection = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketInfoCollection = new DPMS.Controls.TextEdits.MoneyEdit();
            this.lblNsfFee = new DevExpress.XtraEditors.LabelControl();
            this.txtNSFFee = new DPMS.Controls.TextEdits.MoneyEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketInfoDNSFee = new DPMS.Controls.TextEdits.MoneyEdit();
            this.chkSuppressEmailsGlobally = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.xtcFinancialSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabFinSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabFinApptCancellationSetup = new DevExpress.XtraTab.XtraTabPage();
            this.txtHeaderImageURL = new DevExpress.XtraEditors.TextEdit();
            this.lblHeaderImageURL = new DevExpress.XtraEditors.LabelControl();
            this.tabTheme = new DevExpress.XtraTab.XtraTabPage();
            this.pnlThisPC = new DevExpress.XtraEditors.PanelControl();
            this.grpOfficeSample = new DevExpress.XtraEditors.GroupControl();
            this.txtOfficeSample = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeSample = new DevExpress.XtraEditors.LabelControl();
            this.chkOfficeSample = new DevExpress.XtraEditors.CheckEdit();
            this.rdoOfficeSample = new DevExpress.XtraEditors.RadioGroup();
            this.grpOffice = new DevExpress.XtraEditors.GroupControl();
            this.cboOfficeTheme = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOfficeRemoveTheme = new DevExpress.XtraEditors.SimpleButton();
            this.btnOfficeResetTheme = new DevExpress.XtraEditors.SimpleButton();
            this.tabFileCabinet = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtFileCabinetDefaultDocument = new DevExpress.XtraEditors.TextEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.chkSendFeeToAgencyDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableTxDateTimeStamp = new DevExpress.XtraEditors.CheckEdit();
            this.tabTreatments = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chkInsNewRedClaim = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtDefaultScheduler = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtDefaultNeedsAppt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtDefaultProductionForecast = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.xtcSetup.SuspendLayout();
            this.tabOfficeInfo.SuspendLayout();
            this.tabInsuranceInfo.SuspendLayout();
            this.tabFinancialSettings.SuspendLayout();
            this.tabRecallOptions.SuspendLayout();
            this.tabSchedulerSetup.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.grpAppointmentCancelSetup.SuspendLayout();
            this.grpCollections.SuspendLayout();
            this.grpDNS.SuspendLayout();
            this.tabFeatures.SuspendLayout();
            this.groupControl5.SuspendLayout();
            this.groupControl6.SuspendLayout();
            this.xtcFinancialSettings.SuspendLayout();
            this.tabFinSettings.SuspendLayout();
            this.tabFinApptCancellationSetup.SuspendLayout();
            this.tabTheme.SuspendLayout();
            this.pnlThisPC.SuspendLayout();
            this.grpOfficeSample.SuspendLayout();
            this.grpOffice.SuspendLayout();
            this.tabFileCabinet.SuspendLayout();
            this.tabTreatments.SuspendLayout();
            this.groupControl7.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcSetup
            // 
            this.xtcSetup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabOfficeInfo, this.tabInsuranceInfo, this.tabFinancialSettings, this.tabRecallOptions, this.tabSchedulerSetup, this.tabFeatures});
            this.xtcSetup.SelectedTabPage = this.tabOfficeInfo;
            this.xtcSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcSetup.Location = new System.Drawing.Point(8, 8);
            this.xtcSetup.Size = new System.Drawing.Size(990, 824);
            this.xtcSetup.Name = "xtcSetup";
            // 
            // tabOfficeInfo
            // 
            this.tabOfficeInfo.Name = "tabOfficeInfo";
            this.tabOfficeInfo.Text = "Office Info";
            // 
            // tabInsuranceInfo
            // 
            this.tabInsuranceInfo.Name = "tabInsuranceInfo";
            this.tabInsuranceInfo.Text = "Insurance Info";
            // 
            // tabFinancialSettings
            // 
            this.tabFinancialSettings.Name = "tabFinancialSettings";
            this.tabFinancialSettings.Text = "Financial Settings";
            // 
            // tabRecallOptions
            // 
            this.tabRecallOptions.Controls.Add(this.btnSave);
            this.tabRecallOptions.Controls.Add(this.btnCancel);
            this.tabRecallOptions.Name = "tabRecallOptions";
            this.tabRecallOptions.Text = "Recall Options";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(8, 8);
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // bsController
            // 
            // 
            // bsConfig
            // 
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 8);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bsSpecialties
            // 
            // 
            // tabSchedulerSetup
            // 
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoPhone);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoZip);
            this.tabSchedulerSetup.Controls.Add(this.labelControl9);
            this.tabSchedulerSetup.Controls.Add(this.labelControl7);
            this.tabSchedulerSetup.Controls.Add(this.labelControl6);
            this.tabSchedulerSetup.Controls.Add(this.labelControl5);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoWebsite);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoCity);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoAddress2);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoEmail);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoState);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoAreaCode);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoAddress1);
            this.tabSchedulerSetup.Controls.Add(this.labelControl10);
            this.tabSchedulerSetup.Controls.Add(this.labelControl3);
            this.tabSchedulerSetup.Controls.Add(this.labelControl2);
            this.tabSchedulerSetup.Controls.Add(this.labelControl1);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoCenter);
            this.tabSchedulerSetup.Controls.Add(this.txtOfficeInfoDentistName);
            this.tabSchedulerSetup.Controls.Add(this.groupControl1);
            this.tabSchedulerSetup.Controls.Add(this.groupControl2);
            this.tabSchedulerSetup.Controls.Add(this.groupControl3);
            this.tabSchedulerSetup.Controls.Add(this.grpAppointmentCancelSetup);
            this.tabSchedulerSetup.Controls.Add(this.grpCollections);
            this.tabSchedulerSetup.Controls.Add(this.grpDNS);
            this.tabSchedulerSetup.Name = "tabSchedulerSetup";
            this.tabSchedulerSetup.Text = "Scheduler Setup";
            // 
            // txtOfficeInfoPhone
            // 
            this.txtOfficeInfoPhone.Location = new System.Drawing.Point(8, 8);
            this.txtOfficeInfoPhone.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoPhone.Name = "txtOfficeInfoPhone";
            this.txtOfficeInfoPhone.TabIndex = 11;
            // 
            // txtOfficeInfoZip
            // 
            this.txtOfficeInfoZip.Location = new System.Drawing.Point(166, 8);
            this.txtOfficeInfoZip.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoZip.Name = "txtOfficeInfoZip";
            this.txtOfficeInfoZip.TabIndex = 12;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(324, 8);
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "Control9";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(452, 8);
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Control7";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(580, 8);
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Control6";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(708, 8);
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "Control5";
            // 
            // txtOfficeInfoWebsite
            // 
            this.txtOfficeInfoWebsite.Location = new System.Drawing.Point(8, 34);
            this.txtOfficeInfoWebsite.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoWebsite.Name = "txtOfficeInfoWebsite";
            this.txtOfficeInfoWebsite.TabIndex = 17;
            // 
            // txtOfficeInfoCity
            // 
            this.txtOfficeInfoCity.Location = new System.Drawing.Point(166, 34);
            this.txtOfficeInfoCity.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoCity.Name = "txtOfficeInfoCity";
            this.txtOfficeInfoCity.TabIndex = 18;
            // 
            // txtOfficeInfoAddress2
            // 
            this.txtOfficeInfoAddress2.Location = new System.Drawing.Point(324, 34);
            this.txtOfficeInfoAddress2.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoAddress2.Name = "txtOfficeInfoAddress2";
            this.txtOfficeInfoAddress2.TabIndex = 19;
            // 
            // txtOfficeInfoEmail
            // 
            this.txtOfficeInfoEmail.Location = new System.Drawing.Point(482, 34);
            this.txtOfficeInfoEmail.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoEmail.Name = "txtOfficeInfoEmail";
            this.txtOfficeInfoEmail.TabIndex = 20;
            // 
            // txtOfficeInfoState
            // 
            this.txtOfficeInfoState.Location = new System.Drawing.Point(640, 34);
            this.txtOfficeInfoState.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoState.Name = "txtOfficeInfoState";
            this.txtOfficeInfoState.TabIndex = 21;
            // 
            // txtOfficeInfoAreaCode
            // 
            this.txtOfficeInfoAreaCode.Location = new System.Drawing.Point(798, 34);
            this.txtOfficeInfoAreaCode.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoAreaCode.Name = "txtOfficeInfoAreaCode";
            this.txtOfficeInfoAreaCode.TabIndex = 22;
            // 
            // txtOfficeInfoAddress1
            // 
            this.txtOfficeInfoAddress1.Location = new System.Drawing.Point(8, 60);
            this.txtOfficeInfoAddress1.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoAddress1.Name = "txtOfficeInfoAddress1";
            this.txtOfficeInfoAddress1.TabIndex = 23;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(166, 60);
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 24;
            this.labelControl10.Text = "Control10";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(294, 60);
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Control3";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(422, 60);
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "Control2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(550, 60);
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "Control1";
            // 
            // txtOfficeInfoCenter
            // 
            this.txtOfficeInfoCenter.Location = new System.Drawing.Point(678, 60);
            this.txtOfficeInfoCenter.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoCenter.Name = "txtOfficeInfoCenter";
            this.txtOfficeInfoCenter.TabIndex = 28;
            // 
            // txtOfficeInfoDentistName
            // 
            this.txtOfficeInfoDentistName.Location = new System.Drawing.Point(8, 86);
            this.txtOfficeInfoDentistName.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeInfoDentistName.Name = "txtOfficeInfoDentistName";
            this.txtOfficeInfoDentistName.TabIndex = 29;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.cboSchedulerSetupMaxDisplayChairs);
            this.groupControl1.Controls.Add(this.rdgSchedulerSetupDisplayView);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoPhone);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoZip);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoNPI);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoCity);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoTaxID);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoDL);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoState);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoAddress);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.txtInsuranceInfoDentistName);
            this.groupControl1.Location = new System.Drawing.Point(8, 112);
            this.groupControl1.Size = new System.Drawing.Size(896, 171);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Group Control1";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 25);
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 31;
            this.labelControl11.Text = "Control11";
            // 
            // cboSchedulerSetupMaxDisplayChairs
            // 
            this.cboSchedulerSetupMaxDisplayChairs.Location = new System.Drawing.Point(136, 25);
            this.cboSchedulerSetupMaxDisplayChairs.Size = new System.Drawing.Size(150, 20);
            this.cboSchedulerSetupMaxDisplayChairs.Name = "cboSchedulerSetupMaxDisplayChairs";
            this.cboSchedulerSetupMaxDisplayChairs.TabIndex = 32;
            // 
            // rdgSchedulerSetupDisplayView
            // 
            this.rdgSchedulerSetupDisplayView.Location = new System.Drawing.Point(294, 25);
            this.rdgSchedulerSetupDisplayView.Size = new System.Drawing.Size(150, 60);
            this.rdgSchedulerSetupDisplayView.Name = "rdgSchedulerSetupDisplayView";
            this.rdgSchedulerSetupDisplayView.TabIndex = 33;
            // 
            // txtInsuranceInfoPhone
            // 
            this.txtInsuranceInfoPhone.Location = new System.Drawing.Point(452, 25);
            this.txtInsuranceInfoPhone.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoPhone.Name = "txtInsuranceInfoPhone";
            this.txtInsuranceInfoPhone.TabIndex = 34;
            // 
            // txtInsuranceInfoZip
            // 
            this.txtInsuranceInfoZip.Location = new System.Drawing.Point(610, 25);
            this.txtInsuranceInfoZip.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoZip.Name = "txtInsuranceInfoZip";
            this.txtInsuranceInfoZip.TabIndex = 35;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(768, 25);
            this.labelControl12.Size = new System.Drawing.Size(120, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Text = "Control12";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 91);
            this.labelControl13.Size = new System.Drawing.Size(120, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 37;
            this.labelControl13.Text = "Control13";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(136, 91);
            this.labelControl15.Size = new System.Drawing.Size(120, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 38;
            this.labelControl15.Text = "Control15";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(264, 91);
            this.labelControl16.Size = new System.Drawing.Size(120, 13);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.TabIndex = 39;
            this.labelControl16.Text = "Control16";
            // 
            // txtInsuranceInfoNPI
            // 
            this.txtInsuranceInfoNPI.Location = new System.Drawing.Point(392, 91);
            this.txtInsuranceInfoNPI.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoNPI.Name = "txtInsuranceInfoNPI";
            this.txtInsuranceInfoNPI.TabIndex = 40;
            // 
            // txtInsuranceInfoCity
            // 
            this.txtInsuranceInfoCity.Location = new System.Drawing.Point(550, 91);
            this.txtInsuranceInfoCity.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoCity.Name = "txtInsuranceInfoCity";
            this.txtInsuranceInfoCity.TabIndex = 41;
            // 
            // txtInsuranceInfoTaxID
            // 
            this.txtInsuranceInfoTaxID.Location = new System.Drawing.Point(708, 91);
            this.txtInsuranceInfoTaxID.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoTaxID.Name = "txtInsuranceInfoTaxID";
            this.txtInsuranceInfoTaxID.TabIndex = 42;
            // 
            // txtInsuranceInfoDL
            // 
            this.txtInsuranceInfoDL.Location = new System.Drawing.Point(8, 117);
            this.txtInsuranceInfoDL.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoDL.Name = "txtInsuranceInfoDL";
            this.txtInsuranceInfoDL.TabIndex = 43;
            // 
            // txtInsuranceInfoState
            // 
            this.txtInsuranceInfoState.Location = new System.Drawing.Point(166, 117);
            this.txtInsuranceInfoState.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoState.Name = "txtInsuranceInfoState";
            this.txtInsuranceInfoState.TabIndex = 44;
            // 
            // txtInsuranceInfoAddress
            // 
            this.txtInsuranceInfoAddress.Location = new System.Drawing.Point(324, 117);
            this.txtInsuranceInfoAddress.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoAddress.Name = "txtInsuranceInfoAddress";
            this.txtInsuranceInfoAddress.TabIndex = 45;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(482, 117);
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.TabIndex = 46;
            this.labelControl17.Text = "Control17";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(610, 117);
            this.labelControl18.Size = new System.Drawing.Size(120, 13);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.TabIndex = 47;
            this.labelControl18.Text = "Control18";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(738, 117);
            this.labelControl19.Size = new System.Drawing.Size(120, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.TabIndex = 48;
            this.labelControl19.Text = "Control19";
            // 
            // txtInsuranceInfoDentistName
            // 
            this.txtInsuranceInfoDentistName.Location = new System.Drawing.Point(8, 143);
            this.txtInsuranceInfoDentistName.Size = new System.Drawing.Size(150, 20);
            this.txtInsuranceInfoDentistName.Name = "txtInsuranceInfoDentistName";
            this.txtInsuranceInfoDentistName.TabIndex = 49;
            // 
            // bsFinancialViews
            // 
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnSchedulerSetupSetApptDefaultMinutes);
            this.groupControl2.Controls.Add(this.chkSchedulerSetupFreeFormScheduler);
            this.groupControl2.Controls.Add(this.chkFinSettingsAllowPartialExemptions);
            this.groupControl2.Controls.Add(this.rdgFinSettingsStatements);
            this.groupControl2.Controls.Add(this.txtFinSettingsDNSWaivesAllowed);
            this.groupControl2.Controls.Add(this.chkFinSettingsAllowDNSMedicaid);
            this.groupControl2.Controls.Add(this.chkFinSettingsAutoDNSCharges);
            this.groupControl2.Controls.Add(this.chkFinSettingsAutoCollections);
            this.groupControl2.Controls.Add(this.labelControl32);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Location = new System.Drawing.Point(8, 289);
            this.groupControl2.Size = new System.Drawing.Size(896, 118);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Group Control2";
            // 
            // btnSchedulerSetupSetApptDefaultMinutes
            // 
            this.btnSchedulerSetupSetApptDefaultMinutes.Location = new System.Drawing.Point(8, 25);
            this.btnSchedulerSetupSetApptDefaultMinutes.Size = new System.Drawing.Size(90, 23);
            this.btnSchedulerSetupSetApptDefaultMinutes.Name = "btnSchedulerSetupSetApptDefaultMinutes";
            this.btnSchedulerSetupSetApptDefaultMinutes.TabIndex = 52;
            this.btnSchedulerSetupSetApptDefaultMinutes.Text = "Scheduler Setup Set Appt Default Minutes";
            this.btnSchedulerSetupSetApptDefaultMinutes.Click += new System.EventHandler(this.btnSchedulerSetupSetApptDefaultMinutes_Click);
            // 
            // chkSchedulerSetupFreeFormScheduler
            // 
            this.chkSchedulerSetupFreeFormScheduler.Location = new System.Drawing.Point(106, 25);
            this.chkSchedulerSetupFreeFormScheduler.Size = new System.Drawing.Size(150, 19);
            this.chkSchedulerSetupFreeFormScheduler.Name = "chkSchedulerSetupFreeFormScheduler";
            this.chkSchedulerSetupFreeFormScheduler.TabIndex = 53;
            this.chkSchedulerSetupFreeFormScheduler.Properties.Caption = "Scheduler Setup Free Form Scheduler";
            // 
            // chkFinSettingsAllowPartialExemptions
            // 
            this.chkFinSettingsAllowPartialExemptions.Location = new System.Drawing.Point(264, 25);
            this.chkFinSettingsAllowPartialExemptions.Size = new System.Drawing.Size(150, 19);
            this.chkFinSettingsAllowPartialExemptions.Name = "chkFinSettingsAllowPartialExemptions";
            this.chkFinSettingsAllowPartialExemptions.TabIndex = 54;
            this.chkFinSettingsAllowPartialExemptions.Properties.Caption = "Fin Settings Allow Partial Exemptions";
            // 
            // rdgFinSettingsStatements
            // 
            this.rdgFinSettingsStatements.Location = new System.Drawing.Point(422, 25);
            this.rdgFinSettingsStatements.Size = new System.Drawing.Size(150, 60);
            this.rdgFinSettingsStatements.Name = "rdgFinSettingsStatements";
            this.rdgFinSettingsStatements.TabIndex = 55;
            // 
            // txtFinSettingsDNSWaivesAllowed
            // 
            this.txtFinSettingsDNSWaivesAllowed.Location = new System.Drawing.Point(580, 25);
            this.txtFinSettingsDNSWaivesAllowed.Size = new System.Drawing.Size(150, 20);
            this.txtFinSettingsDNSWaivesAllowed.Name = "txtFinSettingsDNSWaivesAllowed";
            this.txtFinSettingsDNSWaivesAllowed.TabIndex = 56;
            // 
            // chkFinSettingsAllowDNSMedicaid
            // 
            this.chkFinSettingsAllowDNSMedicaid.Location = new System.Drawing.Point(738, 25);
            this.chkFinSettingsAllowDNSMedicaid.Size = new System.Drawing.Size(150, 19);
            this.chkFinSettingsAllowDNSMedicaid.Name = "chkFinSettingsAllowDNSMedicaid";
            this.chkFinSettingsAllowDNSMedicaid.TabIndex = 57;
            this.chkFinSettingsAllowDNSMedicaid.Properties.Caption = "Fin Settings Allow DNS Medicaid";
            // 
            // chkFinSettingsAutoDNSCharges
            // 
            this.chkFinSettingsAutoDNSCharges.Location = new System.Drawing.Point(8, 91);
            this.chkFinSettingsAutoDNSCharges.Size = new System.Drawing.Size(150, 19);
            this.chkFinSettingsAutoDNSCharges.Name = "chkFinSettingsAutoDNSCharges";
            this.chkFinSettingsAutoDNSCharges.TabIndex = 58;
            this.chkFinSettingsAutoDNSCharges.Properties.Caption = "Fin Settings Auto DNS Charges";
            // 
            // chkFinSettingsAutoCollections
            // 
            this.chkFinSettingsAutoCollections.Location = new System.Drawing.Point(166, 91);
            this.chkFinSettingsAutoCollections.Size = new System.Drawing.Size(150, 19);
            this.chkFinSettingsAutoCollections.Name = "chkFinSettingsAutoCollections";
            this.chkFinSettingsAutoCollections.TabIndex = 59;
            this.chkFinSettingsAutoCollections.Properties.Caption = "Fin Settings Auto Collections";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(324, 91);
            this.labelControl32.Size = new System.Drawing.Size(120, 13);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.TabIndex = 60;
            this.labelControl32.Text = "Control32";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(452, 91);
            this.labelControl25.Size = new System.Drawing.Size(120, 13);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.TabIndex = 61;
            this.labelControl25.Text = "Control25";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl42);
            this.groupControl3.Controls.Add(this.labelControl41);
            this.groupControl3.Controls.Add(this.labelControl40);
            this.groupControl3.Controls.Add(this.cboRecallOptionsMissedWithout);
            this.groupControl3.Controls.Add(this.cboRecallOptionsFutureWithout);
            this.groupControl3.Controls.Add(this.cboRecallOptionsScheduledWith);
            this.groupControl3.Controls.Add(this.chkRecallOptionsEmail);
            this.groupControl3.Controls.Add(this.cboRecallOptionsAction);
            this.groupControl3.Controls.Add(this.btnRecallOptionsMissedRecallWithoutApptStandard);
            this.groupControl3.Controls.Add(this.btnRecallOptionsFutureRecallWithoutApptStandard);
            this.groupControl3.Controls.Add(this.btnRecallOptionsScheduledWithApptStandard);
            this.groupControl3.Controls.Add(this.lblLateCancellationFee);
            this.groupControl3.Controls.Add(this.chkAutomaticLateCancellationFee);
            this.groupControl3.Controls.Add(this.chkEnableReasonPrompt);
            this.groupControl3.Controls.Add(this.txtNoOfCancellationFeeWaives);
            this.groupControl3.Controls.Add(this.lblLateCancellationNoticeDuration);
            this.groupControl3.Controls.Add(this.lblNoOfCancelFeeWaives);
            this.groupControl3.Controls.Add(this.cboDurationUnit);
            this.groupControl3.Controls.Add(this.gcReasons);
            this.groupControl3.Controls.Add(this.btnAddNewReason);
            this.groupControl3.Controls.Add(this.txtNewReason);
            this.groupControl3.Location = new System.Drawing.Point(8, 413);
            this.groupControl3.Size = new System.Drawing.Size(904, 314);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Group Control3";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(8, 25);
            this.labelControl42.Size = new System.Drawing.Size(120, 13);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.TabIndex = 63;
            this.labelControl42.Text = "Control42";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(136, 25);
            this.labelControl41.Size = new System.Drawing.Size(120, 13);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.TabIndex = 64;
            this.labelControl41.Text = "Control41";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(264, 25);
            this.labelControl40.Size = new System.Drawing.Size(120, 13);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.TabIndex = 65;
            this.labelControl40.Text = "Control40";
            // 
            // cboRecallOptionsMissedWithout
            // 
            this.cboRecallOptionsMissedWithout.Location = new System.Drawing.Point(392, 25);
            this.cboRecallOptionsMissedWithout.Size = new System.Drawing.Size(150, 20);
            this.cboRecallOptionsMissedWithout.Name = "cboRecallOptionsMissedWithout";
            this.cboRecallOptionsMissedWithout.TabIndex = 66;
            // 
            // cboRecallOptionsFutureWithout
            // 
            this.cboRecallOptionsFutureWithout.Location = new System.Drawing.Point(550, 25);
            this.cboRecallOptionsFutureWithout.Size = new System.Drawing.Size(150, 20);
            this.cboRecallOptionsFutureWithout.Name = "cboRecallOptionsFutureWithout";
            this.cboRecallOptionsFutureWithout.TabIndex = 67;
            // 
            // cboRecallOptionsScheduledWith
            // 
            this.cboRecallOptionsScheduledWith.Location = new System.Drawing.Point(708, 25);
            this.cboRecallOptionsScheduledWith.Size = new System.Drawing.Size(150, 20);
            this.cboRecallOptionsScheduledWith.Name = "cboRecallOptionsScheduledWith";
            this.cboRecallOptionsScheduledWith.TabIndex = 68;
            // 
            // chkRecallOptionsEmail
            // 
            this.chkRecallOptionsEmail.Location = new System.Drawing.Point(8, 51);
            this.chkRecallOptionsEmail.Size = new System.Drawing.Size(150, 19);
            this.chkRecallOptionsEmail.Name = "chkRecallOptionsEmail";
            this.chkRecallOptionsEmail.TabIndex = 69;
            this.chkRecallOptionsEmail.Properties.Caption = "Recall Options Email";
            // 
            // cboRecallOptionsAction
            // 
            this.cboRecallOptionsAction.Location = new System.Drawing.Point(166, 51);
            this.cboRecallOptionsAction.Size = new System.Drawing.Size(150, 20);
            this.cboRecallOptionsAction.Name = "cboRecallOptionsAction";
            this.cboRecallOptionsAction.TabIndex = 70;
            // 
            // bsConfigRecall
            // 
            // 
            // bsTimesToCollections
            // 
            // 
            // bsRecallOptions
            // 
            // 
            // btnRecallOptionsMissedRecallWithoutApptStandard
            // 
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Location = new System.Drawing.Point(324, 51);
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Size = new System.Drawing.Size(90, 23);
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Name = "btnRecallOptionsMissedRecallWithoutApptStandard";
            this.btnRecallOptionsMissedRecallWithoutApptStandard.TabIndex = 74;
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Text = "Recall Options Missed Recall Without Appt Standard";
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Click += new System.EventHandler(this.btnRecallOptionsMissedRecallWithoutApptStandard_Click);
            // 
            // btnRecallOptionsFutureRecallWithoutApptStandard
            // 
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Location = new System.Drawing.Point(422, 51);
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Size = new System.Drawing.Size(90, 23);
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Name = "btnRecallOptionsFutureRecallWithoutApptStandard";
            this.btnRecallOptionsFutureRecallWithoutApptStandard.TabIndex = 75;
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Text = "Recall Options Future Recall Without Appt Standard";
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Click += new System.EventHandler(this.btnRecallOptionsFutureRecallWithoutApptStandard_Click);
            // 
            // btnRecallOptionsScheduledWithApptStandard
            // 
            this.btnRecallOptionsScheduledWithApptStandard.Location = new System.Drawing.Point(520, 51);
            this.btnRecallOptionsScheduledWithApptStandard.Size = new System.Drawing.Size(90, 23);
            this.btnRecallOptionsScheduledWithApptStandard.Name = "btnRecallOptionsScheduledWithApptStandard";
            this.btnRecallOptionsScheduledWithApptStandard.TabIndex = 76;
            this.btnRecallOptionsScheduledWithApptStandard.Text = "Recall Options Scheduled With Appt Standard";
            this.btnRecallOptionsScheduledWithApptStandard.Click += new System.EventHandler(this.btnRecallOptionsScheduledWithApptStandard_Click);
            // 
            // bsLetters
            // 
            // 
            // lblLateCancellationFee
            // 
            this.lblLateCancellationFee.Location = new System.Drawing.Point(618, 51);
            this.lblLateCancellationFee.Size = new System.Drawing.Size(120, 13);
            this.lblLateCancellationFee.Name = "lblLateCancellationFee";
            this.lblLateCancellationFee.TabIndex = 78;
            this.lblLateCancellationFee.Text = "Late Cancellation Fee";
            // 
            // chkAutomaticLateCancellationFee
            // 
            this.chkAutomaticLateCancellationFee.Location = new System.Drawing.Point(746, 51);
            this.chkAutomaticLateCancellationFee.Size = new System.Drawing.Size(150, 19);
            this.chkAutomaticLateCancellationFee.Name = "chkAutomaticLateCancellationFee";
            this.chkAutomaticLateCancellationFee.TabIndex = 79;
            this.chkAutomaticLateCancellationFee.Properties.Caption = "Automatic Late Cancellation Fee";
            // 
            // chkEnableReasonPrompt
            // 
            this.chkEnableReasonPrompt.Location = new System.Drawing.Point(8, 80);
            this.chkEnableReasonPrompt.Size = new System.Drawing.Size(150, 19);
            this.chkEnableReasonPrompt.Name = "chkEnableReasonPrompt";
            this.chkEnableReasonPrompt.TabIndex = 80;
            this.chkEnableReasonPrompt.Properties.Caption = "Enable Reason Prompt";
            // 
            // txtNoOfCancellationFeeWaives
            // 
            this.txtNoOfCancellationFeeWaives.Location = new System.Drawing.Point(166, 80);
            this.txtNoOfCancellationFeeWaives.Size = new System.Drawing.Size(150, 20);
            this.txtNoOfCancellationFeeWaives.Name = "txtNoOfCancellationFeeWaives";
            this.txtNoOfCancellationFeeWaives.TabIndex = 81;
            // 
            // lblLateCancellationNoticeDuration
            // 
            this.lblLateCancellationNoticeDuration.Location = new System.Drawing.Point(324, 80);
            this.lblLateCancellationNoticeDuration.Size = new System.Drawing.Size(120, 13);
            this.lblLateCancellationNoticeDuration.Name = "lblLateCancellationNoticeDuration";
            this.lblLateCancellationNoticeDuration.TabIndex = 82;
            this.lblLateCancellationNoticeDuration.Text = "Late Cancellation Notice Duration";
            // 
            // lblNoOfCancelFeeWaives
            // 
            this.lblNoOfCancelFeeWaives.Location = new System.Drawing.Point(452, 80);
            this.lblNoOfCancelFeeWaives.Size = new System.Drawing.Size(120, 13);
            this.lblNoOfCancelFeeWaives.Name = "lblNoOfCancelFeeWaives";
            this.lblNoOfCancelFeeWaives.TabIndex = 83;
            this.lblNoOfCancelFeeWaives.Text = "No Of Cancel Fee Waives";
            // 
            // cboDurationUnit
            // 
            this.cboDurationUnit.Location = new System.Drawing.Point(580, 80);
            this.cboDurationUnit.Size = new System.Drawing.Size(150, 20);
            this.cboDurationUnit.Name = "cboDurationUnit";
            this.cboDurationUnit.TabIndex = 84;
            // 
            // gcReasons
            // 
            this.gcReasons.MainView = this.gvReasons;
            this.gcReasons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvReasons});
            this.gcReasons.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.chkReason});
            this.gcReasons.Location = new System.Drawing.Point(8, 106);
            this.gcReasons.Size = new System.Drawing.Size(600, 200);
            this.gcReasons.Name = "gcReasons";
            this.gcReasons.TabIndex = 85;
            // 
            // gvReasons
            // 
            this.gvReasons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.columnReason, this.columnReasonStatus});
            this.gvReasons.GridControl = this.gcReasons;
            this.gvReasons.Name = "gvReasons";
            // 
            // columnReason
            // 
            this.columnReason.Caption = "Reason";
            this.columnReason.FieldName = "Reason";
            this.columnReason.Name = "columnReason";
            this.columnReason.Visible = true;
            this.columnReason.VisibleIndex = 0;
            // 
            // columnReasonStatus
            // 
            this.columnReasonStatus.Caption = "Reason Status";
            this.columnReasonStatus.FieldName = "ReasonStatus";
            this.columnReasonStatus.Name = "columnReasonStatus";
            this.columnReasonStatus.Visible = true;
            this.columnReasonStatus.VisibleIndex = 1;
            // 
            // chkReason
            // 
            this.chkReason.Name = "chkReason";
            // 
            // btnAddNewReason
            // 
            this.btnAddNewReason.Location = new System.Drawing.Point(616, 106);
            this.btnAddNewReason.Size = new System.Drawing.Size(90, 23);
            this.btnAddNewReason.Name = "btnAddNewReason";
            this.btnAddNewReason.TabIndex = 90;
            this.btnAddNewReason.Text = "Add New Reason";
            this.btnAddNewReason.Click += new System.EventHandler(this.btnAddNewReason_Click);
            // 
            // txtNewReason
            // 
            this.txtNewReason.Location = new System.Drawing.Point(714, 106);
            this.txtNewReason.Size = new System.Drawing.Size(150, 20);
            this.txtNewReason.Name = "txtNewReason";
            this.txtNewReason.TabIndex = 91;
            // 
            // grpAppointmentCancelSetup
            // 
            this.grpAppointmentCancelSetup.Controls.Add(this.txtApptLateCancellationFee);
            this.grpAppointmentCancelSetup.Controls.Add(this.txtLateCancellationNoticeDuration);
            this.grpAppointmentCancelSetup.Location = new System.Drawing.Point(8, 733);
            this.grpAppointmentCancelSetup.Size = new System.Drawing.Size(324, 53);
            this.grpAppointmentCancelSetup.Name = "grpAppointmentCancelSetup";
            this.grpAppointmentCancelSetup.Text = "Appointment Cancel Setup";
            // 
            // txtApptLateCancellationFee
            // 
            this.txtApptLateCancellationFee.Location = new System.Drawing.Point(8, 25);
            this.txtApptLateCancellationFee.Size = new System.Drawing.Size(150, 20);
            this.txtApptLateCancellationFee.Name = "txtApptLateCancellationFee";
            this.txtApptLateCancellationFee.TabIndex = 93;
            // 
            // txtLateCancellationNoticeDuration
            // 
            this.txtLateCancellationNoticeDuration.Location = new System.Drawing.Point(166, 25);
            this.txtLateCancellationNoticeDuration.Size = new System.Drawing.Size(150, 20);
            this.txtLateCancellationNoticeDuration.Name = "txtLateCancellationNoticeDuration";
            this.txtLateCancellationNoticeDuration.TabIndex = 94;
            // 
            // grpCollections
            // 
            this.grpCollections.Location = new System.Drawing.Point(340, 733);
            this.grpCollections.Size = new System.Drawing.Size(200, 40);
            this.grpCollections.Name = "grpCollections";
            this.grpCollections.Text = "Collections";
            // 
            // grpDNS
            // 
            this.grpDNS.Controls.Add(this.chkFinSettingsAllowCCProcess);
            this.grpDNS.Location = new System.Drawing.Point(548, 733);
            this.grpDNS.Size = new System.Drawing.Size(200, 52);
            this.grpDNS.Name = "grpDNS";
            this.grpDNS.Text = "DNS";
            // 
            // chkFinSettingsAllowCCProcess
            // 
            this.chkFinSettingsAllowCCProcess.Location = new System.Drawing.Point(8, 25);
            this.chkFinSettingsAllowCCProcess.Size = new System.Drawing.Size(150, 19);
            this.chkFinSettingsAllowCCProcess.Name = "chkFinSettingsAllowCCProcess";
            this.chkFinSettingsAllowCCProcess.TabIndex = 97;
            this.chkFinSettingsAllowCCProcess.Properties.Caption = "Fin Settings Allow CC Process";
            // 
            // tabFeatures
            // 
            this.tabFeatures.Controls.Add(this.chkTCEnabled);
            this.tabFeatures.Controls.Add(this.chkEnablePatientDocuments);
            this.tabFeatures.Controls.Add(this.chkEnablePatientImages);
            this.tabFeatures.Controls.Add(this.chkSoftwareInfoHouseCalls);
            this.tabFeatures.Controls.Add(this.chkSoftwareInfoTreatmentChart);
            this.tabFeatures.Controls.Add(this.chkTxHistoryGroupByDOS);
            this.tabFeatures.Controls.Add(this.chkElectronicSignature);
            this.tabFeatures.Controls.Add(this.chkPrinterSetupPrintMsg);
            this.tabFeatures.Controls.Add(this.groupControl5);
            this.tabFeatures.Controls.Add(this.groupControl6);
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.Text = "Features";
            // 
            // chkTCEnabled
            // 
            this.chkTCEnabled.Location = new System.Drawing.Point(8, 8);
            this.chkTCEnabled.Size = new System.Drawing.Size(150, 19);
            this.chkTCEnabled.Name = "chkTCEnabled";
            this.chkTCEnabled.TabIndex = 99;
            this.chkTCEnabled.Properties.Caption = "TC Enabled";
            // 
            // bsOCADocs
            // 
            // 
            // chkEnablePatientDocuments
            // 
            this.chkEnablePatientDocuments.Location = new System.Drawing.Point(166, 8);
            this.chkEnablePatientDocuments.Size = new System.Drawing.Size(150, 19);
            this.chkEnablePatientDocuments.Name = "chkEnablePatientDocuments";
            this.chkEnablePatientDocuments.TabIndex = 101;
            this.chkEnablePatientDocuments.Properties.Caption = "Enable Patient Documents";
            // 
            // chkEnablePatientImages
            // 
            this.chkEnablePatientImages.Location = new System.Drawing.Point(324, 8);
            this.chkEnablePatientImages.Size = new System.Drawing.Size(150, 19);
            this.chkEnablePatientImages.Name = "chkEnablePatientImages";
            this.chkEnablePatientImages.TabIndex = 102;
            this.chkEnablePatientImages.Properties.Caption = "Enable Patient Images";
            // 
            // chkSoftwareInfoHouseCalls
            // 
            this.chkSoftwareInfoHouseCalls.Location = new System.Drawing.Point(482, 8);
            this.chkSoftwareInfoHouseCalls.Size = new System.Drawing.Size(150, 19);
            this.chkSoftwareInfoHouseCalls.Name = "chkSoftwareInfoHouseCalls";
            this.chkSoftwareInfoHouseCalls.TabIndex = 103;
            this.chkSoftwareInfoHouseCalls.Properties.Caption = "Software Info House Calls";
            // 
            // chkSoftwareInfoTreatmentChart
            // 
            this.chkSoftwareInfoTreatmentChart.Location = new System.Drawing.Point(640, 8);
            this.chkSoftwareInfoTreatmentChart.Size = new System.Drawing.Size(150, 19);
            this.chkSoftwareInfoTreatmentChart.Name = "chkSoftwareInfoTreatmentChart";
            this.chkSoftwareInfoTreatmentChart.TabIndex = 104;
            this.chkSoftwareInfoTreatmentChart.Properties.Caption = "Software Info Treatment Chart";
            // 
            // chkTxHistoryGroupByDOS
            // 
            this.chkTxHistoryGroupByDOS.Location = new System.Drawing.Point(798, 8);
            this.chkTxHistoryGroupByDOS.Size = new System.Drawing.Size(150, 19);
            this.chkTxHistoryGroupByDOS.Name = "chkTxHistoryGroupByDOS";
            this.chkTxHistoryGroupByDOS.TabIndex = 105;
            this.chkTxHistoryGroupByDOS.Properties.Caption = "Tx History Group By DOS";
            // 
            // chkElectronicSignature
            // 
            this.chkElectronicSignature.Location = new System.Drawing.Point(8, 33);
            this.chkElectronicSignature.Size = new System.Drawing.Size(150, 19);
            this.chkElectronicSignature.Name = "chkElectronicSignature";
            this.chkElectronicSignature.TabIndex = 106;
            this.chkElectronicSignature.Properties.Caption = "Electronic Signature";
            // 
            // chkPrinterSetupPrintMsg
            // 
            this.chkPrinterSetupPrintMsg.Location = new System.Drawing.Point(166, 33);
            this.chkPrinterSetupPrintMsg.Size = new System.Drawing.Size(150, 19);
            this.chkPrinterSetupPrintMsg.Name = "chkPrinterSetupPrintMsg";
            this.chkPrinterSetupPrintMsg.TabIndex = 107;
            this.chkPrinterSetupPrintMsg.Properties.Caption = "Printer Setup Print Msg";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.chkPrinterSetupPrintReceipt);
            this.groupControl5.Location = new System.Drawing.Point(324, 33);
            this.groupControl5.Size = new System.Drawing.Size(200, 52);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Text = "Group Control5";
            // 
            // chkPrinterSetupPrintReceipt
            // 
            this.chkPrinterSetupPrintReceipt.Location = new System.Drawing.Point(8, 25);
            this.chkPrinterSetupPrintReceipt.Size = new System.Drawing.Size(150, 19);
            this.chkPrinterSetupPrintReceipt.Name = "chkPrinterSetupPrintReceipt";
            this.chkPrinterSetupPrintReceipt.TabIndex = 109;
            this.chkPrinterSetupPrintReceipt.Properties.Caption = "Printer Setup Print Receipt";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.chkNotPopup);
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.labelControl8);
            this.groupControl6.Controls.Add(this.textEdit3);
            this.groupControl6.Controls.Add(this.textEdit2);
            this.groupControl6.Controls.Add(this.labelControl20);
            this.groupControl6.Controls.Add(this.txtQueuingMinutes);
            this.groupControl6.Controls.Add(this.chkQueuingClearAppts);
            this.groupControl6.Controls.Add(this.chkQueuingEnable);
            this.groupControl6.Controls.Add(this.checkEdit1);
            this.groupControl6.Controls.Add(this.chkEnableExternalImaging);
            this.groupControl6.Controls.Add(this.cboDefaultDoctor);
            this.groupControl6.Controls.Add(this.labelControl4);
            this.groupControl6.Controls.Add(this.cboSoftwareInfoDefaultFinancialTransaction);
            this.groupControl6.Controls.Add(this.labelControl21);
            this.groupControl6.Controls.Add(this.textEdit1);
            this.groupControl6.Controls.Add(this.labelControl43);
            this.groupControl6.Controls.Add(this.rdgMarketInfoCollection);
            this.groupControl6.Controls.Add(this.labelControl24);
            this.groupControl6.Controls.Add(this.txtMarketInfoCollection);
            this.groupControl6.Controls.Add(this.lblNsfFee);
            this.groupControl6.Controls.Add(this.txtNSFFee);
            this.groupControl6.Controls.Add(this.labelControl22);
            this.groupControl6.Controls.Add(this.txtMarketInfoDNSFee);
            this.groupControl6.Controls.Add(this.chkSuppressEmailsGlobally);
            this.groupControl6.Controls.Add(this.checkEdit2);
            this.groupControl6.Controls.Add(this.xtcFinancialSettings);
            this.groupControl6.Location = new System.Drawing.Point(8, 91);
            this.groupControl6.Size = new System.Drawing.Size(966, 403);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Text = "Group Control6";
            // 
            // chkNotPopup
            // 
            this.chkNotPopup.Location = new System.Drawing.Point(8, 25);
            this.chkNotPopup.Size = new System.Drawing.Size(150, 19);
            this.chkNotPopup.Name = "chkNotPopup";
            this.chkNotPopup.TabIndex = 111;
            this.chkNotPopup.Properties.Caption = "Not Popup";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(166, 25);
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 112;
            this.labelControl14.Text = "Control14";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(294, 25);
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 113;
            this.labelControl8.Text = "Control8";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(422, 25);
            this.textEdit3.Size = new System.Drawing.Size(150, 20);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.TabIndex = 114;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(580, 25);
            this.textEdit2.Size = new System.Drawing.Size(150, 20);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.TabIndex = 115;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(738, 25);
            this.labelControl20.Size = new System.Drawing.Size(120, 13);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 116;
            this.labelControl20.Text = "Control20";
            // 
            // txtQueuingMinutes
            // 
            this.txtQueuingMinutes.Location = new System.Drawing.Point(8, 51);
            this.txtQueuingMinutes.Size = new System.Drawing.Size(150, 20);
            this.txtQueuingMinutes.Name = "txtQueuingMinutes";
            this.txtQueuingMinutes.TabIndex = 117;
            // 
            // chkQueuingClearAppts
            // 
            this.chkQueuingClearAppts.Location = new System.Drawing.Point(166, 51);
            this.chkQueuingClearAppts.Size = new System.Drawing.Size(150, 19);
            this.chkQueuingClearAppts.Name = "chkQueuingClearAppts";
            this.chkQueuingClearAppts.TabIndex = 118;
            this.chkQueuingClearAppts.Properties.Caption = "Queuing Clear Appts";
            // 
            // chkQueuingEnable
            // 
            this.chkQueuingEnable.Location = new System.Drawing.Point(324, 51);
            this.chkQueuingEnable.Size = new System.Drawing.Size(150, 19);
            this.chkQueuingEnable.Name = "chkQueuingEnable";
            this.chkQueuingEnable.TabIndex = 119;
            this.chkQueuingEnable.Properties.Caption = "Queuing Enable";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(482, 51);
            this.checkEdit1.Size = new System.Drawing.Size(150, 19);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.TabIndex = 120;
            this.checkEdit1.Properties.Caption = "Check Edit1";
            // 
            // chkEnableExternalImaging
            // 
            this.chkEnableExternalImaging.Location = new System.Drawing.Point(640, 51);
            this.chkEnableExternalImaging.Size = new System.Drawing.Size(150, 19);
            this.chkEnableExternalImaging.Name = "chkEnableExternalImaging";
            this.chkEnableExternalImaging.TabIndex = 121;
            this.chkEnableExternalImaging.Properties.Caption = "Enable External Imaging";
            // 
            // cboDefaultDoctor
            // 
            this.cboDefaultDoctor.Location = new System.Drawing.Point(798, 51);
            this.cboDefaultDoctor.Size = new System.Drawing.Size(150, 20);
            this.cboDefaultDoctor.Name = "cboDefaultDoctor";
            this.cboDefaultDoctor.TabIndex = 122;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 77);
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 123;
            this.labelControl4.Text = "Control4";
            // 
            // cboSoftwareInfoDefaultFinancialTransaction
            // 
            this.cboSoftwareInfoDefaultFinancialTransaction.Location = new System.Drawing.Point(136, 77);
            this.cboSoftwareInfoDefaultFinancialTransaction.Size = new System.Drawing.Size(150, 20);
            this.cboSoftwareInfoDefaultFinancialTransaction.Name = "cboSoftwareInfoDefaultFinancialTransaction";
            this.cboSoftwareInfoDefaultFinancialTransaction.TabIndex = 124;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(294, 77);
            this.labelControl21.Size = new System.Drawing.Size(120, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.TabIndex = 125;
            this.labelControl21.Text = "Control21";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(422, 77);
            this.textEdit1.Size = new System.Drawing.Size(150, 20);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.TabIndex = 126;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(580, 77);
            this.labelControl43.Size = new System.Drawing.Size(120, 13);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.TabIndex = 127;
            this.labelControl43.Text = "Control43";
            // 
            // rdgMarketInfoCollection
            // 
            this.rdgMarketInfoCollection.Location = new System.Drawing.Point(708, 77);
            this.rdgMarketInfoCollection.Size = new System.Drawing.Size(150, 60);
            this.rdgMarketInfoCollection.Name = "rdgMarketInfoCollection";
            this.rdgMarketInfoCollection.TabIndex = 128;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(8, 143);
            this.labelControl24.Size = new System.Drawing.Size(120, 13);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.TabIndex = 129;
            this.labelControl24.Text = "Control24";
            // 
            // txtMarketInfoCollection
            // 
            this.txtMarketInfoCollection.Location = new System.Drawing.Point(136, 143);
            this.txtMarketInfoCollection.Size = new System.Drawing.Size(150, 20);
            this.txtMarketInfoCollection.Name = "txtMarketInfoCollection";
            this.txtMarketInfoCollection.TabIndex = 130;
            // 
            // lblNsfFee
            // 
            this.lblNsfFee.Location = new System.Drawing.Point(294, 143);
            this.lblNsfFee.Size = new System.Drawing.Size(120, 13);
            this.lblNsfFee.Name = "lblNsfFee";
            this.lblNsfFee.TabIndex = 131;
            this.lblNsfFee.Text = "Nsf Fee";
            // 
            // txtNSFFee
            // 
            this.txtNSFFee.Location = new System.Drawing.Point(422, 143);
            this.txtNSFFee.Size = new System.Drawing.Size(150, 20);
            this.txtNSFFee.Name = "txtNSFFee";
            this.txtNSFFee.TabIndex = 132;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(580, 143);
            this.labelControl22.Size = new System.Drawing.Size(120, 13);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.TabIndex = 133;
            this.labelControl22.Text = "Control22";
            // 
            // txtMarketInfoDNSFee
            // 
            this.txtMarketInfoDNSFee.Location = new System.Drawing.Point(708, 143);
            this.txtMarketInfoDNSFee.Size = new System.Drawing.Size(150, 20);
            this.txtMarketInfoDNSFee.Name = "txtMarketInfoDNSFee";
            this.txtMarketInfoDNSFee.TabIndex = 134;
            // 
            // chkSuppressEmailsGlobally
            // 
            this.chkSuppressEmailsGlobally.Location = new System.Drawing.Point(8, 169);
            this.chkSuppressEmailsGlobally.Size = new System.Drawing.Size(150, 19);
            this.chkSuppressEmailsGlobally.Name = "chkSuppressEmailsGlobally";
            this.chkSuppressEmailsGlobally.TabIndex = 135;
            this.chkSuppressEmailsGlobally.Properties.Caption = "Suppress Emails Globally";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(166, 169);
            this.checkEdit2.Size = new System.Drawing.Size(150, 19);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.TabIndex = 136;
            this.checkEdit2.Properties.Caption = "Check Edit2";
            // 
            // xtcFinancialSettings
            // 
            this.xtcFinancialSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabFinSettings, this.tabFinApptCancellationSetup, this.tabTheme, this.tabFileCabinet, this.tabTreatments});
            this.xtcFinancialSettings.SelectedTabPage = this.tabFinSettings;
            this.xtcFinancialSettings.Location = new System.Drawing.Point(8, 194);
            this.xtcFinancialSettings.Size = new System.Drawing.Size(950, 201);
            this.xtcFinancialSettings.Name = "xtcFinancialSettings";
            // 
            // tabFinSettings
            // 
            this.tabFinSettings.Name = "tabFinSettings";
            this.tabFinSettings.Text = "Fin Settings";
            // 
            // tabFinApptCancellationSetup
            // 
            this.tabFinApptCancellationSetup.Controls.Add(this.txtHeaderImageURL);
            this.tabFinApptCancellationSetup.Controls.Add(this.lblHeaderImageURL);
            this.tabFinApptCancellationSetup.Name = "tabFinApptCancellationSetup";
            this.tabFinApptCancellationSetup.Text = "Fin Appt Cancellation Setup";
            // 
            // txtHeaderImageURL
            // 
            this.txtHeaderImageURL.Location = new System.Drawing.Point(8, 8);
            this.txtHeaderImageURL.Size = new System.Drawing.Size(150, 20);
            this.txtHeaderImageURL.Name = "txtHeaderImageURL";
            this.txtHeaderImageURL.TabIndex = 140;
            // 
            // lblHeaderImageURL
            // 
            this.lblHeaderImageURL.Location = new System.Drawing.Point(166, 8);
            this.lblHeaderImageURL.Size = new System.Drawing.Size(120, 13);
            this.lblHeaderImageURL.Name = "lblHeaderImageURL";
            this.lblHeaderImageURL.TabIndex = 141;
            this.lblHeaderImageURL.Text = "Header Image URL";
            // 
            // tabTheme
            // 
            this.tabTheme.Controls.Add(this.pnlThisPC);
            this.tabTheme.Controls.Add(this.grpOfficeSample);
            this.tabTheme.Controls.Add(this.grpOffice);
            this.tabTheme.Name = "tabTheme";
            this.tabTheme.Text = "Theme";
            // 
            // pnlThisPC
            // 
            this.pnlThisPC.Location = new System.Drawing.Point(8, 8);
            this.pnlThisPC.Size = new System.Drawing.Size(200, 40);
            this.pnlThisPC.Name = "pnlThisPC";
            // 
            // grpOfficeSample
            // 
            this.grpOfficeSample.Controls.Add(this.txtOfficeSample);
            this.grpOfficeSample.Controls.Add(this.lblOfficeSample);
            this.grpOfficeSample.Controls.Add(this.chkOfficeSample);
            this.grpOfficeSample.Controls.Add(this.rdoOfficeSample);
            this.grpOfficeSample.Location = new System.Drawing.Point(216, 8);
            this.grpOfficeSample.Size = new System.Drawing.Size(610, 93);
            this.grpOfficeSample.Name = "grpOfficeSample";
            this.grpOfficeSample.Text = "Office Sample";
            // 
            // txtOfficeSample
            // 
            this.txtOfficeSample.Location = new System.Drawing.Point(8, 25);
            this.txtOfficeSample.Size = new System.Drawing.Size(150, 20);
            this.txtOfficeSample.Name = "txtOfficeSample";
            this.txtOfficeSample.TabIndex = 145;
            // 
            // lblOfficeSample
            // 
            this.lblOfficeSample.Location = new System.Drawing.Point(166, 25);
            this.lblOfficeSample.Size = new System.Drawing.Size(120, 13);
            this.lblOfficeSample.Name = "lblOfficeSample";
            this.lblOfficeSample.TabIndex = 146;
            this.lblOfficeSample.Text = "Office Sample";
            // 
            // chkOfficeSample
            // 
            this.chkOfficeSample.Location = new System.Drawing.Point(294, 25);
            this.chkOfficeSample.Size = new System.Drawing.Size(150, 19);
            this.chkOfficeSample.Name = "chkOfficeSample";
            this.chkOfficeSample.TabIndex = 147;
            this.chkOfficeSample.Properties.Caption = "Office Sample";
            // 
            // rdoOfficeSample
            // 
            this.rdoOfficeSample.Location = new System.Drawing.Point(452, 25);
            this.rdoOfficeSample.Size = new System.Drawing.Size(150, 60);
            this.rdoOfficeSample.Name = "rdoOfficeSample";
            this.rdoOfficeSample.TabIndex = 148;
            // 
            // grpOffice
            // 
            this.grpOffice.Controls.Add(this.cboOfficeTheme);
            this.grpOffice.Controls.Add(this.btnOfficeRemoveTheme);
            this.grpOffice.Controls.Add(this.btnOfficeResetTheme);
            this.grpOffice.Location = new System.Drawing.Point(8, 107);
            this.grpOffice.Size = new System.Drawing.Size(362, 56);
            this.grpOffice.Name = "grpOffice";
            this.grpOffice.Text = "Office";
            // 
            // cboOfficeTheme
            // 
            this.cboOfficeTheme.Location = new System.Drawing.Point(8, 25);
            this.cboOfficeTheme.Size = new System.Drawing.Size(150, 20);
            this.cboOfficeTheme.Name = "cboOfficeTheme";
            this.cboOfficeTheme.TabIndex = 150;
            this.cboOfficeTheme.EditValueChanged += new System.EventHandler(this.cboOfficeTheme_EditValueChanged);
            // 
            // btnOfficeRemoveTheme
            // 
            this.btnOfficeRemoveTheme.Location = new System.Drawing.Point(166, 25);
            this.btnOfficeRemoveTheme.Size = new System.Drawing.Size(90, 23);
            this.btnOfficeRemoveTheme.Name = "btnOfficeRemoveTheme";
            this.btnOfficeRemoveTheme.TabIndex = 151;
            this.btnOfficeRemoveTheme.Text = "Office Remove Theme";
            this.btnOfficeRemoveTheme.Click += new System.EventHandler(this.btnOfficeRemoveTheme_Click);
            // 
            // btnOfficeResetTheme
            // 
            this.btnOfficeResetTheme.Location = new System.Drawing.Point(264, 25);
            this.btnOfficeResetTheme.Size = new System.Drawing.Size(90, 23);
            this.btnOfficeResetTheme.Name = "btnOfficeResetTheme";
            this.btnOfficeResetTheme.TabIndex = 152;
            this.btnOfficeResetTheme.Text = "Office Reset Theme";
            this.btnOfficeResetTheme.Click += new System.EventHandler(this.btnOfficeResetTheme_Click);
            // 
            // tabFileCabinet
            // 
            this.tabFileCabinet.Controls.Add(this.labelControl26);
            this.tabFileCabinet.Controls.Add(this.labelControl23);
            this.tabFileCabinet.Controls.Add(this.txtFileCabinetDefaultDocument);
            this.tabFileCabinet.Controls.Add(this.chkSendFeeToAgencyDefault);
            this.tabFileCabinet.Controls.Add(this.chkEnableTxDateTimeStamp);
            this.tabFileCabinet.Name = "tabFileCabinet";
            this.tabFileCabinet.Text = "File Cabinet";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(8, 8);
            this.labelControl26.Size = new System.Drawing.Size(120, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.TabIndex = 154;
            this.labelControl26.Text = "Control26";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(136, 8);
            this.labelControl23.Size = new System.Drawing.Size(120, 13);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.TabIndex = 155;
            this.labelControl23.Text = "Control23";
            // 
            // txtFileCabinetDefaultDocument
            // 
            this.txtFileCabinetDefaultDocument.Location = new System.Drawing.Point(264, 8);
            this.txtFileCabinetDefaultDocument.Size = new System.Drawing.Size(150, 20);
            this.txtFileCabinetDefaultDocument.Name = "txtFileCabinetDefaultDocument";
            this.txtFileCabinetDefaultDocument.TabIndex = 156;
            // 
            // backgroundWorker1
            // 
            // 
            // chkSendFeeToAgencyDefault
            // 
            this.chkSendFeeToAgencyDefault.Location = new System.Drawing.Point(422, 8);
            this.chkSendFeeToAgencyDefault.Size = new System.Drawing.Size(150, 19);
            this.chkSendFeeToAgencyDefault.Name = "chkSendFeeToAgencyDefault";
            this.chkSendFeeToAgencyDefault.TabIndex = 158;
            this.chkSendFeeToAgencyDefault.Properties.Caption = "Send Fee To Agency Default";
            // 
            // chkEnableTxDateTimeStamp
            // 
            this.chkEnableTxDateTimeStamp.Location = new System.Drawing.Point(580, 8);
            this.chkEnableTxDateTimeStamp.Size = new System.Drawing.Size(150, 19);
            this.chkEnableTxDateTimeStamp.Name = "chkEnableTxDateTimeStamp";
            this.chkEnableTxDateTimeStamp.TabIndex = 159;
            this.chkEnableTxDateTimeStamp.Properties.Caption = "Enable Tx Date Time Stamp";
            // 
            // tabTreatments
            // 
            this.tabTreatments.Controls.Add(this.groupControl7);
            this.tabTreatments.Controls.Add(this.groupControl4);
            this.tabTreatments.Name = "tabTreatments";
            this.tabTreatments.Text = "Treatments";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.chkInsNewRedClaim);
            this.groupControl7.Location = new System.Drawing.Point(8, 8);
            this.groupControl7.Size = new System.Drawing.Size(200, 52);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Text = "Group Control7";
            // 
            // chkInsNewRedClaim
            // 
            this.chkInsNewRedClaim.Location = new System.Drawing.Point(8, 25);
            this.chkInsNewRedClaim.Size = new System.Drawing.Size(150, 19);
            this.chkInsNewRedClaim.Name = "chkInsNewRedClaim";
            this.chkInsNewRedClaim.TabIndex = 162;
            this.chkInsNewRedClaim.Properties.Caption = "Ins New Red Claim";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.checkEdit3);
            this.groupControl4.Controls.Add(this.checkEdit4);
            this.groupControl4.Controls.Add(this.checkEdit5);
            this.groupControl4.Controls.Add(this.checkEdit6);
            this.groupControl4.Controls.Add(this.labelControl28);
            this.groupControl4.Controls.Add(this.txtDefaultScheduler);
            this.groupControl4.Controls.Add(this.labelControl27);
            this.groupControl4.Controls.Add(this.txtDefaultNeedsAppt);
            this.groupControl4.Controls.Add(this.labelControl29);
            this.groupControl4.Controls.Add(this.txtDefaultProductionForecast);
            this.groupControl4.Controls.Add(this.checkEdit7);
            this.groupControl4.Location = new System.Drawing.Point(8, 66);
            this.groupControl4.Size = new System.Drawing.Size(926, 79);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "Group Control4";
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(8, 25);
            this.checkEdit3.Size = new System.Drawing.Size(150, 19);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.TabIndex = 164;
            this.checkEdit3.Properties.Caption = "Check Edit3";
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(166, 25);
            this.checkEdit4.Size = new System.Drawing.Size(150, 19);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.TabIndex = 165;
            this.checkEdit4.Properties.Caption = "Check Edit4";
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(324, 25);
            this.checkEdit5.Size = new System.Drawing.Size(150, 19);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.TabIndex = 166;
            this.checkEdit5.Properties.Caption = "Check Edit5";
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(482, 25);
            this.checkEdit6.Size = new System.Drawing.Size(150, 19);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.TabIndex = 167;
            this.checkEdit6.Properties.Caption = "Check Edit6";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(640, 25);
            this.labelControl28.Size = new System.Drawing.Size(120, 13);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.TabIndex = 168;
            this.labelControl28.Text = "Control28";
            // 
            // txtDefaultScheduler
            // 
            this.txtDefaultScheduler.Location = new System.Drawing.Point(768, 25);
            this.txtDefaultScheduler.Size = new System.Drawing.Size(150, 20);
            this.txtDefaultScheduler.Name = "txtDefaultScheduler";
            this.txtDefaultScheduler.TabIndex = 169;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 51);
            this.labelControl27.Size = new System.Drawing.Size(120, 13);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.TabIndex = 170;
            this.labelControl27.Text = "Control27";
            // 
            // txtDefaultNeedsAppt
            // 
            this.txtDefaultNeedsAppt.Location = new System.Drawing.Point(136, 51);
            this.txtDefaultNeedsAppt.Size = new System.Drawing.Size(150, 20);
            this.txtDefaultNeedsAppt.Name = "txtDefaultNeedsAppt";
            this.txtDefaultNeedsAppt.TabIndex = 171;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(294, 51);
            this.labelControl29.Size = new System.Drawing.Size(120, 13);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.TabIndex = 172;
            this.labelControl29.Text = "Control29";
            // 
            // txtDefaultProductionForecast
            // 
            this.txtDefaultProductionForecast.Location = new System.Drawing.Point(422, 51);
            this.txtDefaultProductionForecast.Size = new System.Drawing.Size(150, 20);
            this.txtDefaultProductionForecast.Name = "txtDefaultProductionForecast";
            this.txtDefaultProductionForecast.TabIndex = 173;
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(580, 51);
            this.checkEdit7.Size = new System.Drawing.Size(150, 19);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.TabIndex = 174;
            this.checkEdit7.Properties.Caption = "Check Edit7";
            // 
            // frmMaintSetup
            // 
            this.ClientSize = new System.Drawing.Size(1006, 740);
            this.Controls.Add(this.xtcSetup);
            this.Name = "frmMaintSetup";
            this.Text = "Frm Maint Setup";
            this.Load += new System.EventHandler(this.frmMaintSetup_Load);
            this.groupControl4.ResumeLayout(false);
            this.groupControl7.ResumeLayout(false);
            this.tabTreatments.ResumeLayout(false);
            this.tabFileCabinet.ResumeLayout(false);
            this.grpOffice.ResumeLayout(false);
            this.grpOfficeSample.ResumeLayout(false);
            this.pnlThisPC.ResumeLayout(false);
            this.tabTheme.ResumeLayout(false);
            this.tabFinApptCancellationSetup.ResumeLayout(false);
            this.tabFinSettings.ResumeLayout(false);
            this.xtcFinancialSettings.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.tabFeatures.ResumeLayout(false);
            this.grpDNS.ResumeLayout(false);
            this.grpCollections.ResumeLayout(false);
            this.grpAppointmentCancelSetup.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.tabSchedulerSetup.ResumeLayout(false);
            this.tabRecallOptions.ResumeLayout(false);
            this.tabFinancialSettings.ResumeLayout(false);
            this.tabInsuranceInfo.ResumeLayout(false);
            this.tabOfficeInfo.ResumeLayout(false);
            this.xtcSetup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
