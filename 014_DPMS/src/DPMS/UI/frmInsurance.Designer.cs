namespace DPMS.UI
{
    partial class frmInsurance
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtcInsurance = new DevExpress.XtraTab.XtraTabControl();
            this.tabClaimDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tabSubscriberEmployeeInfo = new DevExpress.XtraTab.XtraTabPage();
            this.imglInsuranceNav = new DevExpress.Utils.ImageCollection();
            this.bsPatient = new System.Windows.Forms.BindingSource(this.components);
            this.bsCarrier = new System.Windows.Forms.BindingSource(this.components);
            this.bsPolicy = new System.Windows.Forms.BindingSource(this.components);
            this.bsCoverage = new System.Windows.Forms.BindingSource(this.components);
            this.bsDeductible = new System.Windows.Forms.BindingSource(this.components);
            this.grpSubscriberInformation = new DevExpress.XtraEditors.GroupControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblInsEmployeeSSN = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgGender = new DevExpress.XtraEditors.RadioGroup();
            this.cboEmpStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboRelationship = new DevExpress.XtraEditors.LookUpEdit();
            this.cboEmpMaritalStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtInsEmployeePhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeSSN = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeMiddleInit = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeLastName = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeCity = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeState = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployeeFirstName = new DevExpress.XtraEditors.TextEdit();
            this.grpEmployerInformation = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtInsEmployerState = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployerPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployerAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployerAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInsEmployerCity = new DevExpress.XtraEditors.TextEdit();
            this.cboEmployer = new DevExpress.XtraEditors.LookUpEdit();
            this.grpPolicies = new DevExpress.XtraEditors.GroupControl();
            this.lblTerminationReason = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminated = new DevExpress.XtraEditors.LabelControl();
            this.btnReinstatePolicy = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePolicy = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.cboInsurancePolicies = new DevExpress.XtraEditors.LookUpEdit();
            this.grpPolicy = new DevExpress.XtraEditors.GroupControl();
            this.lblSecType = new DevExpress.XtraEditors.LabelControl();
            this.cboSecondaryIns = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSecondary = new DevExpress.XtraEditors.LabelControl();
            this.cboPrimaryIns = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPrimary = new DevExpress.XtraEditors.LabelControl();
            this.gcgrdClaimsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInsEmployeeBirthDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.txtInsEmployeeZIP = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.txtInsEmployeePhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtInsEmployerPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtInsEmployerZIP = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.lblPolicyDate = new DevExpress.XtraEditors.LabelControl();
            this.bsController = new System.Windows.Forms.BindingSource(this.components);
            this.bsPatientPolicies = new System.Windows.Forms.BindingSource(this.components);
            this.bsPrimaryPolicies = new System.Windows.Forms.BindingSource(this.components);
            this.bsSecondaryPolicies = new System.Windows.Forms.BindingSource(this.components);
            this.bsSecondaryPolicyTypes = new System.Windows.Forms.BindingSource(this.components);
            this.cboSecondaryInsType = new DevExpress.XtraEditors.LookUpEdit();
            this.grpClaimDetails = new DevExpress.XtraEditors.GroupControl();
            this.btnFileClaim = new DevExpress.XtraEditors.SimpleButton();
            this.gridClaim = new DevExpress.XtraGrid.GridControl();
            this.gvClaimDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClaimDetailsProcCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClaimDetailsDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClaimDetailsTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClaimDetailsSurface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClaimDetailsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClaimDetailsTxDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvGridClaim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGridClaimDateFiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGridClaimDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGridClaimAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGridClaimRefiles = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClaimDetailsRefiles = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGridClaimDateOfService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsMaritalStatus = new System.Windows.Forms.BindingSource(this.components);
            this.bsRelationship = new System.Windows.Forms.BindingSource(this.components);
            this.bsEmployedStatus = new System.Windows.Forms.BindingSource(this.components);
            this.epPatient = new UI.UserControls.BackgroundColorErrorProvider();
            this.epPatientWorkAround = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpCarrierInformation = new DevExpress.XtraEditors.GroupControl();
            this.lblFeeSchedule = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.grpDeductible = new DevExpress.XtraEditors.GroupControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtDeductibleRemaining = new DPMS.Controls.TextEdits.MoneyEdit();
            this.txtCoverageRemaining = new DPMS.Controls.TextEdits.MoneyEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.chkInsAcceptAssignment = new DevExpress.XtraEditors.CheckEdit();
            this.txtCarrierPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtCarrierName = new DevExpress.XtraEditors.TextEdit();
            this.txtCarrierZIP = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.txtCarrierAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.txtCoverageNotes = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtYearlyDeductible = new DevExpress.XtraEditors.TextEdit();
            this.txtMaxOrthoPay = new DevExpress.XtraEditors.TextEdit();
            this.txtMaxPay = new DevExpress.XtraEditors.TextEdit();
            this.btnBenefits = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsCoverage = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblMoreCoverage = new DevExpress.XtraEditors.LabelControl();
            this.txtPreventive = new DevExpress.XtraEditors.TextEdit();
            this.txtBasic = new DevExpress.XtraEditors.TextEdit();
            this.lblPer4 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrtho = new DevExpress.XtraEditors.TextEdit();
            this.txtMajor = new DevExpress.XtraEditors.TextEdit();
            this.lblPer1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPer2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPer3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarrierAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarrierCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarrierState = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarrierPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.cboGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.btnNewGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lblMediMessage = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoPay = new DevExpress.XtraEditors.LabelControl();
            this.lblSpecialSoftware = new DevExpress.XtraEditors.LabelControl();
            this.lblPerVisit = new DevExpress.XtraEditors.LabelControl();
            this.epCoverage = new DPMS.UI.UserControls.BackgroundColorErrorProvider();
            this.gcGridClaimSortRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xscInformation = new DevExpress.XtraEditors.XtraScrollableControl();
            this.bsEmployers = new System.Windows.Forms.BindingSource(this.components);
            this.lblIsCapOrDiscPlan = new DevExpress.XtraEditors.LabelControl();
            this.btnNewPolicyPlus = new DevExpress.XtraEditors.DropDownButton();
            this.lblPendingInsurance = new DevExpress.XtraEditors.LabelControl();
            this.pupNewPolicy = new DevExpress.XtraBars.PopupMenu();
            this.bmNewPolicy = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnPrintBlankForm = new DevExpress.XtraEditors.SimpleButton();
            this.xtcInsurance.SuspendLayout();
            this.tabClaimDetails.SuspendLayout();
            this.tabSubscriberEmployeeInfo.SuspendLayout();
            this.grpSubscriberInformation.SuspendLayout();
            this.grpEmployerInformation.SuspendLayout();
            this.grpPolicies.SuspendLayout();
            this.grpPolicy.SuspendLayout();
            this.grpClaimDetails.SuspendLayout();
            this.grpCarrierInformation.SuspendLayout();
            this.grpDeductible.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.groupControl4.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.xscInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtcInsurance
            // 
            this.xtcInsurance.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabClaimDetails, this.tabSubscriberEmployeeInfo});
            this.xtcInsurance.SelectedTabPage = this.tabClaimDetails;
            this.xtcInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcInsurance.Location = new System.Drawing.Point(8, 8);
            this.xtcInsurance.Size = new System.Drawing.Size(988, 1206);
            this.xtcInsurance.Name = "xtcInsurance";
            this.xtcInsurance.SelectedPageChanged += this.xtcInsurance_SelectedPageChanged;
            // 
            // tabClaimDetails
            // 
            this.tabClaimDetails.Name = "tabClaimDetails";
            this.tabClaimDetails.Text = "Claim Details";
            // 
            // tabSubscriberEmployeeInfo
            // 
            this.tabSubscriberEmployeeInfo.Controls.Add(this.grpSubscriberInformation);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.grpEmployerInformation);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.grpPolicies);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.grpPolicy);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.grpClaimDetails);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.grpCarrierInformation);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.grpDeductible);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.groupControl1);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.groupControl4);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.groupControl3);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.groupControl2);
            this.tabSubscriberEmployeeInfo.Controls.Add(this.xscInformation);
            this.tabSubscriberEmployeeInfo.Name = "tabSubscriberEmployeeInfo";
            this.tabSubscriberEmployeeInfo.Text = "Subscriber Employee Info";
            // 
            // imglInsuranceNav
            // 
            // 
            // bsPatient
            // 
            this.bsPatient.CurrentChanged += new System.EventHandler(this.bsPatient_CurrentChanged);
            // 
            // bsCarrier
            // 
            // 
            // bsPolicy
            // 
            this.bsPolicy.CurrentChanged += new System.EventHandler(this.bsPolicy_CurrentChanged);
            // 
            // bsCoverage
            // 
            // 
            // bsDeductible
            // 
            // 
            // grpSubscriberInformation
            // 
            this.grpSubscriberInformation.Controls.Add(this.labelControl10);
            this.grpSubscriberInformation.Controls.Add(this.labelControl9);
            this.grpSubscriberInformation.Controls.Add(this.labelControl8);
            this.grpSubscriberInformation.Controls.Add(this.labelControl7);
            this.grpSubscriberInformation.Controls.Add(this.labelControl6);
            this.grpSubscriberInformation.Controls.Add(this.labelControl5);
            this.grpSubscriberInformation.Controls.Add(this.labelControl4);
            this.grpSubscriberInformation.Controls.Add(this.lblInsEmployeeSSN);
            this.grpSubscriberInformation.Controls.Add(this.labelControl2);
            this.grpSubscriberInformation.Controls.Add(this.labelControl1);
            this.grpSubscriberInformation.Controls.Add(this.rdgGender);
            this.grpSubscriberInformation.Controls.Add(this.cboEmpStatus);
            this.grpSubscriberInformation.Controls.Add(this.cboRelationship);
            this.grpSubscriberInformation.Controls.Add(this.cboEmpMaritalStatus);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeePhoneExt);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeSSN);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeMiddleInit);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeLastName);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeAddress1);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeAddress2);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeCity);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeState);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeFirstName);
            this.grpSubscriberInformation.Location = new System.Drawing.Point(8, 8);
            this.grpSubscriberInformation.Size = new System.Drawing.Size(956, 164);
            this.grpSubscriberInformation.Name = "grpSubscriberInformation";
            this.grpSubscriberInformation.Text = "Subscriber Information";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 25);
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "Control10";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(136, 25);
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "Control9";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(264, 25);
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "Control8";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(392, 25);
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Control7";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(520, 25);
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Control6";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(648, 25);
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Control5";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(776, 25);
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Control4";
            // 
            // lblInsEmployeeSSN
            // 
            this.lblInsEmployeeSSN.Location = new System.Drawing.Point(8, 44);
            this.lblInsEmployeeSSN.Size = new System.Drawing.Size(120, 13);
            this.lblInsEmployeeSSN.Name = "lblInsEmployeeSSN";
            this.lblInsEmployeeSSN.TabIndex = 17;
            this.lblInsEmployeeSSN.Text = "Ins Employee SSN";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(136, 44);
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Control2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(264, 44);
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Control1";
            // 
            // rdgGender
            // 
            this.rdgGender.Location = new System.Drawing.Point(392, 44);
            this.rdgGender.Size = new System.Drawing.Size(150, 60);
            this.rdgGender.Name = "rdgGender";
            this.rdgGender.TabIndex = 20;
            // 
            // cboEmpStatus
            // 
            this.cboEmpStatus.Location = new System.Drawing.Point(550, 44);
            this.cboEmpStatus.Size = new System.Drawing.Size(150, 20);
            this.cboEmpStatus.Name = "cboEmpStatus";
            this.cboEmpStatus.TabIndex = 21;
            // 
            // cboRelationship
            // 
            this.cboRelationship.Location = new System.Drawing.Point(708, 44);
            this.cboRelationship.Size = new System.Drawing.Size(150, 20);
            this.cboRelationship.Name = "cboRelationship";
            this.cboRelationship.TabIndex = 22;
            // 
            // cboEmpMaritalStatus
            // 
            this.cboEmpMaritalStatus.Location = new System.Drawing.Point(8, 110);
            this.cboEmpMaritalStatus.Size = new System.Drawing.Size(150, 20);
            this.cboEmpMaritalStatus.Name = "cboEmpMaritalStatus";
            this.cboEmpMaritalStatus.TabIndex = 23;
            // 
            // txtInsEmployeePhoneExt
            // 
            this.txtInsEmployeePhoneExt.Location = new System.Drawing.Point(166, 110);
            this.txtInsEmployeePhoneExt.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeePhoneExt.Name = "txtInsEmployeePhoneExt";
            this.txtInsEmployeePhoneExt.TabIndex = 24;
            // 
            // txtInsEmployeeSSN
            // 
            this.txtInsEmployeeSSN.Location = new System.Drawing.Point(324, 110);
            this.txtInsEmployeeSSN.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeSSN.Name = "txtInsEmployeeSSN";
            this.txtInsEmployeeSSN.TabIndex = 25;
            this.txtInsEmployeeSSN.EditValueChanged += new System.EventHandler(this.txtInsEmployeeSSN_EditValueChanged);
            this.txtInsEmployeeSSN.DoubleClick += new System.EventHandler(this.txtInsEmployeeSSN_DoubleClick);
            this.txtInsEmployeeSSN.CustomDisplayText += this.txtInsEmployeeSSN_CustomDisplayText;
            // 
            // txtInsEmployeeMiddleInit
            // 
            this.txtInsEmployeeMiddleInit.Location = new System.Drawing.Point(482, 110);
            this.txtInsEmployeeMiddleInit.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeMiddleInit.Name = "txtInsEmployeeMiddleInit";
            this.txtInsEmployeeMiddleInit.TabIndex = 26;
            // 
            // txtInsEmployeeLastName
            // 
            this.txtInsEmployeeLastName.Location = new System.Drawing.Point(640, 110);
            this.txtInsEmployeeLastName.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeLastName.Name = "txtInsEmployeeLastName";
            this.txtInsEmployeeLastName.TabIndex = 27;
            // 
            // txtInsEmployeeAddress1
            // 
            this.txtInsEmployeeAddress1.Location = new System.Drawing.Point(798, 110);
            this.txtInsEmployeeAddress1.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeAddress1.Name = "txtInsEmployeeAddress1";
            this.txtInsEmployeeAddress1.TabIndex = 28;
            // 
            // txtInsEmployeeAddress2
            // 
            this.txtInsEmployeeAddress2.Location = new System.Drawing.Point(8, 136);
            this.txtInsEmployeeAddress2.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeAddress2.Name = "txtInsEmployeeAddress2";
            this.txtInsEmployeeAddress2.TabIndex = 29;
            // 
            // txtInsEmployeeCity
            // 
            this.txtInsEmployeeCity.Location = new System.Drawing.Point(166, 136);
            this.txtInsEmployeeCity.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeCity.Name = "txtInsEmployeeCity";
            this.txtInsEmployeeCity.TabIndex = 30;
            // 
            // txtInsEmployeeState
            // 
            this.txtInsEmployeeState.Location = new System.Drawing.Point(324, 136);
            this.txtInsEmployeeState.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeState.Name = "txtInsEmployeeState";
            this.txtInsEmployeeState.TabIndex = 31;
            // 
            // txtInsEmployeeFirstName
            // 
            this.txtInsEmployeeFirstName.Location = new System.Drawing.Point(482, 136);
            this.txtInsEmployeeFirstName.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeFirstName.Name = "txtInsEmployeeFirstName";
            this.txtInsEmployeeFirstName.TabIndex = 32;
            // 
            // grpEmployerInformation
            // 
            this.grpEmployerInformation.Controls.Add(this.labelControl14);
            this.grpEmployerInformation.Controls.Add(this.labelControl13);
            this.grpEmployerInformation.Controls.Add(this.labelControl12);
            this.grpEmployerInformation.Controls.Add(this.labelControl11);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerState);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerPhoneExt);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerAddress1);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerAddress2);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerCity);
            this.grpEmployerInformation.Controls.Add(this.cboEmployer);
            this.grpEmployerInformation.Location = new System.Drawing.Point(8, 178);
            this.grpEmployerInformation.Size = new System.Drawing.Size(836, 79);
            this.grpEmployerInformation.Name = "grpEmployerInformation";
            this.grpEmployerInformation.Text = "Employer Information";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 25);
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.TabIndex = 34;
            this.labelControl14.Text = "Control14";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(136, 25);
            this.labelControl13.Size = new System.Drawing.Size(120, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Text = "Control13";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(264, 25);
            this.labelControl12.Size = new System.Drawing.Size(120, 13);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Text = "Control12";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(392, 25);
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Text = "Control11";
            // 
            // txtInsEmployerState
            // 
            this.txtInsEmployerState.Location = new System.Drawing.Point(520, 25);
            this.txtInsEmployerState.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployerState.Name = "txtInsEmployerState";
            this.txtInsEmployerState.TabIndex = 38;
            // 
            // txtInsEmployerPhoneExt
            // 
            this.txtInsEmployerPhoneExt.Location = new System.Drawing.Point(678, 25);
            this.txtInsEmployerPhoneExt.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployerPhoneExt.Name = "txtInsEmployerPhoneExt";
            this.txtInsEmployerPhoneExt.TabIndex = 39;
            // 
            // txtInsEmployerAddress1
            // 
            this.txtInsEmployerAddress1.Location = new System.Drawing.Point(8, 51);
            this.txtInsEmployerAddress1.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployerAddress1.Name = "txtInsEmployerAddress1";
            this.txtInsEmployerAddress1.TabIndex = 40;
            // 
            // txtInsEmployerAddress2
            // 
            this.txtInsEmployerAddress2.Location = new System.Drawing.Point(166, 51);
            this.txtInsEmployerAddress2.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployerAddress2.Name = "txtInsEmployerAddress2";
            this.txtInsEmployerAddress2.TabIndex = 41;
            // 
            // txtInsEmployerCity
            // 
            this.txtInsEmployerCity.Location = new System.Drawing.Point(324, 51);
            this.txtInsEmployerCity.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployerCity.Name = "txtInsEmployerCity";
            this.txtInsEmployerCity.TabIndex = 42;
            // 
            // cboEmployer
            // 
            this.cboEmployer.Location = new System.Drawing.Point(482, 51);
            this.cboEmployer.Size = new System.Drawing.Size(150, 20);
            this.cboEmployer.Name = "cboEmployer";
            this.cboEmployer.TabIndex = 43;
            this.cboEmployer.EditValueChanged += new System.EventHandler(this.cboEmployer_EditValueChanged);
            // 
            // grpPolicies
            // 
            this.grpPolicies.Controls.Add(this.lblTerminationReason);
            this.grpPolicies.Controls.Add(this.lblTerminated);
            this.grpPolicies.Controls.Add(this.btnReinstatePolicy);
            this.grpPolicies.Controls.Add(this.btnDeletePolicy);
            this.grpPolicies.Controls.Add(this.btnEdit);
            this.grpPolicies.Controls.Add(this.cboInsurancePolicies);
            this.grpPolicies.Location = new System.Drawing.Point(8, 263);
            this.grpPolicies.Size = new System.Drawing.Size(716, 56);
            this.grpPolicies.Name = "grpPolicies";
            this.grpPolicies.Text = "Policies";
            // 
            // lblTerminationReason
            // 
            this.lblTerminationReason.Location = new System.Drawing.Point(8, 25);
            this.lblTerminationReason.Size = new System.Drawing.Size(120, 13);
            this.lblTerminationReason.Name = "lblTerminationReason";
            this.lblTerminationReason.TabIndex = 45;
            this.lblTerminationReason.Text = "Termination Reason";
            // 
            // lblTerminated
            // 
            this.lblTerminated.Location = new System.Drawing.Point(136, 25);
            this.lblTerminated.Size = new System.Drawing.Size(120, 13);
            this.lblTerminated.Name = "lblTerminated";
            this.lblTerminated.TabIndex = 46;
            this.lblTerminated.Text = "Terminated";
            // 
            // btnReinstatePolicy
            // 
            this.btnReinstatePolicy.Location = new System.Drawing.Point(264, 25);
            this.btnReinstatePolicy.Size = new System.Drawing.Size(90, 23);
            this.btnReinstatePolicy.Name = "btnReinstatePolicy";
            this.btnReinstatePolicy.TabIndex = 47;
            this.btnReinstatePolicy.Text = "Reinstate Policy";
            this.btnReinstatePolicy.Click += new System.EventHandler(this.btnReinstatePolicy_Click);
            // 
            // btnDeletePolicy
            // 
            this.btnDeletePolicy.Location = new System.Drawing.Point(362, 25);
            this.btnDeletePolicy.Size = new System.Drawing.Size(90, 23);
            this.btnDeletePolicy.Name = "btnDeletePolicy";
            this.btnDeletePolicy.TabIndex = 48;
            this.btnDeletePolicy.Text = "Delete Policy";
            this.btnDeletePolicy.Click += new System.EventHandler(this.btnDeletePolicy_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(460, 25);
            this.btnEdit.Size = new System.Drawing.Size(90, 23);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.TabIndex = 49;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cboInsurancePolicies
            // 
            this.cboInsurancePolicies.Location = new System.Drawing.Point(558, 25);
            this.cboInsurancePolicies.Size = new System.Drawing.Size(150, 20);
            this.cboInsurancePolicies.Name = "cboInsurancePolicies";
            this.cboInsurancePolicies.TabIndex = 50;
            this.cboInsurancePolicies.EditValueChanged += new System.EventHandler(this.cboInsurancePolicies_EditValueChanged);
            // 
            // grpPolicy
            // 
            this.grpPolicy.Controls.Add(this.lblSecType);
            this.grpPolicy.Controls.Add(this.cboSecondaryIns);
            this.grpPolicy.Controls.Add(this.lblSecondary);
            this.grpPolicy.Controls.Add(this.cboPrimaryIns);
            this.grpPolicy.Controls.Add(this.lblPrimary);
            this.grpPolicy.Controls.Add(this.txtInsEmployeeBirthDate);
            this.grpPolicy.Controls.Add(this.txtInsEmployeeZIP);
            this.grpPolicy.Controls.Add(this.txtInsEmployeePhone);
            this.grpPolicy.Controls.Add(this.txtInsEmployerPhone);
            this.grpPolicy.Controls.Add(this.txtInsEmployerZIP);
            this.grpPolicy.Controls.Add(this.lblPolicyDate);
            this.grpPolicy.Controls.Add(this.cboSecondaryInsType);
            this.grpPolicy.Location = new System.Drawing.Point(8, 325);
            this.grpPolicy.Size = new System.Drawing.Size(926, 79);
            this.grpPolicy.Name = "grpPolicy";
            this.grpPolicy.Text = "Policy";
            // 
            // lblSecType
            // 
            this.lblSecType.Location = new System.Drawing.Point(8, 25);
            this.lblSecType.Size = new System.Drawing.Size(120, 13);
            this.lblSecType.Name = "lblSecType";
            this.lblSecType.TabIndex = 52;
            this.lblSecType.Text = "Sec Type";
            // 
            // cboSecondaryIns
            // 
            this.cboSecondaryIns.Location = new System.Drawing.Point(136, 25);
            this.cboSecondaryIns.Size = new System.Drawing.Size(150, 20);
            this.cboSecondaryIns.Name = "cboSecondaryIns";
            this.cboSecondaryIns.TabIndex = 53;
            // 
            // lblSecondary
            // 
            this.lblSecondary.Location = new System.Drawing.Point(294, 25);
            this.lblSecondary.Size = new System.Drawing.Size(120, 13);
            this.lblSecondary.Name = "lblSecondary";
            this.lblSecondary.TabIndex = 54;
            this.lblSecondary.Text = "Secondary";
            // 
            // cboPrimaryIns
            // 
            this.cboPrimaryIns.Location = new System.Drawing.Point(422, 25);
            this.cboPrimaryIns.Size = new System.Drawing.Size(150, 20);
            this.cboPrimaryIns.Name = "cboPrimaryIns";
            this.cboPrimaryIns.TabIndex = 55;
            // 
            // lblPrimary
            // 
            this.lblPrimary.Location = new System.Drawing.Point(580, 25);
            this.lblPrimary.Size = new System.Drawing.Size(120, 13);
            this.lblPrimary.Name = "lblPrimary";
            this.lblPrimary.TabIndex = 56;
            this.lblPrimary.Text = "Primary";
            // 
            // gcgrdClaimsDescription
            // 
            this.gcgrdClaimsDescription.Caption = "Gcgrd Claims Description";
            this.gcgrdClaimsDescription.FieldName = "gcgrdClaimsDescription";
            this.gcgrdClaimsDescription.Name = "gcgrdClaimsDescription";
            this.gcgrdClaimsDescription.Visible = true;
            this.gcgrdClaimsDescription.VisibleIndex = 0;
            // 
            // txtInsEmployeeBirthDate
            // 
            this.txtInsEmployeeBirthDate.Location = new System.Drawing.Point(708, 25);
            this.txtInsEmployeeBirthDate.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeBirthDate.Name = "txtInsEmployeeBirthDate";
            this.txtInsEmployeeBirthDate.TabIndex = 58;
            // 
            // txtInsEmployeeZIP
            // 
            this.txtInsEmployeeZIP.Location = new System.Drawing.Point(8, 51);
            this.txtInsEmployeeZIP.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeZIP.Name = "txtInsEmployeeZIP";
            this.txtInsEmployeeZIP.TabIndex = 59;
            // 
            // txtInsEmployeePhone
            // 
            this.txtInsEmployeePhone.Location = new System.Drawing.Point(166, 51);
            this.txtInsEmployeePhone.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeePhone.Name = "txtInsEmployeePhone";
            this.txtInsEmployeePhone.TabIndex = 60;
            // 
            // txtInsEmployerPhone
            // 
            this.txtInsEmployerPhone.Location = new System.Drawing.Point(324, 51);
            this.txtInsEmployerPhone.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployerPhone.Name = "txtInsEmployerPhone";
            this.txtInsEmployerPhone.TabIndex = 61;
            // 
            // txtInsEmployerZIP
            // 
            this.txtInsEmployerZIP.Location = new System.Drawing.Point(482, 51);
            this.txtInsEmployerZIP.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployerZIP.Name = "txtInsEmployerZIP";
            this.txtInsEmployerZIP.TabIndex = 62;
            // 
            // lblPolicyDate
            // 
            this.lblPolicyDate.Location = new System.Drawing.Point(640, 51);
            this.lblPolicyDate.Size = new System.Drawing.Size(120, 13);
            this.lblPolicyDate.Name = "lblPolicyDate";
            this.lblPolicyDate.TabIndex = 63;
            this.lblPolicyDate.Text = "Policy Date";
            // 
            // bsController
            // 
            // 
            // bsPatientPolicies
            // 
            // 
            // bsPrimaryPolicies
            // 
            // 
            // bsSecondaryPolicies
            // 
            // 
            // bsSecondaryPolicyTypes
            // 
            // 
            // cboSecondaryInsType
            // 
            this.cboSecondaryInsType.Location = new System.Drawing.Point(768, 51);
            this.cboSecondaryInsType.Size = new System.Drawing.Size(150, 20);
            this.cboSecondaryInsType.Name = "cboSecondaryInsType";
            this.cboSecondaryInsType.TabIndex = 69;
            // 
            // grpClaimDetails
            // 
            this.grpClaimDetails.Controls.Add(this.btnFileClaim);
            this.grpClaimDetails.Controls.Add(this.gridClaim);
            this.grpClaimDetails.Location = new System.Drawing.Point(8, 410);
            this.grpClaimDetails.Size = new System.Drawing.Size(714, 233);
            this.grpClaimDetails.Name = "grpClaimDetails";
            this.grpClaimDetails.Text = "Claim Details";
            // 
            // btnFileClaim
            // 
            this.btnFileClaim.Location = new System.Drawing.Point(8, 25);
            this.btnFileClaim.Size = new System.Drawing.Size(90, 23);
            this.btnFileClaim.Name = "btnFileClaim";
            this.btnFileClaim.TabIndex = 71;
            this.btnFileClaim.Text = "File Claim";
            this.btnFileClaim.Click += new System.EventHandler(this.btnFileClaim_Click);
            // 
            // gridClaim
            // 
            this.gridClaim.MainView = this.gvClaimDetails;
            this.gridClaim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvClaimDetails, this.gvGridClaim});
            this.gridClaim.Location = new System.Drawing.Point(106, 25);
            this.gridClaim.Size = new System.Drawing.Size(600, 200);
            this.gridClaim.Name = "gridClaim";
            this.gridClaim.TabIndex = 72;
            // 
            // gvClaimDetails
            // 
            this.gvClaimDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcClaimDetailsProcCode, this.gcClaimDetailsDesc, this.gcClaimDetailsTooth, this.gcClaimDetailsSurface, this.gcClaimDetailsAmount, this.gcClaimDetailsTxDate, this.gcClaimDetailsRefiles});
            this.gvClaimDetails.GridControl = this.gridClaim;
            this.gvClaimDetails.Name = "gvClaimDetails";
            // 
            // gcClaimDetailsProcCode
            // 
            this.gcClaimDetailsProcCode.Caption = "Claim Details Proc Code";
            this.gcClaimDetailsProcCode.FieldName = "ProcCode";
            this.gcClaimDetailsProcCode.Name = "gcClaimDetailsProcCode";
            this.gcClaimDetailsProcCode.Visible = true;
            this.gcClaimDetailsProcCode.VisibleIndex = 0;
            // 
            // gcClaimDetailsDesc
            // 
            this.gcClaimDetailsDesc.Caption = "Claim Details Desc";
            this.gcClaimDetailsDesc.FieldName = "Desc";
            this.gcClaimDetailsDesc.Name = "gcClaimDetailsDesc";
            this.gcClaimDetailsDesc.Visible = true;
            this.gcClaimDetailsDesc.VisibleIndex = 1;
            // 
            // gcClaimDetailsTooth
            // 
            this.gcClaimDetailsTooth.Caption = "Claim Details Tooth";
            this.gcClaimDetailsTooth.FieldName = "Tooth";
            this.gcClaimDetailsTooth.Name = "gcClaimDetailsTooth";
            this.gcClaimDetailsTooth.Visible = true;
            this.gcClaimDetailsTooth.VisibleIndex = 2;
            // 
            // gcClaimDetailsSurface
            // 
            this.gcClaimDetailsSurface.Caption = "Claim Details Surface";
            this.gcClaimDetailsSurface.FieldName = "Surface";
            this.gcClaimDetailsSurface.Name = "gcClaimDetailsSurface";
            this.gcClaimDetailsSurface.Visible = true;
            this.gcClaimDetailsSurface.VisibleIndex = 3;
            // 
            // gcClaimDetailsAmount
            // 
            this.gcClaimDetailsAmount.Caption = "Claim Details Amount";
            this.gcClaimDetailsAmount.FieldName = "Amount";
            this.gcClaimDetailsAmount.Name = "gcClaimDetailsAmount";
            this.gcClaimDetailsAmount.Visible = true;
            this.gcClaimDetailsAmount.VisibleIndex = 4;
            // 
            // gcClaimDetailsTxDate
            // 
            this.gcClaimDetailsTxDate.Caption = "Claim Details Tx Date";
            this.gcClaimDetailsTxDate.FieldName = "TxDate";
            this.gcClaimDetailsTxDate.Name = "gcClaimDetailsTxDate";
            this.gcClaimDetailsTxDate.Visible = true;
            this.gcClaimDetailsTxDate.VisibleIndex = 5;
            // 
            // gvGridClaim
            // 
            this.gvGridClaim.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcgrdClaimsDescription, this.gcGridClaimDateFiled, this.gcGridClaimDescription, this.gcGridClaimAmount, this.gcGridClaimRefiles, this.gcGridClaimDateOfService, this.gcGridClaimSortRank});
            this.gvGridClaim.GridControl = this.gridClaim;
            this.gvGridClaim.Name = "gvGridClaim";
            this.gvGridClaim.MasterRowGetChildList += this.gvClaims_MasterRowGetChildList;
            this.gvGridClaim.MasterRowGetRelationCount += this.gvClaims_MasterRowGetRelationCount;
            this.gvGridClaim.MasterRowGetRelationName += this.gvClaims_MasterRowGetRelationName;
            this.gvGridClaim.PopupMenuShowing += this.gvGridClaim_PopupMenuShowing;
            // 
            // gcGridClaimDateFiled
            // 
            this.gcGridClaimDateFiled.Caption = "Grid Claim Date Filed";
            this.gcGridClaimDateFiled.FieldName = "DateFiled";
            this.gcGridClaimDateFiled.Name = "gcGridClaimDateFiled";
            this.gcGridClaimDateFiled.Visible = true;
            this.gcGridClaimDateFiled.VisibleIndex = 1;
            // 
            // gcGridClaimDescription
            // 
            this.gcGridClaimDescription.Caption = "Grid Claim Description";
            this.gcGridClaimDescription.FieldName = "Description";
            this.gcGridClaimDescription.Name = "gcGridClaimDescription";
            this.gcGridClaimDescription.Visible = true;
            this.gcGridClaimDescription.VisibleIndex = 2;
            // 
            // gcGridClaimAmount
            // 
            this.gcGridClaimAmount.Caption = "Grid Claim Amount";
            this.gcGridClaimAmount.FieldName = "Amount";
            this.gcGridClaimAmount.Name = "gcGridClaimAmount";
            this.gcGridClaimAmount.Visible = true;
            this.gcGridClaimAmount.VisibleIndex = 3;
            // 
            // gcGridClaimRefiles
            // 
            this.gcGridClaimRefiles.Caption = "Grid Claim Refiles";
            this.gcGridClaimRefiles.FieldName = "Refiles";
            this.gcGridClaimRefiles.Name = "gcGridClaimRefiles";
            this.gcGridClaimRefiles.Visible = true;
            this.gcGridClaimRefiles.VisibleIndex = 4;
            // 
            // gcClaimDetailsRefiles
            // 
            this.gcClaimDetailsRefiles.Caption = "Claim Details Refiles";
            this.gcClaimDetailsRefiles.FieldName = "Refiles";
            this.gcClaimDetailsRefiles.Name = "gcClaimDetailsRefiles";
            this.gcClaimDetailsRefiles.Visible = true;
            this.gcClaimDetailsRefiles.VisibleIndex = 6;
            // 
            // gcGridClaimDateOfService
            // 
            this.gcGridClaimDateOfService.Caption = "Grid Claim Date Of Service";
            this.gcGridClaimDateOfService.FieldName = "DateOfService";
            this.gcGridClaimDateOfService.Name = "gcGridClaimDateOfService";
            this.gcGridClaimDateOfService.Visible = true;
            this.gcGridClaimDateOfService.VisibleIndex = 5;
            // 
            // bsMaritalStatus
            // 
            // 
            // bsRelationship
            // 
            // 
            // bsEmployedStatus
            // 
            // 
            // epPatient
            // 
            this.epPatient.ContainerControl = this;
            this.epPatient.DataSource = this.bsPatient;
            // 
            // epPatientWorkAround
            // 
            // 
            // grpCarrierInformation
            // 
            this.grpCarrierInformation.Controls.Add(this.lblFeeSchedule);
            this.grpCarrierInformation.Controls.Add(this.labelControl3);
            this.grpCarrierInformation.Location = new System.Drawing.Point(8, 649);
            this.grpCarrierInformation.Size = new System.Drawing.Size(264, 46);
            this.grpCarrierInformation.Name = "grpCarrierInformation";
            this.grpCarrierInformation.Text = "Carrier Information";
            // 
            // lblFeeSchedule
            // 
            this.lblFeeSchedule.Location = new System.Drawing.Point(8, 25);
            this.lblFeeSchedule.Size = new System.Drawing.Size(120, 13);
            this.lblFeeSchedule.Name = "lblFeeSchedule";
            this.lblFeeSchedule.TabIndex = 93;
            this.lblFeeSchedule.Text = "Fee Schedule";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(136, 25);
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 94;
            this.labelControl3.Text = "Control3";
            // 
            // grpDeductible
            // 
            this.grpDeductible.Controls.Add(this.labelControl30);
            this.grpDeductible.Controls.Add(this.labelControl29);
            this.grpDeductible.Controls.Add(this.txtDeductibleRemaining);
            this.grpDeductible.Controls.Add(this.txtCoverageRemaining);
            this.grpDeductible.Controls.Add(this.labelControl15);
            this.grpDeductible.Controls.Add(this.chkInsAcceptAssignment);
            this.grpDeductible.Controls.Add(this.txtCarrierPhone);
            this.grpDeductible.Controls.Add(this.txtCarrierName);
            this.grpDeductible.Controls.Add(this.txtCarrierZIP);
            this.grpDeductible.Controls.Add(this.txtCarrierAddress1);
            this.grpDeductible.Location = new System.Drawing.Point(8, 701);
            this.grpDeductible.Size = new System.Drawing.Size(866, 79);
            this.grpDeductible.Name = "grpDeductible";
            this.grpDeductible.Text = "Deductible";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(8, 25);
            this.labelControl30.Size = new System.Drawing.Size(120, 13);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.TabIndex = 96;
            this.labelControl30.Text = "Control30";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(136, 25);
            this.labelControl29.Size = new System.Drawing.Size(120, 13);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.TabIndex = 97;
            this.labelControl29.Text = "Control29";
            // 
            // txtDeductibleRemaining
            // 
            this.txtDeductibleRemaining.Location = new System.Drawing.Point(264, 25);
            this.txtDeductibleRemaining.Size = new System.Drawing.Size(150, 20);
            this.txtDeductibleRemaining.Name = "txtDeductibleRemaining";
            this.txtDeductibleRemaining.TabIndex = 98;
            // 
            // txtCoverageRemaining
            // 
            this.txtCoverageRemaining.Location = new System.Drawing.Point(422, 25);
            this.txtCoverageRemaining.Size = new System.Drawing.Size(150, 20);
            this.txtCoverageRemaining.Name = "txtCoverageRemaining";
            this.txtCoverageRemaining.TabIndex = 99;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(580, 25);
            this.labelControl15.Size = new System.Drawing.Size(120, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.TabIndex = 100;
            this.labelControl15.Text = "Control15";
            // 
            // chkInsAcceptAssignment
            // 
            this.chkInsAcceptAssignment.Location = new System.Drawing.Point(708, 25);
            this.chkInsAcceptAssignment.Size = new System.Drawing.Size(150, 19);
            this.chkInsAcceptAssignment.Name = "chkInsAcceptAssignment";
            this.chkInsAcceptAssignment.TabIndex = 101;
            this.chkInsAcceptAssignment.Properties.Caption = "Ins Accept Assignment";
            // 
            // txtCarrierPhone
            // 
            this.txtCarrierPhone.Location = new System.Drawing.Point(8, 51);
            this.txtCarrierPhone.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierPhone.Name = "txtCarrierPhone";
            this.txtCarrierPhone.TabIndex = 102;
            // 
            // txtCarrierName
            // 
            this.txtCarrierName.Location = new System.Drawing.Point(166, 51);
            this.txtCarrierName.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierName.Name = "txtCarrierName";
            this.txtCarrierName.TabIndex = 103;
            // 
            // txtCarrierZIP
            // 
            this.txtCarrierZIP.Location = new System.Drawing.Point(324, 51);
            this.txtCarrierZIP.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierZIP.Name = "txtCarrierZIP";
            this.txtCarrierZIP.TabIndex = 104;
            // 
            // txtCarrierAddress1
            // 
            this.txtCarrierAddress1.Location = new System.Drawing.Point(482, 51);
            this.txtCarrierAddress1.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierAddress1.Name = "txtCarrierAddress1";
            this.txtCarrierAddress1.TabIndex = 105;
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(8, 786);
            this.groupControl1.Size = new System.Drawing.Size(200, 40);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Group Control1";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.txtCoverageNotes);
            this.groupControl4.Location = new System.Drawing.Point(216, 786);
            this.groupControl4.Size = new System.Drawing.Size(316, 93);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "Group Control4";
            // 
            // txtCoverageNotes
            // 
            this.txtCoverageNotes.Location = new System.Drawing.Point(8, 25);
            this.txtCoverageNotes.Size = new System.Drawing.Size(300, 60);
            this.txtCoverageNotes.Name = "txtCoverageNotes";
            this.txtCoverageNotes.TabIndex = 108;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl23);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Controls.Add(this.txtYearlyDeductible);
            this.groupControl3.Controls.Add(this.txtMaxOrthoPay);
            this.groupControl3.Controls.Add(this.txtMaxPay);
            this.groupControl3.Controls.Add(this.btnBenefits);
            this.groupControl3.Controls.Add(this.btnInsCoverage);
            this.groupControl3.Location = new System.Drawing.Point(8, 885);
            this.groupControl3.Size = new System.Drawing.Size(964, 85);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Group Control3";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 25);
            this.labelControl23.Size = new System.Drawing.Size(120, 13);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.TabIndex = 110;
            this.labelControl23.Text = "Control23";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(136, 25);
            this.labelControl21.Size = new System.Drawing.Size(120, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.TabIndex = 111;
            this.labelControl21.Text = "Control21";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(264, 25);
            this.labelControl22.Size = new System.Drawing.Size(120, 13);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.TabIndex = 112;
            this.labelControl22.Text = "Control22";
            // 
            // txtYearlyDeductible
            // 
            this.txtYearlyDeductible.Location = new System.Drawing.Point(392, 25);
            this.txtYearlyDeductible.Size = new System.Drawing.Size(150, 20);
            this.txtYearlyDeductible.Name = "txtYearlyDeductible";
            this.txtYearlyDeductible.TabIndex = 113;
            // 
            // txtMaxOrthoPay
            // 
            this.txtMaxOrthoPay.Location = new System.Drawing.Point(550, 25);
            this.txtMaxOrthoPay.Size = new System.Drawing.Size(150, 20);
            this.txtMaxOrthoPay.Name = "txtMaxOrthoPay";
            this.txtMaxOrthoPay.TabIndex = 114;
            // 
            // txtMaxPay
            // 
            this.txtMaxPay.Location = new System.Drawing.Point(708, 25);
            this.txtMaxPay.Size = new System.Drawing.Size(150, 20);
            this.txtMaxPay.Name = "txtMaxPay";
            this.txtMaxPay.TabIndex = 115;
            // 
            // btnBenefits
            // 
            this.btnBenefits.Location = new System.Drawing.Point(866, 25);
            this.btnBenefits.Size = new System.Drawing.Size(90, 23);
            this.btnBenefits.Name = "btnBenefits";
            this.btnBenefits.TabIndex = 116;
            this.btnBenefits.Text = "Benefits";
            this.btnBenefits.Click += new System.EventHandler(this.btnBenefits_Click);
            // 
            // btnInsCoverage
            // 
            this.btnInsCoverage.Location = new System.Drawing.Point(8, 54);
            this.btnInsCoverage.Size = new System.Drawing.Size(90, 23);
            this.btnInsCoverage.Name = "btnInsCoverage";
            this.btnInsCoverage.TabIndex = 117;
            this.btnInsCoverage.Text = "Ins Coverage";
            this.btnInsCoverage.Click += new System.EventHandler(this.btnInsCoverage_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblMoreCoverage);
            this.groupControl2.Controls.Add(this.txtPreventive);
            this.groupControl2.Controls.Add(this.txtBasic);
            this.groupControl2.Controls.Add(this.lblPer4);
            this.groupControl2.Controls.Add(this.txtOrtho);
            this.groupControl2.Controls.Add(this.txtMajor);
            this.groupControl2.Controls.Add(this.lblPer1);
            this.groupControl2.Controls.Add(this.lblPer2);
            this.groupControl2.Controls.Add(this.lblPer3);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.txtCarrierAddress2);
            this.groupControl2.Controls.Add(this.labelControl35);
            this.groupControl2.Controls.Add(this.txtCarrierCity);
            this.groupControl2.Controls.Add(this.labelControl34);
            this.groupControl2.Controls.Add(this.txtCarrierState);
            this.groupControl2.Controls.Add(this.labelControl33);
            this.groupControl2.Controls.Add(this.txtCarrierPhoneExt);
            this.groupControl2.Controls.Add(this.labelControl32);
            this.groupControl2.Controls.Add(this.labelControl31);
            this.groupControl2.Controls.Add(this.cboGroup);
            this.groupControl2.Controls.Add(this.btnNewGroup);
            this.groupControl2.Controls.Add(this.lblMediMessage);
            this.groupControl2.Controls.Add(this.lblAutoPay);
            this.groupControl2.Controls.Add(this.lblSpecialSoftware);
            this.groupControl2.Controls.Add(this.lblPerVisit);
            this.groupControl2.Location = new System.Drawing.Point(8, 976);
            this.groupControl2.Size = new System.Drawing.Size(934, 146);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Group Control2";
            // 
            // lblMoreCoverage
            // 
            this.lblMoreCoverage.Location = new System.Drawing.Point(8, 25);
            this.lblMoreCoverage.Size = new System.Drawing.Size(120, 13);
            this.lblMoreCoverage.Name = "lblMoreCoverage";
            this.lblMoreCoverage.TabIndex = 119;
            this.lblMoreCoverage.Text = "More Coverage";
            // 
            // txtPreventive
            // 
            this.txtPreventive.Location = new System.Drawing.Point(136, 25);
            this.txtPreventive.Size = new System.Drawing.Size(150, 20);
            this.txtPreventive.Name = "txtPreventive";
            this.txtPreventive.TabIndex = 120;
            // 
            // txtBasic
            // 
            this.txtBasic.Location = new System.Drawing.Point(294, 25);
            this.txtBasic.Size = new System.Drawing.Size(150, 20);
            this.txtBasic.Name = "txtBasic";
            this.txtBasic.TabIndex = 121;
            // 
            // lblPer4
            // 
            this.lblPer4.Location = new System.Drawing.Point(452, 25);
            this.lblPer4.Size = new System.Drawing.Size(120, 13);
            this.lblPer4.Name = "lblPer4";
            this.lblPer4.TabIndex = 122;
            this.lblPer4.Text = "Per4";
            // 
            // txtOrtho
            // 
            this.txtOrtho.Location = new System.Drawing.Point(580, 25);
            this.txtOrtho.Size = new System.Drawing.Size(150, 20);
            this.txtOrtho.Name = "txtOrtho";
            this.txtOrtho.TabIndex = 123;
            // 
            // txtMajor
            // 
            this.txtMajor.Location = new System.Drawing.Point(738, 25);
            this.txtMajor.Size = new System.Drawing.Size(150, 20);
            this.txtMajor.Name = "txtMajor";
            this.txtMajor.TabIndex = 124;
            // 
            // lblPer1
            // 
            this.lblPer1.Location = new System.Drawing.Point(8, 51);
            this.lblPer1.Size = new System.Drawing.Size(120, 13);
            this.lblPer1.Name = "lblPer1";
            this.lblPer1.TabIndex = 125;
            this.lblPer1.Text = "Per1";
            // 
            // lblPer2
            // 
            this.lblPer2.Location = new System.Drawing.Point(136, 51);
            this.lblPer2.Size = new System.Drawing.Size(120, 13);
            this.lblPer2.Name = "lblPer2";
            this.lblPer2.TabIndex = 126;
            this.lblPer2.Text = "Per2";
            // 
            // lblPer3
            // 
            this.lblPer3.Location = new System.Drawing.Point(264, 51);
            this.lblPer3.Size = new System.Drawing.Size(120, 13);
            this.lblPer3.Name = "lblPer3";
            this.lblPer3.TabIndex = 127;
            this.lblPer3.Text = "Per3";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(392, 51);
            this.labelControl20.Size = new System.Drawing.Size(120, 13);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.TabIndex = 128;
            this.labelControl20.Text = "Control20";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(520, 51);
            this.labelControl19.Size = new System.Drawing.Size(120, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.TabIndex = 129;
            this.labelControl19.Text = "Control19";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(648, 51);
            this.labelControl18.Size = new System.Drawing.Size(120, 13);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.TabIndex = 130;
            this.labelControl18.Text = "Control18";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(776, 51);
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.TabIndex = 131;
            this.labelControl17.Text = "Control17";
            // 
            // txtCarrierAddress2
            // 
            this.txtCarrierAddress2.Location = new System.Drawing.Point(8, 70);
            this.txtCarrierAddress2.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierAddress2.Name = "txtCarrierAddress2";
            this.txtCarrierAddress2.TabIndex = 132;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(166, 70);
            this.labelControl35.Size = new System.Drawing.Size(120, 13);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.TabIndex = 133;
            this.labelControl35.Text = "Control35";
            // 
            // txtCarrierCity
            // 
            this.txtCarrierCity.Location = new System.Drawing.Point(294, 70);
            this.txtCarrierCity.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierCity.Name = "txtCarrierCity";
            this.txtCarrierCity.TabIndex = 134;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(452, 70);
            this.labelControl34.Size = new System.Drawing.Size(120, 13);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.TabIndex = 135;
            this.labelControl34.Text = "Control34";
            // 
            // txtCarrierState
            // 
            this.txtCarrierState.Location = new System.Drawing.Point(580, 70);
            this.txtCarrierState.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierState.Name = "txtCarrierState";
            this.txtCarrierState.TabIndex = 136;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(738, 70);
            this.labelControl33.Size = new System.Drawing.Size(120, 13);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.TabIndex = 137;
            this.labelControl33.Text = "Control33";
            // 
            // txtCarrierPhoneExt
            // 
            this.txtCarrierPhoneExt.Location = new System.Drawing.Point(8, 96);
            this.txtCarrierPhoneExt.Size = new System.Drawing.Size(150, 20);
            this.txtCarrierPhoneExt.Name = "txtCarrierPhoneExt";
            this.txtCarrierPhoneExt.TabIndex = 138;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(166, 96);
            this.labelControl32.Size = new System.Drawing.Size(120, 13);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.TabIndex = 139;
            this.labelControl32.Text = "Control32";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(294, 96);
            this.labelControl31.Size = new System.Drawing.Size(120, 13);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.TabIndex = 140;
            this.labelControl31.Text = "Control31";
            // 
            // cboGroup
            // 
            this.cboGroup.Location = new System.Drawing.Point(422, 96);
            this.cboGroup.Size = new System.Drawing.Size(150, 20);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.TabIndex = 141;
            this.cboGroup.EditValueChanged += new System.EventHandler(this.cboGroup_EditValueChanged);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Location = new System.Drawing.Point(580, 96);
            this.btnNewGroup.Size = new System.Drawing.Size(90, 23);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.TabIndex = 142;
            this.btnNewGroup.Text = "New Group";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // lblMediMessage
            // 
            this.lblMediMessage.Location = new System.Drawing.Point(678, 96);
            this.lblMediMessage.Size = new System.Drawing.Size(120, 13);
            this.lblMediMessage.Name = "lblMediMessage";
            this.lblMediMessage.TabIndex = 143;
            this.lblMediMessage.Text = "Medi Message";
            // 
            // lblAutoPay
            // 
            this.lblAutoPay.Location = new System.Drawing.Point(806, 96);
            this.lblAutoPay.Size = new System.Drawing.Size(120, 13);
            this.lblAutoPay.Name = "lblAutoPay";
            this.lblAutoPay.TabIndex = 144;
            this.lblAutoPay.Text = "Auto Pay";
            // 
            // lblSpecialSoftware
            // 
            this.lblSpecialSoftware.Location = new System.Drawing.Point(8, 125);
            this.lblSpecialSoftware.Size = new System.Drawing.Size(120, 13);
            this.lblSpecialSoftware.Name = "lblSpecialSoftware";
            this.lblSpecialSoftware.TabIndex = 145;
            this.lblSpecialSoftware.Text = "Special Software";
            // 
            // lblPerVisit
            // 
            this.lblPerVisit.Location = new System.Drawing.Point(136, 125);
            this.lblPerVisit.Size = new System.Drawing.Size(120, 13);
            this.lblPerVisit.Name = "lblPerVisit";
            this.lblPerVisit.TabIndex = 146;
            this.lblPerVisit.Text = "Per Visit";
            // 
            // epCoverage
            // 
            this.epCoverage.ContainerControl = this;
            this.epCoverage.DataSource = this.bsCoverage;
            // 
            // gcGridClaimSortRank
            // 
            this.gcGridClaimSortRank.Caption = "Grid Claim Sort Rank";
            this.gcGridClaimSortRank.FieldName = "SortRank";
            this.gcGridClaimSortRank.Name = "gcGridClaimSortRank";
            this.gcGridClaimSortRank.Visible = true;
            this.gcGridClaimSortRank.VisibleIndex = 6;
            // 
            // xscInformation
            // 
            this.xscInformation.Controls.Add(this.lblIsCapOrDiscPlan);
            this.xscInformation.Controls.Add(this.btnNewPolicyPlus);
            this.xscInformation.Controls.Add(this.lblPendingInsurance);
            this.xscInformation.Controls.Add(this.btnPrintBlankForm);
            this.xscInformation.Location = new System.Drawing.Point(8, 1128);
            this.xscInformation.Size = new System.Drawing.Size(480, 40);
            this.xscInformation.Name = "xscInformation";
            // 
            // bsEmployers
            // 
            // 
            // lblIsCapOrDiscPlan
            // 
            this.lblIsCapOrDiscPlan.Location = new System.Drawing.Point(8, 8);
            this.lblIsCapOrDiscPlan.Size = new System.Drawing.Size(120, 13);
            this.lblIsCapOrDiscPlan.Name = "lblIsCapOrDiscPlan";
            this.lblIsCapOrDiscPlan.TabIndex = 151;
            this.lblIsCapOrDiscPlan.Text = "Is Cap Or Disc Plan";
            // 
            // btnNewPolicyPlus
            // 
            this.btnNewPolicyPlus.Location = new System.Drawing.Point(136, 8);
            this.btnNewPolicyPlus.Size = new System.Drawing.Size(110, 23);
            this.btnNewPolicyPlus.Name = "btnNewPolicyPlus";
            this.btnNewPolicyPlus.TabIndex = 152;
            this.btnNewPolicyPlus.Text = "New Policy Plus";
            this.btnNewPolicyPlus.DropDownControl = this.pupNewPolicy;
            this.btnNewPolicyPlus.Click += new System.EventHandler(this.btnNewPolicy_Click);
            // 
            // lblPendingInsurance
            // 
            this.lblPendingInsurance.Location = new System.Drawing.Point(254, 8);
            this.lblPendingInsurance.Size = new System.Drawing.Size(120, 13);
            this.lblPendingInsurance.Name = "lblPendingInsurance";
            this.lblPendingInsurance.TabIndex = 153;
            this.lblPendingInsurance.Text = "Pending Insurance";
            // 
            // pupNewPolicy
            // 
            this.pupNewPolicy.Manager = this.bmNewPolicy;
            this.pupNewPolicy.Name = "pupNewPolicy";
            // 
            // bmNewPolicy
            // 
            this.bmNewPolicy.DockControls.Add(this.barDockControlTop);
            this.bmNewPolicy.DockControls.Add(this.barDockControlBottom);
            this.bmNewPolicy.DockControls.Add(this.barDockControlLeft);
            this.bmNewPolicy.DockControls.Add(this.barDockControlRight);
            this.bmNewPolicy.Form = this;
            this.bmNewPolicy.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.bmNewPolicy;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.bmNewPolicy;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.bmNewPolicy;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.bmNewPolicy;
            // 
            // btnPrintBlankForm
            // 
            this.btnPrintBlankForm.Location = new System.Drawing.Point(382, 8);
            this.btnPrintBlankForm.Size = new System.Drawing.Size(90, 23);
            this.btnPrintBlankForm.Name = "btnPrintBlankForm";
            this.btnPrintBlankForm.TabIndex = 160;
            this.btnPrintBlankForm.Text = "Print Blank Form";
            this.btnPrintBlankForm.Click += new System.EventHandler(this.btnPrintBlankForm_Click);
            // 
            // frmInsurance
            // 
            this.ClientSize = new System.Drawing.Size(1004, 740);
            this.Controls.Add(this.xtcInsurance);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "frmInsurance";
            this.Text = "Frm Insurance";
            this.Load += new System.EventHandler(this.frmInsurance_Load);
            this.xscInformation.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.grpDeductible.ResumeLayout(false);
            this.grpCarrierInformation.ResumeLayout(false);
            this.grpClaimDetails.ResumeLayout(false);
            this.grpPolicy.ResumeLayout(false);
            this.grpPolicies.ResumeLayout(false);
            this.grpEmployerInformation.ResumeLayout(false);
            this.grpSubscriberInformation.ResumeLayout(false);
            this.tabSubscriberEmployeeInfo.ResumeLayout(false);
            this.tabClaimDetails.ResumeLayout(false);
            this.xtcInsurance.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
