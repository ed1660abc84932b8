namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintSetup
    {
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoCenter;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoDentistName;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoAddress1;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoAddress2;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoCity;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoState;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoZip;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoAreaCode;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoPhone;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoEmail;
        private DevExpress.XtraEditors.LabelControl lblOfficeInfoWebsite;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoDentistName;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoAddress;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoCity;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoState;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoZip;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoPhone;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoTaxID;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoDL;
        private DevExpress.XtraEditors.LabelControl lblInsuranceInfoNPI;
        private DevExpress.XtraEditors.LabelControl lblSoftwareInfoDefaultFinancialTransaction;
        private DevExpress.XtraEditors.LabelControl lblFinSettingsStatementsOptions;
        private DevExpress.XtraEditors.LabelControl lblMarketInfoDNSFee;
        private DevExpress.XtraEditors.LabelControl lblFinSettingsDNSWaivesAllowed;
        private DevExpress.XtraEditors.LabelControl lblMarketInfoCollectionOptions;
        private DevExpress.XtraEditors.LabelControl lblMarketInfoCollection;
        private DevExpress.XtraEditors.LabelControl lblTextEdit1;
        private DevExpress.XtraEditors.LabelControl lblRecallOptionsAction;
        private DevExpress.XtraEditors.LabelControl lblRecallOptionsScheduledWith;
        private DevExpress.XtraEditors.LabelControl lblRecallOptionsFutureWithout;
        private DevExpress.XtraEditors.LabelControl lblRecallOptionsMissedWithout;
        private DevExpress.XtraEditors.LabelControl lblSchedulerSetupMaxDisplayChairs;
        private DevExpress.XtraEditors.LabelControl lblSchedulerSetupDisplayViewOptions;
        private DevExpress.XtraEditors.LabelControl lblTextEdit2;
        private DevExpress.XtraEditors.LabelControl lblTextEdit3;
        private DevExpress.XtraEditors.LabelControl lblQueuingMinutes;
        private DevExpress.XtraEditors.LabelControl lblDefaultScheduler;
        private DevExpress.XtraEditors.LabelControl lblDefaultNeedsAppt;
        private DevExpress.XtraEditors.LabelControl lblDefaultProductionForecast;
        private DevExpress.XtraEditors.LabelControl lblDefaultDoctor;
        private DevExpress.XtraEditors.LabelControl lblFileCabinetDefaultDocument;
            
        #region Windows Form Designer generated code
            
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtcSetup = new DevExpress.XtraTab.XtraTabControl();
            this.tabOfficeInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabInsuranceInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabFinancialSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabRecallOptions = new DevExpress.XtraTab.XtraTabPage();
            this.tabSchedulerSetup = new DevExpress.XtraTab.XtraTabPage();
            this.tabTreatments = new DevExpress.XtraTab.XtraTabPage();
            this.tabFeatures = new DevExpress.XtraTab.XtraTabPage();
            this.tabFileCabinet = new DevExpress.XtraTab.XtraTabPage();
            this.tabTheme = new DevExpress.XtraTab.XtraTabPage();
            this.lblOfficeInfoCenter = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoCenter = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoDentistName = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoDentistName = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoCity = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoCity = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoState = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoState = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoZip = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.lblOfficeInfoAreaCode = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoAreaCode = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.lblOfficeInfoEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblOfficeInfoWebsite = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeInfoWebsite = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceInfoDentistName = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoDentistName = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceInfoAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceInfoCity = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoCity = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceInfoState = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoState = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceInfoZip = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.lblInsuranceInfoPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.lblInsuranceInfoTaxID = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoTaxID = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceInfoDL = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoDL = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceInfoNPI = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceInfoNPI = new DevExpress.XtraEditors.TextEdit();
            this.chkInsNewRedClaim = new DevExpress.XtraEditors.CheckEdit();
            this.xtcFinancialSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabFinSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tabFinApptCancellationSetup = new DevExpress.XtraTab.XtraTabPage();
            this.chkFinSettingsAllowPartialExemptions = new DevExpress.XtraEditors.CheckEdit();
            this.chkFinSettingsAllowCCProcess = new DevExpress.XtraEditors.CheckEdit();
            this.lblSoftwareInfoDefaultFinancialTransaction = new DevExpress.XtraEditors.LabelControl();
            this.cboSoftwareInfoDefaultFinancialTransaction = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFinSettingsStatementsOptions = new DevExpress.XtraEditors.LabelControl();
            this.rdgFinSettingsStatements = new DevExpress.XtraEditors.RadioGroup();
            this.lblNsfFee = new DevExpress.XtraEditors.LabelControl();
            this.txtNSFFee = new DPMS.Controls.TextEdits.MoneyEdit();
            this.grpDNS = new DevExpress.XtraEditors.GroupControl();
            this.chkFinSettingsAutoDNSCharges = new DevExpress.XtraEditors.CheckEdit();
            this.chkFinSettingsAllowDNSMedicaid = new DevExpress.XtraEditors.CheckEdit();
            this.lblMarketInfoDNSFee = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketInfoDNSFee = new DPMS.Controls.TextEdits.MoneyEdit();
            this.lblFinSettingsDNSWaivesAllowed = new DevExpress.XtraEditors.LabelControl();
            this.txtFinSettingsDNSWaivesAllowed = new DevExpress.XtraEditors.TextEdit();
            this.grpCollections = new DevExpress.XtraEditors.GroupControl();
            this.chkFinSettingsAutoCollections = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendFeeToAgencyDefault = new DevExpress.XtraEditors.CheckEdit();
            this.lblMarketInfoCollectionOptions = new DevExpress.XtraEditors.LabelControl();
            this.rdgMarketInfoCollection = new DevExpress.XtraEditors.RadioGroup();
            this.lblMarketInfoCollection = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketInfoCollection = new DPMS.Controls.TextEdits.MoneyEdit();
            this.lblTextEdit1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.grpAppointmentCancelSetup = new DevExpress.XtraEditors.GroupControl();
            this.lblLateCancellationFee = new DevExpress.XtraEditors.LabelControl();
            this.txtApptLateCancellationFee = new DPMS.Controls.TextEdits.MoneyEdit();
            this.chkAutomaticLateCancellationFee = new DevExpress.XtraEditors.CheckEdit();
            this.lblLateCancellationNoticeDuration = new DevExpress.XtraEditors.LabelControl();
            this.txtLateCancellationNoticeDuration = new DevExpress.XtraEditors.TextEdit();
            this.cboDurationUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNoOfCancelFeeWaives = new DevExpress.XtraEditors.LabelControl();
            this.txtNoOfCancellationFeeWaives = new DevExpress.XtraEditors.TextEdit();
            this.chkEnableReasonPrompt = new DevExpress.XtraEditors.CheckEdit();
            this.gcReasons = new DevExpress.XtraGrid.GridControl();
            this.txtNewReason = new DevExpress.XtraEditors.TextEdit();
            this.btnAddNewReason = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lblRecallOptionsAction = new DevExpress.XtraEditors.LabelControl();
            this.cboRecallOptionsAction = new DevExpress.XtraEditors.LookUpEdit();
            this.chkRecallOptionsEmail = new DevExpress.XtraEditors.CheckEdit();
            this.lblRecallOptionsScheduledWith = new DevExpress.XtraEditors.LabelControl();
            this.cboRecallOptionsScheduledWith = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRecallOptionsScheduledWithApptStandard = new DevExpress.XtraEditors.SimpleButton();
            this.lblRecallOptionsFutureWithout = new DevExpress.XtraEditors.LabelControl();
            this.cboRecallOptionsFutureWithout = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRecallOptionsFutureRecallWithoutApptStandard = new DevExpress.XtraEditors.SimpleButton();
            this.lblRecallOptionsMissedWithout = new DevExpress.XtraEditors.LabelControl();
            this.cboRecallOptionsMissedWithout = new DevExpress.XtraEditors.LookUpEdit();
            this.btnRecallOptionsMissedRecallWithoutApptStandard = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cboSchedulerSetupMaxDisplayChairs = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSchedulerSetupMaxDisplayChairs = new DevExpress.XtraEditors.LabelControl();
            this.lblSchedulerSetupDisplayViewOptions = new DevExpress.XtraEditors.LabelControl();
            this.rdgSchedulerSetupDisplayView = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkSchedulerSetupFreeFormScheduler = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotPopup = new DevExpress.XtraEditors.CheckEdit();
            this.lblTextEdit2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTextEdit3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.btnSchedulerSetupSetApptDefaultMinutes = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.chkQueuingEnable = new DevExpress.XtraEditors.CheckEdit();
            this.chkQueuingClearAppts = new DevExpress.XtraEditors.CheckEdit();
            this.lblQueuingMinutes = new DevExpress.XtraEditors.LabelControl();
            this.txtQueuingMinutes = new DevExpress.XtraEditors.TextEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.lblDefaultScheduler = new DevExpress.XtraEditors.LabelControl();
            this.txtDefaultScheduler = new DevExpress.XtraEditors.TextEdit();
            this.lblDefaultNeedsAppt = new DevExpress.XtraEditors.LabelControl();
            this.txtDefaultNeedsAppt = new DevExpress.XtraEditors.TextEdit();
            this.lblDefaultProductionForecast = new DevExpress.XtraEditors.LabelControl();
            this.txtDefaultProductionForecast = new DevExpress.XtraEditors.TextEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.chkTxHistoryGroupByDOS = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableTxDateTimeStamp = new DevExpress.XtraEditors.CheckEdit();
            this.chkTCEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoftwareInfoTreatmentChart = new DevExpress.XtraEditors.CheckEdit();
            this.chkSoftwareInfoHouseCalls = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnablePatientDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnablePatientImages = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableExternalImaging = new DevExpress.XtraEditors.CheckEdit();
            this.chkElectronicSignature = new DevExpress.XtraEditors.CheckEdit();
            this.chkSuppressEmailsGlobally = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblDefaultDoctor = new DevExpress.XtraEditors.LabelControl();
            this.cboDefaultDoctor = new DevExpress.XtraEditors.LookUpEdit();
            this.lblHeaderImageURL = new DevExpress.XtraEditors.LabelControl();
            this.txtHeaderImageURL = new DevExpress.XtraEditors.TextEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.chkPrinterSetupPrintReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrinterSetupPrintMsg = new DevExpress.XtraEditors.CheckEdit();
            this.lblFileCabinetDefaultDocument = new DevExpress.XtraEditors.LabelControl();
            this.txtFileCabinetDefaultDocument = new DevExpress.XtraEditors.TextEdit();
            this.grpOffice = new DevExpress.XtraEditors.GroupControl();
            this.cboOfficeTheme = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOfficeRemoveTheme = new DevExpress.XtraEditors.SimpleButton();
            this.btnOfficeResetTheme = new DevExpress.XtraEditors.SimpleButton();
            this.grpOfficeSample = new DevExpress.XtraEditors.GroupControl();
            this.lblOfficeSample = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeSample = new DevExpress.XtraEditors.TextEdit();
            this.chkOfficeSample = new DevExpress.XtraEditors.CheckEdit();
            this.rdoOfficeSample = new DevExpress.XtraEditors.RadioGroup();
            this.pnlThisPC = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bsController = new System.Windows.Forms.BindingSource(this.components);
            this.bsConfig = new System.Windows.Forms.BindingSource(this.components);
            this.bsConfigRecall = new System.Windows.Forms.BindingSource(this.components);
            this.bsSpecialties = new System.Windows.Forms.BindingSource(this.components);
            this.bsFinancialViews = new System.Windows.Forms.BindingSource(this.components);
            this.bsTimesToCollections = new System.Windows.Forms.BindingSource(this.components);
            this.bsRecallOptions = new System.Windows.Forms.BindingSource(this.components);
            this.bsLetters = new System.Windows.Forms.BindingSource(this.components);
            this.bsOCADocs = new System.Windows.Forms.BindingSource(this.components);
            this.gvReasons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnReasonStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkReason = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // bsController
            this.bsController.DataSource = typeof(DPMS.Business.Maint.Controllers.SetupController);
            // bsConfig
            this.bsConfig.DataMember = "Config";
            this.bsConfig.DataSource = this.bsController;
            // bsConfigRecall
            this.bsConfigRecall.DataMember = "ConfigRecall";
            this.bsConfigRecall.DataSource = this.bsController;
            // bsSpecialties
            this.bsSpecialties.DataMember = "Specialties";
            this.bsSpecialties.DataSource = this.bsController;
            // bsFinancialViews
            this.bsFinancialViews.DataMember = "FinancialViews";
            this.bsFinancialViews.DataSource = this.bsController;
            // bsTimesToCollections
            this.bsTimesToCollections.DataMember = "TimeToCollectionsTimes";
            this.bsTimesToCollections.DataSource = this.bsController;
            // bsRecallOptions
            this.bsRecallOptions.DataMember = "RecallOptions";
            this.bsRecallOptions.DataSource = this.bsController;
            // bsLetters
            this.bsLetters.DataMember = "Letters";
            this.bsLetters.DataSource = this.bsController;
            // bsOCADocs
            this.bsOCADocs.DataMember = "Doctors";
            this.bsOCADocs.DataSource = this.bsController;
            // xtcSetup
            this.xtcSetup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabOfficeInfo, this.tabInsuranceInfo, this.tabFinancialSettings, this.tabRecallOptions, this.tabSchedulerSetup, this.tabTreatments, this.tabFeatures, this.tabFileCabinet, this.tabTheme});
            this.xtcSetup.SelectedTabPage = this.tabOfficeInfo;
            this.xtcSetup.Location = new System.Drawing.Point(0, 0);
            this.xtcSetup.Size = new System.Drawing.Size(960, 640);
            this.xtcSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcSetup.Name = "xtcSetup";
            this.xtcSetup.TabIndex = 0;
            // 
            // tabOfficeInfo
            // 
            this.tabOfficeInfo.Name = "tabOfficeInfo";
            this.tabOfficeInfo.Text = "Office Info";
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoCenter);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoCenter);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoDentistName);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoDentistName);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoAddress1);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoAddress1);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoAddress2);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoAddress2);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoCity);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoCity);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoState);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoState);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoZip);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoZip);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoAreaCode);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoAreaCode);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoPhone);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoPhone);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoEmail);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoEmail);
            this.tabOfficeInfo.Controls.Add(this.lblOfficeInfoWebsite);
            this.tabOfficeInfo.Controls.Add(this.txtOfficeInfoWebsite);
            // 
            // tabInsuranceInfo
            // 
            this.tabInsuranceInfo.Name = "tabInsuranceInfo";
            this.tabInsuranceInfo.Text = "Insurance Info";
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoDentistName);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoDentistName);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoAddress);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoAddress);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoCity);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoCity);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoState);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoState);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoZip);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoZip);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoPhone);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoPhone);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoTaxID);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoTaxID);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoDL);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoDL);
            this.tabInsuranceInfo.Controls.Add(this.lblInsuranceInfoNPI);
            this.tabInsuranceInfo.Controls.Add(this.txtInsuranceInfoNPI);
            this.tabInsuranceInfo.Controls.Add(this.chkInsNewRedClaim);
            // 
            // tabFinancialSettings
            // 
            this.tabFinancialSettings.Name = "tabFinancialSettings";
            this.tabFinancialSettings.Text = "Financial Settings";
            this.tabFinancialSettings.Controls.Add(this.xtcFinancialSettings);
            // 
            // tabRecallOptions
            // 
            this.tabRecallOptions.Name = "tabRecallOptions";
            this.tabRecallOptions.Text = "Recall Options";
            this.tabRecallOptions.Controls.Add(this.groupControl3);
            // 
            // tabSchedulerSetup
            // 
            this.tabSchedulerSetup.Name = "tabSchedulerSetup";
            this.tabSchedulerSetup.Text = "Scheduler Setup";
            this.tabSchedulerSetup.Controls.Add(this.groupControl1);
            this.tabSchedulerSetup.Controls.Add(this.groupControl2);
            this.tabSchedulerSetup.Controls.Add(this.btnSchedulerSetupSetApptDefaultMinutes);
            this.tabSchedulerSetup.Controls.Add(this.groupControl6);
            this.tabSchedulerSetup.Controls.Add(this.groupControl4);
            // 
            // tabTreatments
            // 
            this.tabTreatments.Name = "tabTreatments";
            this.tabTreatments.Text = "Treatments";
            this.tabTreatments.Controls.Add(this.groupControl7);
            // 
            // tabFeatures
            // 
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.Text = "Features";
            this.tabFeatures.Controls.Add(this.chkTCEnabled);
            this.tabFeatures.Controls.Add(this.chkSoftwareInfoTreatmentChart);
            this.tabFeatures.Controls.Add(this.chkSoftwareInfoHouseCalls);
            this.tabFeatures.Controls.Add(this.chkEnablePatientDocuments);
            this.tabFeatures.Controls.Add(this.chkEnablePatientImages);
            this.tabFeatures.Controls.Add(this.chkEnableExternalImaging);
            this.tabFeatures.Controls.Add(this.chkElectronicSignature);
            this.tabFeatures.Controls.Add(this.chkSuppressEmailsGlobally);
            this.tabFeatures.Controls.Add(this.checkEdit1);
            this.tabFeatures.Controls.Add(this.checkEdit2);
            this.tabFeatures.Controls.Add(this.lblDefaultDoctor);
            this.tabFeatures.Controls.Add(this.cboDefaultDoctor);
            this.tabFeatures.Controls.Add(this.lblHeaderImageURL);
            this.tabFeatures.Controls.Add(this.txtHeaderImageURL);
            this.tabFeatures.Controls.Add(this.groupControl5);
            // 
            // tabFileCabinet
            // 
            this.tabFileCabinet.Name = "tabFileCabinet";
            this.tabFileCabinet.Text = "File Cabinet";
            this.tabFileCabinet.Controls.Add(this.lblFileCabinetDefaultDocument);
            this.tabFileCabinet.Controls.Add(this.txtFileCabinetDefaultDocument);
            // 
            // tabTheme
            // 
            this.tabTheme.Name = "tabTheme";
            this.tabTheme.Text = "Theme";
            this.tabTheme.Controls.Add(this.grpOffice);
            this.tabTheme.Controls.Add(this.grpOfficeSample);
            this.tabTheme.Controls.Add(this.pnlThisPC);
            // 
            // lblOfficeInfoCenter
            // 
            this.lblOfficeInfoCenter.Location = new System.Drawing.Point(16, 19);
            this.lblOfficeInfoCenter.Name = "lblOfficeInfoCenter";
            this.lblOfficeInfoCenter.Text = "Office Name";
            // 
            // txtOfficeInfoCenter
            // 
            this.txtOfficeInfoCenter.Location = new System.Drawing.Point(191, 16);
            this.txtOfficeInfoCenter.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoCenter.Name = "txtOfficeInfoCenter";
            this.txtOfficeInfoCenter.TabIndex = 1;
            this.txtOfficeInfoCenter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeName", true));
            // 
            // lblOfficeInfoDentistName
            // 
            this.lblOfficeInfoDentistName.Location = new System.Drawing.Point(16, 47);
            this.lblOfficeInfoDentistName.Name = "lblOfficeInfoDentistName";
            this.lblOfficeInfoDentistName.Text = "Primary Dentist";
            // 
            // txtOfficeInfoDentistName
            // 
            this.txtOfficeInfoDentistName.Location = new System.Drawing.Point(191, 44);
            this.txtOfficeInfoDentistName.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoDentistName.Name = "txtOfficeInfoDentistName";
            this.txtOfficeInfoDentistName.TabIndex = 2;
            this.txtOfficeInfoDentistName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigPrimaryDentistName", true));
            // 
            // lblOfficeInfoAddress1
            // 
            this.lblOfficeInfoAddress1.Location = new System.Drawing.Point(16, 75);
            this.lblOfficeInfoAddress1.Name = "lblOfficeInfoAddress1";
            this.lblOfficeInfoAddress1.Text = "Address 1";
            // 
            // txtOfficeInfoAddress1
            // 
            this.txtOfficeInfoAddress1.Location = new System.Drawing.Point(191, 72);
            this.txtOfficeInfoAddress1.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoAddress1.Name = "txtOfficeInfoAddress1";
            this.txtOfficeInfoAddress1.TabIndex = 3;
            this.txtOfficeInfoAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeAddress1", true));
            // 
            // lblOfficeInfoAddress2
            // 
            this.lblOfficeInfoAddress2.Location = new System.Drawing.Point(16, 103);
            this.lblOfficeInfoAddress2.Name = "lblOfficeInfoAddress2";
            this.lblOfficeInfoAddress2.Text = "Address 2";
            // 
            // txtOfficeInfoAddress2
            // 
            this.txtOfficeInfoAddress2.Location = new System.Drawing.Point(191, 100);
            this.txtOfficeInfoAddress2.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoAddress2.Name = "txtOfficeInfoAddress2";
            this.txtOfficeInfoAddress2.TabIndex = 4;
            this.txtOfficeInfoAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeAddress2", true));
            // 
            // lblOfficeInfoCity
            // 
            this.lblOfficeInfoCity.Location = new System.Drawing.Point(16, 131);
            this.lblOfficeInfoCity.Name = "lblOfficeInfoCity";
            this.lblOfficeInfoCity.Text = "City";
            // 
            // txtOfficeInfoCity
            // 
            this.txtOfficeInfoCity.Location = new System.Drawing.Point(191, 128);
            this.txtOfficeInfoCity.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoCity.Name = "txtOfficeInfoCity";
            this.txtOfficeInfoCity.TabIndex = 5;
            this.txtOfficeInfoCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeCity", true));
            // 
            // lblOfficeInfoState
            // 
            this.lblOfficeInfoState.Location = new System.Drawing.Point(16, 159);
            this.lblOfficeInfoState.Name = "lblOfficeInfoState";
            this.lblOfficeInfoState.Text = "State";
            // 
            // txtOfficeInfoState
            // 
            this.txtOfficeInfoState.Location = new System.Drawing.Point(191, 156);
            this.txtOfficeInfoState.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoState.Name = "txtOfficeInfoState";
            this.txtOfficeInfoState.TabIndex = 6;
            this.txtOfficeInfoState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeState", true));
            // 
            // lblOfficeInfoZip
            // 
            this.lblOfficeInfoZip.Location = new System.Drawing.Point(16, 187);
            this.lblOfficeInfoZip.Name = "lblOfficeInfoZip";
            this.lblOfficeInfoZip.Text = "Zip";
            // 
            // txtOfficeInfoZip
            // 
            this.txtOfficeInfoZip.Location = new System.Drawing.Point(191, 184);
            this.txtOfficeInfoZip.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoZip.Name = "txtOfficeInfoZip";
            this.txtOfficeInfoZip.TabIndex = 7;
            this.txtOfficeInfoZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeZIP", true));
            // 
            // lblOfficeInfoAreaCode
            // 
            this.lblOfficeInfoAreaCode.Location = new System.Drawing.Point(16, 215);
            this.lblOfficeInfoAreaCode.Name = "lblOfficeInfoAreaCode";
            this.lblOfficeInfoAreaCode.Text = "Default Area Code";
            // 
            // txtOfficeInfoAreaCode
            // 
            this.txtOfficeInfoAreaCode.Location = new System.Drawing.Point(191, 212);
            this.txtOfficeInfoAreaCode.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoAreaCode.Name = "txtOfficeInfoAreaCode";
            this.txtOfficeInfoAreaCode.TabIndex = 8;
            this.txtOfficeInfoAreaCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "DefaultAreaCode", true));
            // 
            // lblOfficeInfoPhone
            // 
            this.lblOfficeInfoPhone.Location = new System.Drawing.Point(16, 243);
            this.lblOfficeInfoPhone.Name = "lblOfficeInfoPhone";
            this.lblOfficeInfoPhone.Text = "Phone";
            // 
            // txtOfficeInfoPhone
            // 
            this.txtOfficeInfoPhone.Location = new System.Drawing.Point(191, 240);
            this.txtOfficeInfoPhone.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoPhone.Name = "txtOfficeInfoPhone";
            this.txtOfficeInfoPhone.TabIndex = 9;
            this.txtOfficeInfoPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficePhone", true));
            // 
            // lblOfficeInfoEmail
            // 
            this.lblOfficeInfoEmail.Location = new System.Drawing.Point(16, 271);
            this.lblOfficeInfoEmail.Name = "lblOfficeInfoEmail";
            this.lblOfficeInfoEmail.Text = "E-mail";
            // 
            // txtOfficeInfoEmail
            // 
            this.txtOfficeInfoEmail.Location = new System.Drawing.Point(191, 268);
            this.txtOfficeInfoEmail.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoEmail.Name = "txtOfficeInfoEmail";
            this.txtOfficeInfoEmail.TabIndex = 10;
            this.txtOfficeInfoEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeEmail", true));
            // 
            // lblOfficeInfoWebsite
            // 
            this.lblOfficeInfoWebsite.Location = new System.Drawing.Point(16, 299);
            this.lblOfficeInfoWebsite.Name = "lblOfficeInfoWebsite";
            this.lblOfficeInfoWebsite.Text = "Website";
            // 
            // txtOfficeInfoWebsite
            // 
            this.txtOfficeInfoWebsite.Location = new System.Drawing.Point(191, 296);
            this.txtOfficeInfoWebsite.Size = new System.Drawing.Size(220, 20);
            this.txtOfficeInfoWebsite.Name = "txtOfficeInfoWebsite";
            this.txtOfficeInfoWebsite.TabIndex = 11;
            this.txtOfficeInfoWebsite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigOfficeWebsite", true));
            // 
            // lblInsuranceInfoDentistName
            // 
            this.lblInsuranceInfoDentistName.Location = new System.Drawing.Point(16, 19);
            this.lblInsuranceInfoDentistName.Name = "lblInsuranceInfoDentistName";
            this.lblInsuranceInfoDentistName.Text = "Billing Dentist";
            // 
            // txtInsuranceInfoDentistName
            // 
            this.txtInsuranceInfoDentistName.Location = new System.Drawing.Point(191, 16);
            this.txtInsuranceInfoDentistName.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoDentistName.Name = "txtInsuranceInfoDentistName";
            this.txtInsuranceInfoDentistName.TabIndex = 12;
            this.txtInsuranceInfoDentistName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigInsBillDentName", true));
            // 
            // lblInsuranceInfoAddress
            // 
            this.lblInsuranceInfoAddress.Location = new System.Drawing.Point(16, 47);
            this.lblInsuranceInfoAddress.Name = "lblInsuranceInfoAddress";
            this.lblInsuranceInfoAddress.Text = "Address";
            // 
            // txtInsuranceInfoAddress
            // 
            this.txtInsuranceInfoAddress.Location = new System.Drawing.Point(191, 44);
            this.txtInsuranceInfoAddress.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoAddress.Name = "txtInsuranceInfoAddress";
            this.txtInsuranceInfoAddress.TabIndex = 13;
            this.txtInsuranceInfoAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigInsBillDentAddress1", true));
            // 
            // lblInsuranceInfoCity
            // 
            this.lblInsuranceInfoCity.Location = new System.Drawing.Point(16, 75);
            this.lblInsuranceInfoCity.Name = "lblInsuranceInfoCity";
            this.lblInsuranceInfoCity.Text = "City";
            // 
            // txtInsuranceInfoCity
            // 
            this.txtInsuranceInfoCity.Location = new System.Drawing.Point(191, 72);
            this.txtInsuranceInfoCity.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoCity.Name = "txtInsuranceInfoCity";
            this.txtInsuranceInfoCity.TabIndex = 14;
            this.txtInsuranceInfoCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigInsBillDentCity", true));
            // 
            // lblInsuranceInfoState
            // 
            this.lblInsuranceInfoState.Location = new System.Drawing.Point(16, 103);
            this.lblInsuranceInfoState.Name = "lblInsuranceInfoState";
            this.lblInsuranceInfoState.Text = "State";
            // 
            // txtInsuranceInfoState
            // 
            this.txtInsuranceInfoState.Location = new System.Drawing.Point(191, 100);
            this.txtInsuranceInfoState.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoState.Name = "txtInsuranceInfoState";
            this.txtInsuranceInfoState.TabIndex = 15;
            this.txtInsuranceInfoState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigInsBillDentState", true));
            // 
            // lblInsuranceInfoZip
            // 
            this.lblInsuranceInfoZip.Location = new System.Drawing.Point(16, 131);
            this.lblInsuranceInfoZip.Name = "lblInsuranceInfoZip";
            this.lblInsuranceInfoZip.Text = "Zip";
            // 
            // txtInsuranceInfoZip
            // 
            this.txtInsuranceInfoZip.Location = new System.Drawing.Point(191, 128);
            this.txtInsuranceInfoZip.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoZip.Name = "txtInsuranceInfoZip";
            this.txtInsuranceInfoZip.TabIndex = 16;
            this.txtInsuranceInfoZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigInsBillDentZIP", true));
            // 
            // lblInsuranceInfoPhone
            // 
            this.lblInsuranceInfoPhone.Location = new System.Drawing.Point(16, 159);
            this.lblInsuranceInfoPhone.Name = "lblInsuranceInfoPhone";
            this.lblInsuranceInfoPhone.Text = "Phone";
            // 
            // txtInsuranceInfoPhone
            // 
            this.txtInsuranceInfoPhone.Location = new System.Drawing.Point(191, 156);
            this.txtInsuranceInfoPhone.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoPhone.Name = "txtInsuranceInfoPhone";
            this.txtInsuranceInfoPhone.TabIndex = 17;
            this.txtInsuranceInfoPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigInsBillDentPhone", true));
            // 
            // lblInsuranceInfoTaxID
            // 
            this.lblInsuranceInfoTaxID.Location = new System.Drawing.Point(16, 187);
            this.lblInsuranceInfoTaxID.Name = "lblInsuranceInfoTaxID";
            this.lblInsuranceInfoTaxID.Text = "Tax ID Number";
            // 
            // txtInsuranceInfoTaxID
            // 
            this.txtInsuranceInfoTaxID.Location = new System.Drawing.Point(191, 184);
            this.txtInsuranceInfoTaxID.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoTaxID.Name = "txtInsuranceInfoTaxID";
            this.txtInsuranceInfoTaxID.TabIndex = 18;
            this.txtInsuranceInfoTaxID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "TaxIDNumber", true));
            // 
            // lblInsuranceInfoDL
            // 
            this.lblInsuranceInfoDL.Location = new System.Drawing.Point(16, 215);
            this.lblInsuranceInfoDL.Name = "lblInsuranceInfoDL";
            this.lblInsuranceInfoDL.Text = "Dentist License";
            // 
            // txtInsuranceInfoDL
            // 
            this.txtInsuranceInfoDL.Location = new System.Drawing.Point(191, 212);
            this.txtInsuranceInfoDL.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoDL.Name = "txtInsuranceInfoDL";
            this.txtInsuranceInfoDL.TabIndex = 19;
            this.txtInsuranceInfoDL.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "DocLice", true));
            // 
            // lblInsuranceInfoNPI
            // 
            this.lblInsuranceInfoNPI.Location = new System.Drawing.Point(16, 243);
            this.lblInsuranceInfoNPI.Name = "lblInsuranceInfoNPI";
            this.lblInsuranceInfoNPI.Text = "NPI Billing Number";
            // 
            // txtInsuranceInfoNPI
            // 
            this.txtInsuranceInfoNPI.Location = new System.Drawing.Point(191, 240);
            this.txtInsuranceInfoNPI.Size = new System.Drawing.Size(220, 20);
            this.txtInsuranceInfoNPI.Name = "txtInsuranceInfoNPI";
            this.txtInsuranceInfoNPI.TabIndex = 20;
            this.txtInsuranceInfoNPI.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "NPIBillingNumber", true));
            // 
            // chkInsNewRedClaim
            // 
            this.chkInsNewRedClaim.Location = new System.Drawing.Point(16, 268);
            this.chkInsNewRedClaim.Size = new System.Drawing.Size(300, 19);
            this.chkInsNewRedClaim.Name = "chkInsNewRedClaim";
            this.chkInsNewRedClaim.TabIndex = 21;
            this.chkInsNewRedClaim.Properties.Caption = "Use the new red claim form";
            this.chkInsNewRedClaim.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "EnableNewRedClaimForm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // xtcFinancialSettings
            // 
            this.xtcFinancialSettings.Location = new System.Drawing.Point(8, 8);
            this.xtcFinancialSettings.Size = new System.Drawing.Size(940, 560);
            this.xtcFinancialSettings.Name = "xtcFinancialSettings";
            this.xtcFinancialSettings.TabIndex = 22;
            this.xtcFinancialSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabFinSettings, this.tabFinApptCancellationSetup});
            this.xtcFinancialSettings.SelectedTabPage = this.tabFinSettings;
            // 
            // tabFinSettings
            // 
            this.tabFinSettings.Name = "tabFinSettings";
            this.tabFinSettings.Text = "Financial Settings";
            this.tabFinSettings.Controls.Add(this.chkFinSettingsAllowPartialExemptions);
            this.tabFinSettings.Controls.Add(this.chkFinSettingsAllowCCProcess);
            this.tabFinSettings.Controls.Add(this.lblSoftwareInfoDefaultFinancialTransaction);
            this.tabFinSettings.Controls.Add(this.cboSoftwareInfoDefaultFinancialTransaction);
            this.tabFinSettings.Controls.Add(this.lblFinSettingsStatementsOptions);
            this.tabFinSettings.Controls.Add(this.rdgFinSettingsStatements);
            this.tabFinSettings.Controls.Add(this.lblNsfFee);
            this.tabFinSettings.Controls.Add(this.txtNSFFee);
            this.tabFinSettings.Controls.Add(this.grpDNS);
            this.tabFinSettings.Controls.Add(this.grpCollections);
            // 
            // tabFinApptCancellationSetup
            // 
            this.tabFinApptCancellationSetup.Name = "tabFinApptCancellationSetup";
            this.tabFinApptCancellationSetup.Text = "Appointment Cancellation";
            this.tabFinApptCancellationSetup.Controls.Add(this.grpAppointmentCancelSetup);
            // 
            // chkFinSettingsAllowPartialExemptions
            // 
            this.chkFinSettingsAllowPartialExemptions.Location = new System.Drawing.Point(16, 12);
            this.chkFinSettingsAllowPartialExemptions.Size = new System.Drawing.Size(300, 19);
            this.chkFinSettingsAllowPartialExemptions.Name = "chkFinSettingsAllowPartialExemptions";
            this.chkFinSettingsAllowPartialExemptions.TabIndex = 23;
            this.chkFinSettingsAllowPartialExemptions.Properties.Caption = "Allow partial exemptions";
            this.chkFinSettingsAllowPartialExemptions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigAllowPatientExemptions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkFinSettingsAllowCCProcess
            // 
            this.chkFinSettingsAllowCCProcess.Location = new System.Drawing.Point(16, 40);
            this.chkFinSettingsAllowCCProcess.Size = new System.Drawing.Size(300, 19);
            this.chkFinSettingsAllowCCProcess.Name = "chkFinSettingsAllowCCProcess";
            this.chkFinSettingsAllowCCProcess.TabIndex = 24;
            this.chkFinSettingsAllowCCProcess.Properties.Caption = "Auto-draft credit card transactions";
            this.chkFinSettingsAllowCCProcess.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigEMAutoDraftCCTransactions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblSoftwareInfoDefaultFinancialTransaction
            // 
            this.lblSoftwareInfoDefaultFinancialTransaction.Location = new System.Drawing.Point(16, 71);
            this.lblSoftwareInfoDefaultFinancialTransaction.Name = "lblSoftwareInfoDefaultFinancialTransaction";
            this.lblSoftwareInfoDefaultFinancialTransaction.Text = "Default Financial View";
            // 
            // cboSoftwareInfoDefaultFinancialTransaction
            // 
            this.cboSoftwareInfoDefaultFinancialTransaction.Location = new System.Drawing.Point(191, 68);
            this.cboSoftwareInfoDefaultFinancialTransaction.Size = new System.Drawing.Size(220, 20);
            this.cboSoftwareInfoDefaultFinancialTransaction.Name = "cboSoftwareInfoDefaultFinancialTransaction";
            this.cboSoftwareInfoDefaultFinancialTransaction.TabIndex = 25;
            this.cboSoftwareInfoDefaultFinancialTransaction.Properties.DataSource = this.bsFinancialViews;
            this.cboSoftwareInfoDefaultFinancialTransaction.Properties.DisplayMember = "Value";
            this.cboSoftwareInfoDefaultFinancialTransaction.Properties.ValueMember = "Key";
            this.cboSoftwareInfoDefaultFinancialTransaction.Properties.NullText = "";
            this.cboSoftwareInfoDefaultFinancialTransaction.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigDefaultFinancialTrans", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblFinSettingsStatementsOptions
            // 
            this.lblFinSettingsStatementsOptions.Location = new System.Drawing.Point(16, 99);
            this.lblFinSettingsStatementsOptions.Name = "lblFinSettingsStatementsOptions";
            this.lblFinSettingsStatementsOptions.Text = "Print Statements";
            // 
            // rdgFinSettingsStatements
            // 
            this.rdgFinSettingsStatements.Location = new System.Drawing.Point(191, 96);
            this.rdgFinSettingsStatements.Size = new System.Drawing.Size(220, 102);
            this.rdgFinSettingsStatements.Name = "rdgFinSettingsStatements";
            this.rdgFinSettingsStatements.TabIndex = 26;
            this.rdgFinSettingsStatements.Properties.Columns = 1;
            this.rdgFinSettingsStatements.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "None"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Past due"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Current"), new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Account balance")});
            this.rdgFinSettingsStatements.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigPrintStatements", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblNsfFee
            // 
            this.lblNsfFee.Location = new System.Drawing.Point(16, 207);
            this.lblNsfFee.Name = "lblNsfFee";
            this.lblNsfFee.Text = "NSF Fee";
            // 
            // txtNSFFee
            // 
            this.txtNSFFee.Location = new System.Drawing.Point(191, 204);
            this.txtNSFFee.Size = new System.Drawing.Size(220, 20);
            this.txtNSFFee.Name = "txtNSFFee";
            this.txtNSFFee.TabIndex = 27;
            this.txtNSFFee.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "NSFFee", true));
            // 
            // grpDNS
            // 
            this.grpDNS.Location = new System.Drawing.Point(16, 238);
            this.grpDNS.Size = new System.Drawing.Size(440, 150);
            this.grpDNS.Name = "grpDNS";
            this.grpDNS.TabIndex = 28;
            this.grpDNS.Text = "DNS";
            this.grpDNS.Controls.Add(this.chkFinSettingsAutoDNSCharges);
            this.grpDNS.Controls.Add(this.chkFinSettingsAllowDNSMedicaid);
            this.grpDNS.Controls.Add(this.lblMarketInfoDNSFee);
            this.grpDNS.Controls.Add(this.txtMarketInfoDNSFee);
            this.grpDNS.Controls.Add(this.lblFinSettingsDNSWaivesAllowed);
            this.grpDNS.Controls.Add(this.txtFinSettingsDNSWaivesAllowed);
            // 
            // chkFinSettingsAutoDNSCharges
            // 
            this.chkFinSettingsAutoDNSCharges.Location = new System.Drawing.Point(12, 28);
            this.chkFinSettingsAutoDNSCharges.Size = new System.Drawing.Size(300, 19);
            this.chkFinSettingsAutoDNSCharges.Name = "chkFinSettingsAutoDNSCharges";
            this.chkFinSettingsAutoDNSCharges.TabIndex = 29;
            this.chkFinSettingsAutoDNSCharges.Properties.Caption = "Automatic DNS charges";
            this.chkFinSettingsAutoDNSCharges.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigAutomaticDNSCharges", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkFinSettingsAllowDNSMedicaid
            // 
            this.chkFinSettingsAllowDNSMedicaid.Location = new System.Drawing.Point(12, 56);
            this.chkFinSettingsAllowDNSMedicaid.Size = new System.Drawing.Size(300, 19);
            this.chkFinSettingsAllowDNSMedicaid.Name = "chkFinSettingsAllowDNSMedicaid";
            this.chkFinSettingsAllowDNSMedicaid.TabIndex = 30;
            this.chkFinSettingsAllowDNSMedicaid.Properties.Caption = "Charge DNS to Medicaid patients";
            this.chkFinSettingsAllowDNSMedicaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigMedicaidChargeDNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblMarketInfoDNSFee
            // 
            this.lblMarketInfoDNSFee.Location = new System.Drawing.Point(12, 87);
            this.lblMarketInfoDNSFee.Name = "lblMarketInfoDNSFee";
            this.lblMarketInfoDNSFee.Text = "DNS Fee";
            // 
            // txtMarketInfoDNSFee
            // 
            this.txtMarketInfoDNSFee.Location = new System.Drawing.Point(187, 84);
            this.txtMarketInfoDNSFee.Size = new System.Drawing.Size(200, 20);
            this.txtMarketInfoDNSFee.Name = "txtMarketInfoDNSFee";
            this.txtMarketInfoDNSFee.TabIndex = 31;
            this.txtMarketInfoDNSFee.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "DNSFee", true));
            // 
            // lblFinSettingsDNSWaivesAllowed
            // 
            this.lblFinSettingsDNSWaivesAllowed.Location = new System.Drawing.Point(12, 115);
            this.lblFinSettingsDNSWaivesAllowed.Name = "lblFinSettingsDNSWaivesAllowed";
            this.lblFinSettingsDNSWaivesAllowed.Text = "DNS Waives Allowed";
            // 
            // txtFinSettingsDNSWaivesAllowed
            // 
            this.txtFinSettingsDNSWaivesAllowed.Location = new System.Drawing.Point(187, 112);
            this.txtFinSettingsDNSWaivesAllowed.Size = new System.Drawing.Size(200, 20);
            this.txtFinSettingsDNSWaivesAllowed.Name = "txtFinSettingsDNSWaivesAllowed";
            this.txtFinSettingsDNSWaivesAllowed.TabIndex = 32;
            this.txtFinSettingsDNSWaivesAllowed.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigDNSWaiveCount", true));
            // 
            // grpCollections
            // 
            this.grpCollections.Location = new System.Drawing.Point(480, 12);
            this.grpCollections.Size = new System.Drawing.Size(440, 200);
            this.grpCollections.Name = "grpCollections";
            this.grpCollections.TabIndex = 33;
            this.grpCollections.Text = "Collections";
            this.grpCollections.Controls.Add(this.chkFinSettingsAutoCollections);
            this.grpCollections.Controls.Add(this.chkSendFeeToAgencyDefault);
            this.grpCollections.Controls.Add(this.lblMarketInfoCollectionOptions);
            this.grpCollections.Controls.Add(this.rdgMarketInfoCollection);
            this.grpCollections.Controls.Add(this.lblMarketInfoCollection);
            this.grpCollections.Controls.Add(this.txtMarketInfoCollection);
            this.grpCollections.Controls.Add(this.lblTextEdit1);
            this.grpCollections.Controls.Add(this.textEdit1);
            // 
            // chkFinSettingsAutoCollections
            // 
            this.chkFinSettingsAutoCollections.Location = new System.Drawing.Point(12, 28);
            this.chkFinSettingsAutoCollections.Size = new System.Drawing.Size(300, 19);
            this.chkFinSettingsAutoCollections.Name = "chkFinSettingsAutoCollections";
            this.chkFinSettingsAutoCollections.TabIndex = 34;
            this.chkFinSettingsAutoCollections.Properties.Caption = "Disable automatic collections";
            this.chkFinSettingsAutoCollections.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigDisableAutomaticCollections", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkSendFeeToAgencyDefault
            // 
            this.chkSendFeeToAgencyDefault.Location = new System.Drawing.Point(12, 56);
            this.chkSendFeeToAgencyDefault.Size = new System.Drawing.Size(300, 19);
            this.chkSendFeeToAgencyDefault.Name = "chkSendFeeToAgencyDefault";
            this.chkSendFeeToAgencyDefault.TabIndex = 35;
            this.chkSendFeeToAgencyDefault.Properties.Caption = "Send fee to agency";
            this.chkSendFeeToAgencyDefault.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "SendFeeToAgency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblMarketInfoCollectionOptions
            // 
            this.lblMarketInfoCollectionOptions.Location = new System.Drawing.Point(12, 87);
            this.lblMarketInfoCollectionOptions.Name = "lblMarketInfoCollectionOptions";
            this.lblMarketInfoCollectionOptions.Text = "Collection By";
            // 
            // rdgMarketInfoCollection
            // 
            this.rdgMarketInfoCollection.Location = new System.Drawing.Point(187, 84);
            this.rdgMarketInfoCollection.Size = new System.Drawing.Size(200, 54);
            this.rdgMarketInfoCollection.Name = "rdgMarketInfoCollection";
            this.rdgMarketInfoCollection.TabIndex = 36;
            this.rdgMarketInfoCollection.Properties.Columns = 1;
            this.rdgMarketInfoCollection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Amount"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Percent")});
            this.rdgMarketInfoCollection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "CollectionOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblMarketInfoCollection
            // 
            this.lblMarketInfoCollection.Location = new System.Drawing.Point(12, 145);
            this.lblMarketInfoCollection.Name = "lblMarketInfoCollection";
            this.lblMarketInfoCollection.Text = "Collection Amount";
            // 
            // txtMarketInfoCollection
            // 
            this.txtMarketInfoCollection.Location = new System.Drawing.Point(187, 142);
            this.txtMarketInfoCollection.Size = new System.Drawing.Size(200, 20);
            this.txtMarketInfoCollection.Name = "txtMarketInfoCollection";
            this.txtMarketInfoCollection.TabIndex = 37;
            this.txtMarketInfoCollection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "CollectionFee", true));
            // 
            // lblTextEdit1
            // 
            this.lblTextEdit1.Location = new System.Drawing.Point(12, 173);
            this.lblTextEdit1.Name = "lblTextEdit1";
            this.lblTextEdit1.Text = "Collection Percent";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(187, 170);
            this.textEdit1.Size = new System.Drawing.Size(200, 20);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.TabIndex = 38;
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "CollectionPercent", true));
            // 
            // grpAppointmentCancelSetup
            // 
            this.grpAppointmentCancelSetup.Location = new System.Drawing.Point(8, 8);
            this.grpAppointmentCancelSetup.Size = new System.Drawing.Size(900, 510);
            this.grpAppointmentCancelSetup.Name = "grpAppointmentCancelSetup";
            this.grpAppointmentCancelSetup.TabIndex = 39;
            this.grpAppointmentCancelSetup.Text = "Appointment Cancel Setup";
            this.grpAppointmentCancelSetup.Controls.Add(this.lblLateCancellationFee);
            this.grpAppointmentCancelSetup.Controls.Add(this.txtApptLateCancellationFee);
            this.grpAppointmentCancelSetup.Controls.Add(this.chkAutomaticLateCancellationFee);
            this.grpAppointmentCancelSetup.Controls.Add(this.lblLateCancellationNoticeDuration);
            this.grpAppointmentCancelSetup.Controls.Add(this.txtLateCancellationNoticeDuration);
            this.grpAppointmentCancelSetup.Controls.Add(this.cboDurationUnit);
            this.grpAppointmentCancelSetup.Controls.Add(this.lblNoOfCancelFeeWaives);
            this.grpAppointmentCancelSetup.Controls.Add(this.txtNoOfCancellationFeeWaives);
            this.grpAppointmentCancelSetup.Controls.Add(this.chkEnableReasonPrompt);
            this.grpAppointmentCancelSetup.Controls.Add(this.gcReasons);
            this.grpAppointmentCancelSetup.Controls.Add(this.txtNewReason);
            this.grpAppointmentCancelSetup.Controls.Add(this.btnAddNewReason);
            // 
            // lblLateCancellationFee
            // 
            this.lblLateCancellationFee.Location = new System.Drawing.Point(12, 31);
            this.lblLateCancellationFee.Name = "lblLateCancellationFee";
            this.lblLateCancellationFee.Text = "Late Cancellation Fee";
            // 
            // txtApptLateCancellationFee
            // 
            this.txtApptLateCancellationFee.Location = new System.Drawing.Point(187, 28);
            this.txtApptLateCancellationFee.Size = new System.Drawing.Size(220, 20);
            this.txtApptLateCancellationFee.Name = "txtApptLateCancellationFee";
            this.txtApptLateCancellationFee.TabIndex = 40;
            this.txtApptLateCancellationFee.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigApptCancelFee", true));
            // 
            // chkAutomaticLateCancellationFee
            // 
            this.chkAutomaticLateCancellationFee.Location = new System.Drawing.Point(12, 56);
            this.chkAutomaticLateCancellationFee.Size = new System.Drawing.Size(300, 19);
            this.chkAutomaticLateCancellationFee.Name = "chkAutomaticLateCancellationFee";
            this.chkAutomaticLateCancellationFee.TabIndex = 41;
            this.chkAutomaticLateCancellationFee.Properties.Caption = "Charge the late cancellation fee automatically";
            this.chkAutomaticLateCancellationFee.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigApptCancelAutoFee", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblLateCancellationNoticeDuration
            // 
            this.lblLateCancellationNoticeDuration.Location = new System.Drawing.Point(12, 87);
            this.lblLateCancellationNoticeDuration.Name = "lblLateCancellationNoticeDuration";
            this.lblLateCancellationNoticeDuration.Text = "Late Cancellation Notice";
            // 
            // txtLateCancellationNoticeDuration
            // 
            this.txtLateCancellationNoticeDuration.Location = new System.Drawing.Point(187, 84);
            this.txtLateCancellationNoticeDuration.Size = new System.Drawing.Size(100, 20);
            this.txtLateCancellationNoticeDuration.Name = "txtLateCancellationNoticeDuration";
            this.txtLateCancellationNoticeDuration.TabIndex = 42;
            this.txtLateCancellationNoticeDuration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigApptCancelDuration", true));
            // 
            // cboDurationUnit
            // 
            this.cboDurationUnit.Location = new System.Drawing.Point(300, 84);
            this.cboDurationUnit.Size = new System.Drawing.Size(110, 20);
            this.cboDurationUnit.Name = "cboDurationUnit";
            this.cboDurationUnit.TabIndex = 43;
            this.cboDurationUnit.Properties.Items.AddRange(new object[] {"Days", "Hours", "Minutes"});
            this.cboDurationUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDurationUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.bsConfig, "ConfigApptCancelDurationUnit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblNoOfCancelFeeWaives
            // 
            this.lblNoOfCancelFeeWaives.Location = new System.Drawing.Point(12, 115);
            this.lblNoOfCancelFeeWaives.Name = "lblNoOfCancelFeeWaives";
            this.lblNoOfCancelFeeWaives.Text = "No. of Cancel Fee Waives";
            // 
            // txtNoOfCancellationFeeWaives
            // 
            this.txtNoOfCancellationFeeWaives.Location = new System.Drawing.Point(187, 112);
            this.txtNoOfCancellationFeeWaives.Size = new System.Drawing.Size(100, 20);
            this.txtNoOfCancellationFeeWaives.Name = "txtNoOfCancellationFeeWaives";
            this.txtNoOfCancellationFeeWaives.TabIndex = 44;
            this.txtNoOfCancellationFeeWaives.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigApptCancelWaives", true));
            // 
            // chkEnableReasonPrompt
            // 
            this.chkEnableReasonPrompt.Location = new System.Drawing.Point(12, 140);
            this.chkEnableReasonPrompt.Size = new System.Drawing.Size(300, 19);
            this.chkEnableReasonPrompt.Name = "chkEnableReasonPrompt";
            this.chkEnableReasonPrompt.TabIndex = 45;
            this.chkEnableReasonPrompt.Properties.Caption = "Ask for a cancellation reason";
            this.chkEnableReasonPrompt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigApptCancelReason", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // gcReasons
            // 
            this.gcReasons.Location = new System.Drawing.Point(12, 172);
            this.gcReasons.Size = new System.Drawing.Size(500, 300);
            this.gcReasons.Name = "gcReasons";
            this.gcReasons.TabIndex = 46;
            this.gcReasons.MainView = this.gvReasons;
            this.gcReasons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvReasons});
            this.gcReasons.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.chkReason});
            // 
            // txtNewReason
            // 
            this.txtNewReason.Location = new System.Drawing.Point(524, 172);
            this.txtNewReason.Size = new System.Drawing.Size(220, 20);
            this.txtNewReason.Name = "txtNewReason";
            this.txtNewReason.TabIndex = 47;
            // 
            // btnAddNewReason
            // 
            this.btnAddNewReason.Location = new System.Drawing.Point(752, 171);
            this.btnAddNewReason.Size = new System.Drawing.Size(120, 23);
            this.btnAddNewReason.Name = "btnAddNewReason";
            this.btnAddNewReason.TabIndex = 48;
            this.btnAddNewReason.Text = "Add New Reason";
            this.btnAddNewReason.Click += new System.EventHandler(this.btnAddNewReason_Click);
            // 
            // groupControl3
            // 
            this.groupControl3.Location = new System.Drawing.Point(8, 8);
            this.groupControl3.Size = new System.Drawing.Size(900, 200);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.TabIndex = 49;
            this.groupControl3.Text = "Recall Options";
            this.groupControl3.Controls.Add(this.lblRecallOptionsAction);
            this.groupControl3.Controls.Add(this.cboRecallOptionsAction);
            this.groupControl3.Controls.Add(this.chkRecallOptionsEmail);
            this.groupControl3.Controls.Add(this.lblRecallOptionsScheduledWith);
            this.groupControl3.Controls.Add(this.cboRecallOptionsScheduledWith);
            this.groupControl3.Controls.Add(this.btnRecallOptionsScheduledWithApptStandard);
            this.groupControl3.Controls.Add(this.lblRecallOptionsFutureWithout);
            this.groupControl3.Controls.Add(this.cboRecallOptionsFutureWithout);
            this.groupControl3.Controls.Add(this.btnRecallOptionsFutureRecallWithoutApptStandard);
            this.groupControl3.Controls.Add(this.lblRecallOptionsMissedWithout);
            this.groupControl3.Controls.Add(this.cboRecallOptionsMissedWithout);
            this.groupControl3.Controls.Add(this.btnRecallOptionsMissedRecallWithoutApptStandard);
            // 
            // lblRecallOptionsAction
            // 
            this.lblRecallOptionsAction.Location = new System.Drawing.Point(12, 31);
            this.lblRecallOptionsAction.Name = "lblRecallOptionsAction";
            this.lblRecallOptionsAction.Text = "Default Recall Action";
            // 
            // cboRecallOptionsAction
            // 
            this.cboRecallOptionsAction.Location = new System.Drawing.Point(187, 28);
            this.cboRecallOptionsAction.Size = new System.Drawing.Size(220, 20);
            this.cboRecallOptionsAction.Name = "cboRecallOptionsAction";
            this.cboRecallOptionsAction.TabIndex = 50;
            this.cboRecallOptionsAction.Properties.DataSource = this.bsRecallOptions;
            this.cboRecallOptionsAction.Properties.DisplayMember = "Value";
            this.cboRecallOptionsAction.Properties.ValueMember = "Key";
            this.cboRecallOptionsAction.Properties.NullText = "";
            this.cboRecallOptionsAction.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigDefaultRecallOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkRecallOptionsEmail
            // 
            this.chkRecallOptionsEmail.Location = new System.Drawing.Point(12, 56);
            this.chkRecallOptionsEmail.Size = new System.Drawing.Size(300, 19);
            this.chkRecallOptionsEmail.Name = "chkRecallOptionsEmail";
            this.chkRecallOptionsEmail.TabIndex = 51;
            this.chkRecallOptionsEmail.Properties.Caption = "E-mail recalls";
            this.chkRecallOptionsEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfigRecall, "ConfigEmailRecallOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblRecallOptionsScheduledWith
            // 
            this.lblRecallOptionsScheduledWith.Location = new System.Drawing.Point(12, 87);
            this.lblRecallOptionsScheduledWith.Name = "lblRecallOptionsScheduledWith";
            this.lblRecallOptionsScheduledWith.Text = "Scheduled, With Appt Letter";
            // 
            // cboRecallOptionsScheduledWith
            // 
            this.cboRecallOptionsScheduledWith.Location = new System.Drawing.Point(187, 84);
            this.cboRecallOptionsScheduledWith.Size = new System.Drawing.Size(220, 20);
            this.cboRecallOptionsScheduledWith.Name = "cboRecallOptionsScheduledWith";
            this.cboRecallOptionsScheduledWith.TabIndex = 52;
            this.cboRecallOptionsScheduledWith.Properties.DataSource = this.bsLetters;
            this.cboRecallOptionsScheduledWith.Properties.DisplayMember = "LetterName";
            this.cboRecallOptionsScheduledWith.Properties.ValueMember = "LetterID";
            this.cboRecallOptionsScheduledWith.Properties.NullText = "";
            this.cboRecallOptionsScheduledWith.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfigRecall, "ConfigRecallLetter1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // btnRecallOptionsScheduledWithApptStandard
            // 
            this.btnRecallOptionsScheduledWithApptStandard.Location = new System.Drawing.Point(420, 83);
            this.btnRecallOptionsScheduledWithApptStandard.Size = new System.Drawing.Size(90, 23);
            this.btnRecallOptionsScheduledWithApptStandard.Name = "btnRecallOptionsScheduledWithApptStandard";
            this.btnRecallOptionsScheduledWithApptStandard.TabIndex = 53;
            this.btnRecallOptionsScheduledWithApptStandard.Text = "Standard";
            this.btnRecallOptionsScheduledWithApptStandard.Click += new System.EventHandler(this.btnRecallOptionsScheduledWithApptStandard_Click);
            // 
            // lblRecallOptionsFutureWithout
            // 
            this.lblRecallOptionsFutureWithout.Location = new System.Drawing.Point(12, 115);
            this.lblRecallOptionsFutureWithout.Name = "lblRecallOptionsFutureWithout";
            this.lblRecallOptionsFutureWithout.Text = "Future, Without Appt Letter";
            // 
            // cboRecallOptionsFutureWithout
            // 
            this.cboRecallOptionsFutureWithout.Location = new System.Drawing.Point(187, 112);
            this.cboRecallOptionsFutureWithout.Size = new System.Drawing.Size(220, 20);
            this.cboRecallOptionsFutureWithout.Name = "cboRecallOptionsFutureWithout";
            this.cboRecallOptionsFutureWithout.TabIndex = 54;
            this.cboRecallOptionsFutureWithout.Properties.DataSource = this.bsLetters;
            this.cboRecallOptionsFutureWithout.Properties.DisplayMember = "LetterName";
            this.cboRecallOptionsFutureWithout.Properties.ValueMember = "LetterID";
            this.cboRecallOptionsFutureWithout.Properties.NullText = "";
            this.cboRecallOptionsFutureWithout.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfigRecall, "ConfigRecallLetter2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // btnRecallOptionsFutureRecallWithoutApptStandard
            // 
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Location = new System.Drawing.Point(420, 111);
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Size = new System.Drawing.Size(90, 23);
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Name = "btnRecallOptionsFutureRecallWithoutApptStandard";
            this.btnRecallOptionsFutureRecallWithoutApptStandard.TabIndex = 55;
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Text = "Standard";
            this.btnRecallOptionsFutureRecallWithoutApptStandard.Click += new System.EventHandler(this.btnRecallOptionsFutureRecallWithoutApptStandard_Click);
            // 
            // lblRecallOptionsMissedWithout
            // 
            this.lblRecallOptionsMissedWithout.Location = new System.Drawing.Point(12, 143);
            this.lblRecallOptionsMissedWithout.Name = "lblRecallOptionsMissedWithout";
            this.lblRecallOptionsMissedWithout.Text = "Missed, Without Appt Letter";
            // 
            // cboRecallOptionsMissedWithout
            // 
            this.cboRecallOptionsMissedWithout.Location = new System.Drawing.Point(187, 140);
            this.cboRecallOptionsMissedWithout.Size = new System.Drawing.Size(220, 20);
            this.cboRecallOptionsMissedWithout.Name = "cboRecallOptionsMissedWithout";
            this.cboRecallOptionsMissedWithout.TabIndex = 56;
            this.cboRecallOptionsMissedWithout.Properties.DataSource = this.bsLetters;
            this.cboRecallOptionsMissedWithout.Properties.DisplayMember = "LetterName";
            this.cboRecallOptionsMissedWithout.Properties.ValueMember = "LetterID";
            this.cboRecallOptionsMissedWithout.Properties.NullText = "";
            this.cboRecallOptionsMissedWithout.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfigRecall, "ConfigRecallLetter3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // btnRecallOptionsMissedRecallWithoutApptStandard
            // 
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Location = new System.Drawing.Point(420, 139);
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Size = new System.Drawing.Size(90, 23);
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Name = "btnRecallOptionsMissedRecallWithoutApptStandard";
            this.btnRecallOptionsMissedRecallWithoutApptStandard.TabIndex = 57;
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Text = "Standard";
            this.btnRecallOptionsMissedRecallWithoutApptStandard.Click += new System.EventHandler(this.btnRecallOptionsMissedRecallWithoutApptStandard_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Size = new System.Drawing.Size(440, 150);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.TabIndex = 58;
            this.groupControl1.Text = "Scheduler Display";
            this.groupControl1.Controls.Add(this.cboSchedulerSetupMaxDisplayChairs);
            this.groupControl1.Controls.Add(this.lblSchedulerSetupMaxDisplayChairs);
            this.groupControl1.Controls.Add(this.lblSchedulerSetupDisplayViewOptions);
            this.groupControl1.Controls.Add(this.rdgSchedulerSetupDisplayView);
            // 
            // cboSchedulerSetupMaxDisplayChairs
            // 
            this.cboSchedulerSetupMaxDisplayChairs.Location = new System.Drawing.Point(187, 28);
            this.cboSchedulerSetupMaxDisplayChairs.Size = new System.Drawing.Size(200, 20);
            this.cboSchedulerSetupMaxDisplayChairs.Name = "cboSchedulerSetupMaxDisplayChairs";
            this.cboSchedulerSetupMaxDisplayChairs.TabIndex = 59;
            // 
            // lblSchedulerSetupMaxDisplayChairs
            // 
            this.lblSchedulerSetupMaxDisplayChairs.Location = new System.Drawing.Point(12, 31);
            this.lblSchedulerSetupMaxDisplayChairs.Name = "lblSchedulerSetupMaxDisplayChairs";
            this.lblSchedulerSetupMaxDisplayChairs.Text = "Max Display Chairs";
            // 
            // lblSchedulerSetupDisplayViewOptions
            // 
            this.lblSchedulerSetupDisplayViewOptions.Location = new System.Drawing.Point(12, 59);
            this.lblSchedulerSetupDisplayViewOptions.Name = "lblSchedulerSetupDisplayViewOptions";
            this.lblSchedulerSetupDisplayViewOptions.Text = "Patient Name Shown";
            // 
            // rdgSchedulerSetupDisplayView
            // 
            this.rdgSchedulerSetupDisplayView.Location = new System.Drawing.Point(187, 56);
            this.rdgSchedulerSetupDisplayView.Size = new System.Drawing.Size(200, 54);
            this.rdgSchedulerSetupDisplayView.Name = "rdgSchedulerSetupDisplayView";
            this.rdgSchedulerSetupDisplayView.TabIndex = 60;
            this.rdgSchedulerSetupDisplayView.Properties.Columns = 1;
            this.rdgSchedulerSetupDisplayView.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Short name"), new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Full name")});
            this.rdgSchedulerSetupDisplayView.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigSchedulerDisplayPatFullName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // groupControl2
            // 
            this.groupControl2.Location = new System.Drawing.Point(8, 166);
            this.groupControl2.Size = new System.Drawing.Size(440, 150);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.TabIndex = 61;
            this.groupControl2.Text = "Scheduler Options";
            this.groupControl2.Controls.Add(this.chkSchedulerSetupFreeFormScheduler);
            this.groupControl2.Controls.Add(this.chkNotPopup);
            this.groupControl2.Controls.Add(this.lblTextEdit2);
            this.groupControl2.Controls.Add(this.textEdit2);
            this.groupControl2.Controls.Add(this.lblTextEdit3);
            this.groupControl2.Controls.Add(this.textEdit3);
            // 
            // chkSchedulerSetupFreeFormScheduler
            // 
            this.chkSchedulerSetupFreeFormScheduler.Location = new System.Drawing.Point(12, 28);
            this.chkSchedulerSetupFreeFormScheduler.Size = new System.Drawing.Size(300, 19);
            this.chkSchedulerSetupFreeFormScheduler.Name = "chkSchedulerSetupFreeFormScheduler";
            this.chkSchedulerSetupFreeFormScheduler.TabIndex = 62;
            this.chkSchedulerSetupFreeFormScheduler.Properties.Caption = "Free-form scheduler";
            this.chkSchedulerSetupFreeFormScheduler.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigFreeFormScheduler", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkNotPopup
            // 
            this.chkNotPopup.Location = new System.Drawing.Point(12, 56);
            this.chkNotPopup.Size = new System.Drawing.Size(300, 19);
            this.chkNotPopup.Name = "chkNotPopup";
            this.chkNotPopup.TabIndex = 63;
            this.chkNotPopup.Properties.Caption = "Check-in note pop-up";
            this.chkNotPopup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ScheduleCheckInNotePopupEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblTextEdit2
            // 
            this.lblTextEdit2.Location = new System.Drawing.Point(12, 87);
            this.lblTextEdit2.Name = "lblTextEdit2";
            this.lblTextEdit2.Text = "Indicator Width";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(187, 84);
            this.textEdit2.Size = new System.Drawing.Size(100, 20);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.TabIndex = 64;
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigScheduleIndicatorWidth", true));
            // 
            // lblTextEdit3
            // 
            this.lblTextEdit3.Location = new System.Drawing.Point(12, 115);
            this.lblTextEdit3.Name = "lblTextEdit3";
            this.lblTextEdit3.Text = "Indicator Height";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(187, 112);
            this.textEdit3.Size = new System.Drawing.Size(100, 20);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.TabIndex = 65;
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigScheduleIndicatorHeight", true));
            // 
            // btnSchedulerSetupSetApptDefaultMinutes
            // 
            this.btnSchedulerSetupSetApptDefaultMinutes.Location = new System.Drawing.Point(8, 326);
            this.btnSchedulerSetupSetApptDefaultMinutes.Size = new System.Drawing.Size(240, 23);
            this.btnSchedulerSetupSetApptDefaultMinutes.Name = "btnSchedulerSetupSetApptDefaultMinutes";
            this.btnSchedulerSetupSetApptDefaultMinutes.TabIndex = 66;
            this.btnSchedulerSetupSetApptDefaultMinutes.Text = "Set Appointment Default Minutes";
            this.btnSchedulerSetupSetApptDefaultMinutes.Click += new System.EventHandler(this.btnSchedulerSetupSetApptDefaultMinutes_Click);
            // 
            // groupControl6
            // 
            this.groupControl6.Location = new System.Drawing.Point(470, 8);
            this.groupControl6.Size = new System.Drawing.Size(440, 130);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.TabIndex = 67;
            this.groupControl6.Text = "Queuing";
            this.groupControl6.Controls.Add(this.chkQueuingEnable);
            this.groupControl6.Controls.Add(this.chkQueuingClearAppts);
            this.groupControl6.Controls.Add(this.lblQueuingMinutes);
            this.groupControl6.Controls.Add(this.txtQueuingMinutes);
            // 
            // chkQueuingEnable
            // 
            this.chkQueuingEnable.Location = new System.Drawing.Point(12, 28);
            this.chkQueuingEnable.Size = new System.Drawing.Size(300, 19);
            this.chkQueuingEnable.Name = "chkQueuingEnable";
            this.chkQueuingEnable.TabIndex = 68;
            this.chkQueuingEnable.Properties.Caption = "Enable queuing";
            this.chkQueuingEnable.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigQueuing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkQueuingClearAppts
            // 
            this.chkQueuingClearAppts.Location = new System.Drawing.Point(12, 56);
            this.chkQueuingClearAppts.Size = new System.Drawing.Size(300, 19);
            this.chkQueuingClearAppts.Name = "chkQueuingClearAppts";
            this.chkQueuingClearAppts.TabIndex = 69;
            this.chkQueuingClearAppts.Properties.Caption = "Clear checked-out appointments";
            this.chkQueuingClearAppts.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigQClearCheckedOut", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblQueuingMinutes
            // 
            this.lblQueuingMinutes.Location = new System.Drawing.Point(12, 87);
            this.lblQueuingMinutes.Name = "lblQueuingMinutes";
            this.lblQueuingMinutes.Text = "Clear After (minutes)";
            // 
            // txtQueuingMinutes
            // 
            this.txtQueuingMinutes.Location = new System.Drawing.Point(187, 84);
            this.txtQueuingMinutes.Size = new System.Drawing.Size(100, 20);
            this.txtQueuingMinutes.Name = "txtQueuingMinutes";
            this.txtQueuingMinutes.TabIndex = 70;
            this.txtQueuingMinutes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigQClearMinutes", true));
            // 
            // groupControl4
            // 
            this.groupControl4.Location = new System.Drawing.Point(470, 146);
            this.groupControl4.Size = new System.Drawing.Size(440, 290);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.TabIndex = 71;
            this.groupControl4.Text = "Scheduler Modes and Timers";
            this.groupControl4.Controls.Add(this.checkEdit3);
            this.groupControl4.Controls.Add(this.checkEdit4);
            this.groupControl4.Controls.Add(this.checkEdit5);
            this.groupControl4.Controls.Add(this.checkEdit6);
            this.groupControl4.Controls.Add(this.checkEdit7);
            this.groupControl4.Controls.Add(this.lblDefaultScheduler);
            this.groupControl4.Controls.Add(this.txtDefaultScheduler);
            this.groupControl4.Controls.Add(this.lblDefaultNeedsAppt);
            this.groupControl4.Controls.Add(this.txtDefaultNeedsAppt);
            this.groupControl4.Controls.Add(this.lblDefaultProductionForecast);
            this.groupControl4.Controls.Add(this.txtDefaultProductionForecast);
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(12, 28);
            this.checkEdit3.Size = new System.Drawing.Size(300, 19);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.TabIndex = 72;
            this.checkEdit3.Properties.Caption = "Scheduler lock mode";
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "SchedulerLockMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(12, 56);
            this.checkEdit4.Size = new System.Drawing.Size(300, 19);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.TabIndex = 73;
            this.checkEdit4.Properties.Caption = "Scheduler audit mode";
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "SchedulerAuditMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(12, 84);
            this.checkEdit5.Size = new System.Drawing.Size(300, 19);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.TabIndex = 74;
            this.checkEdit5.Properties.Caption = "Allow appointments on DNS";
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "AllowApptOnDNS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(12, 112);
            this.checkEdit6.Size = new System.Drawing.Size(300, 19);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.TabIndex = 75;
            this.checkEdit6.Properties.Caption = "Colour-blind safe schedule palette";
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "UseColorblindSafePaletteOnSchedule", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // checkEdit7
            // 
            this.checkEdit7.Location = new System.Drawing.Point(12, 140);
            this.checkEdit7.Size = new System.Drawing.Size(300, 19);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.TabIndex = 76;
            this.checkEdit7.Properties.Caption = "Show alert indicators";
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigShowAlertIndicators", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblDefaultScheduler
            // 
            this.lblDefaultScheduler.Location = new System.Drawing.Point(12, 171);
            this.lblDefaultScheduler.Name = "lblDefaultScheduler";
            this.lblDefaultScheduler.Text = "Scheduler Timer";
            // 
            // txtDefaultScheduler
            // 
            this.txtDefaultScheduler.Location = new System.Drawing.Point(187, 168);
            this.txtDefaultScheduler.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultScheduler.Name = "txtDefaultScheduler";
            this.txtDefaultScheduler.TabIndex = 77;
            this.txtDefaultScheduler.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "DefaultTimerScheduler", true));
            // 
            // lblDefaultNeedsAppt
            // 
            this.lblDefaultNeedsAppt.Location = new System.Drawing.Point(12, 199);
            this.lblDefaultNeedsAppt.Name = "lblDefaultNeedsAppt";
            this.lblDefaultNeedsAppt.Text = "Needs Appt Timer";
            // 
            // txtDefaultNeedsAppt
            // 
            this.txtDefaultNeedsAppt.Location = new System.Drawing.Point(187, 196);
            this.txtDefaultNeedsAppt.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultNeedsAppt.Name = "txtDefaultNeedsAppt";
            this.txtDefaultNeedsAppt.TabIndex = 78;
            this.txtDefaultNeedsAppt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "DefaultTimerNeedsAppt", true));
            // 
            // lblDefaultProductionForecast
            // 
            this.lblDefaultProductionForecast.Location = new System.Drawing.Point(12, 227);
            this.lblDefaultProductionForecast.Name = "lblDefaultProductionForecast";
            this.lblDefaultProductionForecast.Text = "Forecast Refresh Rate";
            // 
            // txtDefaultProductionForecast
            // 
            this.txtDefaultProductionForecast.Location = new System.Drawing.Point(187, 224);
            this.txtDefaultProductionForecast.Size = new System.Drawing.Size(100, 20);
            this.txtDefaultProductionForecast.Name = "txtDefaultProductionForecast";
            this.txtDefaultProductionForecast.TabIndex = 79;
            this.txtDefaultProductionForecast.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ProductionForecast_RefreshRate", true));
            // 
            // groupControl7
            // 
            this.groupControl7.Location = new System.Drawing.Point(8, 8);
            this.groupControl7.Size = new System.Drawing.Size(440, 130);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.TabIndex = 80;
            this.groupControl7.Text = "Treatments";
            this.groupControl7.Controls.Add(this.chkTxHistoryGroupByDOS);
            this.groupControl7.Controls.Add(this.chkEnableTxDateTimeStamp);
            // 
            // chkTxHistoryGroupByDOS
            // 
            this.chkTxHistoryGroupByDOS.Location = new System.Drawing.Point(12, 28);
            this.chkTxHistoryGroupByDOS.Size = new System.Drawing.Size(400, 19);
            this.chkTxHistoryGroupByDOS.Name = "chkTxHistoryGroupByDOS";
            this.chkTxHistoryGroupByDOS.TabIndex = 81;
            this.chkTxHistoryGroupByDOS.Properties.Caption = "Group treatment history by date of service";
            this.chkTxHistoryGroupByDOS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "TreatmentHistoryGroupByDOS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkEnableTxDateTimeStamp
            // 
            this.chkEnableTxDateTimeStamp.Location = new System.Drawing.Point(12, 56);
            this.chkEnableTxDateTimeStamp.Size = new System.Drawing.Size(400, 19);
            this.chkEnableTxDateTimeStamp.Name = "chkEnableTxDateTimeStamp";
            this.chkEnableTxDateTimeStamp.TabIndex = 82;
            this.chkEnableTxDateTimeStamp.Properties.Caption = "Time stamp treatment entry dates";
            this.chkEnableTxDateTimeStamp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "EnableTxDateEntryTimeStamp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkTCEnabled
            // 
            this.chkTCEnabled.Location = new System.Drawing.Point(16, 12);
            this.chkTCEnabled.Size = new System.Drawing.Size(300, 19);
            this.chkTCEnabled.Name = "chkTCEnabled";
            this.chkTCEnabled.TabIndex = 83;
            this.chkTCEnabled.Properties.Caption = "Tooth chart";
            this.chkTCEnabled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigUseNewDentalChart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkSoftwareInfoTreatmentChart
            // 
            this.chkSoftwareInfoTreatmentChart.Location = new System.Drawing.Point(16, 40);
            this.chkSoftwareInfoTreatmentChart.Size = new System.Drawing.Size(300, 19);
            this.chkSoftwareInfoTreatmentChart.Name = "chkSoftwareInfoTreatmentChart";
            this.chkSoftwareInfoTreatmentChart.TabIndex = 84;
            this.chkSoftwareInfoTreatmentChart.Properties.Caption = "Clinical charting";
            this.chkSoftwareInfoTreatmentChart.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigClinicalCharting", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkSoftwareInfoHouseCalls
            // 
            this.chkSoftwareInfoHouseCalls.Location = new System.Drawing.Point(16, 68);
            this.chkSoftwareInfoHouseCalls.Size = new System.Drawing.Size(300, 19);
            this.chkSoftwareInfoHouseCalls.Name = "chkSoftwareInfoHouseCalls";
            this.chkSoftwareInfoHouseCalls.TabIndex = 85;
            this.chkSoftwareInfoHouseCalls.Properties.Caption = "House calls";
            this.chkSoftwareInfoHouseCalls.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigHouseCalls", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkEnablePatientDocuments
            // 
            this.chkEnablePatientDocuments.Location = new System.Drawing.Point(16, 96);
            this.chkEnablePatientDocuments.Size = new System.Drawing.Size(300, 19);
            this.chkEnablePatientDocuments.Name = "chkEnablePatientDocuments";
            this.chkEnablePatientDocuments.TabIndex = 86;
            this.chkEnablePatientDocuments.Properties.Caption = "Patient documents";
            this.chkEnablePatientDocuments.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "EnablePatientDocuments", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkEnablePatientImages
            // 
            this.chkEnablePatientImages.Location = new System.Drawing.Point(16, 124);
            this.chkEnablePatientImages.Size = new System.Drawing.Size(300, 19);
            this.chkEnablePatientImages.Name = "chkEnablePatientImages";
            this.chkEnablePatientImages.TabIndex = 87;
            this.chkEnablePatientImages.Properties.Caption = "Patient images";
            this.chkEnablePatientImages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "EnablePatientImages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkEnableExternalImaging
            // 
            this.chkEnableExternalImaging.Location = new System.Drawing.Point(16, 152);
            this.chkEnableExternalImaging.Size = new System.Drawing.Size(300, 19);
            this.chkEnableExternalImaging.Name = "chkEnableExternalImaging";
            this.chkEnableExternalImaging.TabIndex = 88;
            this.chkEnableExternalImaging.Properties.Caption = "External imaging button";
            this.chkEnableExternalImaging.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ShowExternalImagingButton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkElectronicSignature
            // 
            this.chkElectronicSignature.Location = new System.Drawing.Point(16, 180);
            this.chkElectronicSignature.Size = new System.Drawing.Size(300, 19);
            this.chkElectronicSignature.Name = "chkElectronicSignature";
            this.chkElectronicSignature.TabIndex = 89;
            this.chkElectronicSignature.Properties.Caption = "Electronic signature";
            this.chkElectronicSignature.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ElectronicSignatureEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkSuppressEmailsGlobally
            // 
            this.chkSuppressEmailsGlobally.Location = new System.Drawing.Point(16, 208);
            this.chkSuppressEmailsGlobally.Size = new System.Drawing.Size(300, 19);
            this.chkSuppressEmailsGlobally.Name = "chkSuppressEmailsGlobally";
            this.chkSuppressEmailsGlobally.TabIndex = 90;
            this.chkSuppressEmailsGlobally.Properties.Caption = "Suppress e-mails globally";
            this.chkSuppressEmailsGlobally.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "SuppressEmailsGlobally", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(16, 236);
            this.checkEdit1.Size = new System.Drawing.Size(300, 19);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.TabIndex = 91;
            this.checkEdit1.Properties.Caption = "Correspondence notes";
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "CorrespondenceNoteEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(16, 264);
            this.checkEdit2.Size = new System.Drawing.Size(300, 19);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.TabIndex = 92;
            this.checkEdit2.Properties.Caption = "Online services";
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "OnlineServicesSupport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblDefaultDoctor
            // 
            this.lblDefaultDoctor.Location = new System.Drawing.Point(16, 295);
            this.lblDefaultDoctor.Name = "lblDefaultDoctor";
            this.lblDefaultDoctor.Text = "Default Doctor";
            // 
            // cboDefaultDoctor
            // 
            this.cboDefaultDoctor.Location = new System.Drawing.Point(191, 292);
            this.cboDefaultDoctor.Size = new System.Drawing.Size(220, 20);
            this.cboDefaultDoctor.Name = "cboDefaultDoctor";
            this.cboDefaultDoctor.TabIndex = 93;
            this.cboDefaultDoctor.Properties.DataSource = this.bsOCADocs;
            this.cboDefaultDoctor.Properties.DisplayMember = "OCADocsName";
            this.cboDefaultDoctor.Properties.ValueMember = "OCADocPrimary";
            this.cboDefaultDoctor.Properties.NullText = "";
            this.cboDefaultDoctor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "DefaultDoctorID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblHeaderImageURL
            // 
            this.lblHeaderImageURL.Location = new System.Drawing.Point(16, 323);
            this.lblHeaderImageURL.Name = "lblHeaderImageURL";
            this.lblHeaderImageURL.Text = "E-mail Header Image URL";
            // 
            // txtHeaderImageURL
            // 
            this.txtHeaderImageURL.Location = new System.Drawing.Point(191, 320);
            this.txtHeaderImageURL.Size = new System.Drawing.Size(400, 20);
            this.txtHeaderImageURL.Name = "txtHeaderImageURL";
            this.txtHeaderImageURL.TabIndex = 94;
            this.txtHeaderImageURL.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "HeaderImageURLForRegistrationEmail", true));
            // 
            // groupControl5
            // 
            this.groupControl5.Location = new System.Drawing.Point(470, 12);
            this.groupControl5.Size = new System.Drawing.Size(440, 90);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.TabIndex = 95;
            this.groupControl5.Text = "Printer Setup";
            this.groupControl5.Controls.Add(this.chkPrinterSetupPrintReceipt);
            this.groupControl5.Controls.Add(this.chkPrinterSetupPrintMsg);
            // 
            // chkPrinterSetupPrintReceipt
            // 
            this.chkPrinterSetupPrintReceipt.Location = new System.Drawing.Point(12, 28);
            this.chkPrinterSetupPrintReceipt.Size = new System.Drawing.Size(300, 19);
            this.chkPrinterSetupPrintReceipt.Name = "chkPrinterSetupPrintReceipt";
            this.chkPrinterSetupPrintReceipt.TabIndex = 96;
            this.chkPrinterSetupPrintReceipt.Properties.Caption = "Print receipts";
            this.chkPrinterSetupPrintReceipt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigPrintReceipt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // chkPrinterSetupPrintMsg
            // 
            this.chkPrinterSetupPrintMsg.Location = new System.Drawing.Point(12, 56);
            this.chkPrinterSetupPrintMsg.Size = new System.Drawing.Size(300, 19);
            this.chkPrinterSetupPrintMsg.Name = "chkPrinterSetupPrintMsg";
            this.chkPrinterSetupPrintMsg.TabIndex = 97;
            this.chkPrinterSetupPrintMsg.Properties.Caption = "Print appointment message";
            this.chkPrinterSetupPrintMsg.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "ConfigPrintApptMsg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // lblFileCabinetDefaultDocument
            // 
            this.lblFileCabinetDefaultDocument.Location = new System.Drawing.Point(16, 19);
            this.lblFileCabinetDefaultDocument.Name = "lblFileCabinetDefaultDocument";
            this.lblFileCabinetDefaultDocument.Text = "Default Document";
            // 
            // txtFileCabinetDefaultDocument
            // 
            this.txtFileCabinetDefaultDocument.Location = new System.Drawing.Point(191, 16);
            this.txtFileCabinetDefaultDocument.Size = new System.Drawing.Size(400, 20);
            this.txtFileCabinetDefaultDocument.Name = "txtFileCabinetDefaultDocument";
            this.txtFileCabinetDefaultDocument.TabIndex = 98;
            this.txtFileCabinetDefaultDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsConfig, "FileCabinetDefaultDocument", true));
            // 
            // grpOffice
            // 
            this.grpOffice.Location = new System.Drawing.Point(8, 8);
            this.grpOffice.Size = new System.Drawing.Size(440, 100);
            this.grpOffice.Name = "grpOffice";
            this.grpOffice.TabIndex = 99;
            this.grpOffice.Text = "Office Theme";
            this.grpOffice.Controls.Add(this.cboOfficeTheme);
            this.grpOffice.Controls.Add(this.btnOfficeRemoveTheme);
            this.grpOffice.Controls.Add(this.btnOfficeResetTheme);
            // 
            // cboOfficeTheme
            // 
            this.cboOfficeTheme.Location = new System.Drawing.Point(12, 28);
            this.cboOfficeTheme.Size = new System.Drawing.Size(300, 20);
            this.cboOfficeTheme.Name = "cboOfficeTheme";
            this.cboOfficeTheme.TabIndex = 100;
            this.cboOfficeTheme.EditValueChanged += new System.EventHandler(this.cboOfficeTheme_EditValueChanged);
            // 
            // btnOfficeRemoveTheme
            // 
            this.btnOfficeRemoveTheme.Location = new System.Drawing.Point(12, 60);
            this.btnOfficeRemoveTheme.Size = new System.Drawing.Size(120, 23);
            this.btnOfficeRemoveTheme.Name = "btnOfficeRemoveTheme";
            this.btnOfficeRemoveTheme.TabIndex = 101;
            this.btnOfficeRemoveTheme.Text = "Remove Theme";
            this.btnOfficeRemoveTheme.Click += new System.EventHandler(this.btnOfficeRemoveTheme_Click);
            // 
            // btnOfficeResetTheme
            // 
            this.btnOfficeResetTheme.Location = new System.Drawing.Point(140, 60);
            this.btnOfficeResetTheme.Size = new System.Drawing.Size(120, 23);
            this.btnOfficeResetTheme.Name = "btnOfficeResetTheme";
            this.btnOfficeResetTheme.TabIndex = 102;
            this.btnOfficeResetTheme.Text = "Reset Theme";
            this.btnOfficeResetTheme.Click += new System.EventHandler(this.btnOfficeResetTheme_Click);
            // 
            // grpOfficeSample
            // 
            this.grpOfficeSample.Location = new System.Drawing.Point(470, 8);
            this.grpOfficeSample.Size = new System.Drawing.Size(440, 170);
            this.grpOfficeSample.Name = "grpOfficeSample";
            this.grpOfficeSample.TabIndex = 103;
            this.grpOfficeSample.Text = "Sample";
            this.grpOfficeSample.Controls.Add(this.lblOfficeSample);
            this.grpOfficeSample.Controls.Add(this.txtOfficeSample);
            this.grpOfficeSample.Controls.Add(this.chkOfficeSample);
            this.grpOfficeSample.Controls.Add(this.rdoOfficeSample);
            // 
            // lblOfficeSample
            // 
            this.lblOfficeSample.Location = new System.Drawing.Point(12, 30);
            this.lblOfficeSample.Size = new System.Drawing.Size(200, 13);
            this.lblOfficeSample.Name = "lblOfficeSample";
            this.lblOfficeSample.TabIndex = 104;
            this.lblOfficeSample.Text = "Sample label";
            // 
            // txtOfficeSample
            // 
            this.txtOfficeSample.Location = new System.Drawing.Point(12, 50);
            this.txtOfficeSample.Size = new System.Drawing.Size(200, 20);
            this.txtOfficeSample.Name = "txtOfficeSample";
            this.txtOfficeSample.TabIndex = 105;
            this.txtOfficeSample.EditValue = "Sample text";
            // 
            // chkOfficeSample
            // 
            this.chkOfficeSample.Location = new System.Drawing.Point(12, 78);
            this.chkOfficeSample.Size = new System.Drawing.Size(200, 19);
            this.chkOfficeSample.Name = "chkOfficeSample";
            this.chkOfficeSample.TabIndex = 106;
            this.chkOfficeSample.Properties.Caption = "Sample check box";
            // 
            // rdoOfficeSample
            // 
            this.rdoOfficeSample.Location = new System.Drawing.Point(12, 104);
            this.rdoOfficeSample.Size = new System.Drawing.Size(200, 56);
            this.rdoOfficeSample.Name = "rdoOfficeSample";
            this.rdoOfficeSample.TabIndex = 107;
            this.rdoOfficeSample.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "First"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Second")});
            // 
            // pnlThisPC
            // 
            this.pnlThisPC.Location = new System.Drawing.Point(8, 190);
            this.pnlThisPC.Size = new System.Drawing.Size(902, 4);
            this.pnlThisPC.Name = "pnlThisPC";
            this.pnlThisPC.TabIndex = 108;
            // gvReasons
            this.gvReasons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.columnReason, this.columnReasonStatus});
            this.gvReasons.GridControl = this.gcReasons;
            this.gvReasons.Name = "gvReasons";
            // columnReason
            this.columnReason.Caption = "Reason";
            this.columnReason.FieldName = "ReasonDesc";
            this.columnReason.Name = "columnReason";
            this.columnReason.Visible = true;
            this.columnReason.VisibleIndex = 0;
            // columnReasonStatus
            this.columnReasonStatus.Caption = "Active";
            this.columnReasonStatus.ColumnEdit = this.chkReason;
            this.columnReasonStatus.FieldName = "ReasonStatus";
            this.columnReasonStatus.Name = "columnReasonStatus";
            this.columnReasonStatus.Visible = true;
            this.columnReasonStatus.VisibleIndex = 1;
            // chkReason
            this.chkReason.Name = "chkReason";
            // btnSave
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(758, 650);
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnCancel
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(856, 650);
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // frmMaintSetup
            this.ClientSize = new System.Drawing.Size(960, 684);
            this.Controls.Add(this.xtcSetup);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmMaintSetup";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmMaintSetup_Load);
            this.ResumeLayout(false);
        }
            
        #endregion
    }
}
