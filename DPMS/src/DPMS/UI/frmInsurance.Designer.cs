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
            // grpPolicies
            // 
            this.grpPolicies.Controls.Add(this.cboInsurancePolicies);
            this.grpPolicies.Controls.Add(this.btnNewPolicyPlus);
            this.grpPolicies.Controls.Add(this.lblPendingInsurance);
            this.grpPolicies.Controls.Add(this.btnEdit);
            this.grpPolicies.Controls.Add(this.btnDeletePolicy);
            this.grpPolicies.Controls.Add(this.btnReinstatePolicy);
            this.grpPolicies.Controls.Add(this.lblTerminated);
            this.grpPolicies.Controls.Add(this.lblPolicyDate);
            this.grpPolicies.Controls.Add(this.lblTerminationReason);
            this.grpPolicies.Location = new System.Drawing.Point(8, 4);
            this.grpPolicies.Name = "grpPolicies";
            this.grpPolicies.Size = new System.Drawing.Size(560, 112);
            this.grpPolicies.TabIndex = 0;
            this.grpPolicies.Text = "Policies";
            // 
            // cboInsurancePolicies
            // 
            this.cboInsurancePolicies.Location = new System.Drawing.Point(8, 28);
            this.cboInsurancePolicies.Name = "cboInsurancePolicies";
            this.cboInsurancePolicies.Size = new System.Drawing.Size(330, 20);
            this.cboInsurancePolicies.TabIndex = 1;
            this.cboInsurancePolicies.Properties.DataSource = this.bsPatientPolicies;
            this.cboInsurancePolicies.Properties.DisplayMember = "CustomDisplayMember";
            this.cboInsurancePolicies.Properties.ValueMember = "";
            this.cboInsurancePolicies.Properties.ShowHeader = false;
            this.cboInsurancePolicies.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomDisplayMember", "")});
            this.cboInsurancePolicies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "Policy", true));
            this.cboInsurancePolicies.Properties.NullText = "(no policy)";
            this.cboInsurancePolicies.EditValueChanged += new System.EventHandler(this.cboInsurancePolicies_EditValueChanged);
            // 
            // btnNewPolicyPlus
            // 
            this.btnNewPolicyPlus.Location = new System.Drawing.Point(344, 26);
            this.btnNewPolicyPlus.Name = "btnNewPolicyPlus";
            this.btnNewPolicyPlus.Size = new System.Drawing.Size(100, 23);
            this.btnNewPolicyPlus.TabIndex = 2;
            this.btnNewPolicyPlus.Text = "New Policy";
            this.btnNewPolicyPlus.DropDownControl = this.pupNewPolicy;
            this.btnNewPolicyPlus.ActAsDropDown = false;
            this.btnNewPolicyPlus.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.btnNewPolicyPlus.Click += new System.EventHandler(this.btnNewPolicy_Click);
            // 
            // lblPendingInsurance
            // 
            this.lblPendingInsurance.Location = new System.Drawing.Point(450, 31);
            this.lblPendingInsurance.Name = "lblPendingInsurance";
            this.lblPendingInsurance.Size = new System.Drawing.Size(105, 13);
            this.lblPendingInsurance.TabIndex = 3;
            this.lblPendingInsurance.Text = "Policies waiting online";
            this.lblPendingInsurance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPendingInsurance.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblPendingInsurance.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(8, 56);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit Policy";
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDeletePolicy
            // 
            this.btnDeletePolicy.Location = new System.Drawing.Point(104, 56);
            this.btnDeletePolicy.Name = "btnDeletePolicy";
            this.btnDeletePolicy.Size = new System.Drawing.Size(100, 23);
            this.btnDeletePolicy.TabIndex = 5;
            this.btnDeletePolicy.Text = "Delete Policy";
            this.btnDeletePolicy.Visible = false;
            this.btnDeletePolicy.Click += new System.EventHandler(this.btnDeletePolicy_Click);
            // 
            // btnReinstatePolicy
            // 
            this.btnReinstatePolicy.Location = new System.Drawing.Point(210, 56);
            this.btnReinstatePolicy.Name = "btnReinstatePolicy";
            this.btnReinstatePolicy.Size = new System.Drawing.Size(110, 23);
            this.btnReinstatePolicy.TabIndex = 6;
            this.btnReinstatePolicy.Text = "Reinstate Policy";
            this.btnReinstatePolicy.Visible = false;
            this.btnReinstatePolicy.Click += new System.EventHandler(this.btnReinstatePolicy_Click);
            // 
            // lblTerminated
            // 
            this.lblTerminated.Location = new System.Drawing.Point(8, 88);
            this.lblTerminated.Name = "lblTerminated";
            this.lblTerminated.Size = new System.Drawing.Size(90, 13);
            this.lblTerminated.TabIndex = 7;
            this.lblTerminated.Text = "";
            this.lblTerminated.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTerminated.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsController, "PolicyStatusMessage", true));
            this.lblTerminated.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", this.bsController, "PolicyStatusColor", true));
            // 
            // lblPolicyDate
            // 
            this.lblPolicyDate.Location = new System.Drawing.Point(104, 88);
            this.lblPolicyDate.Name = "lblPolicyDate";
            this.lblPolicyDate.Size = new System.Drawing.Size(90, 13);
            this.lblPolicyDate.TabIndex = 8;
            this.lblPolicyDate.Text = "";
            this.lblPolicyDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPolicyDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsController, "PolicyModificationDate", true));
            // 
            // lblTerminationReason
            // 
            this.lblTerminationReason.Location = new System.Drawing.Point(200, 88);
            this.lblTerminationReason.Name = "lblTerminationReason";
            this.lblTerminationReason.Size = new System.Drawing.Size(350, 13);
            this.lblTerminationReason.TabIndex = 9;
            this.lblTerminationReason.Text = "";
            this.lblTerminationReason.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTerminationReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsController, "PolicyTerminationMessage", true));
            // 
            // grpPolicy
            // 
            this.grpPolicy.Controls.Add(this.lblPrimary);
            this.grpPolicy.Controls.Add(this.cboPrimaryIns);
            this.grpPolicy.Controls.Add(this.lblSecondary);
            this.grpPolicy.Controls.Add(this.cboSecondaryIns);
            this.grpPolicy.Controls.Add(this.lblSecType);
            this.grpPolicy.Controls.Add(this.cboSecondaryInsType);
            this.grpPolicy.Location = new System.Drawing.Point(574, 4);
            this.grpPolicy.Name = "grpPolicy";
            this.grpPolicy.Size = new System.Drawing.Size(418, 112);
            this.grpPolicy.TabIndex = 10;
            this.grpPolicy.Text = "Primary / Secondary";
            // 
            // lblPrimary
            // 
            this.lblPrimary.Location = new System.Drawing.Point(8, 31);
            this.lblPrimary.Name = "lblPrimary";
            this.lblPrimary.Size = new System.Drawing.Size(60, 13);
            this.lblPrimary.TabIndex = 11;
            this.lblPrimary.Text = "Primary";
            // 
            // cboPrimaryIns
            // 
            this.cboPrimaryIns.Location = new System.Drawing.Point(100, 28);
            this.cboPrimaryIns.Name = "cboPrimaryIns";
            this.cboPrimaryIns.Size = new System.Drawing.Size(310, 20);
            this.cboPrimaryIns.TabIndex = 12;
            this.cboPrimaryIns.Properties.DataSource = this.bsPrimaryPolicies;
            this.cboPrimaryIns.Properties.DisplayMember = "CustomDisplayMember";
            this.cboPrimaryIns.Properties.ValueMember = "PolicyID";
            this.cboPrimaryIns.Properties.ShowHeader = false;
            this.cboPrimaryIns.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomDisplayMember", "")});
            this.cboPrimaryIns.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsPrimaryInsPolID", true));
            // 
            // lblSecondary
            // 
            this.lblSecondary.Location = new System.Drawing.Point(8, 57);
            this.lblSecondary.Name = "lblSecondary";
            this.lblSecondary.Size = new System.Drawing.Size(60, 13);
            this.lblSecondary.TabIndex = 13;
            this.lblSecondary.Text = "Secondary";
            // 
            // cboSecondaryIns
            // 
            this.cboSecondaryIns.Location = new System.Drawing.Point(100, 54);
            this.cboSecondaryIns.Name = "cboSecondaryIns";
            this.cboSecondaryIns.Size = new System.Drawing.Size(310, 20);
            this.cboSecondaryIns.TabIndex = 14;
            this.cboSecondaryIns.Properties.DataSource = this.bsSecondaryPolicies;
            this.cboSecondaryIns.Properties.DisplayMember = "CustomDisplayMember";
            this.cboSecondaryIns.Properties.ValueMember = "PolicyID";
            this.cboSecondaryIns.Properties.ShowHeader = false;
            this.cboSecondaryIns.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomDisplayMember", "")});
            this.cboSecondaryIns.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsSecondaryInsPolID", true));
            // 
            // lblSecType
            // 
            this.lblSecType.Location = new System.Drawing.Point(8, 83);
            this.lblSecType.Name = "lblSecType";
            this.lblSecType.Size = new System.Drawing.Size(60, 13);
            this.lblSecType.TabIndex = 15;
            this.lblSecType.Text = "Secondary Type";
            // 
            // cboSecondaryInsType
            // 
            this.cboSecondaryInsType.Location = new System.Drawing.Point(100, 80);
            this.cboSecondaryInsType.Name = "cboSecondaryInsType";
            this.cboSecondaryInsType.Size = new System.Drawing.Size(310, 20);
            this.cboSecondaryInsType.TabIndex = 16;
            this.cboSecondaryInsType.Properties.DataSource = this.bsSecondaryPolicyTypes;
            this.cboSecondaryInsType.Properties.DisplayMember = "Value";
            this.cboSecondaryInsType.Properties.ValueMember = "Key";
            this.cboSecondaryInsType.Properties.ShowHeader = false;
            this.cboSecondaryInsType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "")});
            this.cboSecondaryInsType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPatient, "PatsSecondaryPolType", true));
            this.cboSecondaryInsType.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close));
            this.cboSecondaryInsType.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboSecondaryInsType_Properties_ButtonPressed);
            // 
            // xtcInsurance
            // 
            this.xtcInsurance.Location = new System.Drawing.Point(0, 122);
            this.xtcInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcInsurance.Name = "xtcInsurance";
            this.xtcInsurance.SelectedTabPage = this.tabClaimDetails;
            this.xtcInsurance.Size = new System.Drawing.Size(1000, 463);
            this.xtcInsurance.TabIndex = 17;
            this.xtcInsurance.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tabClaimDetails, this.tabSubscriberEmployeeInfo});
            this.xtcInsurance.SelectedPageChanged += this.xtcInsurance_SelectedPageChanged;
            // 
            // tabClaimDetails
            // 
            this.tabClaimDetails.Controls.Add(this.grpClaimDetails);
            this.tabClaimDetails.Name = "tabClaimDetails";
            this.tabClaimDetails.Text = "Claims";
            // 
            // tabSubscriberEmployeeInfo
            // 
            this.tabSubscriberEmployeeInfo.Controls.Add(this.xscInformation);
            this.tabSubscriberEmployeeInfo.Name = "tabSubscriberEmployeeInfo";
            this.tabSubscriberEmployeeInfo.Text = "Subscriber, Employer, Carrier and Coverage";
            // 
            // grpClaimDetails
            // 
            this.grpClaimDetails.Controls.Add(this.btnFileClaim);
            this.grpClaimDetails.Controls.Add(this.btnPrintBlankForm);
            this.grpClaimDetails.Controls.Add(this.gridClaim);
            this.grpClaimDetails.Location = new System.Drawing.Point(0, 0);
            this.grpClaimDetails.Name = "grpClaimDetails";
            this.grpClaimDetails.Size = new System.Drawing.Size(994, 450);
            this.grpClaimDetails.TabIndex = 18;
            this.grpClaimDetails.Text = "Claims filed on this policy";
            this.grpClaimDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // btnFileClaim
            // 
            this.btnFileClaim.Location = new System.Drawing.Point(8, 26);
            this.btnFileClaim.Name = "btnFileClaim";
            this.btnFileClaim.Size = new System.Drawing.Size(100, 23);
            this.btnFileClaim.TabIndex = 19;
            this.btnFileClaim.Text = "File Claim";
            this.btnFileClaim.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsController, "PolicyCanBeFiled", true));
            this.btnFileClaim.Click += new System.EventHandler(this.btnFileClaim_Click);
            // 
            // btnPrintBlankForm
            // 
            this.btnPrintBlankForm.Location = new System.Drawing.Point(114, 26);
            this.btnPrintBlankForm.Name = "btnPrintBlankForm";
            this.btnPrintBlankForm.Size = new System.Drawing.Size(120, 23);
            this.btnPrintBlankForm.TabIndex = 20;
            this.btnPrintBlankForm.Text = "Print Blank Form";
            this.btnPrintBlankForm.Click += new System.EventHandler(this.btnPrintBlankForm_Click);
            // 
            // gridClaim
            // 
            this.gridClaim.Location = new System.Drawing.Point(8, 56);
            this.gridClaim.Name = "gridClaim";
            this.gridClaim.Size = new System.Drawing.Size(978, 386);
            this.gridClaim.TabIndex = 21;
            this.gridClaim.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridClaim.DataSource = this.bsController;
            this.gridClaim.MainView = this.gvGridClaim;
            this.gridClaim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvGridClaim, this.gvClaimDetails});
            // 
            // gvGridClaim
            // 
            this.gvGridClaim.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcGridClaimDateFiled, this.gcGridClaimDescription, this.gcGridClaimAmount, this.gcGridClaimRefiles, this.gcGridClaimSortRank});
            this.gvGridClaim.GridControl = this.gridClaim;
            this.gvGridClaim.Name = "gvGridClaim";
            this.gvGridClaim.OptionsBehavior.Editable = false;
            this.gvGridClaim.MasterRowGetChildList += this.gvClaims_MasterRowGetChildList;
            this.gvGridClaim.MasterRowGetRelationCount += this.gvClaims_MasterRowGetRelationCount;
            this.gvGridClaim.MasterRowGetRelationName += this.gvClaims_MasterRowGetRelationName;
            this.gvGridClaim.PopupMenuShowing += this.gvGridClaim_PopupMenuShowing;
            // 
            // gcGridClaimDateFiled
            // 
            this.gcGridClaimDateFiled.Caption = "Date Filed";
            this.gcGridClaimDateFiled.FieldName = "FilingDate";
            this.gcGridClaimDateFiled.Name = "gcGridClaimDateFiled";
            this.gcGridClaimDateFiled.Visible = true;
            this.gcGridClaimDateFiled.VisibleIndex = 0;
            // 
            // gcGridClaimDescription
            // 
            this.gcGridClaimDescription.Caption = "Procedures";
            this.gcGridClaimDescription.FieldName = "Proc";
            this.gcGridClaimDescription.Name = "gcGridClaimDescription";
            this.gcGridClaimDescription.Visible = true;
            this.gcGridClaimDescription.VisibleIndex = 1;
            // 
            // gcGridClaimAmount
            // 
            this.gcGridClaimAmount.Caption = "Amount";
            this.gcGridClaimAmount.FieldName = "Amount";
            this.gcGridClaimAmount.Name = "gcGridClaimAmount";
            this.gcGridClaimAmount.Visible = true;
            this.gcGridClaimAmount.VisibleIndex = 2;
            this.gcGridClaimAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGridClaimAmount.DisplayFormat.FormatString = "c2";
            // 
            // gcGridClaimRefiles
            // 
            this.gcGridClaimRefiles.Caption = "Refiles";
            this.gcGridClaimRefiles.FieldName = "Refiles";
            this.gcGridClaimRefiles.Name = "gcGridClaimRefiles";
            this.gcGridClaimRefiles.Visible = true;
            this.gcGridClaimRefiles.VisibleIndex = 3;
            // 
            // gcGridClaimSortRank
            // 
            this.gcGridClaimSortRank.Caption = "Sort Rank";
            this.gcGridClaimSortRank.FieldName = "SortRank";
            this.gcGridClaimSortRank.Name = "gcGridClaimSortRank";
            this.gcGridClaimSortRank.Visible = false;
            this.gcGridClaimSortRank.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // 
            // gvClaimDetails
            // 
            this.gvClaimDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gcClaimDetailsProcCode, this.gcClaimDetailsDesc, this.gcClaimDetailsTooth, this.gcClaimDetailsSurface, this.gcClaimDetailsAmount, this.gcClaimDetailsTxDate});
            this.gvClaimDetails.GridControl = this.gridClaim;
            this.gvClaimDetails.Name = "gvClaimDetails";
            this.gvClaimDetails.OptionsBehavior.Editable = false;
            // 
            // gcClaimDetailsProcCode
            // 
            this.gcClaimDetailsProcCode.Caption = "Code";
            this.gcClaimDetailsProcCode.FieldName = "ProcCode";
            this.gcClaimDetailsProcCode.Name = "gcClaimDetailsProcCode";
            this.gcClaimDetailsProcCode.Visible = true;
            this.gcClaimDetailsProcCode.VisibleIndex = 0;
            // 
            // gcClaimDetailsDesc
            // 
            this.gcClaimDetailsDesc.Caption = "Description";
            this.gcClaimDetailsDesc.FieldName = "Desc";
            this.gcClaimDetailsDesc.Name = "gcClaimDetailsDesc";
            this.gcClaimDetailsDesc.Visible = true;
            this.gcClaimDetailsDesc.VisibleIndex = 1;
            // 
            // gcClaimDetailsTooth
            // 
            this.gcClaimDetailsTooth.Caption = "Tooth";
            this.gcClaimDetailsTooth.FieldName = "Tooth";
            this.gcClaimDetailsTooth.Name = "gcClaimDetailsTooth";
            this.gcClaimDetailsTooth.Visible = true;
            this.gcClaimDetailsTooth.VisibleIndex = 2;
            // 
            // gcClaimDetailsSurface
            // 
            this.gcClaimDetailsSurface.Caption = "Surface";
            this.gcClaimDetailsSurface.FieldName = "Surface";
            this.gcClaimDetailsSurface.Name = "gcClaimDetailsSurface";
            this.gcClaimDetailsSurface.Visible = true;
            this.gcClaimDetailsSurface.VisibleIndex = 3;
            // 
            // gcClaimDetailsAmount
            // 
            this.gcClaimDetailsAmount.Caption = "Amount";
            this.gcClaimDetailsAmount.FieldName = "Amount";
            this.gcClaimDetailsAmount.Name = "gcClaimDetailsAmount";
            this.gcClaimDetailsAmount.Visible = true;
            this.gcClaimDetailsAmount.VisibleIndex = 4;
            // 
            // gcClaimDetailsTxDate
            // 
            this.gcClaimDetailsTxDate.Caption = "Treatment Date";
            this.gcClaimDetailsTxDate.FieldName = "TxDate";
            this.gcClaimDetailsTxDate.Name = "gcClaimDetailsTxDate";
            this.gcClaimDetailsTxDate.Visible = true;
            this.gcClaimDetailsTxDate.VisibleIndex = 5;
            // 
            // xscInformation
            // 
            this.xscInformation.Controls.Add(this.grpSubscriberInformation);
            this.xscInformation.Controls.Add(this.groupControl1);
            this.xscInformation.Controls.Add(this.grpEmployerInformation);
            this.xscInformation.Controls.Add(this.grpCarrierInformation);
            this.xscInformation.Controls.Add(this.grpDeductible);
            this.xscInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xscInformation.Name = "xscInformation";
            this.xscInformation.TabIndex = 22;
            // 
            // grpSubscriberInformation
            // 
            this.grpSubscriberInformation.Controls.Add(this.labelControl1);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeFirstName);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeMiddleInit);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeLastName);
            this.grpSubscriberInformation.Controls.Add(this.labelControl2);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeAddress1);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeAddress2);
            this.grpSubscriberInformation.Controls.Add(this.labelControl4);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeCity);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeState);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeZIP);
            this.grpSubscriberInformation.Controls.Add(this.labelControl5);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeePhone);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeePhoneExt);
            this.grpSubscriberInformation.Controls.Add(this.labelControl6);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeBirthDate);
            this.grpSubscriberInformation.Controls.Add(this.lblInsEmployeeSSN);
            this.grpSubscriberInformation.Controls.Add(this.txtInsEmployeeSSN);
            this.grpSubscriberInformation.Controls.Add(this.labelControl7);
            this.grpSubscriberInformation.Controls.Add(this.rdgGender);
            this.grpSubscriberInformation.Controls.Add(this.labelControl8);
            this.grpSubscriberInformation.Controls.Add(this.cboRelationship);
            this.grpSubscriberInformation.Controls.Add(this.labelControl9);
            this.grpSubscriberInformation.Controls.Add(this.cboEmpStatus);
            this.grpSubscriberInformation.Controls.Add(this.labelControl10);
            this.grpSubscriberInformation.Controls.Add(this.cboEmpMaritalStatus);
            this.grpSubscriberInformation.Location = new System.Drawing.Point(4, 4);
            this.grpSubscriberInformation.Name = "grpSubscriberInformation";
            this.grpSubscriberInformation.Size = new System.Drawing.Size(490, 196);
            this.grpSubscriberInformation.TabIndex = 23;
            this.grpSubscriberInformation.Text = "Subscriber";
            this.grpSubscriberInformation.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsController, "PolicyCanBeEdited", true));
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Name";
            // 
            // txtInsEmployeeFirstName
            // 
            this.txtInsEmployeeFirstName.Location = new System.Drawing.Point(78, 28);
            this.txtInsEmployeeFirstName.Name = "txtInsEmployeeFirstName";
            this.txtInsEmployeeFirstName.Size = new System.Drawing.Size(150, 20);
            this.txtInsEmployeeFirstName.TabIndex = 25;
            this.txtInsEmployeeFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeFirstName", true));
            // 
            // txtInsEmployeeMiddleInit
            // 
            this.txtInsEmployeeMiddleInit.Location = new System.Drawing.Point(232, 28);
            this.txtInsEmployeeMiddleInit.Name = "txtInsEmployeeMiddleInit";
            this.txtInsEmployeeMiddleInit.Size = new System.Drawing.Size(28, 20);
            this.txtInsEmployeeMiddleInit.TabIndex = 26;
            this.txtInsEmployeeMiddleInit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeMiddleInit", true));
            // 
            // txtInsEmployeeLastName
            // 
            this.txtInsEmployeeLastName.Location = new System.Drawing.Point(264, 28);
            this.txtInsEmployeeLastName.Name = "txtInsEmployeeLastName";
            this.txtInsEmployeeLastName.Size = new System.Drawing.Size(218, 20);
            this.txtInsEmployeeLastName.TabIndex = 27;
            this.txtInsEmployeeLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeLastName", true));
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Address";
            // 
            // txtInsEmployeeAddress1
            // 
            this.txtInsEmployeeAddress1.Location = new System.Drawing.Point(78, 52);
            this.txtInsEmployeeAddress1.Name = "txtInsEmployeeAddress1";
            this.txtInsEmployeeAddress1.Size = new System.Drawing.Size(200, 20);
            this.txtInsEmployeeAddress1.TabIndex = 29;
            this.txtInsEmployeeAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeAddress1", true));
            // 
            // txtInsEmployeeAddress2
            // 
            this.txtInsEmployeeAddress2.Location = new System.Drawing.Point(282, 52);
            this.txtInsEmployeeAddress2.Name = "txtInsEmployeeAddress2";
            this.txtInsEmployeeAddress2.Size = new System.Drawing.Size(200, 20);
            this.txtInsEmployeeAddress2.TabIndex = 30;
            this.txtInsEmployeeAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeAddress2", true));
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "City/St/Zip";
            // 
            // txtInsEmployeeCity
            // 
            this.txtInsEmployeeCity.Location = new System.Drawing.Point(78, 76);
            this.txtInsEmployeeCity.Name = "txtInsEmployeeCity";
            this.txtInsEmployeeCity.Size = new System.Drawing.Size(200, 20);
            this.txtInsEmployeeCity.TabIndex = 32;
            this.txtInsEmployeeCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeCity", true));
            // 
            // txtInsEmployeeState
            // 
            this.txtInsEmployeeState.Location = new System.Drawing.Point(282, 76);
            this.txtInsEmployeeState.Name = "txtInsEmployeeState";
            this.txtInsEmployeeState.Size = new System.Drawing.Size(40, 20);
            this.txtInsEmployeeState.TabIndex = 33;
            this.txtInsEmployeeState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeState", true));
            // 
            // txtInsEmployeeZIP
            // 
            this.txtInsEmployeeZIP.Location = new System.Drawing.Point(326, 76);
            this.txtInsEmployeeZIP.Name = "txtInsEmployeeZIP";
            this.txtInsEmployeeZIP.Size = new System.Drawing.Size(90, 20);
            this.txtInsEmployeeZIP.TabIndex = 34;
            this.txtInsEmployeeZIP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeZIP", true));
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 103);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 35;
            this.labelControl5.Text = "Phone/Ext";
            // 
            // txtInsEmployeePhone
            // 
            this.txtInsEmployeePhone.Location = new System.Drawing.Point(78, 100);
            this.txtInsEmployeePhone.Name = "txtInsEmployeePhone";
            this.txtInsEmployeePhone.Size = new System.Drawing.Size(110, 20);
            this.txtInsEmployeePhone.TabIndex = 36;
            this.txtInsEmployeePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeePhone", true));
            // 
            // txtInsEmployeePhoneExt
            // 
            this.txtInsEmployeePhoneExt.Location = new System.Drawing.Point(192, 100);
            this.txtInsEmployeePhoneExt.Name = "txtInsEmployeePhoneExt";
            this.txtInsEmployeePhoneExt.Size = new System.Drawing.Size(50, 20);
            this.txtInsEmployeePhoneExt.TabIndex = 37;
            this.txtInsEmployeePhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeePhoneExt", true));
            // 
            // lblInsEmployeeSSN
            // 
            this.lblInsEmployeeSSN.Location = new System.Drawing.Point(250, 103);
            this.lblInsEmployeeSSN.Name = "lblInsEmployeeSSN";
            this.lblInsEmployeeSSN.Size = new System.Drawing.Size(60, 13);
            this.lblInsEmployeeSSN.TabIndex = 38;
            this.lblInsEmployeeSSN.Text = "ID#";
            // 
            // txtInsEmployeeSSN
            // 
            this.txtInsEmployeeSSN.Location = new System.Drawing.Point(322, 100);
            this.txtInsEmployeeSSN.Name = "txtInsEmployeeSSN";
            this.txtInsEmployeeSSN.Size = new System.Drawing.Size(160, 20);
            this.txtInsEmployeeSSN.TabIndex = 39;
            this.txtInsEmployeeSSN.EditValueChanged += new System.EventHandler(this.txtInsEmployeeSSN_EditValueChanged);
            this.txtInsEmployeeSSN.DoubleClick += new System.EventHandler(this.txtInsEmployeeSSN_DoubleClick);
            this.txtInsEmployeeSSN.CustomDisplayText += this.txtInsEmployeeSSN_CustomDisplayText;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 127);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 40;
            this.labelControl6.Text = "Birth Date";
            // 
            // txtInsEmployeeBirthDate
            // 
            this.txtInsEmployeeBirthDate.Location = new System.Drawing.Point(78, 124);
            this.txtInsEmployeeBirthDate.Name = "txtInsEmployeeBirthDate";
            this.txtInsEmployeeBirthDate.Size = new System.Drawing.Size(110, 20);
            this.txtInsEmployeeBirthDate.TabIndex = 41;
            this.txtInsEmployeeBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeBirthDate", true));
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(250, 127);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 42;
            this.labelControl8.Text = "Relationship";
            // 
            // cboRelationship
            // 
            this.cboRelationship.Location = new System.Drawing.Point(322, 124);
            this.cboRelationship.Name = "cboRelationship";
            this.cboRelationship.Size = new System.Drawing.Size(160, 20);
            this.cboRelationship.TabIndex = 43;
            this.cboRelationship.Properties.DataSource = this.bsRelationship;
            this.cboRelationship.Properties.DisplayMember = "Value";
            this.cboRelationship.Properties.ValueMember = "Key";
            this.cboRelationship.Properties.ShowHeader = false;
            this.cboRelationship.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "")});
            this.cboRelationship.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeRelationship", true));
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 151);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 44;
            this.labelControl7.Text = "Gender";
            // 
            // rdgGender
            // 
            this.rdgGender.Location = new System.Drawing.Point(78, 146);
            this.rdgGender.Name = "rdgGender";
            this.rdgGender.Size = new System.Drawing.Size(160, 24);
            this.rdgGender.TabIndex = 45;
            this.rdgGender.Properties.Columns = 2;
            this.rdgGender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Male"), new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Female")});
            this.rdgGender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeGender", true));
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(250, 151);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 13);
            this.labelControl9.TabIndex = 46;
            this.labelControl9.Text = "Employment";
            // 
            // cboEmpStatus
            // 
            this.cboEmpStatus.Location = new System.Drawing.Point(322, 148);
            this.cboEmpStatus.Name = "cboEmpStatus";
            this.cboEmpStatus.Size = new System.Drawing.Size(160, 20);
            this.cboEmpStatus.TabIndex = 47;
            this.cboEmpStatus.Properties.DataSource = this.bsEmployedStatus;
            this.cboEmpStatus.Properties.DisplayMember = "Value";
            this.cboEmpStatus.Properties.ValueMember = "Key";
            this.cboEmpStatus.Properties.ShowHeader = false;
            this.cboEmpStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "")});
            this.cboEmpStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeStatus", true));
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(250, 175);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 48;
            this.labelControl10.Text = "Marital Status";
            // 
            // cboEmpMaritalStatus
            // 
            this.cboEmpMaritalStatus.Location = new System.Drawing.Point(322, 172);
            this.cboEmpMaritalStatus.Name = "cboEmpMaritalStatus";
            this.cboEmpMaritalStatus.Size = new System.Drawing.Size(160, 20);
            this.cboEmpMaritalStatus.TabIndex = 49;
            this.cboEmpMaritalStatus.Properties.DataSource = this.bsMaritalStatus;
            this.cboEmpMaritalStatus.Properties.DisplayMember = "Value";
            this.cboEmpMaritalStatus.Properties.ValueMember = "Key";
            this.cboEmpMaritalStatus.Properties.ShowHeader = false;
            this.cboEmpMaritalStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "")});
            this.cboEmpMaritalStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployeeMaritalStatus", true));
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.cboGroup);
            this.groupControl1.Controls.Add(this.btnNewGroup);
            this.groupControl1.Controls.Add(this.btnInsCoverage);
            this.groupControl1.Controls.Add(this.lblMoreCoverage);
            this.groupControl1.Controls.Add(this.lblIsCapOrDiscPlan);
            this.groupControl1.Controls.Add(this.btnBenefits);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Location = new System.Drawing.Point(4, 204);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(490, 232);
            this.groupControl1.TabIndex = 50;
            this.groupControl1.Text = "Coverage (group)";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 31);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 13);
            this.labelControl15.TabIndex = 51;
            this.labelControl15.Text = "Group";
            // 
            // cboGroup
            // 
            this.cboGroup.Location = new System.Drawing.Point(50, 28);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(234, 20);
            this.cboGroup.TabIndex = 52;
            this.cboGroup.Properties.DataSource = this.bsCoverage;
            this.cboGroup.Properties.DisplayMember = "Group";
            this.cboGroup.Properties.ValueMember = "CoverageID";
            this.cboGroup.Properties.ShowHeader = false;
            this.cboGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Group", "")});
            this.cboGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolCoverageID", true));
            this.cboGroup.EditValueChanged += new System.EventHandler(this.cboGroup_EditValueChanged);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Location = new System.Drawing.Point(290, 26);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(90, 23);
            this.btnNewGroup.TabIndex = 53;
            this.btnNewGroup.Text = "New Group";
            this.btnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // btnInsCoverage
            // 
            this.btnInsCoverage.Location = new System.Drawing.Point(386, 26);
            this.btnInsCoverage.Name = "btnInsCoverage";
            this.btnInsCoverage.Size = new System.Drawing.Size(96, 23);
            this.btnInsCoverage.TabIndex = 54;
            this.btnInsCoverage.Text = "Edit Coverage";
            this.btnInsCoverage.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsController, "CanUpdateCoverage", true));
            this.btnInsCoverage.Click += new System.EventHandler(this.btnInsCoverage_Click);
            // 
            // lblMoreCoverage
            // 
            this.lblMoreCoverage.Location = new System.Drawing.Point(8, 58);
            this.lblMoreCoverage.Name = "lblMoreCoverage";
            this.lblMoreCoverage.Size = new System.Drawing.Size(150, 13);
            this.lblMoreCoverage.TabIndex = 55;
            this.lblMoreCoverage.Text = "";
            this.lblMoreCoverage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMoreCoverage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMoreCoverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsController, "BenefitsMessage", true));
            // 
            // lblIsCapOrDiscPlan
            // 
            this.lblIsCapOrDiscPlan.Location = new System.Drawing.Point(164, 58);
            this.lblIsCapOrDiscPlan.Name = "lblIsCapOrDiscPlan";
            this.lblIsCapOrDiscPlan.Size = new System.Drawing.Size(200, 13);
            this.lblIsCapOrDiscPlan.TabIndex = 56;
            this.lblIsCapOrDiscPlan.Text = "Capitation or discount plan";
            this.lblIsCapOrDiscPlan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIsCapOrDiscPlan.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblIsCapOrDiscPlan.Visible = false;
            // 
            // btnBenefits
            // 
            this.btnBenefits.Location = new System.Drawing.Point(386, 53);
            this.btnBenefits.Name = "btnBenefits";
            this.btnBenefits.Size = new System.Drawing.Size(96, 23);
            this.btnBenefits.TabIndex = 57;
            this.btnBenefits.Text = "Benefits";
            this.btnBenefits.Click += new System.EventHandler(this.btnBenefits_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.txtPreventive);
            this.groupControl2.Controls.Add(this.lblPer1);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.txtBasic);
            this.groupControl2.Controls.Add(this.lblPer2);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.txtMajor);
            this.groupControl2.Controls.Add(this.lblPer3);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.txtOrtho);
            this.groupControl2.Controls.Add(this.lblPer4);
            this.groupControl2.Location = new System.Drawing.Point(8, 80);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(474, 50);
            this.groupControl2.TabIndex = 58;
            this.groupControl2.Text = "Percent Covered";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 27);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 13);
            this.labelControl17.TabIndex = 59;
            this.labelControl17.Text = "Preventive";
            // 
            // txtPreventive
            // 
            this.txtPreventive.Location = new System.Drawing.Point(70, 24);
            this.txtPreventive.Name = "txtPreventive";
            this.txtPreventive.Size = new System.Drawing.Size(36, 20);
            this.txtPreventive.TabIndex = 60;
            this.txtPreventive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "PercentCoveredPrev", true));
            this.txtPreventive.Properties.ReadOnly = true;
            // 
            // lblPer1
            // 
            this.lblPer1.Location = new System.Drawing.Point(109, 27);
            this.lblPer1.Name = "lblPer1";
            this.lblPer1.Size = new System.Drawing.Size(60, 13);
            this.lblPer1.TabIndex = 61;
            this.lblPer1.Text = "%";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(124, 27);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 13);
            this.labelControl18.TabIndex = 62;
            this.labelControl18.Text = "Basic";
            // 
            // txtBasic
            // 
            this.txtBasic.Location = new System.Drawing.Point(186, 24);
            this.txtBasic.Name = "txtBasic";
            this.txtBasic.Size = new System.Drawing.Size(36, 20);
            this.txtBasic.TabIndex = 63;
            this.txtBasic.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "PercentCoveredBasic", true));
            this.txtBasic.Properties.ReadOnly = true;
            // 
            // lblPer2
            // 
            this.lblPer2.Location = new System.Drawing.Point(225, 27);
            this.lblPer2.Name = "lblPer2";
            this.lblPer2.Size = new System.Drawing.Size(60, 13);
            this.lblPer2.TabIndex = 64;
            this.lblPer2.Text = "%";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(240, 27);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 13);
            this.labelControl19.TabIndex = 65;
            this.labelControl19.Text = "Major";
            // 
            // txtMajor
            // 
            this.txtMajor.Location = new System.Drawing.Point(302, 24);
            this.txtMajor.Name = "txtMajor";
            this.txtMajor.Size = new System.Drawing.Size(36, 20);
            this.txtMajor.TabIndex = 66;
            this.txtMajor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "PercentCoveredMajor", true));
            this.txtMajor.Properties.ReadOnly = true;
            // 
            // lblPer3
            // 
            this.lblPer3.Location = new System.Drawing.Point(341, 27);
            this.lblPer3.Name = "lblPer3";
            this.lblPer3.Size = new System.Drawing.Size(60, 13);
            this.lblPer3.TabIndex = 67;
            this.lblPer3.Text = "%";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(356, 27);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 13);
            this.labelControl20.TabIndex = 68;
            this.labelControl20.Text = "Ortho";
            // 
            // txtOrtho
            // 
            this.txtOrtho.Location = new System.Drawing.Point(418, 24);
            this.txtOrtho.Name = "txtOrtho";
            this.txtOrtho.Size = new System.Drawing.Size(36, 20);
            this.txtOrtho.TabIndex = 69;
            this.txtOrtho.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "OrthoPercent", true));
            this.txtOrtho.Properties.ReadOnly = true;
            // 
            // lblPer4
            // 
            this.lblPer4.Location = new System.Drawing.Point(457, 27);
            this.lblPer4.Name = "lblPer4";
            this.lblPer4.Size = new System.Drawing.Size(60, 13);
            this.lblPer4.TabIndex = 70;
            this.lblPer4.Text = "%";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.txtMaxPay);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Controls.Add(this.txtMaxOrthoPay);
            this.groupControl3.Controls.Add(this.labelControl23);
            this.groupControl3.Controls.Add(this.txtYearlyDeductible);
            this.groupControl3.Location = new System.Drawing.Point(8, 132);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(474, 50);
            this.groupControl3.TabIndex = 71;
            this.groupControl3.Text = "Yearly Amounts";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 27);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(60, 13);
            this.labelControl21.TabIndex = 72;
            this.labelControl21.Text = "Maximum";
            // 
            // txtMaxPay
            // 
            this.txtMaxPay.Location = new System.Drawing.Point(64, 24);
            this.txtMaxPay.Name = "txtMaxPay";
            this.txtMaxPay.Size = new System.Drawing.Size(86, 20);
            this.txtMaxPay.TabIndex = 73;
            this.txtMaxPay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "YearlyMaximumCoverage", true));
            this.txtMaxPay.Properties.ReadOnly = true;
            this.txtMaxPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxPay.Properties.DisplayFormat.FormatString = "c2";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(160, 27);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 13);
            this.labelControl22.TabIndex = 74;
            this.labelControl22.Text = "Ortho Max";
            // 
            // txtMaxOrthoPay
            // 
            this.txtMaxOrthoPay.Location = new System.Drawing.Point(222, 24);
            this.txtMaxOrthoPay.Name = "txtMaxOrthoPay";
            this.txtMaxOrthoPay.Size = new System.Drawing.Size(86, 20);
            this.txtMaxOrthoPay.TabIndex = 75;
            this.txtMaxOrthoPay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "YearlyOrthoMaximum", true));
            this.txtMaxOrthoPay.Properties.ReadOnly = true;
            this.txtMaxOrthoPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMaxOrthoPay.Properties.DisplayFormat.FormatString = "c2";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(318, 27);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 13);
            this.labelControl23.TabIndex = 76;
            this.labelControl23.Text = "Deductible";
            // 
            // txtYearlyDeductible
            // 
            this.txtYearlyDeductible.Location = new System.Drawing.Point(380, 24);
            this.txtYearlyDeductible.Name = "txtYearlyDeductible";
            this.txtYearlyDeductible.Size = new System.Drawing.Size(86, 20);
            this.txtYearlyDeductible.TabIndex = 77;
            this.txtYearlyDeductible.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "YearlyDeductible", true));
            this.txtYearlyDeductible.Properties.ReadOnly = true;
            this.txtYearlyDeductible.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtYearlyDeductible.Properties.DisplayFormat.FormatString = "c2";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.txtCoverageNotes);
            this.groupControl4.Location = new System.Drawing.Point(8, 184);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(474, 44);
            this.groupControl4.TabIndex = 78;
            this.groupControl4.Text = "Coverage Notes";
            // 
            // txtCoverageNotes
            // 
            this.txtCoverageNotes.Location = new System.Drawing.Point(2, 21);
            this.txtCoverageNotes.Name = "txtCoverageNotes";
            this.txtCoverageNotes.Size = new System.Drawing.Size(470, 21);
            this.txtCoverageNotes.TabIndex = 79;
            this.txtCoverageNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCoverageNotes.Properties.ReadOnly = true;
            this.txtCoverageNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCoverage, "CoverageNotes", true));
            // 
            // grpEmployerInformation
            // 
            this.grpEmployerInformation.Controls.Add(this.labelControl11);
            this.grpEmployerInformation.Controls.Add(this.cboEmployer);
            this.grpEmployerInformation.Controls.Add(this.labelControl12);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerAddress1);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerAddress2);
            this.grpEmployerInformation.Controls.Add(this.labelControl13);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerCity);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerState);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerZIP);
            this.grpEmployerInformation.Controls.Add(this.labelControl14);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerPhone);
            this.grpEmployerInformation.Controls.Add(this.txtInsEmployerPhoneExt);
            this.grpEmployerInformation.Location = new System.Drawing.Point(498, 4);
            this.grpEmployerInformation.Name = "grpEmployerInformation";
            this.grpEmployerInformation.Size = new System.Drawing.Size(490, 128);
            this.grpEmployerInformation.TabIndex = 80;
            this.grpEmployerInformation.Text = "Employer";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 13);
            this.labelControl11.TabIndex = 81;
            this.labelControl11.Text = "Employer";
            // 
            // cboEmployer
            // 
            this.cboEmployer.Location = new System.Drawing.Point(78, 28);
            this.cboEmployer.Name = "cboEmployer";
            this.cboEmployer.Size = new System.Drawing.Size(404, 20);
            this.cboEmployer.TabIndex = 82;
            this.cboEmployer.Properties.DataSource = this.bsEmployers;
            this.cboEmployer.Properties.DisplayMember = "EmployerName";
            this.cboEmployer.Properties.ValueMember = "EmployerID";
            this.cboEmployer.Properties.ShowHeader = false;
            this.cboEmployer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EmployerName", "")});
            this.cboEmployer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolEmployerID", true));
            this.cboEmployer.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bsController, "EmployerCanBeEdited", true));
            this.cboEmployer.EditValueChanged += new System.EventHandler(this.cboEmployer_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 55);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 13);
            this.labelControl12.TabIndex = 83;
            this.labelControl12.Text = "Address";
            // 
            // txtInsEmployerAddress1
            // 
            this.txtInsEmployerAddress1.Location = new System.Drawing.Point(78, 52);
            this.txtInsEmployerAddress1.Name = "txtInsEmployerAddress1";
            this.txtInsEmployerAddress1.Size = new System.Drawing.Size(200, 20);
            this.txtInsEmployerAddress1.TabIndex = 84;
            this.txtInsEmployerAddress1.Properties.ReadOnly = true;
            // 
            // txtInsEmployerAddress2
            // 
            this.txtInsEmployerAddress2.Location = new System.Drawing.Point(282, 52);
            this.txtInsEmployerAddress2.Name = "txtInsEmployerAddress2";
            this.txtInsEmployerAddress2.Size = new System.Drawing.Size(200, 20);
            this.txtInsEmployerAddress2.TabIndex = 85;
            this.txtInsEmployerAddress2.Properties.ReadOnly = true;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 79);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 13);
            this.labelControl13.TabIndex = 86;
            this.labelControl13.Text = "City/St/Zip";
            // 
            // txtInsEmployerCity
            // 
            this.txtInsEmployerCity.Location = new System.Drawing.Point(78, 76);
            this.txtInsEmployerCity.Name = "txtInsEmployerCity";
            this.txtInsEmployerCity.Size = new System.Drawing.Size(200, 20);
            this.txtInsEmployerCity.TabIndex = 87;
            this.txtInsEmployerCity.Properties.ReadOnly = true;
            // 
            // txtInsEmployerState
            // 
            this.txtInsEmployerState.Location = new System.Drawing.Point(282, 76);
            this.txtInsEmployerState.Name = "txtInsEmployerState";
            this.txtInsEmployerState.Size = new System.Drawing.Size(40, 20);
            this.txtInsEmployerState.TabIndex = 88;
            this.txtInsEmployerState.Properties.ReadOnly = true;
            // 
            // txtInsEmployerZIP
            // 
            this.txtInsEmployerZIP.Location = new System.Drawing.Point(326, 76);
            this.txtInsEmployerZIP.Name = "txtInsEmployerZIP";
            this.txtInsEmployerZIP.Size = new System.Drawing.Size(90, 20);
            this.txtInsEmployerZIP.TabIndex = 89;
            this.txtInsEmployerZIP.Properties.ReadOnly = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 103);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 13);
            this.labelControl14.TabIndex = 90;
            this.labelControl14.Text = "Phone/Ext";
            // 
            // txtInsEmployerPhone
            // 
            this.txtInsEmployerPhone.Location = new System.Drawing.Point(78, 100);
            this.txtInsEmployerPhone.Name = "txtInsEmployerPhone";
            this.txtInsEmployerPhone.Size = new System.Drawing.Size(110, 20);
            this.txtInsEmployerPhone.TabIndex = 91;
            this.txtInsEmployerPhone.Properties.ReadOnly = true;
            // 
            // txtInsEmployerPhoneExt
            // 
            this.txtInsEmployerPhoneExt.Location = new System.Drawing.Point(192, 100);
            this.txtInsEmployerPhoneExt.Name = "txtInsEmployerPhoneExt";
            this.txtInsEmployerPhoneExt.Size = new System.Drawing.Size(50, 20);
            this.txtInsEmployerPhoneExt.TabIndex = 92;
            this.txtInsEmployerPhoneExt.Properties.ReadOnly = true;
            // 
            // grpCarrierInformation
            // 
            this.grpCarrierInformation.Controls.Add(this.labelControl31);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierName);
            this.grpCarrierInformation.Controls.Add(this.labelControl32);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierAddress1);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierAddress2);
            this.grpCarrierInformation.Controls.Add(this.labelControl33);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierCity);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierState);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierZIP);
            this.grpCarrierInformation.Controls.Add(this.labelControl34);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierPhone);
            this.grpCarrierInformation.Controls.Add(this.labelControl35);
            this.grpCarrierInformation.Controls.Add(this.txtCarrierPhoneExt);
            this.grpCarrierInformation.Controls.Add(this.chkInsAcceptAssignment);
            this.grpCarrierInformation.Controls.Add(this.lblMediMessage);
            this.grpCarrierInformation.Controls.Add(this.labelControl3);
            this.grpCarrierInformation.Controls.Add(this.lblFeeSchedule);
            this.grpCarrierInformation.Controls.Add(this.lblSpecialSoftware);
            this.grpCarrierInformation.Controls.Add(this.lblPerVisit);
            this.grpCarrierInformation.Controls.Add(this.lblAutoPay);
            this.grpCarrierInformation.Location = new System.Drawing.Point(498, 136);
            this.grpCarrierInformation.Name = "grpCarrierInformation";
            this.grpCarrierInformation.Size = new System.Drawing.Size(490, 196);
            this.grpCarrierInformation.TabIndex = 93;
            this.grpCarrierInformation.Text = "Carrier";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 31);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(60, 13);
            this.labelControl31.TabIndex = 94;
            this.labelControl31.Text = "Carrier";
            // 
            // txtCarrierName
            // 
            this.txtCarrierName.Location = new System.Drawing.Point(78, 28);
            this.txtCarrierName.Name = "txtCarrierName";
            this.txtCarrierName.Size = new System.Drawing.Size(404, 20);
            this.txtCarrierName.TabIndex = 95;
            this.txtCarrierName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierName", true));
            this.txtCarrierName.Properties.ReadOnly = true;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(8, 55);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(60, 13);
            this.labelControl32.TabIndex = 96;
            this.labelControl32.Text = "Address";
            // 
            // txtCarrierAddress1
            // 
            this.txtCarrierAddress1.Location = new System.Drawing.Point(78, 52);
            this.txtCarrierAddress1.Name = "txtCarrierAddress1";
            this.txtCarrierAddress1.Size = new System.Drawing.Size(200, 20);
            this.txtCarrierAddress1.TabIndex = 97;
            this.txtCarrierAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierAddress1", true));
            this.txtCarrierAddress1.Properties.ReadOnly = true;
            // 
            // txtCarrierAddress2
            // 
            this.txtCarrierAddress2.Location = new System.Drawing.Point(282, 52);
            this.txtCarrierAddress2.Name = "txtCarrierAddress2";
            this.txtCarrierAddress2.Size = new System.Drawing.Size(200, 20);
            this.txtCarrierAddress2.TabIndex = 98;
            this.txtCarrierAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierAddress2", true));
            this.txtCarrierAddress2.Properties.ReadOnly = true;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(8, 79);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(60, 13);
            this.labelControl33.TabIndex = 99;
            this.labelControl33.Text = "City/St/Zip";
            // 
            // txtCarrierCity
            // 
            this.txtCarrierCity.Location = new System.Drawing.Point(78, 76);
            this.txtCarrierCity.Name = "txtCarrierCity";
            this.txtCarrierCity.Size = new System.Drawing.Size(200, 20);
            this.txtCarrierCity.TabIndex = 100;
            this.txtCarrierCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierCity", true));
            this.txtCarrierCity.Properties.ReadOnly = true;
            // 
            // txtCarrierState
            // 
            this.txtCarrierState.Location = new System.Drawing.Point(282, 76);
            this.txtCarrierState.Name = "txtCarrierState";
            this.txtCarrierState.Size = new System.Drawing.Size(40, 20);
            this.txtCarrierState.TabIndex = 101;
            this.txtCarrierState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierState", true));
            this.txtCarrierState.Properties.ReadOnly = true;
            // 
            // txtCarrierZIP
            // 
            this.txtCarrierZIP.Location = new System.Drawing.Point(326, 76);
            this.txtCarrierZIP.Name = "txtCarrierZIP";
            this.txtCarrierZIP.Size = new System.Drawing.Size(90, 20);
            this.txtCarrierZIP.TabIndex = 102;
            this.txtCarrierZIP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierZIP", true));
            this.txtCarrierZIP.Properties.ReadOnly = true;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(8, 103);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(60, 13);
            this.labelControl34.TabIndex = 103;
            this.labelControl34.Text = "Phone";
            // 
            // txtCarrierPhone
            // 
            this.txtCarrierPhone.Location = new System.Drawing.Point(78, 100);
            this.txtCarrierPhone.Name = "txtCarrierPhone";
            this.txtCarrierPhone.Size = new System.Drawing.Size(110, 20);
            this.txtCarrierPhone.TabIndex = 104;
            this.txtCarrierPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierPhone", true));
            this.txtCarrierPhone.Properties.ReadOnly = true;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(196, 103);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(24, 13);
            this.labelControl35.TabIndex = 105;
            this.labelControl35.Text = "Ext";
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtCarrierPhoneExt
            // 
            this.txtCarrierPhoneExt.Location = new System.Drawing.Point(224, 100);
            this.txtCarrierPhoneExt.Name = "txtCarrierPhoneExt";
            this.txtCarrierPhoneExt.Size = new System.Drawing.Size(50, 20);
            this.txtCarrierPhoneExt.TabIndex = 106;
            this.txtCarrierPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierPhoneExt", true));
            this.txtCarrierPhoneExt.Properties.ReadOnly = true;
            // 
            // chkInsAcceptAssignment
            // 
            this.chkInsAcceptAssignment.Location = new System.Drawing.Point(76, 126);
            this.chkInsAcceptAssignment.Name = "chkInsAcceptAssignment";
            this.chkInsAcceptAssignment.Size = new System.Drawing.Size(200, 19);
            this.chkInsAcceptAssignment.TabIndex = 107;
            this.chkInsAcceptAssignment.Properties.Caption = "Accept Assignment";
            this.chkInsAcceptAssignment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPolicy, "PolAcceptAssignment", true));
            // 
            // lblMediMessage
            // 
            this.lblMediMessage.Location = new System.Drawing.Point(282, 129);
            this.lblMediMessage.Name = "lblMediMessage";
            this.lblMediMessage.Size = new System.Drawing.Size(200, 13);
            this.lblMediMessage.TabIndex = 108;
            this.lblMediMessage.Text = "";
            this.lblMediMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMediMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMediMessage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsController, "CarrierMediMessage", true));
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 153);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 109;
            this.labelControl3.Text = "Fee Schedule";
            // 
            // lblFeeSchedule
            // 
            this.lblFeeSchedule.Location = new System.Drawing.Point(78, 153);
            this.lblFeeSchedule.Name = "lblFeeSchedule";
            this.lblFeeSchedule.Size = new System.Drawing.Size(400, 13);
            this.lblFeeSchedule.TabIndex = 110;
            this.lblFeeSchedule.Text = "";
            this.lblFeeSchedule.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFeeSchedule.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsController, "FeeScheduleName", true));
            // 
            // lblSpecialSoftware
            // 
            this.lblSpecialSoftware.Location = new System.Drawing.Point(78, 175);
            this.lblSpecialSoftware.Name = "lblSpecialSoftware";
            this.lblSpecialSoftware.Size = new System.Drawing.Size(120, 13);
            this.lblSpecialSoftware.TabIndex = 111;
            this.lblSpecialSoftware.Text = "Special software";
            this.lblSpecialSoftware.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSpecialSoftware.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bsCarrier, "MedicaidSpecialSoftware", true));
            // 
            // lblPerVisit
            // 
            this.lblPerVisit.Location = new System.Drawing.Point(202, 175);
            this.lblPerVisit.Name = "lblPerVisit";
            this.lblPerVisit.Size = new System.Drawing.Size(120, 13);
            this.lblPerVisit.TabIndex = 112;
            this.lblPerVisit.Text = "Files per visit";
            this.lblPerVisit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPerVisit.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bsCarrier, "FilePerVisit", true));
            // 
            // lblAutoPay
            // 
            this.lblAutoPay.Location = new System.Drawing.Point(326, 175);
            this.lblAutoPay.Name = "lblAutoPay";
            this.lblAutoPay.Size = new System.Drawing.Size(120, 13);
            this.lblAutoPay.TabIndex = 113;
            this.lblAutoPay.Text = "Carrier auto pays";
            this.lblAutoPay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAutoPay.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bsCoverage, "CarrierAutoPays", true));
            // 
            // grpDeductible
            // 
            this.grpDeductible.Controls.Add(this.labelControl29);
            this.grpDeductible.Controls.Add(this.txtDeductibleRemaining);
            this.grpDeductible.Controls.Add(this.labelControl30);
            this.grpDeductible.Controls.Add(this.txtCoverageRemaining);
            this.grpDeductible.Location = new System.Drawing.Point(498, 336);
            this.grpDeductible.Name = "grpDeductible";
            this.grpDeductible.Size = new System.Drawing.Size(490, 56);
            this.grpDeductible.TabIndex = 114;
            this.grpDeductible.Text = "Remaining This Year";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(8, 31);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(64, 13);
            this.labelControl29.TabIndex = 115;
            this.labelControl29.Text = "Deductible";
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtDeductibleRemaining
            // 
            this.txtDeductibleRemaining.Location = new System.Drawing.Point(78, 28);
            this.txtDeductibleRemaining.Name = "txtDeductibleRemaining";
            this.txtDeductibleRemaining.Size = new System.Drawing.Size(110, 20);
            this.txtDeductibleRemaining.TabIndex = 116;
            this.txtDeductibleRemaining.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDeductible, "DeductibleRemaining", true));
            this.txtDeductibleRemaining.Properties.ReadOnly = true;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(200, 31);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 13);
            this.labelControl30.TabIndex = 117;
            this.labelControl30.Text = "Coverage";
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // 
            // txtCoverageRemaining
            // 
            this.txtCoverageRemaining.Location = new System.Drawing.Point(264, 28);
            this.txtCoverageRemaining.Name = "txtCoverageRemaining";
            this.txtCoverageRemaining.Size = new System.Drawing.Size(110, 20);
            this.txtCoverageRemaining.TabIndex = 118;
            this.txtCoverageRemaining.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDeductible, "CoverageRemaining", true));
            this.txtCoverageRemaining.Properties.ReadOnly = true;
            // 
            // bsController
            // 
            this.bsController.DataSource = typeof(DPMS.Business.Insurance.Controllers.InsuranceController);
            // 
            // bsPatient
            // 
            // Patient of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            this.bsPatient.CurrentChanged += new System.EventHandler(this.bsPatient_CurrentChanged);
            // 
            // bsPolicy
            // 
            // Policy of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            this.bsPolicy.CurrentChanged += new System.EventHandler(this.bsPolicy_CurrentChanged);
            // 
            // bsCarrier
            // 
            // Carrier of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsCoverage
            // 
            // Coverages of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsPatientPolicies
            // 
            // PatientPolicies of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsPrimaryPolicies
            // 
            // PrimaryPolicies of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsSecondaryPolicies
            // 
            // SecondaryPolicies of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsSecondaryPolicyTypes
            // 
            // SecondaryPolicyTypes of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsMaritalStatus
            // 
            // MaritalStatus of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsRelationship
            // 
            // Relationships of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsEmployedStatus
            // 
            // EmployedStatus of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsEmployers
            // 
            // Employers of bsController: named with its DataSource in frmInsurance_Load, once the controller is there
            // 
            // bsDeductible
            // 
            // 
            // epPatient
            // 
            this.epPatient.ContainerControl = this;
            this.epPatient.DataSource = this.bsPatient;
            // 
            // epCoverage
            // 
            this.epCoverage.ContainerControl = this;
            this.epCoverage.DataSource = this.bsCoverage;
            // 
            // epPatientWorkAround
            // 
            this.epPatientWorkAround.ContainerControl = this;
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
            // frmInsurance
            // 
            this.ClientSize = new System.Drawing.Size(1000, 585);
            this.Controls.Add(this.grpPolicies);
            this.Controls.Add(this.grpPolicy);
            this.Controls.Add(this.xtcInsurance);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmInsurance";
            this.Text = "Insurance";
            this.Load += new System.EventHandler(this.frmInsurance_Load);
            this.ResumeLayout(false);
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
            this.PerformLayout();
        }

        #endregion
    }
}
