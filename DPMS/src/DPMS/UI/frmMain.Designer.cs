namespace DPMS.UI
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrBlink = new System.Windows.Forms.Timer(this.components);
            this.btnClinicalAlert = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsuranceAlert = new DevExpress.XtraEditors.SimpleButton();
            this.btnPersonalAlert = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinancialAlert = new DevExpress.XtraEditors.SimpleButton();
            this.btnMedicalAlert = new DevExpress.XtraEditors.SimpleButton();
            this.mainMenu1 = new System.Windows.Forms.MenuStrip();
            this.m_File = new System.Windows.Forms.ToolStripMenuItem();
            this.m_quickfind = new System.Windows.Forms.ToolStripMenuItem();
            this.m_AddPat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_MakeAppt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_WaitingList = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_divider3 = new System.Windows.Forms.ToolStripSeparator();
            this._m_Exit_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.m_View = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Financial = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_1 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_2 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_3 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_4 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_5 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_7 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_8 = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_CoolBar_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.m_clsscrn = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider12 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_viewFinancialNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ViewOfficeNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_viewTransactionReversals = new System.Windows.Forms.ToolStripMenuItem();
            this.ToDo = new System.Windows.Forms.ToolStripMenuItem();
            this.MidDay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResolveAppts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResolveTreatments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoDrafts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileInsClaims = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatements = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBalanceHelper = new System.Windows.Forms.ToolStripMenuItem();
            this.EndOfDay = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConfirmAppt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_TDLetterQue = new System.Windows.Forms.ToolStripMenuItem();
            this.m_verify = new System.Windows.Forms.ToolStripMenuItem();
            this.m_dividerHC = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHouseCalls = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHImportFromHouseCalls = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHExportToHouseCalls = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_RecallNotification = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_BirthdayList = new System.Windows.Forms.ToolStripMenuItem();
            this.m_dividerDS = new System.Windows.Forms.ToolStripSeparator();
            this.Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Reports_Patient = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Caseprt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrtRoutChart = new System.Windows.Forms.ToolStripMenuItem();
            this.m_PatsSchool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_PDReport = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider_Reports_Patient = new System.Windows.Forms.ToolStripSeparator();
            this.m_Ptlist = new System.Windows.Forms.ToolStripMenuItem();
            this.m_BrthList = new System.Windows.Forms.ToolStripMenuItem();
            this.m_carrierlist = new System.Windows.Forms.ToolStripMenuItem();
            this.m_PatsInsList = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider_Reports0 = new System.Windows.Forms.ToolStripSeparator();
            this.m_Reports_Daily = new System.Windows.Forms.ToolStripMenuItem();
            this.m_NextPrt = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ConfirmRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider_Reports_Daily0 = new System.Windows.Forms.ToolStripSeparator();
            this.m_Daysheet = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ProdDaysheet = new System.Windows.Forms.ToolStripMenuItem();
            this.m_DepositSlip = new System.Windows.Forms.ToolStripMenuItem();
            this.m_PaymentLedger = new System.Windows.Forms.ToolStripMenuItem();
            this.m_DailyActive = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider_Reports_Daily1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_TimeManage = new System.Windows.Forms.ToolStripMenuItem();
            this.m_unconfirmed_labslips = new System.Windows.Forms.ToolStripMenuItem();
            this.m_LSSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider_Reports1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_Reports_Monthly = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mthjrnl = new System.Windows.Forms.ToolStripMenuItem();
            this.m_adjrpt = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Capitation = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider_Reports_Monthly0 = new System.Windows.Forms.ToolStripSeparator();
            this.m_creditExpDate = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider_Reports2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_Reports_Financial = new System.Windows.Forms.ToolStripMenuItem();
            this.m_collect = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Ins_Ageing = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ageprt = new System.Windows.Forms.ToolStripMenuItem();
            this.m_AutoPaymentForecast = new System.Windows.Forms.ToolStripMenuItem();
            this.m_divider9 = new System.Windows.Forms.ToolStripSeparator();
            this.m_stmtp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ToDo_WalkOutStatement = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_SuperBill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_paymentHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.m_dividerop = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOperational = new System.Windows.Forms.ToolStripMenuItem();
            this.m_pranal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRpt_Pat_Recall = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Ptnosee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_UnscheduledTxRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Exemptions = new System.Windows.Forms.ToolStripMenuItem();
            this.m_dividerStats = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRptStat = new System.Windows.Forms.ToolStripMenuItem();
            this.m_TreatDetailAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ActivePatientCount = new System.Windows.Forms.ToolStripMenuItem();
            this.m_DentistListing = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ReferralAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRptStatZC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHidden = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBulkResolveCreditPool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHiddenSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHiddenWindowSize = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHiddenWindowSizeFull = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHiddenWindowSize1024 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHiddenWindowSize800 = new System.Windows.Forms.ToolStripMenuItem();
            this.m_help = new System.Windows.Forms.ToolStripMenuItem();
            this.m_about = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ClinAudPopup = new System.Windows.Forms.ToolStripMenuItem();
            this.m_aud_titleC = new System.Windows.Forms.ToolStripMenuItem();
            this.m_aud_dividerC = new System.Windows.Forms.ToolStripSeparator();
            this.m_aud_newC = new System.Windows.Forms.ToolStripMenuItem();
            this.m_aud_editC = new System.Windows.Forms.ToolStripMenuItem();
            this.m_aud_deleteC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFamilyMembers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddMember = new System.Windows.Forms.ToolStripMenuItem();
            this.alertImages = new System.Windows.Forms.ImageList(this.components);
            this.btnInsurance = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinancial = new DevExpress.XtraEditors.SimpleButton();
            this.btnScheduler = new DevExpress.XtraEditors.SimpleButton();
            this.btnLetters = new DevExpress.XtraEditors.SimpleButton();
            this.btnTxChart = new DevExpress.XtraEditors.SimpleButton();
            this.btnPersonal = new DevExpress.XtraEditors.SimpleButton();
            this.btnClinical = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.headerPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnPatienDB = new DevExpress.XtraEditors.SimpleButton();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.Alerts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barAlerts = new DevExpress.XtraBars.Bar();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnQueing = new DevExpress.XtraEditors.SimpleButton();
            this.m_clinPopUp = new System.Windows.Forms.ToolStripMenuItem();
            this.m_clin_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.m_clin_view = new System.Windows.Forms.ToolStripMenuItem();
            this.m_clin_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWordProcessor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReconcileAllAccounts = new System.Windows.Forms.ToolStripMenuItem();
            this.integrityCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eservicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblModeAlert = new DevExpress.XtraEditors.LabelControl();
            this.appointmentQueueReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendRecallNotificationEmails = new System.Windows.Forms.ToolStripMenuItem();
            this.lblEntityCode = new DevExpress.XtraEditors.LabelControl();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLaunchMIRETO = new System.Windows.Forms.ToolStripMenuItem();
            this.launchImagingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetPatientImagingDir = new System.Windows.Forms.ToolStripMenuItem();
            this.mireToPatientImageDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImaging = new DevExpress.XtraEditors.SimpleButton();
            this.m_ProdForecast = new System.Windows.Forms.ToolStripMenuItem();
            this.m_newPatReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToggleAuditorMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCollectionsUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgeingUtility = new System.Windows.Forms.ToolStripMenuItem();
            this.productionForecastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendTestRTEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnappliedInsCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckin = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPatient = new DevExpress.XtraEditors.SimpleButton();
            this.spinPatient = new DevExpress.XtraEditors.SpinEdit();
            this.btnMedicalDisabled = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsuranceDisabled = new DevExpress.XtraEditors.SimpleButton();
            this.btnClinicalDisabled = new DevExpress.XtraEditors.SimpleButton();
            this.btnPersonalDisabled = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinancialDisabled = new DevExpress.XtraEditors.SimpleButton();
            this.tmrServerDateRefresh = new System.Windows.Forms.Timer(this.components);
            this.btnDocuments = new DevExpress.XtraEditors.SimpleButton();
            this.mnuPatientDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPatientImages = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Maintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.m_usermaint = new System.Windows.Forms.ToolStripMenuItem();
            this.m_docmaint = new System.Windows.Forms.ToolStripMenuItem();
            this.m_dentMaint = new System.Windows.Forms.ToolStripMenuItem();
            this.m_CustomRef = new System.Windows.Forms.ToolStripMenuItem();
            this.m_apptCardMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Maint_Divider3 = new System.Windows.Forms.ToolStripSeparator();
            this.m_feeschedule = new System.Windows.Forms.ToolStripMenuItem();
            this.m_insmaint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_InsCovMaint = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ProcCodes = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ProcCodeMaint = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Explosion = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Macro = new System.Windows.Forms.ToolStripMenuItem();
            this.treatmentMaintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.possibleProcedureMaintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPayorIdMaint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.templateArchiveMaintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Maint_Divider1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_LettersMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLetterTriggers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLetterRecipient = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Maint_Divider2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_setup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.noteTemplateMaintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPatientImages = new DevExpress.XtraEditors.SimpleButton();
            this.luePatient = new DevExpress.XtraEditors.LookUpEdit();
            this.txtChart = new DevExpress.XtraEditors.TextEdit();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNetProductionDashboard = new System.Windows.Forms.ToolStripMenuItem();
            this.ilMacro = new System.Windows.Forms.ImageList(this.components);
            this.btnCorrespondence = new DevExpress.XtraEditors.SimpleButton();
            this.suppressedStatementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.declineAutoDraftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.m_divider8 = new System.Windows.Forms.ToolStripSeparator();
            this.skinSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLedgerScan = new System.Windows.Forms.ToolStripMenuItem();
            this.unappliedPaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTreatmentScanner = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.patientDatabaseMaintenanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingMergesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenNextAppointmentDocuments = new DevExpress.XtraEditors.SimpleButton();
            this.collectedAmountVsProductionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blazeWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuInstallPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInstallCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEftReturns = new System.Windows.Forms.ToolStripMenuItem();
            this.miniQueueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConvertFileCabinet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachAppointments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHiddenSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRotateDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu1.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip1
            // 
            // 
            // tmrBlink
            // 
            this.tmrBlink.Interval = 500;
            // 
            // btnClinicalAlert
            // 
            this.btnClinicalAlert.Name = "btnClinicalAlert";
            this.btnClinicalAlert.TabIndex = 2;
            this.btnClinicalAlert.Text = "C";
            this.btnClinicalAlert.Location = new System.Drawing.Point(86, 48);
            this.btnClinicalAlert.Visible = false;
            this.btnClinicalAlert.Size = new System.Drawing.Size(24, 24);
            // 
            // btnInsuranceAlert
            // 
            this.btnInsuranceAlert.Name = "btnInsuranceAlert";
            this.btnInsuranceAlert.TabIndex = 3;
            this.btnInsuranceAlert.Text = "I";
            this.btnInsuranceAlert.Location = new System.Drawing.Point(190, 48);
            this.btnInsuranceAlert.Visible = false;
            this.btnInsuranceAlert.Size = new System.Drawing.Size(24, 24);
            // 
            // btnPersonalAlert
            // 
            this.btnPersonalAlert.Name = "btnPersonalAlert";
            this.btnPersonalAlert.TabIndex = 4;
            this.btnPersonalAlert.Text = "P";
            this.btnPersonalAlert.Location = new System.Drawing.Point(242, 48);
            this.btnPersonalAlert.Visible = false;
            this.btnPersonalAlert.Size = new System.Drawing.Size(24, 24);
            // 
            // btnFinancialAlert
            // 
            this.btnFinancialAlert.Name = "btnFinancialAlert";
            this.btnFinancialAlert.TabIndex = 5;
            this.btnFinancialAlert.Text = "F";
            this.btnFinancialAlert.Location = new System.Drawing.Point(138, 48);
            this.btnFinancialAlert.Visible = false;
            this.btnFinancialAlert.Size = new System.Drawing.Size(24, 24);
            // 
            // btnMedicalAlert
            // 
            this.btnMedicalAlert.Name = "btnMedicalAlert";
            this.btnMedicalAlert.TabIndex = 6;
            this.btnMedicalAlert.Text = "M";
            this.btnMedicalAlert.Location = new System.Drawing.Point(34, 48);
            this.btnMedicalAlert.Visible = false;
            this.btnMedicalAlert.Size = new System.Drawing.Size(24, 24);
            // 
            // mainMenu1
            // 
            this.mainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_File, this.m_View, this.ToDo, this.Reports, this.m_Maintenance, this.mnuTools, this.mnuHidden, this.m_help, this.m_ClinAudPopup, this.m_clinPopUp, this.mnuFamilyMembers});
            this.mainMenu1.Name = "mainMenu1";
            this.mainMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainMenu1.MenuActivate += new System.EventHandler(this.mainMenu1_MenuActivate);
            // 
            // m_File
            // 
            this.m_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_quickfind, this.m_AddPat, this.mnu_MakeAppt, this.mnu_WaitingList, this.m_divider2, this.mnuPatientDocuments, this.mnuPatientImages, this.mnuWordProcessor, this.m_divider3, this._m_Exit_10});
            this.m_File.Name = "m_File";
            this.m_File.Text = "&File";
            // 
            // m_quickfind
            // 
            this.m_quickfind.Name = "m_quickfind";
            this.m_quickfind.Text = "Quick Find";
            this.m_quickfind.Click += new System.EventHandler(this.m_quickfind_Click);
            // 
            // m_AddPat
            // 
            this.m_AddPat.Name = "m_AddPat";
            this.m_AddPat.Text = "Add Patient";
            this.m_AddPat.Click += new System.EventHandler(this.m_AddPat_Click);
            // 
            // mnu_MakeAppt
            // 
            this.mnu_MakeAppt.Name = "mnu_MakeAppt";
            this.mnu_MakeAppt.Text = "Make Appointment";
            this.mnu_MakeAppt.Click += new System.EventHandler(this.mnu_MakeAppt_Click);
            // 
            // mnu_WaitingList
            // 
            this.mnu_WaitingList.Name = "mnu_WaitingList";
            this.mnu_WaitingList.Text = "Waiting List";
            this.mnu_WaitingList.Click += new System.EventHandler(this.mnu_WaitingList_Click);
            // 
            // m_divider2
            // 
            this.m_divider2.Name = "m_divider2";
            // 
            // m_divider3
            // 
            this.m_divider3.Name = "m_divider3";
            // 
            // _m_Exit_10
            // 
            this._m_Exit_10.Name = "_m_Exit_10";
            this._m_Exit_10.Text = "E&xit";
            this._m_Exit_10.Click += new System.EventHandler(this.m_Exit_Click);
            // 
            // m_View
            // 
            this.m_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnu_Financial, this._mnu_CoolBar_1, this._mnu_CoolBar_2, this._mnu_CoolBar_3, this._mnu_CoolBar_4, this._mnu_CoolBar_5, this._mnu_CoolBar_7, this._mnu_CoolBar_8, this._mnu_CoolBar_9, this.m_clsscrn, this.m_divider12, this.mnu_viewFinancialNotes, this.mnu_ViewOfficeNotes, this.mnu_viewTransactionReversals, this.miniQueueToolStripMenuItem});
            this.m_View.Name = "m_View";
            this.m_View.Text = "&View";
            // 
            // mnu_Financial
            // 
            this.mnu_Financial.Name = "mnu_Financial";
            this.mnu_Financial.Text = "Financial";
            // 
            // _mnu_CoolBar_1
            // 
            this._mnu_CoolBar_1.Name = "_mnu_CoolBar_1";
            this._mnu_CoolBar_1.Text = "Personal";
            // 
            // _mnu_CoolBar_2
            // 
            this._mnu_CoolBar_2.Name = "_mnu_CoolBar_2";
            this._mnu_CoolBar_2.Text = "Clinical";
            // 
            // _mnu_CoolBar_3
            // 
            this._mnu_CoolBar_3.Name = "_mnu_CoolBar_3";
            this._mnu_CoolBar_3.Text = "Insurance";
            // 
            // _mnu_CoolBar_4
            // 
            this._mnu_CoolBar_4.Name = "_mnu_CoolBar_4";
            this._mnu_CoolBar_4.Text = "Letters";
            // 
            // _mnu_CoolBar_5
            // 
            this._mnu_CoolBar_5.Name = "_mnu_CoolBar_5";
            this._mnu_CoolBar_5.Text = "Patient Database";
            // 
            // _mnu_CoolBar_7
            // 
            this._mnu_CoolBar_7.Name = "_mnu_CoolBar_7";
            this._mnu_CoolBar_7.Text = "Tx Chart";
            // 
            // _mnu_CoolBar_8
            // 
            this._mnu_CoolBar_8.Name = "_mnu_CoolBar_8";
            this._mnu_CoolBar_8.Text = "Documents";
            // 
            // _mnu_CoolBar_9
            // 
            this._mnu_CoolBar_9.Name = "_mnu_CoolBar_9";
            this._mnu_CoolBar_9.Text = "Scheduler";
            // 
            // m_clsscrn
            // 
            this.m_clsscrn.Name = "m_clsscrn";
            this.m_clsscrn.Text = "Close Screen";
            // 
            // m_divider12
            // 
            this.m_divider12.Name = "m_divider12";
            // 
            // mnu_viewFinancialNotes
            // 
            this.mnu_viewFinancialNotes.Name = "mnu_viewFinancialNotes";
            this.mnu_viewFinancialNotes.Text = "Financial Notes";
            this.mnu_viewFinancialNotes.CheckOnClick = true;
            this.mnu_viewFinancialNotes.Click += new System.EventHandler(this.mnu_viewFinancialNotes_Click);
            // 
            // mnu_ViewOfficeNotes
            // 
            this.mnu_ViewOfficeNotes.Name = "mnu_ViewOfficeNotes";
            this.mnu_ViewOfficeNotes.Text = "Office Notes";
            this.mnu_ViewOfficeNotes.CheckOnClick = true;
            this.mnu_ViewOfficeNotes.Click += new System.EventHandler(this.mnu_ViewOfficeNotes_Click);
            // 
            // mnu_viewTransactionReversals
            // 
            this.mnu_viewTransactionReversals.Name = "mnu_viewTransactionReversals";
            this.mnu_viewTransactionReversals.Text = "Transaction Reversals";
            // 
            // ToDo
            // 
            this.ToDo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.MidDay, this.EndOfDay, this.m_divider7, this.mnuConfirmAppt, this.mnu_TDLetterQue, this.m_verify, this.m_dividerHC, this.mnuHouseCalls, this.mnu_RecallNotification, this.mnuSendRecallNotificationEmails, this.mnu_BirthdayList, this.m_dividerDS, this.mnuReconcileAllAccounts, this.integrityCheckToolStripMenuItem, this.eservicesToolStripMenuItem, this.mnuEftReturns, this.toolStripSeparator1, this.mnuToggleAuditorMode, this.toolStripSeparator2, this.mnuCollectionsUtility, this.mnuAgeingUtility, this.declineAutoDraftToolStripMenuItem, this.toolStripSeparator6, this.mnuLedgerScan, this.unappliedPaymentToolStripMenuItem, this.mnuTreatmentScanner, this.documentScanToolStripMenuItem, this.toolStripSeparator7, this.pendingMergesToolStripMenuItem});
            this.ToDo.Name = "ToDo";
            this.ToDo.Text = "&To Do";
            // 
            // MidDay
            // 
            this.MidDay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuResolveAppts, this.mnuResolveTreatments, this.mnuAutoDrafts, this.mnuFileInsClaims, this.mnuStatements, this.mnuBalanceHelper});
            this.MidDay.Name = "MidDay";
            this.MidDay.Text = "Mid Day";
            // 
            // mnuResolveAppts
            // 
            this.mnuResolveAppts.Name = "mnuResolveAppts";
            this.mnuResolveAppts.Text = "Resolve Appts";
            this.mnuResolveAppts.Click += new System.EventHandler(this.mnuResolveAppts_Click);
            // 
            // mnuResolveTreatments
            // 
            this.mnuResolveTreatments.Name = "mnuResolveTreatments";
            this.mnuResolveTreatments.Text = "Resolve Treatments";
            this.mnuResolveTreatments.Click += new System.EventHandler(this.mnuResolveTreatments_Click);
            // 
            // mnuAutoDrafts
            // 
            this.mnuAutoDrafts.Name = "mnuAutoDrafts";
            this.mnuAutoDrafts.Text = "Auto Drafts";
            this.mnuAutoDrafts.Click += new System.EventHandler(this.mnuAutoDrafts_Click);
            // 
            // mnuFileInsClaims
            // 
            this.mnuFileInsClaims.Name = "mnuFileInsClaims";
            this.mnuFileInsClaims.Text = "File Ins Claims";
            this.mnuFileInsClaims.Click += new System.EventHandler(this.mnuFileInsClaims_Click);
            // 
            // mnuStatements
            // 
            this.mnuStatements.Name = "mnuStatements";
            this.mnuStatements.Text = "Statements";
            this.mnuStatements.Click += new System.EventHandler(this.mnuStatements_Click);
            // 
            // mnuBalanceHelper
            // 
            this.mnuBalanceHelper.Name = "mnuBalanceHelper";
            this.mnuBalanceHelper.Text = "Balance Helper";
            this.mnuBalanceHelper.Click += new System.EventHandler(this.mnuBalanceHelper_Click);
            // 
            // EndOfDay
            // 
            this.EndOfDay.Name = "EndOfDay";
            this.EndOfDay.Text = "End Of Day";
            this.EndOfDay.Click += new System.EventHandler(this.EndOfDay_Click);
            // 
            // m_divider7
            // 
            this.m_divider7.Name = "m_divider7";
            // 
            // mnuConfirmAppt
            // 
            this.mnuConfirmAppt.Name = "mnuConfirmAppt";
            this.mnuConfirmAppt.Text = "Confirm Appt";
            this.mnuConfirmAppt.Click += new System.EventHandler(this.mnuConfirmAppt_Click);
            // 
            // mnu_TDLetterQue
            // 
            this.mnu_TDLetterQue.Name = "mnu_TDLetterQue";
            this.mnu_TDLetterQue.Text = "Letter Queue";
            this.mnu_TDLetterQue.Click += new System.EventHandler(this.mnu_TDLetterQue_Click);
            // 
            // m_verify
            // 
            this.m_verify.Name = "m_verify";
            this.m_verify.Text = "Verify Insurance";
            this.m_verify.Click += new System.EventHandler(this.m_verify_Click);
            // 
            // m_dividerHC
            // 
            this.m_dividerHC.Name = "m_dividerHC";
            // 
            // mnuHouseCalls
            // 
            this.mnuHouseCalls.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuHImportFromHouseCalls, this.mnuHExportToHouseCalls});
            this.mnuHouseCalls.Name = "mnuHouseCalls";
            this.mnuHouseCalls.Text = "House Calls";
            // 
            // mnuHImportFromHouseCalls
            // 
            this.mnuHImportFromHouseCalls.Name = "mnuHImportFromHouseCalls";
            this.mnuHImportFromHouseCalls.Text = "Import From House Calls";
            this.mnuHImportFromHouseCalls.Click += new System.EventHandler(this.mnuHImportFromHouseCalls_Click);
            // 
            // mnuHExportToHouseCalls
            // 
            this.mnuHExportToHouseCalls.Name = "mnuHExportToHouseCalls";
            this.mnuHExportToHouseCalls.Text = "Export To House Calls";
            this.mnuHExportToHouseCalls.Click += new System.EventHandler(this.mnuHExportToHouseCalls_Click);
            // 
            // mnu_RecallNotification
            // 
            this.mnu_RecallNotification.Name = "mnu_RecallNotification";
            this.mnu_RecallNotification.Text = "Recall Notification";
            this.mnu_RecallNotification.Click += new System.EventHandler(this.mnu_RecallNotification_Click);
            // 
            // mnu_BirthdayList
            // 
            this.mnu_BirthdayList.Name = "mnu_BirthdayList";
            this.mnu_BirthdayList.Text = "Birthday List";
            this.mnu_BirthdayList.Click += new System.EventHandler(this.mnu_BirthdayList_Click);
            // 
            // m_dividerDS
            // 
            this.m_dividerDS.Name = "m_dividerDS";
            // 
            // Reports
            // 
            this.Reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_Reports_Patient, this.m_divider_Reports0, this.m_Reports_Daily, this.m_divider_Reports1, this.m_Reports_Monthly, this.m_divider_Reports2, this.m_Reports_Financial, this.m_dividerop, this.mnuOperational, this.m_dividerStats, this.mnuRptStat, this.toolStripSeparator5, this.appointmentQueueReportToolStripMenuItem, this.mnuNetProductionDashboard, this.collectedAmountVsProductionToolStripMenuItem, this.suppressedStatementsToolStripMenuItem});
            this.Reports.Name = "Reports";
            this.Reports.Text = "&Reports";
            // 
            // m_Reports_Patient
            // 
            this.m_Reports_Patient.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_Caseprt, this.mnuPrtRoutChart, this.m_PatsSchool, this.mnu_PDReport, this.m_divider_Reports_Patient, this.m_Ptlist, this.m_BrthList, this.m_carrierlist, this.m_PatsInsList, this.m_newPatReport});
            this.m_Reports_Patient.Name = "m_Reports_Patient";
            this.m_Reports_Patient.Text = "Patient";
            // 
            // m_Caseprt
            // 
            this.m_Caseprt.Name = "m_Caseprt";
            this.m_Caseprt.Text = "Case Presentation";
            this.m_Caseprt.Click += new System.EventHandler(this.m_Caseprt_Click);
            // 
            // mnuPrtRoutChart
            // 
            this.mnuPrtRoutChart.Name = "mnuPrtRoutChart";
            this.mnuPrtRoutChart.Text = "Routing Chart";
            this.mnuPrtRoutChart.Click += new System.EventHandler(this.mnuPrtRoutChart_Click);
            // 
            // m_PatsSchool
            // 
            this.m_PatsSchool.Name = "m_PatsSchool";
            this.m_PatsSchool.Text = "Patients By School";
            this.m_PatsSchool.Click += new System.EventHandler(this.m_PatsSchool_Click);
            // 
            // mnu_PDReport
            // 
            this.mnu_PDReport.Name = "mnu_PDReport";
            this.mnu_PDReport.Text = "Patient Database";
            this.mnu_PDReport.Click += new System.EventHandler(this.mnu_PDReport_Click);
            // 
            // m_divider_Reports_Patient
            // 
            this.m_divider_Reports_Patient.Name = "m_divider_Reports_Patient";
            // 
            // m_Ptlist
            // 
            this.m_Ptlist.Name = "m_Ptlist";
            this.m_Ptlist.Text = "Patient List";
            this.m_Ptlist.Click += new System.EventHandler(this.m_Ptlist_Click);
            // 
            // m_BrthList
            // 
            this.m_BrthList.Name = "m_BrthList";
            this.m_BrthList.Text = "Birthday List";
            this.m_BrthList.Click += new System.EventHandler(this.m_BrthList_Click);
            // 
            // m_carrierlist
            // 
            this.m_carrierlist.Name = "m_carrierlist";
            this.m_carrierlist.Text = "Carrier List";
            this.m_carrierlist.Click += new System.EventHandler(this.m_carrierlist_Click);
            // 
            // m_PatsInsList
            // 
            this.m_PatsInsList.Name = "m_PatsInsList";
            this.m_PatsInsList.Text = "Patients Insurance List";
            this.m_PatsInsList.Click += new System.EventHandler(this.m_PatsInsList_Click);
            // 
            // m_divider_Reports0
            // 
            this.m_divider_Reports0.Name = "m_divider_Reports0";
            // 
            // m_Reports_Daily
            // 
            this.m_Reports_Daily.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_NextPrt, this.m_ConfirmRpt, this.m_divider_Reports_Daily0, this.m_Daysheet, this.m_ProdDaysheet, this.m_DepositSlip, this.m_PaymentLedger, this.m_DailyActive, this.m_divider_Reports_Daily1, this.m_TimeManage, this.m_unconfirmed_labslips, this.m_LSSummary});
            this.m_Reports_Daily.Name = "m_Reports_Daily";
            this.m_Reports_Daily.Text = "Daily";
            // 
            // m_NextPrt
            // 
            this.m_NextPrt.Name = "m_NextPrt";
            this.m_NextPrt.Text = "Next Day Schedule";
            this.m_NextPrt.Click += new System.EventHandler(this.m_NextPrt_Click);
            // 
            // m_ConfirmRpt
            // 
            this.m_ConfirmRpt.Name = "m_ConfirmRpt";
            this.m_ConfirmRpt.Text = "Confirmation";
            this.m_ConfirmRpt.Click += new System.EventHandler(this.m_ConfirmRpt_Click);
            // 
            // m_divider_Reports_Daily0
            // 
            this.m_divider_Reports_Daily0.Name = "m_divider_Reports_Daily0";
            // 
            // m_Daysheet
            // 
            this.m_Daysheet.Name = "m_Daysheet";
            this.m_Daysheet.Text = "Day Sheet";
            this.m_Daysheet.Click += new System.EventHandler(this.m_Daysheet_Click);
            // 
            // m_ProdDaysheet
            // 
            this.m_ProdDaysheet.Name = "m_ProdDaysheet";
            this.m_ProdDaysheet.Text = "Production Day Sheet";
            this.m_ProdDaysheet.Click += new System.EventHandler(this.m_ProdDaysheet_Click);
            // 
            // m_DepositSlip
            // 
            this.m_DepositSlip.Name = "m_DepositSlip";
            this.m_DepositSlip.Text = "Deposit Slip";
            this.m_DepositSlip.Click += new System.EventHandler(this.m_DepositSlip_Click);
            // 
            // m_PaymentLedger
            // 
            this.m_PaymentLedger.Name = "m_PaymentLedger";
            this.m_PaymentLedger.Text = "Payment Ledger";
            this.m_PaymentLedger.Click += new System.EventHandler(this.m_PaymentLedger_Click);
            // 
            // m_DailyActive
            // 
            this.m_DailyActive.Name = "m_DailyActive";
            this.m_DailyActive.Text = "Daily Activity";
            this.m_DailyActive.Click += new System.EventHandler(this.m_DailyActive_Click);
            // 
            // m_divider_Reports_Daily1
            // 
            this.m_divider_Reports_Daily1.Name = "m_divider_Reports_Daily1";
            // 
            // m_TimeManage
            // 
            this.m_TimeManage.Name = "m_TimeManage";
            this.m_TimeManage.Text = "Time Management";
            this.m_TimeManage.Click += new System.EventHandler(this.m_TimeManage_Click);
            // 
            // m_unconfirmed_labslips
            // 
            this.m_unconfirmed_labslips.Name = "m_unconfirmed_labslips";
            this.m_unconfirmed_labslips.Text = "Unconfirmed Lab Slips";
            this.m_unconfirmed_labslips.Click += new System.EventHandler(this.m_unconfirmed_labslips_Click);
            // 
            // m_LSSummary
            // 
            this.m_LSSummary.Name = "m_LSSummary";
            this.m_LSSummary.Text = "Lab Slip Summary";
            this.m_LSSummary.Click += new System.EventHandler(this.m_LSSummary_Click);
            // 
            // m_divider_Reports1
            // 
            this.m_divider_Reports1.Name = "m_divider_Reports1";
            // 
            // m_Reports_Monthly
            // 
            this.m_Reports_Monthly.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_mthjrnl, this.m_adjrpt, this.m_Capitation, this.m_divider_Reports_Monthly0, this.m_creditExpDate});
            this.m_Reports_Monthly.Name = "m_Reports_Monthly";
            this.m_Reports_Monthly.Text = "Monthly";
            // 
            // m_mthjrnl
            // 
            this.m_mthjrnl.Name = "m_mthjrnl";
            this.m_mthjrnl.Text = "Monthly Journal";
            this.m_mthjrnl.Click += new System.EventHandler(this.m_mthjrnl_Click);
            // 
            // m_adjrpt
            // 
            this.m_adjrpt.Name = "m_adjrpt";
            this.m_adjrpt.Text = "Adjustments";
            this.m_adjrpt.Click += new System.EventHandler(this.m_adjrpt_Click);
            // 
            // m_Capitation
            // 
            this.m_Capitation.Name = "m_Capitation";
            this.m_Capitation.Text = "Capitation";
            this.m_Capitation.Click += new System.EventHandler(this.m_Capitation_Click);
            // 
            // m_divider_Reports_Monthly0
            // 
            this.m_divider_Reports_Monthly0.Name = "m_divider_Reports_Monthly0";
            // 
            // m_creditExpDate
            // 
            this.m_creditExpDate.Name = "m_creditExpDate";
            this.m_creditExpDate.Text = "Credit Card Expiration";
            this.m_creditExpDate.Click += new System.EventHandler(this.m_creditExpDate_Click);
            // 
            // m_divider_Reports2
            // 
            this.m_divider_Reports2.Name = "m_divider_Reports2";
            // 
            // m_Reports_Financial
            // 
            this.m_Reports_Financial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_collect, this.m_Ins_Ageing, this.m_ageprt, this.m_AutoPaymentForecast, this.m_ProdForecast, this.productionForecastToolStripMenuItem, this.m_divider9, this.m_stmtp, this.mnu_ToDo_WalkOutStatement, this.mnu_SuperBill, this.mnu_paymentHistory});
            this.m_Reports_Financial.Name = "m_Reports_Financial";
            this.m_Reports_Financial.Text = "Financial";
            // 
            // m_collect
            // 
            this.m_collect.Name = "m_collect";
            this.m_collect.Text = "Collections";
            this.m_collect.Click += new System.EventHandler(this.m_collect_Click);
            // 
            // m_Ins_Ageing
            // 
            this.m_Ins_Ageing.Name = "m_Ins_Ageing";
            this.m_Ins_Ageing.Text = "Insurance Ageing";
            this.m_Ins_Ageing.Click += new System.EventHandler(this.m_Ins_Ageing_Click);
            // 
            // m_ageprt
            // 
            this.m_ageprt.Name = "m_ageprt";
            this.m_ageprt.Text = "Ageing";
            this.m_ageprt.Click += new System.EventHandler(this.m_ageprt_Click);
            // 
            // m_AutoPaymentForecast
            // 
            this.m_AutoPaymentForecast.Name = "m_AutoPaymentForecast";
            this.m_AutoPaymentForecast.Text = "Auto Payment Forecast";
            this.m_AutoPaymentForecast.Click += new System.EventHandler(this.m_AutoPaymentForecast_Click);
            // 
            // m_divider9
            // 
            this.m_divider9.Name = "m_divider9";
            // 
            // m_stmtp
            // 
            this.m_stmtp.Name = "m_stmtp";
            this.m_stmtp.Text = "Statements";
            this.m_stmtp.Click += new System.EventHandler(this.m_stmtp_Click);
            // 
            // mnu_ToDo_WalkOutStatement
            // 
            this.mnu_ToDo_WalkOutStatement.Name = "mnu_ToDo_WalkOutStatement";
            this.mnu_ToDo_WalkOutStatement.Text = "Walk Out Statement";
            this.mnu_ToDo_WalkOutStatement.Click += new System.EventHandler(this.mnu_ToDo_WalkOutStatement_Click);
            // 
            // mnu_SuperBill
            // 
            this.mnu_SuperBill.Name = "mnu_SuperBill";
            this.mnu_SuperBill.Text = "Super Bill";
            this.mnu_SuperBill.Click += new System.EventHandler(this.mnu_SuperBill_Click);
            // 
            // mnu_paymentHistory
            // 
            this.mnu_paymentHistory.Name = "mnu_paymentHistory";
            this.mnu_paymentHistory.Text = "Payment History";
            this.mnu_paymentHistory.Click += new System.EventHandler(this.mnu_paymentHistory_Click);
            // 
            // m_dividerop
            // 
            this.m_dividerop.Name = "m_dividerop";
            // 
            // mnuOperational
            // 
            this.mnuOperational.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_pranal, this.mnuRpt_Pat_Recall, this.m_Ptnosee, this.mnu_UnscheduledTxRpt, this.mnu_Exemptions});
            this.mnuOperational.Name = "mnuOperational";
            this.mnuOperational.Text = "Operational";
            // 
            // m_pranal
            // 
            this.m_pranal.Name = "m_pranal";
            this.m_pranal.Text = "Practice Analysis";
            this.m_pranal.Click += new System.EventHandler(this.m_pranal_Click);
            // 
            // mnuRpt_Pat_Recall
            // 
            this.mnuRpt_Pat_Recall.Name = "mnuRpt_Pat_Recall";
            this.mnuRpt_Pat_Recall.Text = "Patient Recall";
            this.mnuRpt_Pat_Recall.Click += new System.EventHandler(this.mnuRpt_Pat_Recall_Click);
            // 
            // m_Ptnosee
            // 
            this.m_Ptnosee.Name = "m_Ptnosee";
            this.m_Ptnosee.Text = "Patients Not Seen";
            this.m_Ptnosee.Click += new System.EventHandler(this.m_Ptnosee_Click);
            // 
            // mnu_UnscheduledTxRpt
            // 
            this.mnu_UnscheduledTxRpt.Name = "mnu_UnscheduledTxRpt";
            this.mnu_UnscheduledTxRpt.Text = "Unscheduled Treatment";
            this.mnu_UnscheduledTxRpt.Click += new System.EventHandler(this.mnu_UnscheduledTxRpt_Click);
            // 
            // mnu_Exemptions
            // 
            this.mnu_Exemptions.Name = "mnu_Exemptions";
            this.mnu_Exemptions.Text = "Exemptions";
            this.mnu_Exemptions.Click += new System.EventHandler(this.mnu_Exemptions_Click);
            // 
            // m_dividerStats
            // 
            this.m_dividerStats.Name = "m_dividerStats";
            // 
            // mnuRptStat
            // 
            this.mnuRptStat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_TreatDetailAnalysis, this.m_ActivePatientCount, this.m_DentistListing, this.m_ReferralAnalysis, this.mnuRptStatZC});
            this.mnuRptStat.Name = "mnuRptStat";
            this.mnuRptStat.Text = "Statistics";
            // 
            // m_TreatDetailAnalysis
            // 
            this.m_TreatDetailAnalysis.Name = "m_TreatDetailAnalysis";
            this.m_TreatDetailAnalysis.Text = "Treatment Detail Analysis";
            this.m_TreatDetailAnalysis.Click += new System.EventHandler(this.m_TreatDetailAnalysis_Click);
            // 
            // m_ActivePatientCount
            // 
            this.m_ActivePatientCount.Name = "m_ActivePatientCount";
            this.m_ActivePatientCount.Text = "Active Patient Count";
            this.m_ActivePatientCount.Click += new System.EventHandler(this.m_ActivePatientCount_Click);
            // 
            // m_DentistListing
            // 
            this.m_DentistListing.Name = "m_DentistListing";
            this.m_DentistListing.Text = "Dentist Listing";
            this.m_DentistListing.Click += new System.EventHandler(this.m_DentistListing_Click);
            // 
            // m_ReferralAnalysis
            // 
            this.m_ReferralAnalysis.Name = "m_ReferralAnalysis";
            this.m_ReferralAnalysis.Text = "Referral Analysis";
            this.m_ReferralAnalysis.Click += new System.EventHandler(this.m_ReferralAnalysis_Click);
            // 
            // mnuRptStatZC
            // 
            this.mnuRptStatZC.Name = "mnuRptStatZC";
            this.mnuRptStatZC.Text = "Zip Codes";
            this.mnuRptStatZC.Click += new System.EventHandler(this.mnuRptStatZC_Click);
            // 
            // mnuHidden
            // 
            this.mnuHidden.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuBulkResolveCreditPool, this.mnuHiddenSep1, this.mnuHiddenWindowSize, this.sendTestRTEToolStripMenuItem, this.mnuHiddenSep2, this.mnuConvertFileCabinet, this.mnuAttachAppointments, this.mnuRotateDocuments});
            this.mnuHidden.Name = "mnuHidden";
            this.mnuHidden.Text = "Hidden";
            this.mnuHidden.Visible = false;
            // 
            // mnuBulkResolveCreditPool
            // 
            this.mnuBulkResolveCreditPool.Name = "mnuBulkResolveCreditPool";
            this.mnuBulkResolveCreditPool.Text = "Bulk Resolve Credit Pool";
            // 
            // mnuHiddenSep1
            // 
            this.mnuHiddenSep1.Name = "mnuHiddenSep1";
            // 
            // mnuHiddenWindowSize
            // 
            this.mnuHiddenWindowSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuHiddenWindowSizeFull, this.mnuHiddenWindowSize1024, this.mnuHiddenWindowSize800});
            this.mnuHiddenWindowSize.Name = "mnuHiddenWindowSize";
            this.mnuHiddenWindowSize.Text = "Window Size";
            // 
            // mnuHiddenWindowSizeFull
            // 
            this.mnuHiddenWindowSizeFull.Name = "mnuHiddenWindowSizeFull";
            this.mnuHiddenWindowSizeFull.Text = "Full";
            this.mnuHiddenWindowSizeFull.Click += new System.EventHandler(this.mnuHiddenWindowSizeFull_Click);
            // 
            // mnuHiddenWindowSize1024
            // 
            this.mnuHiddenWindowSize1024.Name = "mnuHiddenWindowSize1024";
            this.mnuHiddenWindowSize1024.Text = "1024 x 768";
            this.mnuHiddenWindowSize1024.Click += new System.EventHandler(this.mnuHiddenWindowSize1024_Click);
            // 
            // mnuHiddenWindowSize800
            // 
            this.mnuHiddenWindowSize800.Name = "mnuHiddenWindowSize800";
            this.mnuHiddenWindowSize800.Text = "800 x 600";
            this.mnuHiddenWindowSize800.Click += new System.EventHandler(this.mnuHiddenWindowSize800_Click);
            // 
            // m_help
            // 
            this.m_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_about, this.toolStripSeparator9, this.blazeWebsiteToolStripMenuItem, this.installPreviewToolStripMenuItem, this.mnuInstallPreview, this.mnuInstallCurrent, this.toolStripSeparator10, this.mnuVersion, this.toolStripSeparator8});
            this.m_help.Name = "m_help";
            this.m_help.Text = "&Help";
            // 
            // m_about
            // 
            this.m_about.Name = "m_about";
            this.m_about.Text = "&About";
            this.m_about.Click += new System.EventHandler(this.m_about_Click);
            // 
            // m_ClinAudPopup
            // 
            this.m_ClinAudPopup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_aud_titleC, this.m_aud_dividerC, this.m_aud_newC, this.m_aud_editC, this.m_aud_deleteC});
            this.m_ClinAudPopup.Name = "m_ClinAudPopup";
            this.m_ClinAudPopup.Text = "Clinical Audit";
            this.m_ClinAudPopup.Visible = false;
            // 
            // m_aud_titleC
            // 
            this.m_aud_titleC.Name = "m_aud_titleC";
            this.m_aud_titleC.Text = "Audit";
            // 
            // m_aud_dividerC
            // 
            this.m_aud_dividerC.Name = "m_aud_dividerC";
            // 
            // m_aud_newC
            // 
            this.m_aud_newC.Name = "m_aud_newC";
            this.m_aud_newC.Text = "New";
            this.m_aud_newC.Click += new System.EventHandler(this.m_aud_newC_Click);
            // 
            // m_aud_editC
            // 
            this.m_aud_editC.Name = "m_aud_editC";
            this.m_aud_editC.Text = "Edit";
            this.m_aud_editC.Click += new System.EventHandler(this.m_aud_editC_Click);
            // 
            // m_aud_deleteC
            // 
            this.m_aud_deleteC.Name = "m_aud_deleteC";
            this.m_aud_deleteC.Text = "Delete";
            this.m_aud_deleteC.Click += new System.EventHandler(this.m_aud_deleteC_Click);
            // 
            // mnuFamilyMembers
            // 
            this.mnuFamilyMembers.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuViewPatient, this.mnuAddMember});
            this.mnuFamilyMembers.Name = "mnuFamilyMembers";
            this.mnuFamilyMembers.Text = "Family Members";
            this.mnuFamilyMembers.Visible = false;
            // 
            // mnuViewPatient
            // 
            this.mnuViewPatient.Name = "mnuViewPatient";
            this.mnuViewPatient.Text = "View Patient";
            // 
            // mnuAddMember
            // 
            this.mnuAddMember.Name = "mnuAddMember";
            this.mnuAddMember.Text = "Add Member";
            // 
            // alertImages
            // 
            // 
            // btnInsurance
            // 
            this.btnInsurance.Name = "btnInsurance";
            this.btnInsurance.TabIndex = 127;
            this.btnInsurance.Text = "Insurance";
            this.btnInsurance.Location = new System.Drawing.Point(242, 4);
            this.btnInsurance.Size = new System.Drawing.Size(74, 40);
            this.btnInsurance.Click += new System.EventHandler(this.butInsurance_Click);
            // 
            // btnFinancial
            // 
            this.btnFinancial.Name = "btnFinancial";
            this.btnFinancial.TabIndex = 128;
            this.btnFinancial.Text = "Financial";
            this.btnFinancial.Location = new System.Drawing.Point(8, 4);
            this.btnFinancial.Size = new System.Drawing.Size(74, 40);
            this.btnFinancial.Click += new System.EventHandler(this.butFinancial_Click);
            // 
            // btnScheduler
            // 
            this.btnScheduler.Name = "btnScheduler";
            this.btnScheduler.TabIndex = 129;
            this.btnScheduler.Text = "Scheduler";
            this.btnScheduler.Location = new System.Drawing.Point(788, 4);
            this.btnScheduler.Size = new System.Drawing.Size(74, 40);
            this.btnScheduler.Click += new System.EventHandler(this.butScheduler_Click);
            // 
            // btnLetters
            // 
            this.btnLetters.Name = "btnLetters";
            this.btnLetters.TabIndex = 130;
            this.btnLetters.Text = "Letters";
            this.btnLetters.Location = new System.Drawing.Point(398, 4);
            this.btnLetters.Size = new System.Drawing.Size(74, 40);
            this.btnLetters.Click += new System.EventHandler(this.butLetters_Click);
            // 
            // btnTxChart
            // 
            this.btnTxChart.Name = "btnTxChart";
            this.btnTxChart.TabIndex = 131;
            this.btnTxChart.Text = "Tx Chart";
            this.btnTxChart.Location = new System.Drawing.Point(476, 4);
            this.btnTxChart.Size = new System.Drawing.Size(74, 40);
            this.btnTxChart.Click += new System.EventHandler(this.butTxChart_Click);
            // 
            // btnPersonal
            // 
            this.btnPersonal.Name = "btnPersonal";
            this.btnPersonal.TabIndex = 132;
            this.btnPersonal.Text = "Personal";
            this.btnPersonal.Location = new System.Drawing.Point(86, 4);
            this.btnPersonal.Size = new System.Drawing.Size(74, 40);
            this.btnPersonal.Click += new System.EventHandler(this.butPersonal_Click);
            // 
            // btnClinical
            // 
            this.btnClinical.Name = "btnClinical";
            this.btnClinical.TabIndex = 133;
            this.btnClinical.Text = "Clinical";
            this.btnClinical.Location = new System.Drawing.Point(164, 4);
            this.btnClinical.Size = new System.Drawing.Size(74, 40);
            this.btnClinical.Click += new System.EventHandler(this.butClinical_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {this.barAlerts});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {this.barButtonItem1, this.barStaticItem1, this.Alerts, this.barStaticItem2, this.barButtonItem2, this.barButtonItem3});
            this.barManager1.MaxItemId = 6;
            // 
            // barAlerts
            // 
            this.barAlerts.BarName = "Alerts";
            this.barAlerts.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barAlerts.Text = "Alerts";
            this.barAlerts.AddItem(this.Alerts);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Button Item1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.btnFinancial);
            this.headerPanel.Controls.Add(this.btnPersonal);
            this.headerPanel.Controls.Add(this.btnClinical);
            this.headerPanel.Controls.Add(this.btnInsurance);
            this.headerPanel.Controls.Add(this.btnPatienDB);
            this.headerPanel.Controls.Add(this.btnLetters);
            this.headerPanel.Controls.Add(this.btnTxChart);
            this.headerPanel.Controls.Add(this.btnPatientImages);
            this.headerPanel.Controls.Add(this.btnDocuments);
            this.headerPanel.Controls.Add(this.btnOpenNextAppointmentDocuments);
            this.headerPanel.Controls.Add(this.btnScheduler);
            this.headerPanel.Controls.Add(this.btnQueing);
            this.headerPanel.Controls.Add(this.btnImaging);
            this.headerPanel.Controls.Add(this.btnCorrespondence);
            this.headerPanel.Controls.Add(this.btnMedicalAlert);
            this.headerPanel.Controls.Add(this.btnMedicalDisabled);
            this.headerPanel.Controls.Add(this.btnClinicalAlert);
            this.headerPanel.Controls.Add(this.btnClinicalDisabled);
            this.headerPanel.Controls.Add(this.btnFinancialAlert);
            this.headerPanel.Controls.Add(this.btnFinancialDisabled);
            this.headerPanel.Controls.Add(this.btnInsuranceAlert);
            this.headerPanel.Controls.Add(this.btnInsuranceDisabled);
            this.headerPanel.Controls.Add(this.btnPersonalAlert);
            this.headerPanel.Controls.Add(this.btnPersonalDisabled);
            this.headerPanel.Controls.Add(this.btnSearch);
            this.headerPanel.Controls.Add(this.btnAddPatient);
            this.headerPanel.Controls.Add(this.btnCheckin);
            this.headerPanel.Controls.Add(this.btnInsCheck);
            this.headerPanel.Controls.Add(this.btnUnappliedInsCheck);
            this.headerPanel.Controls.Add(this.spinPatient);
            this.headerPanel.Controls.Add(this.luePatient);
            this.headerPanel.Controls.Add(this.txtChart);
            this.headerPanel.Controls.Add(this.txtAccount);
            this.headerPanel.Controls.Add(this.lblEntityCode);
            this.headerPanel.Controls.Add(this.lblModeAlert);
            this.headerPanel.Location = new System.Drawing.Point(8, 8);
            this.headerPanel.Size = new System.Drawing.Size(1380, 94);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Height = 76;
            // 
            // btnPatienDB
            // 
            this.btnPatienDB.Name = "btnPatienDB";
            this.btnPatienDB.TabIndex = 141;
            this.btnPatienDB.Text = "Pat DB";
            this.btnPatienDB.Location = new System.Drawing.Point(320, 4);
            this.btnPatienDB.Size = new System.Drawing.Size(74, 40);
            this.btnPatienDB.Click += new System.EventHandler(this.butPatienDB_Click);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Static Item1";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // Alerts
            // 
            this.Alerts.Caption = "Alerts";
            this.Alerts.Id = 2;
            this.Alerts.Name = "Alerts";
            this.Alerts.ItemClick += this.Alerts_ItemClick;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Static Item2";
            this.barStaticItem2.Id = 3;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Button Item2";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Button Item3";
            this.barButtonItem3.Id = 5;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // btnQueing
            // 
            this.btnQueing.Name = "btnQueing";
            this.btnQueing.TabIndex = 147;
            this.btnQueing.Text = "Queuing";
            this.btnQueing.Location = new System.Drawing.Point(866, 4);
            this.btnQueing.Size = new System.Drawing.Size(74, 40);
            this.btnQueing.Click += new System.EventHandler(this.btnQueing_Click);
            // 
            // m_clinPopUp
            // 
            this.m_clinPopUp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_clin_edit, this.m_clin_view, this.m_clin_delete});
            this.m_clinPopUp.Name = "m_clinPopUp";
            this.m_clinPopUp.Text = "Clinical";
            this.m_clinPopUp.Visible = false;
            // 
            // m_clin_edit
            // 
            this.m_clin_edit.Name = "m_clin_edit";
            this.m_clin_edit.Text = "Edit";
            this.m_clin_edit.Click += new System.EventHandler(this.m_clin_edit_Click);
            // 
            // m_clin_view
            // 
            this.m_clin_view.Name = "m_clin_view";
            this.m_clin_view.Text = "View";
            this.m_clin_view.Click += new System.EventHandler(this.m_clin_view_Click);
            // 
            // m_clin_delete
            // 
            this.m_clin_delete.Name = "m_clin_delete";
            this.m_clin_delete.Text = "Delete";
            this.m_clin_delete.Click += new System.EventHandler(this.m_clin_delete_Click);
            // 
            // mnuWordProcessor
            // 
            this.mnuWordProcessor.Name = "mnuWordProcessor";
            this.mnuWordProcessor.Text = "Word Processor";
            this.mnuWordProcessor.Click += new System.EventHandler(this.mnuWordProcessor_Click);
            // 
            // mnuReconcileAllAccounts
            // 
            this.mnuReconcileAllAccounts.Name = "mnuReconcileAllAccounts";
            this.mnuReconcileAllAccounts.Text = "Reconcile All Accounts";
            this.mnuReconcileAllAccounts.Click += new System.EventHandler(this.mnuReconcileAllAccounts_Click);
            // 
            // integrityCheckToolStripMenuItem
            // 
            this.integrityCheckToolStripMenuItem.Name = "integrityCheckToolStripMenuItem";
            this.integrityCheckToolStripMenuItem.Text = "Integrity Check";
            this.integrityCheckToolStripMenuItem.Click += new System.EventHandler(this.integrityCheckToolStripMenuItem_Click);
            // 
            // eservicesToolStripMenuItem
            // 
            this.eservicesToolStripMenuItem.Name = "eservicesToolStripMenuItem";
            this.eservicesToolStripMenuItem.Text = "Eservices";
            this.eservicesToolStripMenuItem.Click += new System.EventHandler(this.eservicesToolStripMenuItem_Click);
            // 
            // lblModeAlert
            // 
            this.lblModeAlert.Name = "lblModeAlert";
            this.lblModeAlert.TabIndex = 156;
            this.lblModeAlert.Text = "";
            this.lblModeAlert.Location = new System.Drawing.Point(390, 52);
            this.lblModeAlert.Size = new System.Drawing.Size(200, 13);
            // 
            // appointmentQueueReportToolStripMenuItem
            // 
            this.appointmentQueueReportToolStripMenuItem.Name = "appointmentQueueReportToolStripMenuItem";
            this.appointmentQueueReportToolStripMenuItem.Text = "Appointment Queue Report";
            this.appointmentQueueReportToolStripMenuItem.Click += new System.EventHandler(this.appointmentQueueReportToolStripMenuItem_Click);
            // 
            // mnuSendRecallNotificationEmails
            // 
            this.mnuSendRecallNotificationEmails.Name = "mnuSendRecallNotificationEmails";
            this.mnuSendRecallNotificationEmails.Text = "Send Recall Notification Emails";
            this.mnuSendRecallNotificationEmails.Click += new System.EventHandler(this.mnuSendRecallNotificationEmails_Click);
            // 
            // lblEntityCode
            // 
            this.lblEntityCode.Name = "lblEntityCode";
            this.lblEntityCode.TabIndex = 159;
            this.lblEntityCode.Text = "";
            this.lblEntityCode.Location = new System.Drawing.Point(300, 52);
            this.lblEntityCode.Size = new System.Drawing.Size(80, 13);
            this.lblEntityCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEntityCode.Click += new System.EventHandler(this.lblEntityCode_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuLaunchMIRETO});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "T&ools";
            this.mnuTools.Visible = false;
            // 
            // mnuLaunchMIRETO
            // 
            this.mnuLaunchMIRETO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.launchImagingToolStripMenuItem, this.mnuSetPatientImagingDir, this.mireToPatientImageDBToolStripMenuItem});
            this.mnuLaunchMIRETO.Name = "mnuLaunchMIRETO";
            this.mnuLaunchMIRETO.Text = "MIRETO";
            // 
            // launchImagingToolStripMenuItem
            // 
            this.launchImagingToolStripMenuItem.Name = "launchImagingToolStripMenuItem";
            this.launchImagingToolStripMenuItem.Text = "Launch Imaging";
            this.launchImagingToolStripMenuItem.Click += new System.EventHandler(this.launchImagingToolStripMenuItem_Click);
            // 
            // mnuSetPatientImagingDir
            // 
            this.mnuSetPatientImagingDir.Name = "mnuSetPatientImagingDir";
            this.mnuSetPatientImagingDir.Text = "Set Patient Imaging Directory";
            this.mnuSetPatientImagingDir.Click += new System.EventHandler(this.setPatientDirectoryToolStripMenuItem_Click);
            // 
            // mireToPatientImageDBToolStripMenuItem
            // 
            this.mireToPatientImageDBToolStripMenuItem.Name = "mireToPatientImageDBToolStripMenuItem";
            this.mireToPatientImageDBToolStripMenuItem.Text = "MIRETO To Patient Image DB";
            this.mireToPatientImageDBToolStripMenuItem.Click += new System.EventHandler(this.mireToPatientImageDBToolStripMenuItem_Click);
            // 
            // btnImaging
            // 
            this.btnImaging.Name = "btnImaging";
            this.btnImaging.TabIndex = 165;
            this.btnImaging.Text = "Imaging";
            this.btnImaging.Location = new System.Drawing.Point(944, 4);
            this.btnImaging.Size = new System.Drawing.Size(74, 40);
            this.btnImaging.Click += new System.EventHandler(this.cmdImaging_Click);
            // 
            // m_ProdForecast
            // 
            this.m_ProdForecast.Name = "m_ProdForecast";
            this.m_ProdForecast.Text = "Production Forecast";
            this.m_ProdForecast.Click += new System.EventHandler(this.m_ProdForecast_Click);
            // 
            // m_newPatReport
            // 
            this.m_newPatReport.Name = "m_newPatReport";
            this.m_newPatReport.Text = "New Patients";
            this.m_newPatReport.Click += new System.EventHandler(this.m_newPatReport_Click);
            // 
            // mnuToggleAuditorMode
            // 
            this.mnuToggleAuditorMode.Name = "mnuToggleAuditorMode";
            this.mnuToggleAuditorMode.Text = "Toggle Auditor Mode";
            this.mnuToggleAuditorMode.Click += new System.EventHandler(this.mnuToggleAuditorMode_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mnuCollectionsUtility
            // 
            this.mnuCollectionsUtility.Name = "mnuCollectionsUtility";
            this.mnuCollectionsUtility.Text = "Collections Utility";
            this.mnuCollectionsUtility.Click += new System.EventHandler(this.mnuCollectionsUtility_Click);
            // 
            // mnuAgeingUtility
            // 
            this.mnuAgeingUtility.Name = "mnuAgeingUtility";
            this.mnuAgeingUtility.Text = "Ageing Utility";
            this.mnuAgeingUtility.Click += new System.EventHandler(this.mnuAgeingUtility_Click);
            // 
            // productionForecastToolStripMenuItem
            // 
            this.productionForecastToolStripMenuItem.Name = "productionForecastToolStripMenuItem";
            this.productionForecastToolStripMenuItem.Text = "Production Forecast";
            this.productionForecastToolStripMenuItem.Click += new System.EventHandler(this.productionForecastToolStripMenuItem_Click);
            // 
            // sendTestRTEToolStripMenuItem
            // 
            this.sendTestRTEToolStripMenuItem.Name = "sendTestRTEToolStripMenuItem";
            this.sendTestRTEToolStripMenuItem.Text = "Send Test RTE";
            this.sendTestRTEToolStripMenuItem.Click += new System.EventHandler(this.sendTestRTEToolStripMenuItem_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 175;
            this.btnSearch.Text = "Search";
            this.btnSearch.Location = new System.Drawing.Point(1030, 4);
            this.btnSearch.Size = new System.Drawing.Size(74, 23);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnInsCheck
            // 
            this.btnInsCheck.Name = "btnInsCheck";
            this.btnInsCheck.TabIndex = 176;
            this.btnInsCheck.Text = "Ins Check";
            this.btnInsCheck.Location = new System.Drawing.Point(1264, 4);
            this.btnInsCheck.Size = new System.Drawing.Size(74, 23);
            this.btnInsCheck.Click += new System.EventHandler(this.btnInsCheck_Click);
            // 
            // btnUnappliedInsCheck
            // 
            this.btnUnappliedInsCheck.Name = "btnUnappliedInsCheck";
            this.btnUnappliedInsCheck.Text = "Unapplied Check";
            this.btnUnappliedInsCheck.Location = new System.Drawing.Point(896, 50);
            this.btnUnappliedInsCheck.Size = new System.Drawing.Size(130, 23);
            this.btnUnappliedInsCheck.Click += new System.EventHandler(this.btnUnappliedInsCheck_Click);
            // 
            // btnCheckin
            // 
            this.btnCheckin.Name = "btnCheckin";
            this.btnCheckin.TabIndex = 177;
            this.btnCheckin.Text = "Check In";
            this.btnCheckin.Location = new System.Drawing.Point(1186, 4);
            this.btnCheckin.Size = new System.Drawing.Size(74, 23);
            this.btnCheckin.Click += new System.EventHandler(this.btnCheckin_Click);
            // 
            // btnAddPatient
            // 
            this.btnAddPatient.Name = "btnAddPatient";
            this.btnAddPatient.TabIndex = 178;
            this.btnAddPatient.Text = "Add";
            this.btnAddPatient.Location = new System.Drawing.Point(1108, 4);
            this.btnAddPatient.Size = new System.Drawing.Size(74, 23);
            this.btnAddPatient.Click += new System.EventHandler(this.btnAddPatient_Click);
            // 
            // spinPatient
            // 
            this.spinPatient.Name = "spinPatient";
            this.spinPatient.TabIndex = 179;
            this.spinPatient.Location = new System.Drawing.Point(1030, 30);
            this.spinPatient.Size = new System.Drawing.Size(60, 20);
            // 
            // btnMedicalDisabled
            // 
            this.btnMedicalDisabled.Name = "btnMedicalDisabled";
            this.btnMedicalDisabled.TabIndex = 180;
            this.btnMedicalDisabled.Text = "M";
            this.btnMedicalDisabled.Location = new System.Drawing.Point(34, 48);
            this.btnMedicalDisabled.Enabled = false;
            this.btnMedicalDisabled.Size = new System.Drawing.Size(24, 24);
            // 
            // btnInsuranceDisabled
            // 
            this.btnInsuranceDisabled.Name = "btnInsuranceDisabled";
            this.btnInsuranceDisabled.TabIndex = 181;
            this.btnInsuranceDisabled.Text = "I";
            this.btnInsuranceDisabled.Location = new System.Drawing.Point(190, 48);
            this.btnInsuranceDisabled.Enabled = false;
            this.btnInsuranceDisabled.Size = new System.Drawing.Size(24, 24);
            // 
            // btnClinicalDisabled
            // 
            this.btnClinicalDisabled.Name = "btnClinicalDisabled";
            this.btnClinicalDisabled.TabIndex = 182;
            this.btnClinicalDisabled.Text = "C";
            this.btnClinicalDisabled.Location = new System.Drawing.Point(86, 48);
            this.btnClinicalDisabled.Enabled = false;
            this.btnClinicalDisabled.Size = new System.Drawing.Size(24, 24);
            // 
            // btnPersonalDisabled
            // 
            this.btnPersonalDisabled.Name = "btnPersonalDisabled";
            this.btnPersonalDisabled.TabIndex = 183;
            this.btnPersonalDisabled.Text = "P";
            this.btnPersonalDisabled.Location = new System.Drawing.Point(242, 48);
            this.btnPersonalDisabled.Enabled = false;
            this.btnPersonalDisabled.Size = new System.Drawing.Size(24, 24);
            // 
            // btnFinancialDisabled
            // 
            this.btnFinancialDisabled.Name = "btnFinancialDisabled";
            this.btnFinancialDisabled.TabIndex = 184;
            this.btnFinancialDisabled.Text = "F";
            this.btnFinancialDisabled.Location = new System.Drawing.Point(138, 48);
            this.btnFinancialDisabled.Enabled = false;
            this.btnFinancialDisabled.Size = new System.Drawing.Size(24, 24);
            // 
            // tmrServerDateRefresh
            // 
            this.tmrServerDateRefresh.Enabled = true;
            this.tmrServerDateRefresh.Interval = 600000;
            this.tmrServerDateRefresh.Tick += new System.EventHandler(this.tmrServerDateRefresh_Tick);
            // 
            // btnDocuments
            // 
            this.btnDocuments.Name = "btnDocuments";
            this.btnDocuments.TabIndex = 186;
            this.btnDocuments.Text = "Documents";
            this.btnDocuments.Location = new System.Drawing.Point(632, 4);
            this.btnDocuments.Size = new System.Drawing.Size(74, 40);
            this.btnDocuments.Click += new System.EventHandler(this.btnDocuments_Click);
            // 
            // mnuPatientDocuments
            // 
            this.mnuPatientDocuments.Name = "mnuPatientDocuments";
            this.mnuPatientDocuments.Text = "Patient Documents";
            this.mnuPatientDocuments.Click += new System.EventHandler(this.mnuPatientDocuments_Click);
            // 
            // mnuPatientImages
            // 
            this.mnuPatientImages.Name = "mnuPatientImages";
            this.mnuPatientImages.Text = "Patient Images";
            this.mnuPatientImages.Click += new System.EventHandler(this.ToolStripMenuItemPatientImages_Click);
            // 
            // m_Maintenance
            // 
            this.m_Maintenance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_usermaint, this.m_docmaint, this.m_dentMaint, this.m_CustomRef, this.m_apptCardMsg, this.mnu_Maint_Divider3, this.m_feeschedule, this.m_insmaint, this.mnu_InsCovMaint, this.m_ProcCodes, this.mnPayorIdMaint, this.toolStripSeparator3, this.templateArchiveMaintenanceToolStripMenuItem, this.mnu_Maint_Divider1, this.mnu_LettersMaintenance, this.mnu_Maint_Divider2, this.m_setup, this.toolStripSeparator4, this.toolStripMenuItem1, this.noteTemplateMaintenanceToolStripMenuItem, this.patientDatabaseMaintenanceToolStripMenuItem, this.m_divider8, this.skinSettingsToolStripMenuItem});
            this.m_Maintenance.Name = "m_Maintenance";
            this.m_Maintenance.Text = "&Maintenance";
            // 
            // m_usermaint
            // 
            this.m_usermaint.Name = "m_usermaint";
            this.m_usermaint.Text = "Users";
            this.m_usermaint.Click += new System.EventHandler(this.m_usermaint_Click);
            // 
            // m_docmaint
            // 
            this.m_docmaint.Name = "m_docmaint";
            this.m_docmaint.Text = "Doctors";
            this.m_docmaint.Click += new System.EventHandler(this.m_docmaint_Click);
            // 
            // m_dentMaint
            // 
            this.m_dentMaint.Name = "m_dentMaint";
            this.m_dentMaint.Text = "Dentists";
            this.m_dentMaint.Click += new System.EventHandler(this.m_dentMaint_Click);
            // 
            // m_CustomRef
            // 
            this.m_CustomRef.Name = "m_CustomRef";
            this.m_CustomRef.Text = "Custom Referrals";
            this.m_CustomRef.Click += new System.EventHandler(this.m_CustomRef_Click);
            // 
            // m_apptCardMsg
            // 
            this.m_apptCardMsg.Name = "m_apptCardMsg";
            this.m_apptCardMsg.Text = "Appointment Card";
            this.m_apptCardMsg.Click += new System.EventHandler(this.m_apptCardMsg_Click);
            // 
            // mnu_Maint_Divider3
            // 
            this.mnu_Maint_Divider3.Name = "mnu_Maint_Divider3";
            // 
            // m_feeschedule
            // 
            this.m_feeschedule.Name = "m_feeschedule";
            this.m_feeschedule.Text = "Fee Schedules";
            this.m_feeschedule.Click += new System.EventHandler(this.m_feeschedule_Click);
            // 
            // m_insmaint
            // 
            this.m_insmaint.Name = "m_insmaint";
            this.m_insmaint.Text = "Insurance Carriers";
            this.m_insmaint.Click += new System.EventHandler(this.m_insmaint_Click);
            // 
            // mnu_InsCovMaint
            // 
            this.mnu_InsCovMaint.Name = "mnu_InsCovMaint";
            this.mnu_InsCovMaint.Text = "Insurance Coverage";
            this.mnu_InsCovMaint.Click += new System.EventHandler(this.mnu_InsCovMaint_Click);
            // 
            // m_ProcCodes
            // 
            this.m_ProcCodes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.m_ProcCodeMaint, this.m_Explosion, this.m_Macro, this.treatmentMaintenanceToolStripMenuItem, this.possibleProcedureMaintenanceToolStripMenuItem});
            this.m_ProcCodes.Name = "m_ProcCodes";
            this.m_ProcCodes.Text = "Procedure Codes";
            // 
            // m_ProcCodeMaint
            // 
            this.m_ProcCodeMaint.Name = "m_ProcCodeMaint";
            this.m_ProcCodeMaint.Text = "Procedure Code Maintenance";
            this.m_ProcCodeMaint.Click += new System.EventHandler(this.m_ProcCodeMaint_Click);
            // 
            // m_Explosion
            // 
            this.m_Explosion.Name = "m_Explosion";
            this.m_Explosion.Text = "Explosion Codes";
            this.m_Explosion.Click += new System.EventHandler(this.m_Explosion_Click);
            // 
            // m_Macro
            // 
            this.m_Macro.Name = "m_Macro";
            this.m_Macro.Text = "Macros";
            this.m_Macro.Click += new System.EventHandler(this.m_Macro_Click);
            // 
            // treatmentMaintenanceToolStripMenuItem
            // 
            this.treatmentMaintenanceToolStripMenuItem.Name = "treatmentMaintenanceToolStripMenuItem";
            this.treatmentMaintenanceToolStripMenuItem.Text = "Treatment Maintenance";
            // 
            // possibleProcedureMaintenanceToolStripMenuItem
            // 
            this.possibleProcedureMaintenanceToolStripMenuItem.Name = "possibleProcedureMaintenanceToolStripMenuItem";
            this.possibleProcedureMaintenanceToolStripMenuItem.Text = "Possible Procedure Maintenance";
            this.possibleProcedureMaintenanceToolStripMenuItem.Click += new System.EventHandler(this.possibleProcedureMaintenanceToolStripMenuItem_Click);
            // 
            // mnPayorIdMaint
            // 
            this.mnPayorIdMaint.Name = "mnPayorIdMaint";
            this.mnPayorIdMaint.Text = "Payor IDs";
            this.mnPayorIdMaint.Click += new System.EventHandler(this.mnPayorIdMaint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // templateArchiveMaintenanceToolStripMenuItem
            // 
            this.templateArchiveMaintenanceToolStripMenuItem.Name = "templateArchiveMaintenanceToolStripMenuItem";
            this.templateArchiveMaintenanceToolStripMenuItem.Text = "Template Archive Maintenance";
            this.templateArchiveMaintenanceToolStripMenuItem.Click += new System.EventHandler(this.templateArchiveMaintenanceToolStripMenuItem_Click);
            // 
            // mnu_Maint_Divider1
            // 
            this.mnu_Maint_Divider1.Name = "mnu_Maint_Divider1";
            // 
            // mnu_LettersMaintenance
            // 
            this.mnu_LettersMaintenance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuLetterTriggers, this.mnuLetterRecipient});
            this.mnu_LettersMaintenance.Name = "mnu_LettersMaintenance";
            this.mnu_LettersMaintenance.Text = "Letters";
            // 
            // mnuLetterTriggers
            // 
            this.mnuLetterTriggers.Name = "mnuLetterTriggers";
            this.mnuLetterTriggers.Text = "Letter Triggers";
            this.mnuLetterTriggers.Click += new System.EventHandler(this.mnuLetterTriggers_Click);
            // 
            // mnuLetterRecipient
            // 
            this.mnuLetterRecipient.Name = "mnuLetterRecipient";
            this.mnuLetterRecipient.Text = "Letter Recipient";
            this.mnuLetterRecipient.Click += new System.EventHandler(this.mnuLetterRecipient_Click);
            // 
            // mnu_Maint_Divider2
            // 
            this.mnu_Maint_Divider2.Name = "mnu_Maint_Divider2";
            // 
            // m_setup
            // 
            this.m_setup.Name = "m_setup";
            this.m_setup.Text = "Settings";
            this.m_setup.Click += new System.EventHandler(this.m_setup_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Templates";
            // 
            // noteTemplateMaintenanceToolStripMenuItem
            // 
            this.noteTemplateMaintenanceToolStripMenuItem.Name = "noteTemplateMaintenanceToolStripMenuItem";
            this.noteTemplateMaintenanceToolStripMenuItem.Text = "Note Template Maintenance";
            this.noteTemplateMaintenanceToolStripMenuItem.Click += new System.EventHandler(this.noteTemplateMaintenanceToolStripMenuItem_Click);
            // 
            // btnPatientImages
            // 
            this.btnPatientImages.Name = "btnPatientImages";
            this.btnPatientImages.TabIndex = 217;
            this.btnPatientImages.Text = "Images";
            this.btnPatientImages.Location = new System.Drawing.Point(554, 4);
            this.btnPatientImages.Size = new System.Drawing.Size(74, 40);
            this.btnPatientImages.Click += new System.EventHandler(this.btnPatientImages_Click);
            // 
            // luePatient
            // 
            this.luePatient.Name = "luePatient";
            this.luePatient.TabIndex = 218;
            this.luePatient.Location = new System.Drawing.Point(1094, 30);
            this.luePatient.Size = new System.Drawing.Size(200, 20);
            this.luePatient.Properties.NullText = "";
            this.luePatient.Properties.DisplayMember = "NameLF";
            this.luePatient.Properties.ValueMember = "PatsNumber";
            this.luePatient.EditValueChanged += new System.EventHandler(this.luePatient_EditValueChanged);
            // 
            // txtChart
            // 
            this.txtChart.Name = "txtChart";
            this.txtChart.TabIndex = 219;
            this.txtChart.Location = new System.Drawing.Point(1030, 52);
            this.txtChart.Size = new System.Drawing.Size(100, 20);
            this.txtChart.DoubleClick += new System.EventHandler(this.txtChart_dblclick);
            // 
            // txtAccount
            // 
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.TabIndex = 220;
            this.txtAccount.Location = new System.Drawing.Point(1134, 52);
            this.txtAccount.Size = new System.Drawing.Size(100, 20);
            this.txtAccount.DoubleClick += new System.EventHandler(this.txtPatient_DblClick);
            this.txtAccount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPatient_KeyUp);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // mnuNetProductionDashboard
            // 
            this.mnuNetProductionDashboard.Name = "mnuNetProductionDashboard";
            this.mnuNetProductionDashboard.Text = "Net Production Dashboard";
            this.mnuNetProductionDashboard.Click += new System.EventHandler(this.mnuNetProductionDashboard_Click);
            // 
            // ilMacro
            // 
            this.ilMacro.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMacro.ImageStream")));
            // 
            // btnCorrespondence
            // 
            this.btnCorrespondence.Name = "btnCorrespondence";
            this.btnCorrespondence.TabIndex = 224;
            this.btnCorrespondence.Text = "";
            this.btnCorrespondence.Location = new System.Drawing.Point(8, 48);
            this.btnCorrespondence.Size = new System.Drawing.Size(24, 24);
            this.btnCorrespondence.Click += new System.EventHandler(this.btnCorrespondence_Click);
            // 
            // suppressedStatementsToolStripMenuItem
            // 
            this.suppressedStatementsToolStripMenuItem.Name = "suppressedStatementsToolStripMenuItem";
            this.suppressedStatementsToolStripMenuItem.Text = "Suppressed Statements";
            this.suppressedStatementsToolStripMenuItem.Click += new System.EventHandler(this.suppressedStatementsToolStripMenuItem_Click);
            // 
            // declineAutoDraftToolStripMenuItem
            // 
            this.declineAutoDraftToolStripMenuItem.Name = "declineAutoDraftToolStripMenuItem";
            this.declineAutoDraftToolStripMenuItem.Text = "Decline Auto Draft";
            this.declineAutoDraftToolStripMenuItem.Click += new System.EventHandler(this.declineAutoDraftToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // m_divider8
            // 
            this.m_divider8.Name = "m_divider8";
            // 
            // skinSettingsToolStripMenuItem
            // 
            this.skinSettingsToolStripMenuItem.Name = "skinSettingsToolStripMenuItem";
            this.skinSettingsToolStripMenuItem.Text = "Skin Settings";
            this.skinSettingsToolStripMenuItem.Click += new System.EventHandler(this.skinSettingsToolStripMenuItem_Click);
            // 
            // mnuLedgerScan
            // 
            this.mnuLedgerScan.Name = "mnuLedgerScan";
            this.mnuLedgerScan.Text = "Ledger Scan";
            this.mnuLedgerScan.Click += new System.EventHandler(this.mnuLedgerScan_Click);
            // 
            // unappliedPaymentToolStripMenuItem
            // 
            this.unappliedPaymentToolStripMenuItem.Name = "unappliedPaymentToolStripMenuItem";
            this.unappliedPaymentToolStripMenuItem.Text = "Unapplied Payment";
            this.unappliedPaymentToolStripMenuItem.Click += new System.EventHandler(this.unappliedPaymentToolStripMenuItem_Click);
            // 
            // mnuTreatmentScanner
            // 
            this.mnuTreatmentScanner.Name = "mnuTreatmentScanner";
            this.mnuTreatmentScanner.Text = "Treatment Scanner";
            this.mnuTreatmentScanner.Click += new System.EventHandler(this.mnuTreatmentScanner_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // patientDatabaseMaintenanceToolStripMenuItem
            // 
            this.patientDatabaseMaintenanceToolStripMenuItem.Name = "patientDatabaseMaintenanceToolStripMenuItem";
            this.patientDatabaseMaintenanceToolStripMenuItem.Text = "Patient Database Maintenance";
            this.patientDatabaseMaintenanceToolStripMenuItem.Click += new System.EventHandler(this.patientDatabaseMaintenanceToolStripMenuItem_Click);
            // 
            // pendingMergesToolStripMenuItem
            // 
            this.pendingMergesToolStripMenuItem.Name = "pendingMergesToolStripMenuItem";
            this.pendingMergesToolStripMenuItem.Text = "Pending Merges";
            this.pendingMergesToolStripMenuItem.Click += new System.EventHandler(this.pendingMergesToolStripMenuItem_Click);
            // 
            // documentScanToolStripMenuItem
            // 
            this.documentScanToolStripMenuItem.Name = "documentScanToolStripMenuItem";
            this.documentScanToolStripMenuItem.Text = "Document Scan";
            this.documentScanToolStripMenuItem.Click += new System.EventHandler(this.documentScanToolStripMenuItem_Click);
            // 
            // btnOpenNextAppointmentDocuments
            // 
            this.btnOpenNextAppointmentDocuments.Name = "btnOpenNextAppointmentDocuments";
            this.btnOpenNextAppointmentDocuments.TabIndex = 237;
            this.btnOpenNextAppointmentDocuments.Text = "Next Appt Docs";
            this.btnOpenNextAppointmentDocuments.Location = new System.Drawing.Point(710, 4);
            this.btnOpenNextAppointmentDocuments.Size = new System.Drawing.Size(74, 40);
            this.btnOpenNextAppointmentDocuments.Click += new System.EventHandler(this.btnOpenNextAppointmentDocuments_Click);
            // 
            // collectedAmountVsProductionToolStripMenuItem
            // 
            this.collectedAmountVsProductionToolStripMenuItem.Name = "collectedAmountVsProductionToolStripMenuItem";
            this.collectedAmountVsProductionToolStripMenuItem.Text = "Collected Amount Vs Production";
            // 
            // installPreviewToolStripMenuItem
            // 
            this.installPreviewToolStripMenuItem.Name = "installPreviewToolStripMenuItem";
            this.installPreviewToolStripMenuItem.Text = "Install Preview";
            // 
            // blazeWebsiteToolStripMenuItem
            // 
            this.blazeWebsiteToolStripMenuItem.Name = "blazeWebsiteToolStripMenuItem";
            this.blazeWebsiteToolStripMenuItem.Text = "Blaze Website";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // mnuInstallPreview
            // 
            this.mnuInstallPreview.Name = "mnuInstallPreview";
            this.mnuInstallPreview.Text = "Install Preview";
            // 
            // mnuInstallCurrent
            // 
            this.mnuInstallCurrent.Name = "mnuInstallCurrent";
            this.mnuInstallCurrent.Text = "Install Current";
            // 
            // mnuVersion
            // 
            this.mnuVersion.Name = "mnuVersion";
            this.mnuVersion.Text = "Version";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // mnuEftReturns
            // 
            this.mnuEftReturns.Name = "mnuEftReturns";
            this.mnuEftReturns.Text = "EFT Returns";
            this.mnuEftReturns.Click += new System.EventHandler(this.mnuEftReturns_Click);
            // 
            // miniQueueToolStripMenuItem
            // 
            this.miniQueueToolStripMenuItem.Name = "miniQueueToolStripMenuItem";
            this.miniQueueToolStripMenuItem.Text = "Mini Queue";
            // 
            // mnuConvertFileCabinet
            // 
            this.mnuConvertFileCabinet.Name = "mnuConvertFileCabinet";
            this.mnuConvertFileCabinet.Text = "Convert File Cabinet";
            // 
            // mnuAttachAppointments
            // 
            this.mnuAttachAppointments.Name = "mnuAttachAppointments";
            this.mnuAttachAppointments.Text = "Attach Appointments";
            // 
            // mnuHiddenSep2
            // 
            this.mnuHiddenSep2.Name = "mnuHiddenSep2";
            // 
            // mnuRotateDocuments
            // 
            this.mnuRotateDocuments.Name = "mnuRotateDocuments";
            this.mnuRotateDocuments.Text = "Rotate Documents";
            // 
            // frmMain
            // 
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.mainMenu1);
            this.MainMenuStrip = this.mainMenu1;
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "frmMain";
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.ClientSize = new System.Drawing.Size(1350, 760);
            this.Text = "SmileLink";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIForm_Load);
            this.FormClosing += this.MDIForm_QueryUnload;
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.headerPanel.ResumeLayout(false);
            this.mainMenu1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraBars.Bar barAlerts;
        private DevExpress.XtraEditors.SimpleButton btnUnappliedInsCheck;
    }
}
