namespace DPMS.Reports
{
    partial class frmReportChooser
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPatient = new DevExpress.XtraTab.XtraTabPage();
            this.btnMedicalOnly = new DevExpress.XtraEditors.SimpleButton();
            this.btnQA = new DevExpress.XtraEditors.SimpleButton();
            this.btnTreatmentPlan = new DevExpress.XtraEditors.SimpleButton();
            this.butApptReminder = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.butDatabaseReport = new DevExpress.XtraEditors.SimpleButton();
            this.butSchoolReport = new DevExpress.XtraEditors.SimpleButton();
            this.butRoutingSlip = new DevExpress.XtraEditors.SimpleButton();
            this.butPatsInsList = new DevExpress.XtraEditors.SimpleButton();
            this.butInsCarrierList = new DevExpress.XtraEditors.SimpleButton();
            this.butPatientList = new DevExpress.XtraEditors.SimpleButton();
            this.butBirthday = new DevExpress.XtraEditors.SimpleButton();
            this.butCasePrintOut = new DevExpress.XtraEditors.SimpleButton();
            this.tabDaily = new DevExpress.XtraTab.XtraTabPage();
            this.btnProductionForecast = new DevExpress.XtraEditors.SimpleButton();
            this.butTimeManagement = new DevExpress.XtraEditors.SimpleButton();
            this.butPaymentLedger = new DevExpress.XtraEditors.SimpleButton();
            this.butProductionDaysheet = new DevExpress.XtraEditors.SimpleButton();
            this.butDepositSlip = new DevExpress.XtraEditors.SimpleButton();
            this.butDaysheet = new DevExpress.XtraEditors.SimpleButton();
            this.butDailyActivity = new DevExpress.XtraEditors.SimpleButton();
            this.butConfirmationReport = new DevExpress.XtraEditors.SimpleButton();
            this.butAppointmentList = new DevExpress.XtraEditors.SimpleButton();
            this.tabMonthly = new DevExpress.XtraTab.XtraTabPage();
            this.butMonthlyJournal = new DevExpress.XtraEditors.SimpleButton();
            this.butCreditCardExp = new DevExpress.XtraEditors.SimpleButton();
            this.tabFinancial = new DevExpress.XtraTab.XtraTabPage();
            this.btnPaymentAuth = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsRefundRequest = new DevExpress.XtraEditors.SimpleButton();
            this.btnPatientRefundRequest = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreditReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnCashReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.butWalkOutStatement = new DevExpress.XtraEditors.SimpleButton();
            this.butSuperBill = new DevExpress.XtraEditors.SimpleButton();
            this.butStatement = new DevExpress.XtraEditors.SimpleButton();
            this.butPaymentHistory = new DevExpress.XtraEditors.SimpleButton();
            this.butInsuranceAgeing = new DevExpress.XtraEditors.SimpleButton();
            this.butCollection = new DevExpress.XtraEditors.SimpleButton();
            this.butAgeing = new DevExpress.XtraEditors.SimpleButton();
            this.butAutoPayForecast = new DevExpress.XtraEditors.SimpleButton();
            this.tabOperational = new DevExpress.XtraTab.XtraTabPage();
            this.btnQueueStats = new DevExpress.XtraEditors.SimpleButton();
            this.butUnscheduleTx = new DevExpress.XtraEditors.SimpleButton();
            this.butPracticeAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.butPatientsonRecall = new DevExpress.XtraEditors.SimpleButton();
            this.butNeedsAppt = new DevExpress.XtraEditors.SimpleButton();
            this.butExemptions = new DevExpress.XtraEditors.SimpleButton();
            this.tabStatistical = new DevExpress.XtraTab.XtraTabPage();
            this.btnDiscountAdjustment = new DevExpress.XtraEditors.SimpleButton();
            this.butTreatmentAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.butDentistListing = new DevExpress.XtraEditors.SimpleButton();
            this.butReferralAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.butZipCodeAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.butActivePatientList = new DevExpress.XtraEditors.SimpleButton();
            this.tpStatements = new DevExpress.XtraTab.XtraTabPage();
            this.btnStatement2019DocuSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnStatement2019_MailXStream = new DevExpress.XtraEditors.SimpleButton();
            this.btnStatement2019 = new DevExpress.XtraEditors.SimpleButton();
            this.butClose = new DevExpress.XtraEditors.SimpleButton();
            this.butXSD = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGetPatient = new DevExpress.XtraEditors.SimpleButton();
            this.lblPat = new System.Windows.Forms.Label();
            this.btnStatement2019Kaleidoscope = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPatient.SuspendLayout();
            this.tabDaily.SuspendLayout();
            this.tabMonthly.SuspendLayout();
            this.tabFinancial.SuspendLayout();
            this.tabOperational.SuspendLayout();
            this.tabStatistical.SuspendLayout();
            this.tpStatements.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPatient;
            this.xtraTabControl1.Size = new System.Drawing.Size(546, 339);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPatient,
            this.tabDaily,
            this.tabMonthly,
            this.tabFinancial,
            this.tabOperational,
            this.tabStatistical,
            this.tpStatements});
            // 
            // tabPatient
            // 
            this.tabPatient.Controls.Add(this.btnMedicalOnly);
            this.tabPatient.Controls.Add(this.btnQA);
            this.tabPatient.Controls.Add(this.btnTreatmentPlan);
            this.tabPatient.Controls.Add(this.butApptReminder);
            this.tabPatient.Controls.Add(this.simpleButton1);
            this.tabPatient.Controls.Add(this.butDatabaseReport);
            this.tabPatient.Controls.Add(this.butSchoolReport);
            this.tabPatient.Controls.Add(this.butRoutingSlip);
            this.tabPatient.Controls.Add(this.butPatsInsList);
            this.tabPatient.Controls.Add(this.butInsCarrierList);
            this.tabPatient.Controls.Add(this.butPatientList);
            this.tabPatient.Controls.Add(this.butBirthday);
            this.tabPatient.Controls.Add(this.butCasePrintOut);
            this.tabPatient.Name = "tabPatient";
            this.tabPatient.Size = new System.Drawing.Size(540, 311);
            this.tabPatient.Text = "Patient";
            // 
            // btnMedicalOnly
            // 
            this.btnMedicalOnly.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnMedicalOnly.Appearance.Options.UseFont = true;
            this.btnMedicalOnly.Location = new System.Drawing.Point(221, 192);
            this.btnMedicalOnly.Name = "btnMedicalOnly";
            this.btnMedicalOnly.Size = new System.Drawing.Size(180, 34);
            this.btnMedicalOnly.TabIndex = 12;
            this.btnMedicalOnly.Text = "Medical Only";
            this.btnMedicalOnly.Click += new System.EventHandler(this.btnMedicalOnly_Click);
            // 
            // btnQA
            // 
            this.btnQA.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnQA.Appearance.Options.UseFont = true;
            this.btnQA.Location = new System.Drawing.Point(221, 232);
            this.btnQA.Name = "btnQA";
            this.btnQA.Size = new System.Drawing.Size(180, 34);
            this.btnQA.TabIndex = 11;
            this.btnQA.Text = "Questions Answers";
            this.btnQA.Click += new System.EventHandler(this.btnQA_Click);
            // 
            // btnTreatmentPlan
            // 
            this.btnTreatmentPlan.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnTreatmentPlan.Appearance.Options.UseFont = true;
            this.btnTreatmentPlan.Location = new System.Drawing.Point(221, 192);
            this.btnTreatmentPlan.Name = "btnTreatmentPlan";
            this.btnTreatmentPlan.Size = new System.Drawing.Size(180, 34);
            this.btnTreatmentPlan.TabIndex = 10;
            this.btnTreatmentPlan.Text = "Treatment Plan";
            this.btnTreatmentPlan.Visible = false;
            this.btnTreatmentPlan.Click += new System.EventHandler(this.btnTreatmentPlan_Click);
            // 
            // butApptReminder
            // 
            this.butApptReminder.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butApptReminder.Appearance.Options.UseFont = true;
            this.butApptReminder.Location = new System.Drawing.Point(35, 192);
            this.butApptReminder.Name = "butApptReminder";
            this.butApptReminder.Size = new System.Drawing.Size(180, 34);
            this.butApptReminder.TabIndex = 9;
            this.butApptReminder.Text = "Appointment Reminder";
            this.butApptReminder.Click += new System.EventHandler(this.butApptReminder_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(83, 262);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // butDatabaseReport
            // 
            this.butDatabaseReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butDatabaseReport.Appearance.Options.UseFont = true;
            this.butDatabaseReport.Location = new System.Drawing.Point(35, 72);
            this.butDatabaseReport.Name = "butDatabaseReport";
            this.butDatabaseReport.Size = new System.Drawing.Size(180, 34);
            this.butDatabaseReport.TabIndex = 7;
            this.butDatabaseReport.Text = "Database Report";
            this.butDatabaseReport.Click += new System.EventHandler(this.butDatabaseReport_Click);
            // 
            // butSchoolReport
            // 
            this.butSchoolReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butSchoolReport.Appearance.Options.UseFont = true;
            this.butSchoolReport.Location = new System.Drawing.Point(221, 152);
            this.butSchoolReport.Name = "butSchoolReport";
            this.butSchoolReport.Size = new System.Drawing.Size(180, 34);
            this.butSchoolReport.TabIndex = 6;
            this.butSchoolReport.Text = "School Report";
            this.butSchoolReport.Click += new System.EventHandler(this.butSchoolReport_Click);
            // 
            // butRoutingSlip
            // 
            this.butRoutingSlip.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butRoutingSlip.Appearance.Options.UseFont = true;
            this.butRoutingSlip.Location = new System.Drawing.Point(35, 152);
            this.butRoutingSlip.Name = "butRoutingSlip";
            this.butRoutingSlip.Size = new System.Drawing.Size(180, 34);
            this.butRoutingSlip.TabIndex = 5;
            this.butRoutingSlip.Text = "Routing Slip";
            this.butRoutingSlip.Click += new System.EventHandler(this.butRoutingSlip_Click);
            // 
            // butPatsInsList
            // 
            this.butPatsInsList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butPatsInsList.Appearance.Options.UseFont = true;
            this.butPatsInsList.Location = new System.Drawing.Point(35, 112);
            this.butPatsInsList.Name = "butPatsInsList";
            this.butPatsInsList.Size = new System.Drawing.Size(180, 34);
            this.butPatsInsList.TabIndex = 4;
            this.butPatsInsList.Text = "Patient Insurance List";
            this.butPatsInsList.Click += new System.EventHandler(this.butPatsInsList_Click);
            // 
            // butInsCarrierList
            // 
            this.butInsCarrierList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butInsCarrierList.Appearance.Options.UseFont = true;
            this.butInsCarrierList.Location = new System.Drawing.Point(221, 72);
            this.butInsCarrierList.Name = "butInsCarrierList";
            this.butInsCarrierList.Size = new System.Drawing.Size(180, 34);
            this.butInsCarrierList.TabIndex = 3;
            this.butInsCarrierList.Text = "Insurance Carrier List";
            this.butInsCarrierList.Click += new System.EventHandler(this.butInsCarrierList_Click);
            // 
            // butPatientList
            // 
            this.butPatientList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butPatientList.Appearance.Options.UseFont = true;
            this.butPatientList.Location = new System.Drawing.Point(221, 112);
            this.butPatientList.Name = "butPatientList";
            this.butPatientList.Size = new System.Drawing.Size(180, 34);
            this.butPatientList.TabIndex = 2;
            this.butPatientList.Text = "Patient List";
            this.butPatientList.Click += new System.EventHandler(this.butPatientList_Click);
            // 
            // butBirthday
            // 
            this.butBirthday.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butBirthday.Appearance.Options.UseFont = true;
            this.butBirthday.Location = new System.Drawing.Point(35, 32);
            this.butBirthday.Name = "butBirthday";
            this.butBirthday.Size = new System.Drawing.Size(180, 34);
            this.butBirthday.TabIndex = 1;
            this.butBirthday.Text = "Birthday List";
            this.butBirthday.Click += new System.EventHandler(this.butBirthday_Click);
            // 
            // butCasePrintOut
            // 
            this.butCasePrintOut.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butCasePrintOut.Appearance.Options.UseFont = true;
            this.butCasePrintOut.Location = new System.Drawing.Point(221, 32);
            this.butCasePrintOut.Name = "butCasePrintOut";
            this.butCasePrintOut.Size = new System.Drawing.Size(180, 34);
            this.butCasePrintOut.TabIndex = 0;
            this.butCasePrintOut.Text = "Case Print Out";
            this.butCasePrintOut.Click += new System.EventHandler(this.butCasePrintOut_Click);
            // 
            // tabDaily
            // 
            this.tabDaily.Controls.Add(this.btnProductionForecast);
            this.tabDaily.Controls.Add(this.butTimeManagement);
            this.tabDaily.Controls.Add(this.butPaymentLedger);
            this.tabDaily.Controls.Add(this.butProductionDaysheet);
            this.tabDaily.Controls.Add(this.butDepositSlip);
            this.tabDaily.Controls.Add(this.butDaysheet);
            this.tabDaily.Controls.Add(this.butDailyActivity);
            this.tabDaily.Controls.Add(this.butConfirmationReport);
            this.tabDaily.Controls.Add(this.butAppointmentList);
            this.tabDaily.Name = "tabDaily";
            this.tabDaily.Size = new System.Drawing.Size(540, 311);
            this.tabDaily.Text = "Daily";
            // 
            // btnProductionForecast
            // 
            this.btnProductionForecast.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnProductionForecast.Appearance.Options.UseFont = true;
            this.btnProductionForecast.Location = new System.Drawing.Point(39, 189);
            this.btnProductionForecast.Name = "btnProductionForecast";
            this.btnProductionForecast.Size = new System.Drawing.Size(180, 34);
            this.btnProductionForecast.TabIndex = 11;
            this.btnProductionForecast.Text = "Production Forecast";
            this.btnProductionForecast.Click += new System.EventHandler(this.btnProductionForecast_Click);
            // 
            // butTimeManagement
            // 
            this.butTimeManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butTimeManagement.Appearance.Options.UseFont = true;
            this.butTimeManagement.Location = new System.Drawing.Point(225, 149);
            this.butTimeManagement.Name = "butTimeManagement";
            this.butTimeManagement.Size = new System.Drawing.Size(180, 34);
            this.butTimeManagement.TabIndex = 10;
            this.butTimeManagement.Text = "Time Management";
            this.butTimeManagement.Click += new System.EventHandler(this.butTimeManagement_Click);
            // 
            // butPaymentLedger
            // 
            this.butPaymentLedger.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butPaymentLedger.Appearance.Options.UseFont = true;
            this.butPaymentLedger.Location = new System.Drawing.Point(225, 109);
            this.butPaymentLedger.Name = "butPaymentLedger";
            this.butPaymentLedger.Size = new System.Drawing.Size(180, 34);
            this.butPaymentLedger.TabIndex = 9;
            this.butPaymentLedger.Text = "Payment Ledger";
            this.butPaymentLedger.Click += new System.EventHandler(this.butPaymentLedger_Click);
            // 
            // butProductionDaysheet
            // 
            this.butProductionDaysheet.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butProductionDaysheet.Appearance.Options.UseFont = true;
            this.butProductionDaysheet.Location = new System.Drawing.Point(39, 149);
            this.butProductionDaysheet.Name = "butProductionDaysheet";
            this.butProductionDaysheet.Size = new System.Drawing.Size(180, 34);
            this.butProductionDaysheet.TabIndex = 8;
            this.butProductionDaysheet.Text = "Production Daysheet";
            this.butProductionDaysheet.Click += new System.EventHandler(this.butProductionDaysheet_Click);
            // 
            // butDepositSlip
            // 
            this.butDepositSlip.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butDepositSlip.Appearance.Options.UseFont = true;
            this.butDepositSlip.Location = new System.Drawing.Point(39, 109);
            this.butDepositSlip.Name = "butDepositSlip";
            this.butDepositSlip.Size = new System.Drawing.Size(180, 34);
            this.butDepositSlip.TabIndex = 5;
            this.butDepositSlip.Text = "Deposit Slip";
            this.butDepositSlip.Click += new System.EventHandler(this.butDepositSlip_Click);
            // 
            // butDaysheet
            // 
            this.butDaysheet.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butDaysheet.Appearance.Options.UseFont = true;
            this.butDaysheet.Location = new System.Drawing.Point(225, 69);
            this.butDaysheet.Name = "butDaysheet";
            this.butDaysheet.Size = new System.Drawing.Size(180, 34);
            this.butDaysheet.TabIndex = 4;
            this.butDaysheet.Text = "Daysheet";
            this.butDaysheet.Click += new System.EventHandler(this.butDaysheet_Click);
            // 
            // butDailyActivity
            // 
            this.butDailyActivity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butDailyActivity.Appearance.Options.UseFont = true;
            this.butDailyActivity.Location = new System.Drawing.Point(39, 69);
            this.butDailyActivity.Name = "butDailyActivity";
            this.butDailyActivity.Size = new System.Drawing.Size(180, 34);
            this.butDailyActivity.TabIndex = 3;
            this.butDailyActivity.Text = "Daily Activity Report";
            this.butDailyActivity.Click += new System.EventHandler(this.butDailyActivity_Click);
            // 
            // butConfirmationReport
            // 
            this.butConfirmationReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butConfirmationReport.Appearance.Options.UseFont = true;
            this.butConfirmationReport.Location = new System.Drawing.Point(225, 29);
            this.butConfirmationReport.Name = "butConfirmationReport";
            this.butConfirmationReport.Size = new System.Drawing.Size(180, 34);
            this.butConfirmationReport.TabIndex = 2;
            this.butConfirmationReport.Text = "Confirmation Report";
            this.butConfirmationReport.Click += new System.EventHandler(this.butConfirmationReport_Click);
            // 
            // butAppointmentList
            // 
            this.butAppointmentList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butAppointmentList.Appearance.Options.UseFont = true;
            this.butAppointmentList.Location = new System.Drawing.Point(39, 29);
            this.butAppointmentList.Name = "butAppointmentList";
            this.butAppointmentList.Size = new System.Drawing.Size(180, 34);
            this.butAppointmentList.TabIndex = 1;
            this.butAppointmentList.Text = "Appointment List";
            this.butAppointmentList.Click += new System.EventHandler(this.butAppointmentList_Click);
            // 
            // tabMonthly
            // 
            this.tabMonthly.Controls.Add(this.butMonthlyJournal);
            this.tabMonthly.Controls.Add(this.butCreditCardExp);
            this.tabMonthly.Name = "tabMonthly";
            this.tabMonthly.Size = new System.Drawing.Size(540, 311);
            this.tabMonthly.Text = "Monthly";
            // 
            // butMonthlyJournal
            // 
            this.butMonthlyJournal.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butMonthlyJournal.Appearance.Options.UseFont = true;
            this.butMonthlyJournal.Location = new System.Drawing.Point(215, 27);
            this.butMonthlyJournal.Name = "butMonthlyJournal";
            this.butMonthlyJournal.Size = new System.Drawing.Size(180, 34);
            this.butMonthlyJournal.TabIndex = 14;
            this.butMonthlyJournal.Text = "Monthly Journal";
            this.butMonthlyJournal.Click += new System.EventHandler(this.butMonthlyJournal_Click);
            // 
            // butCreditCardExp
            // 
            this.butCreditCardExp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butCreditCardExp.Appearance.Options.UseFont = true;
            this.butCreditCardExp.Location = new System.Drawing.Point(29, 27);
            this.butCreditCardExp.Name = "butCreditCardExp";
            this.butCreditCardExp.Size = new System.Drawing.Size(180, 34);
            this.butCreditCardExp.TabIndex = 13;
            this.butCreditCardExp.Text = "Credit Card Expiration";
            this.butCreditCardExp.Click += new System.EventHandler(this.butCreditCardExp_Click);
            // 
            // tabFinancial
            // 
            this.tabFinancial.Controls.Add(this.btnPaymentAuth);
            this.tabFinancial.Controls.Add(this.btnInsRefundRequest);
            this.tabFinancial.Controls.Add(this.btnPatientRefundRequest);
            this.tabFinancial.Controls.Add(this.btnCreditReceipt);
            this.tabFinancial.Controls.Add(this.btnCheckReceipt);
            this.tabFinancial.Controls.Add(this.btnCashReceipt);
            this.tabFinancial.Controls.Add(this.butWalkOutStatement);
            this.tabFinancial.Controls.Add(this.butSuperBill);
            this.tabFinancial.Controls.Add(this.butStatement);
            this.tabFinancial.Controls.Add(this.butPaymentHistory);
            this.tabFinancial.Controls.Add(this.butInsuranceAgeing);
            this.tabFinancial.Controls.Add(this.butCollection);
            this.tabFinancial.Controls.Add(this.butAgeing);
            this.tabFinancial.Controls.Add(this.butAutoPayForecast);
            this.tabFinancial.Name = "tabFinancial";
            this.tabFinancial.Size = new System.Drawing.Size(540, 311);
            this.tabFinancial.Text = "Financial";
            // 
            // btnPaymentAuth
            // 
            this.btnPaymentAuth.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPaymentAuth.Appearance.Options.UseFont = true;
            this.btnPaymentAuth.Location = new System.Drawing.Point(220, 273);
            this.btnPaymentAuth.Name = "btnPaymentAuth";
            this.btnPaymentAuth.Size = new System.Drawing.Size(180, 34);
            this.btnPaymentAuth.TabIndex = 24;
            this.btnPaymentAuth.TabStop = false;
            this.btnPaymentAuth.Text = "Payment Authorization";
            this.btnPaymentAuth.Click += new System.EventHandler(this.btnPaymentAuth_Click);
            // 
            // btnInsRefundRequest
            // 
            this.btnInsRefundRequest.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsRefundRequest.Appearance.Options.UseFont = true;
            this.btnInsRefundRequest.Location = new System.Drawing.Point(34, 274);
            this.btnInsRefundRequest.Name = "btnInsRefundRequest";
            this.btnInsRefundRequest.Size = new System.Drawing.Size(180, 34);
            this.btnInsRefundRequest.TabIndex = 23;
            this.btnInsRefundRequest.TabStop = false;
            this.btnInsRefundRequest.Text = "Insurance Refund Request";
            this.btnInsRefundRequest.Click += new System.EventHandler(this.btnInsRefundRequest_Click);
            // 
            // btnPatientRefundRequest
            // 
            this.btnPatientRefundRequest.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPatientRefundRequest.Appearance.Options.UseFont = true;
            this.btnPatientRefundRequest.Location = new System.Drawing.Point(220, 233);
            this.btnPatientRefundRequest.Name = "btnPatientRefundRequest";
            this.btnPatientRefundRequest.Size = new System.Drawing.Size(180, 34);
            this.btnPatientRefundRequest.TabIndex = 22;
            this.btnPatientRefundRequest.TabStop = false;
            this.btnPatientRefundRequest.Text = "Patient Refund Request";
            this.btnPatientRefundRequest.Click += new System.EventHandler(this.btnPatientRefundRequest_Click);
            // 
            // btnCreditReceipt
            // 
            this.btnCreditReceipt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCreditReceipt.Appearance.Options.UseFont = true;
            this.btnCreditReceipt.Location = new System.Drawing.Point(34, 233);
            this.btnCreditReceipt.Name = "btnCreditReceipt";
            this.btnCreditReceipt.Size = new System.Drawing.Size(180, 34);
            this.btnCreditReceipt.TabIndex = 21;
            this.btnCreditReceipt.Text = "Credit/Debit Receipt";
            this.btnCreditReceipt.Click += new System.EventHandler(this.btnCreditReceipt_Click);
            // 
            // btnCheckReceipt
            // 
            this.btnCheckReceipt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCheckReceipt.Appearance.Options.UseFont = true;
            this.btnCheckReceipt.Location = new System.Drawing.Point(220, 193);
            this.btnCheckReceipt.Name = "btnCheckReceipt";
            this.btnCheckReceipt.Size = new System.Drawing.Size(180, 34);
            this.btnCheckReceipt.TabIndex = 20;
            this.btnCheckReceipt.Text = "Check Receipt";
            this.btnCheckReceipt.Click += new System.EventHandler(this.btnCheckReceipt_Click);
            // 
            // btnCashReceipt
            // 
            this.btnCashReceipt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCashReceipt.Appearance.Options.UseFont = true;
            this.btnCashReceipt.Location = new System.Drawing.Point(34, 193);
            this.btnCashReceipt.Name = "btnCashReceipt";
            this.btnCashReceipt.Size = new System.Drawing.Size(180, 34);
            this.btnCashReceipt.TabIndex = 19;
            this.btnCashReceipt.Text = "Cash Receipt";
            this.btnCashReceipt.Click += new System.EventHandler(this.btnPrintReceipt_Click);
            // 
            // butWalkOutStatement
            // 
            this.butWalkOutStatement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butWalkOutStatement.Appearance.Options.UseFont = true;
            this.butWalkOutStatement.Location = new System.Drawing.Point(220, 153);
            this.butWalkOutStatement.Name = "butWalkOutStatement";
            this.butWalkOutStatement.Size = new System.Drawing.Size(180, 34);
            this.butWalkOutStatement.TabIndex = 18;
            this.butWalkOutStatement.Text = "Walk Out Statement";
            this.butWalkOutStatement.Click += new System.EventHandler(this.butWalkOutStatement_Click);
            // 
            // butSuperBill
            // 
            this.butSuperBill.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butSuperBill.Appearance.Options.UseFont = true;
            this.butSuperBill.Location = new System.Drawing.Point(34, 153);
            this.butSuperBill.Name = "butSuperBill";
            this.butSuperBill.Size = new System.Drawing.Size(180, 34);
            this.butSuperBill.TabIndex = 17;
            this.butSuperBill.Text = "Super Bill";
            this.butSuperBill.Click += new System.EventHandler(this.butSuperBill_Click);
            // 
            // butStatement
            // 
            this.butStatement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butStatement.Appearance.Options.UseFont = true;
            this.butStatement.Location = new System.Drawing.Point(220, 113);
            this.butStatement.Name = "butStatement";
            this.butStatement.Size = new System.Drawing.Size(180, 34);
            this.butStatement.TabIndex = 16;
            this.butStatement.Text = "Statement";
            this.butStatement.Click += new System.EventHandler(this.butStatement_Click);
            // 
            // butPaymentHistory
            // 
            this.butPaymentHistory.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butPaymentHistory.Appearance.Options.UseFont = true;
            this.butPaymentHistory.Location = new System.Drawing.Point(34, 113);
            this.butPaymentHistory.Name = "butPaymentHistory";
            this.butPaymentHistory.Size = new System.Drawing.Size(180, 34);
            this.butPaymentHistory.TabIndex = 15;
            this.butPaymentHistory.Text = "Payment History";
            this.butPaymentHistory.Click += new System.EventHandler(this.butPaymentHistory_Click);
            // 
            // butInsuranceAgeing
            // 
            this.butInsuranceAgeing.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butInsuranceAgeing.Appearance.Options.UseFont = true;
            this.butInsuranceAgeing.Location = new System.Drawing.Point(220, 73);
            this.butInsuranceAgeing.Name = "butInsuranceAgeing";
            this.butInsuranceAgeing.Size = new System.Drawing.Size(180, 34);
            this.butInsuranceAgeing.TabIndex = 14;
            this.butInsuranceAgeing.Text = "Insurance Ageing";
            this.butInsuranceAgeing.Click += new System.EventHandler(this.butInsuranceAgeing_Click);
            // 
            // butCollection
            // 
            this.butCollection.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butCollection.Appearance.Options.UseFont = true;
            this.butCollection.Location = new System.Drawing.Point(34, 73);
            this.butCollection.Name = "butCollection";
            this.butCollection.Size = new System.Drawing.Size(180, 34);
            this.butCollection.TabIndex = 13;
            this.butCollection.Text = "Collection";
            this.butCollection.Click += new System.EventHandler(this.butCollection_Click);
            // 
            // butAgeing
            // 
            this.butAgeing.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butAgeing.Appearance.Options.UseFont = true;
            this.butAgeing.Location = new System.Drawing.Point(220, 33);
            this.butAgeing.Name = "butAgeing";
            this.butAgeing.Size = new System.Drawing.Size(180, 34);
            this.butAgeing.TabIndex = 12;
            this.butAgeing.Text = "Ageing";
            this.butAgeing.Click += new System.EventHandler(this.butAgeing_Click);
            // 
            // butAutoPayForecast
            // 
            this.butAutoPayForecast.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butAutoPayForecast.Appearance.Options.UseFont = true;
            this.butAutoPayForecast.Location = new System.Drawing.Point(34, 33);
            this.butAutoPayForecast.Name = "butAutoPayForecast";
            this.butAutoPayForecast.Size = new System.Drawing.Size(180, 34);
            this.butAutoPayForecast.TabIndex = 11;
            this.butAutoPayForecast.Text = "Autopay Forecast";
            this.butAutoPayForecast.Click += new System.EventHandler(this.butAutoPayForecast_Click);
            // 
            // tabOperational
            // 
            this.tabOperational.Appearance.PageClient.BackColor = System.Drawing.Color.Turquoise;
            this.tabOperational.Appearance.PageClient.Options.UseBackColor = true;
            this.tabOperational.Controls.Add(this.btnQueueStats);
            this.tabOperational.Controls.Add(this.butUnscheduleTx);
            this.tabOperational.Controls.Add(this.butPracticeAnalysis);
            this.tabOperational.Controls.Add(this.butPatientsonRecall);
            this.tabOperational.Controls.Add(this.butNeedsAppt);
            this.tabOperational.Controls.Add(this.butExemptions);
            this.tabOperational.Name = "tabOperational";
            this.tabOperational.Size = new System.Drawing.Size(540, 311);
            this.tabOperational.Text = "Operational";
            // 
            // btnQueueStats
            // 
            this.btnQueueStats.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnQueueStats.Appearance.Options.UseFont = true;
            this.btnQueueStats.Location = new System.Drawing.Point(225, 117);
            this.btnQueueStats.Name = "btnQueueStats";
            this.btnQueueStats.Size = new System.Drawing.Size(180, 34);
            this.btnQueueStats.TabIndex = 5;
            this.btnQueueStats.Text = "Queuing Statistics";
            this.btnQueueStats.Click += new System.EventHandler(this.btnQueueStats_Click);
            // 
            // butUnscheduleTx
            // 
            this.butUnscheduleTx.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butUnscheduleTx.Appearance.Options.UseFont = true;
            this.butUnscheduleTx.Location = new System.Drawing.Point(39, 117);
            this.butUnscheduleTx.Name = "butUnscheduleTx";
            this.butUnscheduleTx.Size = new System.Drawing.Size(180, 34);
            this.butUnscheduleTx.TabIndex = 4;
            this.butUnscheduleTx.Text = "Unscheduled Treatment";
            this.butUnscheduleTx.Click += new System.EventHandler(this.butUnscheduleTx_Click);
            // 
            // butPracticeAnalysis
            // 
            this.butPracticeAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butPracticeAnalysis.Appearance.Options.UseFont = true;
            this.butPracticeAnalysis.Location = new System.Drawing.Point(225, 77);
            this.butPracticeAnalysis.Name = "butPracticeAnalysis";
            this.butPracticeAnalysis.Size = new System.Drawing.Size(180, 34);
            this.butPracticeAnalysis.TabIndex = 3;
            this.butPracticeAnalysis.Text = "Practice Analysis";
            this.butPracticeAnalysis.Click += new System.EventHandler(this.butPracticeAnalysis_Click);
            // 
            // butPatientsonRecall
            // 
            this.butPatientsonRecall.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butPatientsonRecall.Appearance.Options.UseFont = true;
            this.butPatientsonRecall.Location = new System.Drawing.Point(39, 77);
            this.butPatientsonRecall.Name = "butPatientsonRecall";
            this.butPatientsonRecall.Size = new System.Drawing.Size(180, 34);
            this.butPatientsonRecall.TabIndex = 2;
            this.butPatientsonRecall.Text = "Patients On Recall";
            this.butPatientsonRecall.Click += new System.EventHandler(this.butPatientsonRecall_Click);
            // 
            // butNeedsAppt
            // 
            this.butNeedsAppt.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butNeedsAppt.Appearance.Options.UseFont = true;
            this.butNeedsAppt.Location = new System.Drawing.Point(225, 37);
            this.butNeedsAppt.Name = "butNeedsAppt";
            this.butNeedsAppt.Size = new System.Drawing.Size(180, 34);
            this.butNeedsAppt.TabIndex = 1;
            this.butNeedsAppt.Text = "Needs Appointment";
            this.butNeedsAppt.Click += new System.EventHandler(this.butNeedsAppt_Click);
            // 
            // butExemptions
            // 
            this.butExemptions.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butExemptions.Appearance.Options.UseFont = true;
            this.butExemptions.Location = new System.Drawing.Point(39, 37);
            this.butExemptions.Name = "butExemptions";
            this.butExemptions.Size = new System.Drawing.Size(180, 34);
            this.butExemptions.TabIndex = 0;
            this.butExemptions.Text = "Exemptions";
            this.butExemptions.Click += new System.EventHandler(this.butExemptions_Click);
            // 
            // tabStatistical
            // 
            this.tabStatistical.Controls.Add(this.btnDiscountAdjustment);
            this.tabStatistical.Controls.Add(this.butTreatmentAnalysis);
            this.tabStatistical.Controls.Add(this.butDentistListing);
            this.tabStatistical.Controls.Add(this.butReferralAnalysis);
            this.tabStatistical.Controls.Add(this.butZipCodeAnalysis);
            this.tabStatistical.Controls.Add(this.butActivePatientList);
            this.tabStatistical.Name = "tabStatistical";
            this.tabStatistical.Size = new System.Drawing.Size(540, 311);
            this.tabStatistical.Text = "Statistical";
            // 
            // btnDiscountAdjustment
            // 
            this.btnDiscountAdjustment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDiscountAdjustment.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDiscountAdjustment.Appearance.Options.UseFont = true;
            this.btnDiscountAdjustment.Location = new System.Drawing.Point(214, 118);
            this.btnDiscountAdjustment.Name = "btnDiscountAdjustment";
            this.btnDiscountAdjustment.Size = new System.Drawing.Size(180, 34);
            this.btnDiscountAdjustment.TabIndex = 6;
            this.btnDiscountAdjustment.Text = "Discount Adjustment";
            this.btnDiscountAdjustment.Click += new System.EventHandler(this.btnDiscountAdjustment_Click);
            // 
            // butTreatmentAnalysis
            // 
            this.butTreatmentAnalysis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butTreatmentAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butTreatmentAnalysis.Appearance.Options.UseFont = true;
            this.butTreatmentAnalysis.Location = new System.Drawing.Point(214, 78);
            this.butTreatmentAnalysis.Name = "butTreatmentAnalysis";
            this.butTreatmentAnalysis.Size = new System.Drawing.Size(180, 34);
            this.butTreatmentAnalysis.TabIndex = 3;
            this.butTreatmentAnalysis.Text = "Treatment Analysis";
            this.butTreatmentAnalysis.Click += new System.EventHandler(this.butTreatmentAnalysis_Click);
            // 
            // butDentistListing
            // 
            this.butDentistListing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butDentistListing.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butDentistListing.Appearance.Options.UseFont = true;
            this.butDentistListing.Location = new System.Drawing.Point(214, 38);
            this.butDentistListing.Name = "butDentistListing";
            this.butDentistListing.Size = new System.Drawing.Size(180, 34);
            this.butDentistListing.TabIndex = 2;
            this.butDentistListing.Text = "Dentists/Professionals";
            this.butDentistListing.Click += new System.EventHandler(this.butDentistListing_Click);
            // 
            // butReferralAnalysis
            // 
            this.butReferralAnalysis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butReferralAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butReferralAnalysis.Appearance.Options.UseFont = true;
            this.butReferralAnalysis.Location = new System.Drawing.Point(29, 78);
            this.butReferralAnalysis.Name = "butReferralAnalysis";
            this.butReferralAnalysis.Size = new System.Drawing.Size(180, 34);
            this.butReferralAnalysis.TabIndex = 4;
            this.butReferralAnalysis.Text = "Referral Analysis";
            this.butReferralAnalysis.Click += new System.EventHandler(this.butReferralAnalysis_Click);
            // 
            // butZipCodeAnalysis
            // 
            this.butZipCodeAnalysis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.butZipCodeAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butZipCodeAnalysis.Appearance.Options.UseFont = true;
            this.butZipCodeAnalysis.Location = new System.Drawing.Point(29, 118);
            this.butZipCodeAnalysis.Name = "butZipCodeAnalysis";
            this.butZipCodeAnalysis.Size = new System.Drawing.Size(180, 34);
            this.butZipCodeAnalysis.TabIndex = 5;
            this.butZipCodeAnalysis.Text = "Zip Code Analysis";
            this.butZipCodeAnalysis.Click += new System.EventHandler(this.butZipCodeAnalysis_Click);
            // 
            // butActivePatientList
            // 
            this.butActivePatientList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butActivePatientList.Appearance.Options.UseFont = true;
            this.butActivePatientList.Location = new System.Drawing.Point(29, 38);
            this.butActivePatientList.Name = "butActivePatientList";
            this.butActivePatientList.Size = new System.Drawing.Size(180, 34);
            this.butActivePatientList.TabIndex = 0;
            this.butActivePatientList.Text = "Active Patient List";
            this.butActivePatientList.Click += new System.EventHandler(this.butActivePatientList_Click);
            // 
            // tpStatements
            // 
            this.tpStatements.Controls.Add(this.btnStatement2019Kaleidoscope);
            this.tpStatements.Controls.Add(this.btnStatement2019DocuSend);
            this.tpStatements.Controls.Add(this.btnStatement2019_MailXStream);
            this.tpStatements.Controls.Add(this.btnStatement2019);
            this.tpStatements.Name = "tpStatements";
            this.tpStatements.Size = new System.Drawing.Size(540, 311);
            this.tpStatements.Text = "Statements";
            // 
            // btnStatement2019DocuSend
            // 
            this.btnStatement2019DocuSend.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnStatement2019DocuSend.Appearance.Options.UseFont = true;
            this.btnStatement2019DocuSend.Location = new System.Drawing.Point(3, 83);
            this.btnStatement2019DocuSend.Name = "btnStatement2019DocuSend";
            this.btnStatement2019DocuSend.Size = new System.Drawing.Size(130, 34);
            this.btnStatement2019DocuSend.TabIndex = 17;
            this.btnStatement2019DocuSend.Text = "Statement (2019)\r\nDocuSend";
            this.btnStatement2019DocuSend.Click += new System.EventHandler(this.btnStatement2019DocuSend_Click);
            // 
            // btnStatement2019_MailXStream
            // 
            this.btnStatement2019_MailXStream.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnStatement2019_MailXStream.Appearance.Options.UseFont = true;
            this.btnStatement2019_MailXStream.Location = new System.Drawing.Point(3, 43);
            this.btnStatement2019_MailXStream.Name = "btnStatement2019_MailXStream";
            this.btnStatement2019_MailXStream.Size = new System.Drawing.Size(130, 34);
            this.btnStatement2019_MailXStream.TabIndex = 16;
            this.btnStatement2019_MailXStream.Text = "Statement (2019)\r\nMailXStream";
            this.btnStatement2019_MailXStream.Click += new System.EventHandler(this.btnStatement2019_MailXStream_Click);
            // 
            // btnStatement2019
            // 
            this.btnStatement2019.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnStatement2019.Appearance.Options.UseFont = true;
            this.btnStatement2019.Location = new System.Drawing.Point(3, 3);
            this.btnStatement2019.Name = "btnStatement2019";
            this.btnStatement2019.Size = new System.Drawing.Size(130, 34);
            this.btnStatement2019.TabIndex = 15;
            this.btnStatement2019.Text = "Statement (2019)";
            this.btnStatement2019.Click += new System.EventHandler(this.btnStatement2019_Click);
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(464, 373);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(89, 26);
            this.butClose.TabIndex = 1;
            this.butClose.Text = "Close";
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // butXSD
            // 
            this.butXSD.Location = new System.Drawing.Point(351, 373);
            this.butXSD.Name = "butXSD";
            this.butXSD.Size = new System.Drawing.Size(96, 26);
            this.butXSD.TabIndex = 2;
            this.butXSD.Text = "Create XSD";
            this.butXSD.Click += new System.EventHandler(this.butXSD_Click);
            // 
            // cmdGetPatient
            // 
            this.cmdGetPatient.Location = new System.Drawing.Point(12, 373);
            this.cmdGetPatient.Name = "cmdGetPatient";
            this.cmdGetPatient.Size = new System.Drawing.Size(96, 26);
            this.cmdGetPatient.TabIndex = 3;
            this.cmdGetPatient.Text = "Get Patient";
            this.cmdGetPatient.Click += new System.EventHandler(this.cmdGetPatient_Click);
            // 
            // lblPat
            // 
            this.lblPat.AutoSize = true;
            this.lblPat.Location = new System.Drawing.Point(125, 373);
            this.lblPat.Name = "lblPat";
            this.lblPat.Size = new System.Drawing.Size(46, 13);
            this.lblPat.TabIndex = 5;
            this.lblPat.Text = "[Patient]";
            // 
            // btnStatement2019Kaleidoscope
            // 
            this.btnStatement2019Kaleidoscope.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnStatement2019Kaleidoscope.Appearance.Options.UseFont = true;
            this.btnStatement2019Kaleidoscope.Location = new System.Drawing.Point(3, 123);
            this.btnStatement2019Kaleidoscope.Name = "btnStatement2019Kaleidoscope";
            this.btnStatement2019Kaleidoscope.Size = new System.Drawing.Size(130, 34);
            this.btnStatement2019Kaleidoscope.TabIndex = 18;
            this.btnStatement2019Kaleidoscope.Text = "Statement (2019)\r\nKaleidoscope";
            this.btnStatement2019Kaleidoscope.Click += new System.EventHandler(this.btnStatement2019Kaleidoscope_Click);
            // 
            // frmReportChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 415);
            this.Controls.Add(this.lblPat);
            this.Controls.Add(this.cmdGetPatient);
            this.Controls.Add(this.butXSD);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.xtraTabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportChooser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Chooser";
            this.Load += new System.EventHandler(this.frmReportChooser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPatient.ResumeLayout(false);
            this.tabDaily.ResumeLayout(false);
            this.tabMonthly.ResumeLayout(false);
            this.tabFinancial.ResumeLayout(false);
            this.tabOperational.ResumeLayout(false);
            this.tabStatistical.ResumeLayout(false);
            this.tpStatements.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabStatistical;
        private DevExpress.XtraTab.XtraTabPage tabOperational;
        private DevExpress.XtraEditors.SimpleButton butClose;
        private DevExpress.XtraEditors.SimpleButton butActivePatientList;
        private DevExpress.XtraTab.XtraTabPage tabPatient;
        private DevExpress.XtraEditors.SimpleButton butZipCodeAnalysis;
        private DevExpress.XtraEditors.SimpleButton butTreatmentAnalysis;
        private DevExpress.XtraEditors.SimpleButton butDentistListing;
        private DevExpress.XtraEditors.SimpleButton butReferralAnalysis;
        private DevExpress.XtraTab.XtraTabPage tabDaily;
        private DevExpress.XtraTab.XtraTabPage tabMonthly;
        private DevExpress.XtraTab.XtraTabPage tabFinancial;
        private DevExpress.XtraEditors.SimpleButton butUnscheduleTx;
        private DevExpress.XtraEditors.SimpleButton butPracticeAnalysis;
        private DevExpress.XtraEditors.SimpleButton butPatientsonRecall;
        private DevExpress.XtraEditors.SimpleButton butNeedsAppt;
        private DevExpress.XtraEditors.SimpleButton butExemptions;
        private DevExpress.XtraEditors.SimpleButton butDatabaseReport;
        private DevExpress.XtraEditors.SimpleButton butSchoolReport;
        private DevExpress.XtraEditors.SimpleButton butRoutingSlip;
        private DevExpress.XtraEditors.SimpleButton butPatsInsList;
        private DevExpress.XtraEditors.SimpleButton butInsCarrierList;
        private DevExpress.XtraEditors.SimpleButton butPatientList;
        private DevExpress.XtraEditors.SimpleButton butBirthday;
        private DevExpress.XtraEditors.SimpleButton butCasePrintOut;
        private DevExpress.XtraEditors.SimpleButton butTimeManagement;
        private DevExpress.XtraEditors.SimpleButton butPaymentLedger;
        private DevExpress.XtraEditors.SimpleButton butProductionDaysheet;
        private DevExpress.XtraEditors.SimpleButton butDepositSlip;
        private DevExpress.XtraEditors.SimpleButton butDaysheet;
        private DevExpress.XtraEditors.SimpleButton butDailyActivity;
        private DevExpress.XtraEditors.SimpleButton butConfirmationReport;
        private DevExpress.XtraEditors.SimpleButton butAppointmentList;
        private DevExpress.XtraEditors.SimpleButton butMonthlyJournal;
        private DevExpress.XtraEditors.SimpleButton butCreditCardExp;
        private DevExpress.XtraEditors.SimpleButton butWalkOutStatement;
        private DevExpress.XtraEditors.SimpleButton butSuperBill;
        private DevExpress.XtraEditors.SimpleButton butStatement;
        private DevExpress.XtraEditors.SimpleButton butPaymentHistory;
        private DevExpress.XtraEditors.SimpleButton butInsuranceAgeing;
        private DevExpress.XtraEditors.SimpleButton butCollection;
        private DevExpress.XtraEditors.SimpleButton butAgeing;
        private DevExpress.XtraEditors.SimpleButton butAutoPayForecast;
        private DevExpress.XtraEditors.SimpleButton butXSD;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnCashReceipt;
        private DevExpress.XtraEditors.SimpleButton btnCreditReceipt;
        private DevExpress.XtraEditors.SimpleButton btnCheckReceipt;
        private DevExpress.XtraEditors.SimpleButton btnPatientRefundRequest;
        private DevExpress.XtraEditors.SimpleButton btnInsRefundRequest;
        private DevExpress.XtraEditors.SimpleButton cmdGetPatient;
        private System.Windows.Forms.Label lblPat;
        private DevExpress.XtraEditors.SimpleButton butApptReminder;
        private DevExpress.XtraEditors.SimpleButton btnQueueStats;
        private DevExpress.XtraEditors.SimpleButton btnDiscountAdjustment;
        private DevExpress.XtraEditors.SimpleButton btnTreatmentPlan;
        private DevExpress.XtraEditors.SimpleButton btnPaymentAuth;
        private DevExpress.XtraEditors.SimpleButton btnProductionForecast;
        private DevExpress.XtraEditors.SimpleButton btnQA;
        private DevExpress.XtraEditors.SimpleButton btnMedicalOnly;
        private DevExpress.XtraTab.XtraTabPage tpStatements;
        private DevExpress.XtraEditors.SimpleButton btnStatement2019DocuSend;
        private DevExpress.XtraEditors.SimpleButton btnStatement2019_MailXStream;
        private DevExpress.XtraEditors.SimpleButton btnStatement2019;
        private DevExpress.XtraEditors.SimpleButton btnStatement2019Kaleidoscope;
    }
}
