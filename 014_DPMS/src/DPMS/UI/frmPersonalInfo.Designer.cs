namespace DPMS.UI
{
    partial class frmPersonalInfo
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tpageBillingParty = new DevExpress.XtraTab.XtraTabPage();
            this.tpagePatient = new DevExpress.XtraTab.XtraTabPage();
            this.gcPatTabPatientInfo = new DevExpress.XtraEditors.GroupControl();
            this.patsNickNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsOCADocNumberLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.patsDLNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsSSNTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsMiddleInitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsTitleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsChartNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cmdReferredBy = new DevExpress.XtraEditors.SimpleButton();
            this.cmdMorePhone = new DevExpress.XtraEditors.SimpleButton();
            this.gcPatTabOtherStatus = new DevExpress.XtraEditors.GroupControl();
            this.gcBPTabBPInfo = new DevExpress.XtraEditors.GroupControl();
            this.gcBPTabFamilyMembers = new DevExpress.XtraEditors.GroupControl();
            this.gridFamilyMembers = new DevExpress.XtraGrid.GridControl();
            this.gvFamilyMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.billPartyDLNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartySSNTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cmdBillingMorePhone = new DevExpress.XtraEditors.SimpleButton();
            this.billPartyStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartyCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartyAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartyAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartyLastNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartyMiddleInitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartyFirstNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.billPartyTitleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tPageMoreInfo = new DevExpress.XtraTab.XtraTabPage();
            this.gcMoreInfoTabPatient = new DevExpress.XtraEditors.GroupControl();
            this.patsEMailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tpageAutoDraft = new DevExpress.XtraTab.XtraTabPage();
            this.gcAutoPayTabAutoPay = new DevExpress.XtraEditors.GroupControl();
            this.cmdNew = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEdit = new DevExpress.XtraEditors.SimpleButton();
            this.tAutoDraftHeaderListGridControl = new DevExpress.XtraGrid.GridControl();
            this.tAutoDraftHeaderListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvAutoPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsEFTTypeRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGetReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoDraftHeaderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillPartyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoDraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameOnAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstitutionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEFTAcctType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEFTRoutingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEFTAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEFTLastFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardLastFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardCCV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardBillAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardBillAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardBillCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardBillState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDtmodfd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfficeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMoreInfoTabOtherRespParties = new DevExpress.XtraEditors.GroupControl();
            this.gcMoreInfoTabBP = new DevExpress.XtraEditors.GroupControl();
            this.billPartyEMailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lblOtherRespParties = new DevExpress.XtraEditors.LabelControl();
            this.lookupOtherResp = new DevExpress.XtraEditors.LookUpEdit();
            this.patsDeceasedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lblPatSchool = new DevExpress.XtraEditors.LabelControl();
            this.lookupPatientSchool = new DevExpress.XtraEditors.LookUpEdit();
            this.tPatsRespPartyListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tSchoolListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tpageMisc = new DevExpress.XtraTab.XtraTabPage();
            this.cmdAddNewResp = new DevExpress.XtraEditors.SimpleButton();
            this.gcPatTabOtherInfo = new DevExpress.XtraEditors.GroupControl();
            this.patsGenderRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.tabAllContacts = new DevExpress.XtraTab.XtraTabPage();
            this.pbPatTabPatientImage = new System.Windows.Forms.PictureBox();
            this.rdgStatus = new DevExpress.XtraEditors.RadioGroup();
            this.btnAddNote = new DevExpress.XtraEditors.SimpleButton();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.btnPatientQuestions = new DevExpress.XtraEditors.SimpleButton();
            this.btnExemptions = new DevExpress.XtraEditors.SimpleButton();
            this.tPatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patsAgeYearMonthLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.patsRefTypeLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.personalInfoControllerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnMoreEmails = new DevExpress.XtraEditors.SimpleButton();
            this.gcMiscTabOtherInfo = new DevExpress.XtraEditors.GroupControl();
            this.patsRecallOptionsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.allowCheckinCheckBox = new System.Windows.Forms.CheckBox();
            this.patsAllowConfirmationCheckBox = new System.Windows.Forms.CheckBox();
            this.gcMiscTabPatientPicture = new DevExpress.XtraEditors.GroupControl();
            this.btnSetPatientPicture = new DevExpress.XtraEditors.SimpleButton();
            this.pbMiscTabPatientImage = new System.Windows.Forms.PictureBox();
            this.tFeeScheduleListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gcAllContactsTabEmail = new DevExpress.XtraEditors.GroupControl();
            this.patsEMailTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.billPartyEMailTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.gcAllContactsTabBP = new DevExpress.XtraEditors.GroupControl();
            this.billPartyWorkExtTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.gcAllContactsTabPatient = new DevExpress.XtraEditors.GroupControl();
            this.patsConfirmationDescTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.patsWorkExtTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.otherEmailNoteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emailAddressTextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.emailAddressTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.emailAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tBillPartyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tBillPartyErrorProvider = new DPMS.UI.UserControls.BackgroundColorErrorProvider();
            this.tPatErrorProvider = new DPMS.UI.UserControls.BackgroundColorErrorProvider();
            this.gcMain = new DevExpress.XtraEditors.GroupControl();
            this.notesDataMemoEdit = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.tNoteListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patsFirstNameTextEdit = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.patsLastNameTextEdit = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.tPatBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnAllMorePhone = new DevExpress.XtraEditors.SimpleButton();
            this.feeScheduleNameLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.bPSupressStatementsCheckBox = new System.Windows.Forms.CheckBox();
            this.tBillPartyBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gcAutoPayTabInfo = new DevExpress.XtraEditors.GroupControl();
            this.xtcAutoPayInfo = new DevExpress.XtraTab.XtraTabControl();
            this.tpCreditCard = new DevExpress.XtraTab.XtraTabPage();
            this.tpAccount = new DevExpress.XtraTab.XtraTabPage();
            this.tAutoDraftHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.creditCardExpiredStringLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.cCVTypeLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.creditCardZipCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardBillStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardBillCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardBillAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardBillAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameOnAccountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardExpireDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardNumberByUserLevelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.eFTAccountNumberByUserLevelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.institutionNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameOnAccountTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.eFTRoutingNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mnuFamily = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mSwitchToThisPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.sbRemovePicture = new DevExpress.XtraEditors.SimpleButton();
            this.patsZipTextEdit = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.billPartyZipTextEdit = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.patsHomePhoneTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.billPartyHomePhoneTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.billPartyCellPhoneTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.patsCellPhoneTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.patsHomePhoneTextEdit1 = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.billPartyFaxTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.billPartyCellPhoneTextEdit1 = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.billPartyWorkPhoneTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.billPartyHomePhoneTextEdit1 = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.patsFaxTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.patsPagerTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.patsCellPhoneTextEdit1 = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.patsConfirmationTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.patsWorkPhoneTextEdit = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.butMove = new DevExpress.XtraEditors.SimpleButton();
            this.dpmsDateEdit1 = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRegister = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.btnAddNewSibling = new DevExpress.XtraEditors.SimpleButton();
            this.workerPatImage = new System.ComponentModel.BackgroundWorker();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.tabControlMain.SuspendLayout();
            this.tpageBillingParty.SuspendLayout();
            this.tpagePatient.SuspendLayout();
            this.gcPatTabPatientInfo.SuspendLayout();
            this.gcPatTabOtherStatus.SuspendLayout();
            this.gcBPTabBPInfo.SuspendLayout();
            this.gcBPTabFamilyMembers.SuspendLayout();
            this.tPageMoreInfo.SuspendLayout();
            this.gcMoreInfoTabPatient.SuspendLayout();
            this.tpageAutoDraft.SuspendLayout();
            this.gcAutoPayTabAutoPay.SuspendLayout();
            this.gcMoreInfoTabOtherRespParties.SuspendLayout();
            this.gcMoreInfoTabBP.SuspendLayout();
            this.tpageMisc.SuspendLayout();
            this.gcPatTabOtherInfo.SuspendLayout();
            this.tabAllContacts.SuspendLayout();
            this.gcMiscTabOtherInfo.SuspendLayout();
            this.gcMiscTabPatientPicture.SuspendLayout();
            this.gcAllContactsTabEmail.SuspendLayout();
            this.gcAllContactsTabBP.SuspendLayout();
            this.gcAllContactsTabPatient.SuspendLayout();
            this.gcMain.SuspendLayout();
            this.gcAutoPayTabInfo.SuspendLayout();
            this.xtcAutoPayInfo.SuspendLayout();
            this.tpCreditCard.SuspendLayout();
            this.tpAccount.SuspendLayout();
            this.mnuFamily.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tpageBillingParty, this.tpagePatient, this.tPageMoreInfo, this.tpageAutoDraft, this.tpageMisc, this.tabAllContacts});
            this.tabControlMain.SelectedTabPage = this.tpageBillingParty;
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(8, 8);
            this.tabControlMain.Size = new System.Drawing.Size(980, 549);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedPageChanging += this.tabControlMain_SelectedPageChanging;
            this.tabControlMain.SelectedPageChanged += this.tabControlMain_SelectedPageChanged;
            // 
            // tpageBillingParty
            // 
            this.tpageBillingParty.Controls.Add(this.gcBPTabBPInfo);
            this.tpageBillingParty.Controls.Add(this.gcBPTabFamilyMembers);
            this.tpageBillingParty.Name = "tpageBillingParty";
            this.tpageBillingParty.Text = "Tpage Billing Party";
            // 
            // tpagePatient
            // 
            this.tpagePatient.Controls.Add(this.gcPatTabPatientInfo);
            this.tpagePatient.Controls.Add(this.gcPatTabOtherStatus);
            this.tpagePatient.Controls.Add(this.gcPatTabOtherInfo);
            this.tpagePatient.Name = "tpagePatient";
            this.tpagePatient.Text = "Tpage Patient";
            // 
            // gcPatTabPatientInfo
            // 
            this.gcPatTabPatientInfo.Controls.Add(this.patsNickNameTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsOCADocNumberLookUpEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsDLNumberTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsSSNTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsStateTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsCityTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsAddress2TextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsAddress1TextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsMiddleInitTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsTitleTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsChartNumberTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.cmdReferredBy);
            this.gcPatTabPatientInfo.Controls.Add(this.cmdMorePhone);
            this.gcPatTabPatientInfo.Location = new System.Drawing.Point(8, 8);
            this.gcPatTabPatientInfo.Size = new System.Drawing.Size(956, 111);
            this.gcPatTabPatientInfo.Name = "gcPatTabPatientInfo";
            this.gcPatTabPatientInfo.Text = "Pat Tab Patient Info";
            // 
            // patsNickNameTextEdit
            // 
            this.patsNickNameTextEdit.Location = new System.Drawing.Point(8, 25);
            this.patsNickNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsNickNameTextEdit.Name = "patsNickNameTextEdit";
            this.patsNickNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsNickName", true));
            this.patsNickNameTextEdit.TabIndex = 4;
            // 
            // patsOCADocNumberLookUpEdit
            // 
            this.patsOCADocNumberLookUpEdit.Location = new System.Drawing.Point(166, 25);
            this.patsOCADocNumberLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.patsOCADocNumberLookUpEdit.Name = "patsOCADocNumberLookUpEdit";
            this.patsOCADocNumberLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsOCADocNumber", true));
            this.patsOCADocNumberLookUpEdit.TabIndex = 5;
            // 
            // patsDLNumberTextEdit
            // 
            this.patsDLNumberTextEdit.Location = new System.Drawing.Point(324, 25);
            this.patsDLNumberTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsDLNumberTextEdit.Name = "patsDLNumberTextEdit";
            this.patsDLNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsDLNumber", true));
            this.patsDLNumberTextEdit.TabIndex = 6;
            // 
            // patsSSNTextEdit
            // 
            this.patsSSNTextEdit.Location = new System.Drawing.Point(482, 25);
            this.patsSSNTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsSSNTextEdit.Name = "patsSSNTextEdit";
            this.patsSSNTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsSSN", true));
            this.patsSSNTextEdit.TabIndex = 7;
            this.patsSSNTextEdit.CustomDisplayText += this.patsSSNTextEdit_CustomDisplayText;
            this.patsSSNTextEdit.DoubleClick += new System.EventHandler(this.patsSSNTextEdit_DoubleClick);
            // 
            // patsStateTextEdit
            // 
            this.patsStateTextEdit.Location = new System.Drawing.Point(640, 25);
            this.patsStateTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsStateTextEdit.Name = "patsStateTextEdit";
            this.patsStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsState", true));
            this.patsStateTextEdit.TabIndex = 8;
            // 
            // patsCityTextEdit
            // 
            this.patsCityTextEdit.Location = new System.Drawing.Point(798, 25);
            this.patsCityTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsCityTextEdit.Name = "patsCityTextEdit";
            this.patsCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsCity", true));
            this.patsCityTextEdit.TabIndex = 9;
            // 
            // patsAddress2TextEdit
            // 
            this.patsAddress2TextEdit.Location = new System.Drawing.Point(8, 51);
            this.patsAddress2TextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsAddress2TextEdit.Name = "patsAddress2TextEdit";
            this.patsAddress2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsAddress2", true));
            this.patsAddress2TextEdit.TabIndex = 10;
            // 
            // patsAddress1TextEdit
            // 
            this.patsAddress1TextEdit.Location = new System.Drawing.Point(166, 51);
            this.patsAddress1TextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsAddress1TextEdit.Name = "patsAddress1TextEdit";
            this.patsAddress1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsAddress1", true));
            this.patsAddress1TextEdit.TabIndex = 11;
            // 
            // patsMiddleInitTextEdit
            // 
            this.patsMiddleInitTextEdit.Location = new System.Drawing.Point(324, 51);
            this.patsMiddleInitTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsMiddleInitTextEdit.Name = "patsMiddleInitTextEdit";
            this.patsMiddleInitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsMiddleInit", true));
            this.patsMiddleInitTextEdit.TabIndex = 12;
            // 
            // patsTitleTextEdit
            // 
            this.patsTitleTextEdit.Location = new System.Drawing.Point(482, 51);
            this.patsTitleTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsTitleTextEdit.Name = "patsTitleTextEdit";
            this.patsTitleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsTitle", true));
            this.patsTitleTextEdit.TabIndex = 13;
            // 
            // patsChartNumberTextEdit
            // 
            this.patsChartNumberTextEdit.Location = new System.Drawing.Point(640, 51);
            this.patsChartNumberTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsChartNumberTextEdit.Name = "patsChartNumberTextEdit";
            this.patsChartNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsChartNumber", true));
            this.patsChartNumberTextEdit.TabIndex = 14;
            // 
            // cmdReferredBy
            // 
            this.cmdReferredBy.Location = new System.Drawing.Point(798, 51);
            this.cmdReferredBy.Size = new System.Drawing.Size(90, 23);
            this.cmdReferredBy.Name = "cmdReferredBy";
            this.cmdReferredBy.TabIndex = 15;
            this.cmdReferredBy.Text = "Referred By";
            this.cmdReferredBy.Click += new System.EventHandler(this.cmdReferredBy_Click);
            // 
            // cmdMorePhone
            // 
            this.cmdMorePhone.Location = new System.Drawing.Point(8, 80);
            this.cmdMorePhone.Size = new System.Drawing.Size(90, 23);
            this.cmdMorePhone.Name = "cmdMorePhone";
            this.cmdMorePhone.TabIndex = 16;
            this.cmdMorePhone.Text = "More Phone";
            this.cmdMorePhone.Click += new System.EventHandler(this.cmdMorePhone_Click);
            // 
            // gcPatTabOtherStatus
            // 
            this.gcPatTabOtherStatus.Location = new System.Drawing.Point(8, 125);
            this.gcPatTabOtherStatus.Size = new System.Drawing.Size(200, 40);
            this.gcPatTabOtherStatus.Name = "gcPatTabOtherStatus";
            this.gcPatTabOtherStatus.Text = "Pat Tab Other Status";
            // 
            // gcBPTabBPInfo
            // 
            this.gcBPTabBPInfo.Location = new System.Drawing.Point(8, 8);
            this.gcBPTabBPInfo.Size = new System.Drawing.Size(200, 40);
            this.gcBPTabBPInfo.Name = "gcBPTabBPInfo";
            this.gcBPTabBPInfo.Text = "BP Tab BP Info";
            // 
            // gcBPTabFamilyMembers
            // 
            this.gcBPTabFamilyMembers.Controls.Add(this.gridFamilyMembers);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyDLNumberTextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartySSNTextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.cmdBillingMorePhone);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyStateTextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyCityTextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyAddress2TextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyAddress1TextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyLastNameTextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyMiddleInitTextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyFirstNameTextEdit);
            this.gcBPTabFamilyMembers.Controls.Add(this.billPartyTitleTextEdit);
            this.gcBPTabFamilyMembers.Location = new System.Drawing.Point(8, 54);
            this.gcBPTabFamilyMembers.Size = new System.Drawing.Size(932, 288);
            this.gcBPTabFamilyMembers.Name = "gcBPTabFamilyMembers";
            this.gcBPTabFamilyMembers.Text = "BP Tab Family Members";
            // 
            // gridFamilyMembers
            // 
            this.gridFamilyMembers.MainView = this.gvFamilyMembers;
            this.gridFamilyMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvFamilyMembers});
            this.gridFamilyMembers.Location = new System.Drawing.Point(8, 25);
            this.gridFamilyMembers.Size = new System.Drawing.Size(600, 200);
            this.gridFamilyMembers.Name = "gridFamilyMembers";
            this.gridFamilyMembers.TabIndex = 20;
            this.gridFamilyMembers.ContextMenuStrip = this.mnuFamily;
            // 
            // gvFamilyMembers
            // 
            this.gvFamilyMembers.GridControl = this.gridFamilyMembers;
            this.gvFamilyMembers.Name = "gvFamilyMembers";
            this.gvFamilyMembers.RowStyle += this.gvFamilyMembers_RowStyle;
            // 
            // billPartyDLNumberTextEdit
            // 
            this.billPartyDLNumberTextEdit.Location = new System.Drawing.Point(616, 25);
            this.billPartyDLNumberTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyDLNumberTextEdit.Name = "billPartyDLNumberTextEdit";
            this.billPartyDLNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyDLNumber", true));
            this.billPartyDLNumberTextEdit.TabIndex = 22;
            // 
            // billPartySSNTextEdit
            // 
            this.billPartySSNTextEdit.Location = new System.Drawing.Point(774, 25);
            this.billPartySSNTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartySSNTextEdit.Name = "billPartySSNTextEdit";
            this.billPartySSNTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartySSN", true));
            this.billPartySSNTextEdit.TabIndex = 23;
            this.billPartySSNTextEdit.CustomDisplayText += this.billPartySSNTextEdit_CustomDisplayText;
            this.billPartySSNTextEdit.DoubleClick += new System.EventHandler(this.billPartySSNTextEdit_DoubleClick);
            // 
            // cmdBillingMorePhone
            // 
            this.cmdBillingMorePhone.Location = new System.Drawing.Point(8, 231);
            this.cmdBillingMorePhone.Size = new System.Drawing.Size(90, 23);
            this.cmdBillingMorePhone.Name = "cmdBillingMorePhone";
            this.cmdBillingMorePhone.TabIndex = 24;
            this.cmdBillingMorePhone.Text = "Billing More Phone";
            this.cmdBillingMorePhone.Click += new System.EventHandler(this.cmdBillingMorePhone_Click);
            // 
            // billPartyStateTextEdit
            // 
            this.billPartyStateTextEdit.Location = new System.Drawing.Point(106, 231);
            this.billPartyStateTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyStateTextEdit.Name = "billPartyStateTextEdit";
            this.billPartyStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyState", true));
            this.billPartyStateTextEdit.TabIndex = 25;
            // 
            // billPartyCityTextEdit
            // 
            this.billPartyCityTextEdit.Location = new System.Drawing.Point(264, 231);
            this.billPartyCityTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyCityTextEdit.Name = "billPartyCityTextEdit";
            this.billPartyCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyCity", true));
            this.billPartyCityTextEdit.TabIndex = 26;
            // 
            // billPartyAddress2TextEdit
            // 
            this.billPartyAddress2TextEdit.Location = new System.Drawing.Point(422, 231);
            this.billPartyAddress2TextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyAddress2TextEdit.Name = "billPartyAddress2TextEdit";
            this.billPartyAddress2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyAddress2", true));
            this.billPartyAddress2TextEdit.TabIndex = 27;
            // 
            // billPartyAddress1TextEdit
            // 
            this.billPartyAddress1TextEdit.Location = new System.Drawing.Point(580, 231);
            this.billPartyAddress1TextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyAddress1TextEdit.Name = "billPartyAddress1TextEdit";
            this.billPartyAddress1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyAddress1", true));
            this.billPartyAddress1TextEdit.TabIndex = 28;
            // 
            // billPartyLastNameTextEdit
            // 
            this.billPartyLastNameTextEdit.Location = new System.Drawing.Point(738, 231);
            this.billPartyLastNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyLastNameTextEdit.Name = "billPartyLastNameTextEdit";
            this.billPartyLastNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyLastName", true));
            this.billPartyLastNameTextEdit.TabIndex = 29;
            // 
            // billPartyMiddleInitTextEdit
            // 
            this.billPartyMiddleInitTextEdit.Location = new System.Drawing.Point(8, 260);
            this.billPartyMiddleInitTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyMiddleInitTextEdit.Name = "billPartyMiddleInitTextEdit";
            this.billPartyMiddleInitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyMiddleInit", true));
            this.billPartyMiddleInitTextEdit.TabIndex = 30;
            // 
            // billPartyFirstNameTextEdit
            // 
            this.billPartyFirstNameTextEdit.Location = new System.Drawing.Point(166, 260);
            this.billPartyFirstNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyFirstNameTextEdit.Name = "billPartyFirstNameTextEdit";
            this.billPartyFirstNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyFirstName", true));
            this.billPartyFirstNameTextEdit.TabIndex = 31;
            // 
            // billPartyTitleTextEdit
            // 
            this.billPartyTitleTextEdit.Location = new System.Drawing.Point(324, 260);
            this.billPartyTitleTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyTitleTextEdit.Name = "billPartyTitleTextEdit";
            this.billPartyTitleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyTitle", true));
            this.billPartyTitleTextEdit.TabIndex = 32;
            // 
            // tPageMoreInfo
            // 
            this.tPageMoreInfo.Controls.Add(this.gcMoreInfoTabPatient);
            this.tPageMoreInfo.Controls.Add(this.gcMoreInfoTabOtherRespParties);
            this.tPageMoreInfo.Controls.Add(this.gcMoreInfoTabBP);
            this.tPageMoreInfo.Name = "tPageMoreInfo";
            this.tPageMoreInfo.Text = "T Page More Info";
            // 
            // gcMoreInfoTabPatient
            // 
            this.gcMoreInfoTabPatient.Controls.Add(this.patsEMailTextEdit);
            this.gcMoreInfoTabPatient.Location = new System.Drawing.Point(8, 8);
            this.gcMoreInfoTabPatient.Size = new System.Drawing.Size(200, 53);
            this.gcMoreInfoTabPatient.Name = "gcMoreInfoTabPatient";
            this.gcMoreInfoTabPatient.Text = "More Info Tab Patient";
            // 
            // patsEMailTextEdit
            // 
            this.patsEMailTextEdit.Location = new System.Drawing.Point(8, 25);
            this.patsEMailTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsEMailTextEdit.Name = "patsEMailTextEdit";
            this.patsEMailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsEMail", true));
            this.patsEMailTextEdit.TabIndex = 35;
            // 
            // tpageAutoDraft
            // 
            this.tpageAutoDraft.Controls.Add(this.gcAutoPayTabAutoPay);
            this.tpageAutoDraft.Controls.Add(this.gcAutoPayTabInfo);
            this.tpageAutoDraft.Name = "tpageAutoDraft";
            this.tpageAutoDraft.Text = "Tpage Auto Draft";
            // 
            // gcAutoPayTabAutoPay
            // 
            this.gcAutoPayTabAutoPay.Controls.Add(this.cmdNew);
            this.gcAutoPayTabAutoPay.Controls.Add(this.cmdEdit);
            this.gcAutoPayTabAutoPay.Controls.Add(this.tAutoDraftHeaderListGridControl);
            this.gcAutoPayTabAutoPay.Location = new System.Drawing.Point(8, 8);
            this.gcAutoPayTabAutoPay.Size = new System.Drawing.Size(812, 233);
            this.gcAutoPayTabAutoPay.Name = "gcAutoPayTabAutoPay";
            this.gcAutoPayTabAutoPay.Text = "Auto Pay Tab Auto Pay";
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(8, 25);
            this.cmdNew.Size = new System.Drawing.Size(90, 23);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TabIndex = 38;
            this.cmdNew.Text = "New";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Location = new System.Drawing.Point(106, 25);
            this.cmdEdit.Size = new System.Drawing.Size(90, 23);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.TabIndex = 39;
            this.cmdEdit.Text = "Edit";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // tAutoDraftHeaderListGridControl
            // 
            this.tAutoDraftHeaderListGridControl.MainView = this.gvAutoPay;
            this.tAutoDraftHeaderListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvAutoPay});
            this.tAutoDraftHeaderListGridControl.Location = new System.Drawing.Point(204, 25);
            this.tAutoDraftHeaderListGridControl.Size = new System.Drawing.Size(600, 200);
            this.tAutoDraftHeaderListGridControl.Name = "tAutoDraftHeaderListGridControl";
            this.tAutoDraftHeaderListGridControl.TabIndex = 40;
            // 
            // tAutoDraftHeaderListBindingSource
            // 
            // 
            // gvAutoPay
            // 
            this.gvAutoPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colIsEFTTypeRequired, this.colGetReference, this.colCreditCardTypeDesc, this.colAutoDraftHeaderNumber, this.colBillPartyNumber, this.colAutoDraftType, this.colAccountActive, this.colNameOnAccount, this.colInstitutionName, this.colEFTAcctType, this.colEFTRoutingNumber, this.colEFTAccountNumber, this.colEFTLastFour, this.colCreditCardNumber, this.colCreditCardLastFour, this.colCreditCardExpireDate, this.colCreditCardCCV, this.colCreditCardBillAddress1, this.colCreditCardBillAddress2, this.colCreditCardBillCity, this.colCreditCardBillState, this.colCreditCardZipCode, this.colCreditCardType, this.colUserID, this.colDtmodfd, this.colOfficeID, this.MemberName});
            this.gvAutoPay.GridControl = this.tAutoDraftHeaderListGridControl;
            this.gvAutoPay.Name = "gvAutoPay";
            this.gvAutoPay.FocusedRowChanged += this.gvAutoPay_FocusedRowChanged;
            // 
            // colIsEFTTypeRequired
            // 
            this.colIsEFTTypeRequired.Caption = "Is EFT Type Required";
            this.colIsEFTTypeRequired.FieldName = "IsEFTTypeRequired";
            this.colIsEFTTypeRequired.Name = "colIsEFTTypeRequired";
            this.colIsEFTTypeRequired.Visible = true;
            this.colIsEFTTypeRequired.VisibleIndex = 0;
            // 
            // colGetReference
            // 
            this.colGetReference.Caption = "Get Reference";
            this.colGetReference.FieldName = "GetReference";
            this.colGetReference.Name = "colGetReference";
            this.colGetReference.Visible = true;
            this.colGetReference.VisibleIndex = 1;
            // 
            // colCreditCardTypeDesc
            // 
            this.colCreditCardTypeDesc.Caption = "Credit Card Type Desc";
            this.colCreditCardTypeDesc.FieldName = "CreditCardTypeDesc";
            this.colCreditCardTypeDesc.Name = "colCreditCardTypeDesc";
            this.colCreditCardTypeDesc.Visible = true;
            this.colCreditCardTypeDesc.VisibleIndex = 2;
            // 
            // colAutoDraftHeaderNumber
            // 
            this.colAutoDraftHeaderNumber.Caption = "Auto Draft Header Number";
            this.colAutoDraftHeaderNumber.FieldName = "AutoDraftHeaderNumber";
            this.colAutoDraftHeaderNumber.Name = "colAutoDraftHeaderNumber";
            this.colAutoDraftHeaderNumber.Visible = true;
            this.colAutoDraftHeaderNumber.VisibleIndex = 3;
            // 
            // colBillPartyNumber
            // 
            this.colBillPartyNumber.Caption = "Bill Party Number";
            this.colBillPartyNumber.FieldName = "BillPartyNumber";
            this.colBillPartyNumber.Name = "colBillPartyNumber";
            this.colBillPartyNumber.Visible = true;
            this.colBillPartyNumber.VisibleIndex = 4;
            // 
            // colAutoDraftType
            // 
            this.colAutoDraftType.Caption = "Auto Draft Type";
            this.colAutoDraftType.FieldName = "AutoDraftType";
            this.colAutoDraftType.Name = "colAutoDraftType";
            this.colAutoDraftType.Visible = true;
            this.colAutoDraftType.VisibleIndex = 5;
            // 
            // colAccountActive
            // 
            this.colAccountActive.Caption = "Account Active";
            this.colAccountActive.FieldName = "AccountActive";
            this.colAccountActive.Name = "colAccountActive";
            this.colAccountActive.Visible = true;
            this.colAccountActive.VisibleIndex = 6;
            // 
            // colNameOnAccount
            // 
            this.colNameOnAccount.Caption = "Name On Account";
            this.colNameOnAccount.FieldName = "NameOnAccount";
            this.colNameOnAccount.Name = "colNameOnAccount";
            this.colNameOnAccount.Visible = true;
            this.colNameOnAccount.VisibleIndex = 7;
            // 
            // colInstitutionName
            // 
            this.colInstitutionName.Caption = "Institution Name";
            this.colInstitutionName.FieldName = "InstitutionName";
            this.colInstitutionName.Name = "colInstitutionName";
            this.colInstitutionName.Visible = true;
            this.colInstitutionName.VisibleIndex = 8;
            // 
            // colEFTAcctType
            // 
            this.colEFTAcctType.Caption = "EFT Acct Type";
            this.colEFTAcctType.FieldName = "EFTAcctType";
            this.colEFTAcctType.Name = "colEFTAcctType";
            this.colEFTAcctType.Visible = true;
            this.colEFTAcctType.VisibleIndex = 9;
            // 
            // colEFTRoutingNumber
            // 
            this.colEFTRoutingNumber.Caption = "EFT Routing Number";
            this.colEFTRoutingNumber.FieldName = "EFTRoutingNumber";
            this.colEFTRoutingNumber.Name = "colEFTRoutingNumber";
            this.colEFTRoutingNumber.Visible = true;
            this.colEFTRoutingNumber.VisibleIndex = 10;
            // 
            // colEFTAccountNumber
            // 
            this.colEFTAccountNumber.Caption = "EFT Account Number";
            this.colEFTAccountNumber.FieldName = "EFTAccountNumber";
            this.colEFTAccountNumber.Name = "colEFTAccountNumber";
            this.colEFTAccountNumber.Visible = true;
            this.colEFTAccountNumber.VisibleIndex = 11;
            // 
            // colEFTLastFour
            // 
            this.colEFTLastFour.Caption = "EFT Last Four";
            this.colEFTLastFour.FieldName = "EFTLastFour";
            this.colEFTLastFour.Name = "colEFTLastFour";
            this.colEFTLastFour.Visible = true;
            this.colEFTLastFour.VisibleIndex = 12;
            // 
            // colCreditCardNumber
            // 
            this.colCreditCardNumber.Caption = "Credit Card Number";
            this.colCreditCardNumber.FieldName = "CreditCardNumber";
            this.colCreditCardNumber.Name = "colCreditCardNumber";
            this.colCreditCardNumber.Visible = true;
            this.colCreditCardNumber.VisibleIndex = 13;
            // 
            // colCreditCardLastFour
            // 
            this.colCreditCardLastFour.Caption = "Credit Card Last Four";
            this.colCreditCardLastFour.FieldName = "CreditCardLastFour";
            this.colCreditCardLastFour.Name = "colCreditCardLastFour";
            this.colCreditCardLastFour.Visible = true;
            this.colCreditCardLastFour.VisibleIndex = 14;
            // 
            // colCreditCardExpireDate
            // 
            this.colCreditCardExpireDate.Caption = "Credit Card Expire Date";
            this.colCreditCardExpireDate.FieldName = "CreditCardExpireDate";
            this.colCreditCardExpireDate.Name = "colCreditCardExpireDate";
            this.colCreditCardExpireDate.Visible = true;
            this.colCreditCardExpireDate.VisibleIndex = 15;
            // 
            // colCreditCardCCV
            // 
            this.colCreditCardCCV.Caption = "Credit Card CCV";
            this.colCreditCardCCV.FieldName = "CreditCardCCV";
            this.colCreditCardCCV.Name = "colCreditCardCCV";
            this.colCreditCardCCV.Visible = true;
            this.colCreditCardCCV.VisibleIndex = 16;
            // 
            // colCreditCardBillAddress1
            // 
            this.colCreditCardBillAddress1.Caption = "Credit Card Bill Address1";
            this.colCreditCardBillAddress1.FieldName = "CreditCardBillAddress1";
            this.colCreditCardBillAddress1.Name = "colCreditCardBillAddress1";
            this.colCreditCardBillAddress1.Visible = true;
            this.colCreditCardBillAddress1.VisibleIndex = 17;
            // 
            // colCreditCardBillAddress2
            // 
            this.colCreditCardBillAddress2.Caption = "Credit Card Bill Address2";
            this.colCreditCardBillAddress2.FieldName = "CreditCardBillAddress2";
            this.colCreditCardBillAddress2.Name = "colCreditCardBillAddress2";
            this.colCreditCardBillAddress2.Visible = true;
            this.colCreditCardBillAddress2.VisibleIndex = 18;
            // 
            // colCreditCardBillCity
            // 
            this.colCreditCardBillCity.Caption = "Credit Card Bill City";
            this.colCreditCardBillCity.FieldName = "CreditCardBillCity";
            this.colCreditCardBillCity.Name = "colCreditCardBillCity";
            this.colCreditCardBillCity.Visible = true;
            this.colCreditCardBillCity.VisibleIndex = 19;
            // 
            // colCreditCardBillState
            // 
            this.colCreditCardBillState.Caption = "Credit Card Bill State";
            this.colCreditCardBillState.FieldName = "CreditCardBillState";
            this.colCreditCardBillState.Name = "colCreditCardBillState";
            this.colCreditCardBillState.Visible = true;
            this.colCreditCardBillState.VisibleIndex = 20;
            // 
            // colCreditCardZipCode
            // 
            this.colCreditCardZipCode.Caption = "Credit Card Zip Code";
            this.colCreditCardZipCode.FieldName = "CreditCardZipCode";
            this.colCreditCardZipCode.Name = "colCreditCardZipCode";
            this.colCreditCardZipCode.Visible = true;
            this.colCreditCardZipCode.VisibleIndex = 21;
            // 
            // colCreditCardType
            // 
            this.colCreditCardType.Caption = "Credit Card Type";
            this.colCreditCardType.FieldName = "CreditCardType";
            this.colCreditCardType.Name = "colCreditCardType";
            this.colCreditCardType.Visible = true;
            this.colCreditCardType.VisibleIndex = 22;
            // 
            // colUserID
            // 
            this.colUserID.Caption = "User ID";
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.Visible = true;
            this.colUserID.VisibleIndex = 23;
            // 
            // colDtmodfd
            // 
            this.colDtmodfd.Caption = "Dtmodfd";
            this.colDtmodfd.FieldName = "Dtmodfd";
            this.colDtmodfd.Name = "colDtmodfd";
            this.colDtmodfd.Visible = true;
            this.colDtmodfd.VisibleIndex = 24;
            // 
            // colOfficeID
            // 
            this.colOfficeID.Caption = "Office ID";
            this.colOfficeID.FieldName = "OfficeID";
            this.colOfficeID.Name = "colOfficeID";
            this.colOfficeID.Visible = true;
            this.colOfficeID.VisibleIndex = 25;
            // 
            // gcMoreInfoTabOtherRespParties
            // 
            this.gcMoreInfoTabOtherRespParties.Location = new System.Drawing.Point(216, 8);
            this.gcMoreInfoTabOtherRespParties.Size = new System.Drawing.Size(200, 40);
            this.gcMoreInfoTabOtherRespParties.Name = "gcMoreInfoTabOtherRespParties";
            this.gcMoreInfoTabOtherRespParties.Text = "More Info Tab Other Resp Parties";
            // 
            // gcMoreInfoTabBP
            // 
            this.gcMoreInfoTabBP.Controls.Add(this.billPartyEMailTextEdit);
            this.gcMoreInfoTabBP.Controls.Add(this.lblOtherRespParties);
            this.gcMoreInfoTabBP.Controls.Add(this.lookupOtherResp);
            this.gcMoreInfoTabBP.Controls.Add(this.patsDeceasedCheckEdit);
            this.gcMoreInfoTabBP.Controls.Add(this.lblPatSchool);
            this.gcMoreInfoTabBP.Controls.Add(this.lookupPatientSchool);
            this.gcMoreInfoTabBP.Location = new System.Drawing.Point(8, 67);
            this.gcMoreInfoTabBP.Size = new System.Drawing.Size(896, 53);
            this.gcMoreInfoTabBP.Name = "gcMoreInfoTabBP";
            this.gcMoreInfoTabBP.Text = "More Info Tab BP";
            this.gcMoreInfoTabBP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gcMoreInfoTabBP_MouseMove);
            // 
            // billPartyEMailTextEdit
            // 
            this.billPartyEMailTextEdit.Location = new System.Drawing.Point(8, 25);
            this.billPartyEMailTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyEMailTextEdit.Name = "billPartyEMailTextEdit";
            this.billPartyEMailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyEMail", true));
            this.billPartyEMailTextEdit.TabIndex = 71;
            this.billPartyEMailTextEdit.Leave += new System.EventHandler(this.billPartyEMailTextEdit_Leave);
            // 
            // lblOtherRespParties
            // 
            this.lblOtherRespParties.Location = new System.Drawing.Point(166, 25);
            this.lblOtherRespParties.Size = new System.Drawing.Size(120, 13);
            this.lblOtherRespParties.Name = "lblOtherRespParties";
            this.lblOtherRespParties.TabIndex = 72;
            this.lblOtherRespParties.Text = "Other Resp Parties";
            // 
            // lookupOtherResp
            // 
            this.lookupOtherResp.Location = new System.Drawing.Point(294, 25);
            this.lookupOtherResp.Size = new System.Drawing.Size(150, 20);
            this.lookupOtherResp.Name = "lookupOtherResp";
            this.lookupOtherResp.TabIndex = 73;
            this.lookupOtherResp.Properties.DataSource = this.tPatsRespPartyListBindingSource;
            this.lookupOtherResp.Popup += new System.EventHandler(this.lookupOtherResp_Popup);
            // 
            // patsDeceasedCheckEdit
            // 
            this.patsDeceasedCheckEdit.Location = new System.Drawing.Point(452, 25);
            this.patsDeceasedCheckEdit.Size = new System.Drawing.Size(150, 19);
            this.patsDeceasedCheckEdit.Name = "patsDeceasedCheckEdit";
            this.patsDeceasedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsDeceased", true));
            this.patsDeceasedCheckEdit.TabIndex = 74;
            this.patsDeceasedCheckEdit.Properties.Caption = "Pats Deceased Check Edit";
            this.patsDeceasedCheckEdit.Click += new System.EventHandler(this.patsDeceasedCheckEdit_Click);
            // 
            // lblPatSchool
            // 
            this.lblPatSchool.Location = new System.Drawing.Point(610, 25);
            this.lblPatSchool.Size = new System.Drawing.Size(120, 13);
            this.lblPatSchool.Name = "lblPatSchool";
            this.lblPatSchool.TabIndex = 75;
            this.lblPatSchool.Text = "Pat School";
            // 
            // lookupPatientSchool
            // 
            this.lookupPatientSchool.Location = new System.Drawing.Point(738, 25);
            this.lookupPatientSchool.Size = new System.Drawing.Size(150, 20);
            this.lookupPatientSchool.Name = "lookupPatientSchool";
            this.lookupPatientSchool.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsSchool", true));
            this.lookupPatientSchool.TabIndex = 76;
            // 
            // tPatsRespPartyListBindingSource
            // 
            this.tPatsRespPartyListBindingSource.ListChanged += this.lookupOtherResp_ListChanged;
            // 
            // tSchoolListBindingSource
            // 
            // 
            // tpageMisc
            // 
            this.tpageMisc.Controls.Add(this.cmdAddNewResp);
            this.tpageMisc.Controls.Add(this.gcMiscTabOtherInfo);
            this.tpageMisc.Controls.Add(this.gcMiscTabPatientPicture);
            this.tpageMisc.Name = "tpageMisc";
            this.tpageMisc.Text = "Tpage Misc";
            // 
            // cmdAddNewResp
            // 
            this.cmdAddNewResp.Location = new System.Drawing.Point(8, 8);
            this.cmdAddNewResp.Size = new System.Drawing.Size(90, 23);
            this.cmdAddNewResp.Name = "cmdAddNewResp";
            this.cmdAddNewResp.TabIndex = 80;
            this.cmdAddNewResp.Text = "Add New Resp";
            this.cmdAddNewResp.Click += new System.EventHandler(this.cmdAddNewResp_Click);
            // 
            // gcPatTabOtherInfo
            // 
            this.gcPatTabOtherInfo.Controls.Add(this.patsGenderRadioGroup);
            this.gcPatTabOtherInfo.Location = new System.Drawing.Point(216, 125);
            this.gcPatTabOtherInfo.Size = new System.Drawing.Size(200, 93);
            this.gcPatTabOtherInfo.Name = "gcPatTabOtherInfo";
            this.gcPatTabOtherInfo.Text = "Pat Tab Other Info";
            // 
            // patsGenderRadioGroup
            // 
            this.patsGenderRadioGroup.Location = new System.Drawing.Point(8, 25);
            this.patsGenderRadioGroup.Size = new System.Drawing.Size(150, 60);
            this.patsGenderRadioGroup.Name = "patsGenderRadioGroup";
            this.patsGenderRadioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsGender", true));
            this.patsGenderRadioGroup.TabIndex = 82;
            // 
            // tabAllContacts
            // 
            this.tabAllContacts.Controls.Add(this.pbPatTabPatientImage);
            this.tabAllContacts.Controls.Add(this.rdgStatus);
            this.tabAllContacts.Controls.Add(this.btnAddNote);
            this.tabAllContacts.Controls.Add(this.lblNotes);
            this.tabAllContacts.Controls.Add(this.btnPatientQuestions);
            this.tabAllContacts.Controls.Add(this.btnExemptions);
            this.tabAllContacts.Controls.Add(this.patsAgeYearMonthLabel1);
            this.tabAllContacts.Controls.Add(this.patsRefTypeLabel2);
            this.tabAllContacts.Controls.Add(this.btnMoreEmails);
            this.tabAllContacts.Controls.Add(this.gcAllContactsTabEmail);
            this.tabAllContacts.Controls.Add(this.gcAllContactsTabBP);
            this.tabAllContacts.Controls.Add(this.gcAllContactsTabPatient);
            this.tabAllContacts.Name = "tabAllContacts";
            this.tabAllContacts.Text = "All Contacts";
            // 
            // pbPatTabPatientImage
            // 
            this.pbPatTabPatientImage.Location = new System.Drawing.Point(8, 8);
            this.pbPatTabPatientImage.Size = new System.Drawing.Size(100, 100);
            this.pbPatTabPatientImage.Name = "pbPatTabPatientImage";
            this.pbPatTabPatientImage.TabIndex = 84;
            // 
            // rdgStatus
            // 
            this.rdgStatus.Location = new System.Drawing.Point(116, 8);
            this.rdgStatus.Size = new System.Drawing.Size(150, 60);
            this.rdgStatus.Name = "rdgStatus";
            this.rdgStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "Status", true));
            this.rdgStatus.TabIndex = 85;
            // 
            // btnAddNote
            // 
            this.btnAddNote.Location = new System.Drawing.Point(274, 8);
            this.btnAddNote.Size = new System.Drawing.Size(90, 23);
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.TabIndex = 86;
            this.btnAddNote.Text = "Add Note";
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(372, 8);
            this.lblNotes.Size = new System.Drawing.Size(120, 13);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.TabIndex = 87;
            this.lblNotes.Text = "Notes";
            // 
            // btnPatientQuestions
            // 
            this.btnPatientQuestions.Location = new System.Drawing.Point(500, 8);
            this.btnPatientQuestions.Size = new System.Drawing.Size(90, 23);
            this.btnPatientQuestions.Name = "btnPatientQuestions";
            this.btnPatientQuestions.TabIndex = 88;
            this.btnPatientQuestions.Text = "Patient Questions";
            this.btnPatientQuestions.Click += new System.EventHandler(this.btnPatientQuestions_Click);
            // 
            // btnExemptions
            // 
            this.btnExemptions.Location = new System.Drawing.Point(598, 8);
            this.btnExemptions.Size = new System.Drawing.Size(90, 23);
            this.btnExemptions.Name = "btnExemptions";
            this.btnExemptions.TabIndex = 89;
            this.btnExemptions.Text = "Exemptions";
            this.btnExemptions.Click += new System.EventHandler(this.btnExemptions_Click);
            // 
            // tPatBindingSource
            // 
            // 
            // patsAgeYearMonthLabel1
            // 
            this.patsAgeYearMonthLabel1.Location = new System.Drawing.Point(696, 8);
            this.patsAgeYearMonthLabel1.Size = new System.Drawing.Size(120, 13);
            this.patsAgeYearMonthLabel1.Name = "patsAgeYearMonthLabel1";
            this.patsAgeYearMonthLabel1.TabIndex = 91;
            this.patsAgeYearMonthLabel1.Text = "Pats Age Year Month Label1";
            // 
            // patsRefTypeLabel2
            // 
            this.patsRefTypeLabel2.Location = new System.Drawing.Point(824, 8);
            this.patsRefTypeLabel2.Size = new System.Drawing.Size(120, 13);
            this.patsRefTypeLabel2.Name = "patsRefTypeLabel2";
            this.patsRefTypeLabel2.TabIndex = 92;
            this.patsRefTypeLabel2.Text = "Pats Ref Type Label2";
            // 
            // personalInfoControllerBindingSource
            // 
            // 
            // MemberName
            // 
            this.MemberName.Caption = "Member Name";
            this.MemberName.FieldName = "MemberName";
            this.MemberName.Name = "MemberName";
            this.MemberName.Visible = true;
            this.MemberName.VisibleIndex = 26;
            // 
            // btnMoreEmails
            // 
            this.btnMoreEmails.Location = new System.Drawing.Point(8, 114);
            this.btnMoreEmails.Size = new System.Drawing.Size(90, 23);
            this.btnMoreEmails.Name = "btnMoreEmails";
            this.btnMoreEmails.TabIndex = 95;
            this.btnMoreEmails.Text = "More Emails";
            this.btnMoreEmails.Click += new System.EventHandler(this.btnMoreEmails_Click);
            // 
            // gcMiscTabOtherInfo
            // 
            this.gcMiscTabOtherInfo.Controls.Add(this.patsRecallOptionsLookUpEdit);
            this.gcMiscTabOtherInfo.Controls.Add(this.allowCheckinCheckBox);
            this.gcMiscTabOtherInfo.Controls.Add(this.patsAllowConfirmationCheckBox);
            this.gcMiscTabOtherInfo.Location = new System.Drawing.Point(106, 8);
            this.gcMiscTabOtherInfo.Size = new System.Drawing.Size(482, 53);
            this.gcMiscTabOtherInfo.Name = "gcMiscTabOtherInfo";
            this.gcMiscTabOtherInfo.Text = "Misc Tab Other Info";
            // 
            // patsRecallOptionsLookUpEdit
            // 
            this.patsRecallOptionsLookUpEdit.Location = new System.Drawing.Point(8, 25);
            this.patsRecallOptionsLookUpEdit.Size = new System.Drawing.Size(150, 20);
            this.patsRecallOptionsLookUpEdit.Name = "patsRecallOptionsLookUpEdit";
            this.patsRecallOptionsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsRecallOptions", true));
            this.patsRecallOptionsLookUpEdit.TabIndex = 97;
            // 
            // allowCheckinCheckBox
            // 
            this.allowCheckinCheckBox.Location = new System.Drawing.Point(166, 25);
            this.allowCheckinCheckBox.Size = new System.Drawing.Size(150, 19);
            this.allowCheckinCheckBox.Name = "allowCheckinCheckBox";
            this.allowCheckinCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tPatBindingSource, "AllowCheckin", true));
            this.allowCheckinCheckBox.TabIndex = 98;
            this.allowCheckinCheckBox.Text = "Allow Checkin Check Box";
            // 
            // patsAllowConfirmationCheckBox
            // 
            this.patsAllowConfirmationCheckBox.Location = new System.Drawing.Point(324, 25);
            this.patsAllowConfirmationCheckBox.Size = new System.Drawing.Size(150, 19);
            this.patsAllowConfirmationCheckBox.Name = "patsAllowConfirmationCheckBox";
            this.patsAllowConfirmationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tPatBindingSource, "PatsAllowConfirmation", true));
            this.patsAllowConfirmationCheckBox.TabIndex = 99;
            this.patsAllowConfirmationCheckBox.Text = "Pats Allow Confirmation Check Box";
            // 
            // gcMiscTabPatientPicture
            // 
            this.gcMiscTabPatientPicture.Controls.Add(this.btnSetPatientPicture);
            this.gcMiscTabPatientPicture.Controls.Add(this.pbMiscTabPatientImage);
            this.gcMiscTabPatientPicture.Location = new System.Drawing.Point(596, 8);
            this.gcMiscTabPatientPicture.Size = new System.Drawing.Size(214, 133);
            this.gcMiscTabPatientPicture.Name = "gcMiscTabPatientPicture";
            this.gcMiscTabPatientPicture.Text = "Misc Tab Patient Picture";
            // 
            // btnSetPatientPicture
            // 
            this.btnSetPatientPicture.Location = new System.Drawing.Point(8, 25);
            this.btnSetPatientPicture.Size = new System.Drawing.Size(90, 23);
            this.btnSetPatientPicture.Name = "btnSetPatientPicture";
            this.btnSetPatientPicture.TabIndex = 101;
            this.btnSetPatientPicture.Text = "Set Patient Picture";
            this.btnSetPatientPicture.Click += new System.EventHandler(this.btnSetPatientPicture_Click);
            // 
            // pbMiscTabPatientImage
            // 
            this.pbMiscTabPatientImage.Location = new System.Drawing.Point(106, 25);
            this.pbMiscTabPatientImage.Size = new System.Drawing.Size(100, 100);
            this.pbMiscTabPatientImage.Name = "pbMiscTabPatientImage";
            this.pbMiscTabPatientImage.TabIndex = 102;
            // 
            // tFeeScheduleListBindingSource
            // 
            // 
            // gcAllContactsTabEmail
            // 
            this.gcAllContactsTabEmail.Controls.Add(this.patsEMailTextEdit1);
            this.gcAllContactsTabEmail.Controls.Add(this.billPartyEMailTextEdit1);
            this.gcAllContactsTabEmail.Location = new System.Drawing.Point(106, 114);
            this.gcAllContactsTabEmail.Size = new System.Drawing.Size(324, 53);
            this.gcAllContactsTabEmail.Name = "gcAllContactsTabEmail";
            this.gcAllContactsTabEmail.Text = "All Contacts Tab Email";
            // 
            // patsEMailTextEdit1
            // 
            this.patsEMailTextEdit1.Location = new System.Drawing.Point(8, 25);
            this.patsEMailTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.patsEMailTextEdit1.Name = "patsEMailTextEdit1";
            this.patsEMailTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsEMail", true));
            this.patsEMailTextEdit1.TabIndex = 105;
            // 
            // billPartyEMailTextEdit1
            // 
            this.billPartyEMailTextEdit1.Location = new System.Drawing.Point(166, 25);
            this.billPartyEMailTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.billPartyEMailTextEdit1.Name = "billPartyEMailTextEdit1";
            this.billPartyEMailTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyEMail", true));
            this.billPartyEMailTextEdit1.TabIndex = 106;
            // 
            // gcAllContactsTabBP
            // 
            this.gcAllContactsTabBP.Controls.Add(this.billPartyWorkExtTextEdit);
            this.gcAllContactsTabBP.Location = new System.Drawing.Point(438, 114);
            this.gcAllContactsTabBP.Size = new System.Drawing.Size(200, 53);
            this.gcAllContactsTabBP.Name = "gcAllContactsTabBP";
            this.gcAllContactsTabBP.Text = "All Contacts Tab BP";
            // 
            // billPartyWorkExtTextEdit
            // 
            this.billPartyWorkExtTextEdit.Location = new System.Drawing.Point(8, 25);
            this.billPartyWorkExtTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyWorkExtTextEdit.Name = "billPartyWorkExtTextEdit";
            this.billPartyWorkExtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyWorkExt", true));
            this.billPartyWorkExtTextEdit.TabIndex = 108;
            // 
            // gcAllContactsTabPatient
            // 
            this.gcAllContactsTabPatient.Controls.Add(this.patsConfirmationDescTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.patsWorkExtTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.otherEmailNoteTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.emailAddressTextEdit2);
            this.gcAllContactsTabPatient.Controls.Add(this.emailAddressTextEdit1);
            this.gcAllContactsTabPatient.Controls.Add(this.emailAddressTextEdit);
            this.gcAllContactsTabPatient.Location = new System.Drawing.Point(8, 173);
            this.gcAllContactsTabPatient.Size = new System.Drawing.Size(956, 53);
            this.gcAllContactsTabPatient.Name = "gcAllContactsTabPatient";
            this.gcAllContactsTabPatient.Text = "All Contacts Tab Patient";
            // 
            // patsConfirmationDescTextEdit
            // 
            this.patsConfirmationDescTextEdit.Location = new System.Drawing.Point(8, 25);
            this.patsConfirmationDescTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsConfirmationDescTextEdit.Name = "patsConfirmationDescTextEdit";
            this.patsConfirmationDescTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsConfirmationDesc", true));
            this.patsConfirmationDescTextEdit.TabIndex = 110;
            // 
            // patsWorkExtTextEdit
            // 
            this.patsWorkExtTextEdit.Location = new System.Drawing.Point(166, 25);
            this.patsWorkExtTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsWorkExtTextEdit.Name = "patsWorkExtTextEdit";
            this.patsWorkExtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsWorkExt", true));
            this.patsWorkExtTextEdit.TabIndex = 111;
            // 
            // otherEmailNoteTextEdit
            // 
            this.otherEmailNoteTextEdit.Location = new System.Drawing.Point(324, 25);
            this.otherEmailNoteTextEdit.Size = new System.Drawing.Size(150, 20);
            this.otherEmailNoteTextEdit.Name = "otherEmailNoteTextEdit";
            this.otherEmailNoteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsOtherFamEmailNote", true));
            this.otherEmailNoteTextEdit.TabIndex = 112;
            // 
            // emailAddressTextEdit2
            // 
            this.emailAddressTextEdit2.Location = new System.Drawing.Point(482, 25);
            this.emailAddressTextEdit2.Size = new System.Drawing.Size(150, 20);
            this.emailAddressTextEdit2.Name = "emailAddressTextEdit2";
            this.emailAddressTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsOtherFamEmail", true));
            this.emailAddressTextEdit2.TabIndex = 113;
            // 
            // emailAddressTextEdit1
            // 
            this.emailAddressTextEdit1.Location = new System.Drawing.Point(640, 25);
            this.emailAddressTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.emailAddressTextEdit1.Name = "emailAddressTextEdit1";
            this.emailAddressTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsMomsEmail", true));
            this.emailAddressTextEdit1.TabIndex = 114;
            // 
            // emailAddressTextEdit
            // 
            this.emailAddressTextEdit.Location = new System.Drawing.Point(798, 25);
            this.emailAddressTextEdit.Size = new System.Drawing.Size(150, 20);
            this.emailAddressTextEdit.Name = "emailAddressTextEdit";
            this.emailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsDadsEmail", true));
            this.emailAddressTextEdit.TabIndex = 115;
            // 
            // tBillPartyBindingSource
            // 
            // 
            // tBillPartyErrorProvider
            // 
            this.tBillPartyErrorProvider.BindingValidated += this.tBillPartyErrorProvider_BindingValidated;
            // 
            // tPatErrorProvider
            // 
            this.tPatErrorProvider.BindingValidated += this.tPatErrorProvider_BindingValidated;
            // 
            // gcMain
            // 
            this.gcMain.Controls.Add(this.notesDataMemoEdit);
            this.gcMain.Controls.Add(this.patsFirstNameTextEdit);
            this.gcMain.Controls.Add(this.patsLastNameTextEdit);
            this.gcMain.Controls.Add(this.btnAllMorePhone);
            this.gcMain.Controls.Add(this.feeScheduleNameLabel1);
            this.gcMain.Controls.Add(this.bPSupressStatementsCheckBox);
            this.gcMain.Location = new System.Drawing.Point(8, 563);
            this.gcMain.Size = new System.Drawing.Size(858, 118);
            this.gcMain.Name = "gcMain";
            this.gcMain.Text = "Main";
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // notesDataMemoEdit
            // 
            this.notesDataMemoEdit.Location = new System.Drawing.Point(8, 25);
            this.notesDataMemoEdit.Size = new System.Drawing.Size(300, 60);
            this.notesDataMemoEdit.Name = "notesDataMemoEdit";
            this.notesDataMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tNoteListBindingSource, "NotesData", true));
            this.notesDataMemoEdit.TabIndex = 120;
            // 
            // tNoteListBindingSource
            // 
            // 
            // patsFirstNameTextEdit
            // 
            this.patsFirstNameTextEdit.Location = new System.Drawing.Point(316, 25);
            this.patsFirstNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsFirstNameTextEdit.Name = "patsFirstNameTextEdit";
            this.patsFirstNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsFirstName", true));
            this.patsFirstNameTextEdit.TabIndex = 122;
            // 
            // patsLastNameTextEdit
            // 
            this.patsLastNameTextEdit.Location = new System.Drawing.Point(474, 25);
            this.patsLastNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsLastNameTextEdit.Name = "patsLastNameTextEdit";
            this.patsLastNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsLastName", true));
            this.patsLastNameTextEdit.TabIndex = 123;
            // 
            // tPatBindingSource1
            // 
            // 
            // btnAllMorePhone
            // 
            this.btnAllMorePhone.Location = new System.Drawing.Point(632, 25);
            this.btnAllMorePhone.Size = new System.Drawing.Size(90, 23);
            this.btnAllMorePhone.Name = "btnAllMorePhone";
            this.btnAllMorePhone.TabIndex = 125;
            this.btnAllMorePhone.Text = "All More Phone";
            this.btnAllMorePhone.Click += new System.EventHandler(this.btnAllMorePhone_Click);
            // 
            // feeScheduleNameLabel1
            // 
            this.feeScheduleNameLabel1.Location = new System.Drawing.Point(730, 25);
            this.feeScheduleNameLabel1.Size = new System.Drawing.Size(120, 13);
            this.feeScheduleNameLabel1.Name = "feeScheduleNameLabel1";
            this.feeScheduleNameLabel1.TabIndex = 126;
            this.feeScheduleNameLabel1.Text = "Fee Schedule Name Label1";
            // 
            // bPSupressStatementsCheckBox
            // 
            this.bPSupressStatementsCheckBox.Location = new System.Drawing.Point(8, 91);
            this.bPSupressStatementsCheckBox.Size = new System.Drawing.Size(150, 19);
            this.bPSupressStatementsCheckBox.Name = "bPSupressStatementsCheckBox";
            this.bPSupressStatementsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tBillPartyBindingSource, "BPSupressStatements", true));
            this.bPSupressStatementsCheckBox.TabIndex = 127;
            this.bPSupressStatementsCheckBox.Text = "B P Supress Statements Check Box";
            // 
            // tBillPartyBindingSource1
            // 
            // 
            // gcAutoPayTabInfo
            // 
            this.gcAutoPayTabInfo.Controls.Add(this.xtcAutoPayInfo);
            this.gcAutoPayTabInfo.Location = new System.Drawing.Point(8, 247);
            this.gcAutoPayTabInfo.Size = new System.Drawing.Size(920, 264);
            this.gcAutoPayTabInfo.Name = "gcAutoPayTabInfo";
            this.gcAutoPayTabInfo.Text = "Auto Pay Tab Info";
            // 
            // xtcAutoPayInfo
            // 
            this.xtcAutoPayInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tpCreditCard, this.tpAccount});
            this.xtcAutoPayInfo.SelectedTabPage = this.tpCreditCard;
            this.xtcAutoPayInfo.Location = new System.Drawing.Point(8, 25);
            this.xtcAutoPayInfo.Size = new System.Drawing.Size(904, 231);
            this.xtcAutoPayInfo.Name = "xtcAutoPayInfo";
            // 
            // tpCreditCard
            // 
            this.tpCreditCard.Name = "tpCreditCard";
            this.tpCreditCard.Text = "Tp Credit Card";
            // 
            // tpAccount
            // 
            this.tpAccount.Controls.Add(this.creditCardExpiredStringLabel1);
            this.tpAccount.Controls.Add(this.cCVTypeLabel1);
            this.tpAccount.Controls.Add(this.creditCardZipCodeTextEdit);
            this.tpAccount.Controls.Add(this.creditCardBillStateTextEdit);
            this.tpAccount.Controls.Add(this.creditCardBillCityTextEdit);
            this.tpAccount.Controls.Add(this.creditCardBillAddress2TextEdit);
            this.tpAccount.Controls.Add(this.creditCardBillAddress1TextEdit);
            this.tpAccount.Controls.Add(this.nameOnAccountTextEdit);
            this.tpAccount.Controls.Add(this.creditCardExpireDateTextEdit);
            this.tpAccount.Controls.Add(this.creditCardNumberByUserLevelTextEdit);
            this.tpAccount.Controls.Add(this.eFTAccountNumberByUserLevelTextEdit);
            this.tpAccount.Controls.Add(this.institutionNameTextEdit);
            this.tpAccount.Controls.Add(this.nameOnAccountTextEdit1);
            this.tpAccount.Controls.Add(this.eFTRoutingNumberTextEdit);
            this.tpAccount.Controls.Add(this.sbRemovePicture);
            this.tpAccount.Controls.Add(this.patsZipTextEdit);
            this.tpAccount.Controls.Add(this.billPartyZipTextEdit);
            this.tpAccount.Controls.Add(this.patsHomePhoneTextEdit);
            this.tpAccount.Controls.Add(this.billPartyHomePhoneTextEdit);
            this.tpAccount.Controls.Add(this.billPartyCellPhoneTextEdit);
            this.tpAccount.Controls.Add(this.patsCellPhoneTextEdit);
            this.tpAccount.Controls.Add(this.patsHomePhoneTextEdit1);
            this.tpAccount.Controls.Add(this.billPartyFaxTextEdit);
            this.tpAccount.Controls.Add(this.billPartyCellPhoneTextEdit1);
            this.tpAccount.Controls.Add(this.billPartyWorkPhoneTextEdit);
            this.tpAccount.Controls.Add(this.billPartyHomePhoneTextEdit1);
            this.tpAccount.Controls.Add(this.patsFaxTextEdit);
            this.tpAccount.Controls.Add(this.patsPagerTextEdit);
            this.tpAccount.Controls.Add(this.patsCellPhoneTextEdit1);
            this.tpAccount.Controls.Add(this.patsConfirmationTextEdit);
            this.tpAccount.Controls.Add(this.patsWorkPhoneTextEdit);
            this.tpAccount.Controls.Add(this.butMove);
            this.tpAccount.Controls.Add(this.dpmsDateEdit1);
            this.tpAccount.Controls.Add(this.labelControl1);
            this.tpAccount.Controls.Add(this.btnRegister);
            this.tpAccount.Controls.Add(this.btnAddNewSibling);
            this.tpAccount.Controls.Add(this.textEdit1);
            this.tpAccount.Controls.Add(this.textEdit2);
            this.tpAccount.Name = "tpAccount";
            this.tpAccount.Text = "Tp Account";
            // 
            // tAutoDraftHeaderBindingSource
            // 
            // 
            // creditCardExpiredStringLabel1
            // 
            this.creditCardExpiredStringLabel1.Location = new System.Drawing.Point(8, 8);
            this.creditCardExpiredStringLabel1.Size = new System.Drawing.Size(120, 13);
            this.creditCardExpiredStringLabel1.Name = "creditCardExpiredStringLabel1";
            this.creditCardExpiredStringLabel1.TabIndex = 134;
            this.creditCardExpiredStringLabel1.Text = "Credit Card Expired String Label1";
            // 
            // cCVTypeLabel1
            // 
            this.cCVTypeLabel1.Location = new System.Drawing.Point(136, 8);
            this.cCVTypeLabel1.Size = new System.Drawing.Size(120, 13);
            this.cCVTypeLabel1.Name = "cCVTypeLabel1";
            this.cCVTypeLabel1.TabIndex = 135;
            this.cCVTypeLabel1.Text = "C CV Type Label1";
            // 
            // creditCardZipCodeTextEdit
            // 
            this.creditCardZipCodeTextEdit.Location = new System.Drawing.Point(264, 8);
            this.creditCardZipCodeTextEdit.Size = new System.Drawing.Size(150, 20);
            this.creditCardZipCodeTextEdit.Name = "creditCardZipCodeTextEdit";
            this.creditCardZipCodeTextEdit.TabIndex = 136;
            // 
            // creditCardBillStateTextEdit
            // 
            this.creditCardBillStateTextEdit.Location = new System.Drawing.Point(422, 8);
            this.creditCardBillStateTextEdit.Size = new System.Drawing.Size(150, 20);
            this.creditCardBillStateTextEdit.Name = "creditCardBillStateTextEdit";
            this.creditCardBillStateTextEdit.TabIndex = 137;
            // 
            // creditCardBillCityTextEdit
            // 
            this.creditCardBillCityTextEdit.Location = new System.Drawing.Point(580, 8);
            this.creditCardBillCityTextEdit.Size = new System.Drawing.Size(150, 20);
            this.creditCardBillCityTextEdit.Name = "creditCardBillCityTextEdit";
            this.creditCardBillCityTextEdit.TabIndex = 138;
            // 
            // creditCardBillAddress2TextEdit
            // 
            this.creditCardBillAddress2TextEdit.Location = new System.Drawing.Point(738, 8);
            this.creditCardBillAddress2TextEdit.Size = new System.Drawing.Size(150, 20);
            this.creditCardBillAddress2TextEdit.Name = "creditCardBillAddress2TextEdit";
            this.creditCardBillAddress2TextEdit.TabIndex = 139;
            // 
            // creditCardBillAddress1TextEdit
            // 
            this.creditCardBillAddress1TextEdit.Location = new System.Drawing.Point(8, 34);
            this.creditCardBillAddress1TextEdit.Size = new System.Drawing.Size(150, 20);
            this.creditCardBillAddress1TextEdit.Name = "creditCardBillAddress1TextEdit";
            this.creditCardBillAddress1TextEdit.TabIndex = 140;
            // 
            // nameOnAccountTextEdit
            // 
            this.nameOnAccountTextEdit.Location = new System.Drawing.Point(166, 34);
            this.nameOnAccountTextEdit.Size = new System.Drawing.Size(150, 20);
            this.nameOnAccountTextEdit.Name = "nameOnAccountTextEdit";
            this.nameOnAccountTextEdit.TabIndex = 141;
            // 
            // creditCardExpireDateTextEdit
            // 
            this.creditCardExpireDateTextEdit.Location = new System.Drawing.Point(324, 34);
            this.creditCardExpireDateTextEdit.Size = new System.Drawing.Size(150, 20);
            this.creditCardExpireDateTextEdit.Name = "creditCardExpireDateTextEdit";
            this.creditCardExpireDateTextEdit.TabIndex = 142;
            // 
            // creditCardNumberByUserLevelTextEdit
            // 
            this.creditCardNumberByUserLevelTextEdit.Location = new System.Drawing.Point(482, 34);
            this.creditCardNumberByUserLevelTextEdit.Size = new System.Drawing.Size(150, 20);
            this.creditCardNumberByUserLevelTextEdit.Name = "creditCardNumberByUserLevelTextEdit";
            this.creditCardNumberByUserLevelTextEdit.TabIndex = 143;
            // 
            // eFTAccountNumberByUserLevelTextEdit
            // 
            this.eFTAccountNumberByUserLevelTextEdit.Location = new System.Drawing.Point(640, 34);
            this.eFTAccountNumberByUserLevelTextEdit.Size = new System.Drawing.Size(150, 20);
            this.eFTAccountNumberByUserLevelTextEdit.Name = "eFTAccountNumberByUserLevelTextEdit";
            this.eFTAccountNumberByUserLevelTextEdit.TabIndex = 144;
            // 
            // institutionNameTextEdit
            // 
            this.institutionNameTextEdit.Location = new System.Drawing.Point(8, 60);
            this.institutionNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.institutionNameTextEdit.Name = "institutionNameTextEdit";
            this.institutionNameTextEdit.TabIndex = 145;
            // 
            // nameOnAccountTextEdit1
            // 
            this.nameOnAccountTextEdit1.Location = new System.Drawing.Point(166, 60);
            this.nameOnAccountTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.nameOnAccountTextEdit1.Name = "nameOnAccountTextEdit1";
            this.nameOnAccountTextEdit1.TabIndex = 146;
            // 
            // eFTRoutingNumberTextEdit
            // 
            this.eFTRoutingNumberTextEdit.Location = new System.Drawing.Point(324, 60);
            this.eFTRoutingNumberTextEdit.Size = new System.Drawing.Size(150, 20);
            this.eFTRoutingNumberTextEdit.Name = "eFTRoutingNumberTextEdit";
            this.eFTRoutingNumberTextEdit.TabIndex = 147;
            // 
            // mnuFamily
            // 
            this.mnuFamily.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mSwitchToThisPatient});
            this.mnuFamily.Name = "mnuFamily";
            this.mnuFamily.Opening += new System.ComponentModel.CancelEventHandler(this.mnuFamily_Opening);
            // 
            // mSwitchToThisPatient
            // 
            this.mSwitchToThisPatient.Name = "mSwitchToThisPatient";
            this.mSwitchToThisPatient.Text = "M Switch To This Patient";
            this.mSwitchToThisPatient.Click += new System.EventHandler(this.mSwitchToThisPatient_Click);
            // 
            // sbRemovePicture
            // 
            this.sbRemovePicture.Location = new System.Drawing.Point(482, 60);
            this.sbRemovePicture.Size = new System.Drawing.Size(90, 23);
            this.sbRemovePicture.Name = "sbRemovePicture";
            this.sbRemovePicture.TabIndex = 150;
            this.sbRemovePicture.Text = "Remove Picture";
            this.sbRemovePicture.Click += new System.EventHandler(this.sbRemovePicture_Click);
            // 
            // patsZipTextEdit
            // 
            this.patsZipTextEdit.Location = new System.Drawing.Point(580, 60);
            this.patsZipTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsZipTextEdit.Name = "patsZipTextEdit";
            this.patsZipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsZip", true));
            this.patsZipTextEdit.TabIndex = 151;
            // 
            // billPartyZipTextEdit
            // 
            this.billPartyZipTextEdit.Location = new System.Drawing.Point(738, 60);
            this.billPartyZipTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyZipTextEdit.Name = "billPartyZipTextEdit";
            this.billPartyZipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyZip", true));
            this.billPartyZipTextEdit.TabIndex = 152;
            this.billPartyZipTextEdit.Leave += new System.EventHandler(this.billPartyZipTextEdit_Leave);
            // 
            // patsHomePhoneTextEdit
            // 
            this.patsHomePhoneTextEdit.Location = new System.Drawing.Point(8, 89);
            this.patsHomePhoneTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsHomePhoneTextEdit.Name = "patsHomePhoneTextEdit";
            this.patsHomePhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsHomePhone", true));
            this.patsHomePhoneTextEdit.TabIndex = 153;
            // 
            // billPartyHomePhoneTextEdit
            // 
            this.billPartyHomePhoneTextEdit.Location = new System.Drawing.Point(166, 89);
            this.billPartyHomePhoneTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyHomePhoneTextEdit.Name = "billPartyHomePhoneTextEdit";
            this.billPartyHomePhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyHomePhone", true));
            this.billPartyHomePhoneTextEdit.TabIndex = 154;
            // 
            // billPartyCellPhoneTextEdit
            // 
            this.billPartyCellPhoneTextEdit.Location = new System.Drawing.Point(324, 89);
            this.billPartyCellPhoneTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyCellPhoneTextEdit.Name = "billPartyCellPhoneTextEdit";
            this.billPartyCellPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyCellPhone", true));
            this.billPartyCellPhoneTextEdit.TabIndex = 155;
            // 
            // patsCellPhoneTextEdit
            // 
            this.patsCellPhoneTextEdit.Location = new System.Drawing.Point(482, 89);
            this.patsCellPhoneTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsCellPhoneTextEdit.Name = "patsCellPhoneTextEdit";
            this.patsCellPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsCellPhone", true));
            this.patsCellPhoneTextEdit.TabIndex = 156;
            // 
            // patsHomePhoneTextEdit1
            // 
            this.patsHomePhoneTextEdit1.Location = new System.Drawing.Point(640, 89);
            this.patsHomePhoneTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.patsHomePhoneTextEdit1.Name = "patsHomePhoneTextEdit1";
            this.patsHomePhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsHomePhone", true));
            this.patsHomePhoneTextEdit1.TabIndex = 157;
            // 
            // billPartyFaxTextEdit
            // 
            this.billPartyFaxTextEdit.Location = new System.Drawing.Point(8, 115);
            this.billPartyFaxTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyFaxTextEdit.Name = "billPartyFaxTextEdit";
            this.billPartyFaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyFax", true));
            this.billPartyFaxTextEdit.TabIndex = 158;
            // 
            // billPartyCellPhoneTextEdit1
            // 
            this.billPartyCellPhoneTextEdit1.Location = new System.Drawing.Point(166, 115);
            this.billPartyCellPhoneTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.billPartyCellPhoneTextEdit1.Name = "billPartyCellPhoneTextEdit1";
            this.billPartyCellPhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyCellPhone", true));
            this.billPartyCellPhoneTextEdit1.TabIndex = 159;
            // 
            // billPartyWorkPhoneTextEdit
            // 
            this.billPartyWorkPhoneTextEdit.Location = new System.Drawing.Point(324, 115);
            this.billPartyWorkPhoneTextEdit.Size = new System.Drawing.Size(150, 20);
            this.billPartyWorkPhoneTextEdit.Name = "billPartyWorkPhoneTextEdit";
            this.billPartyWorkPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyWorkPhone", true));
            this.billPartyWorkPhoneTextEdit.TabIndex = 160;
            // 
            // billPartyHomePhoneTextEdit1
            // 
            this.billPartyHomePhoneTextEdit1.Location = new System.Drawing.Point(482, 115);
            this.billPartyHomePhoneTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.billPartyHomePhoneTextEdit1.Name = "billPartyHomePhoneTextEdit1";
            this.billPartyHomePhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyHomePhone", true));
            this.billPartyHomePhoneTextEdit1.TabIndex = 161;
            // 
            // patsFaxTextEdit
            // 
            this.patsFaxTextEdit.Location = new System.Drawing.Point(640, 115);
            this.patsFaxTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsFaxTextEdit.Name = "patsFaxTextEdit";
            this.patsFaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsFax", true));
            this.patsFaxTextEdit.TabIndex = 162;
            // 
            // patsPagerTextEdit
            // 
            this.patsPagerTextEdit.Location = new System.Drawing.Point(8, 141);
            this.patsPagerTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsPagerTextEdit.Name = "patsPagerTextEdit";
            this.patsPagerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsPager", true));
            this.patsPagerTextEdit.TabIndex = 163;
            // 
            // patsCellPhoneTextEdit1
            // 
            this.patsCellPhoneTextEdit1.Location = new System.Drawing.Point(166, 141);
            this.patsCellPhoneTextEdit1.Size = new System.Drawing.Size(150, 20);
            this.patsCellPhoneTextEdit1.Name = "patsCellPhoneTextEdit1";
            this.patsCellPhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsCellPhone", true));
            this.patsCellPhoneTextEdit1.TabIndex = 164;
            // 
            // patsConfirmationTextEdit
            // 
            this.patsConfirmationTextEdit.Location = new System.Drawing.Point(324, 141);
            this.patsConfirmationTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsConfirmationTextEdit.Name = "patsConfirmationTextEdit";
            this.patsConfirmationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsConfirmation", true));
            this.patsConfirmationTextEdit.TabIndex = 165;
            // 
            // patsWorkPhoneTextEdit
            // 
            this.patsWorkPhoneTextEdit.Location = new System.Drawing.Point(482, 141);
            this.patsWorkPhoneTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsWorkPhoneTextEdit.Name = "patsWorkPhoneTextEdit";
            this.patsWorkPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsWorkPhone", true));
            this.patsWorkPhoneTextEdit.TabIndex = 166;
            // 
            // butMove
            // 
            this.butMove.Location = new System.Drawing.Point(640, 141);
            this.butMove.Size = new System.Drawing.Size(90, 23);
            this.butMove.Name = "butMove";
            this.butMove.TabIndex = 167;
            this.butMove.Text = "But Move";
            this.butMove.Click += new System.EventHandler(this.butMove_Click);
            // 
            // dpmsDateEdit1
            // 
            this.dpmsDateEdit1.Location = new System.Drawing.Point(738, 141);
            this.dpmsDateEdit1.Size = new System.Drawing.Size(150, 20);
            this.dpmsDateEdit1.Name = "dpmsDateEdit1";
            this.dpmsDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsBirthDate", true));
            this.dpmsDateEdit1.TabIndex = 168;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 170);
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 169;
            this.labelControl1.Text = "Control1";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(136, 170);
            this.btnRegister.Size = new System.Drawing.Size(90, 23);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.TabIndex = 170;
            this.btnRegister.Text = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // toolTipController1
            // 
            // 
            // btnAddNewSibling
            // 
            this.btnAddNewSibling.Location = new System.Drawing.Point(234, 170);
            this.btnAddNewSibling.Size = new System.Drawing.Size(90, 23);
            this.btnAddNewSibling.Name = "btnAddNewSibling";
            this.btnAddNewSibling.TabIndex = 172;
            this.btnAddNewSibling.Text = "Add New Sibling";
            this.btnAddNewSibling.Click += new System.EventHandler(this.btnAddNewSibling_Click);
            // 
            // workerPatImage
            // 
            this.workerPatImage.DoWork += this.workerPatImage_DoWork;
            this.workerPatImage.RunWorkerCompleted += this.workerPatImage_RunWorkerCompleted;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(332, 170);
            this.textEdit1.Size = new System.Drawing.Size(150, 20);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.TabIndex = 174;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(490, 170);
            this.textEdit2.Size = new System.Drawing.Size(150, 20);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.TabIndex = 175;
            // 
            // frmPersonalInfo
            // 
            this.ClientSize = new System.Drawing.Size(996, 689);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.gcMain);
            this.Name = "frmPersonalInfo";
            this.Text = "Frm Personal Info";
            this.mnuFamily.ResumeLayout(false);
            this.tpAccount.ResumeLayout(false);
            this.tpCreditCard.ResumeLayout(false);
            this.xtcAutoPayInfo.ResumeLayout(false);
            this.gcAutoPayTabInfo.ResumeLayout(false);
            this.gcMain.ResumeLayout(false);
            this.gcAllContactsTabPatient.ResumeLayout(false);
            this.gcAllContactsTabBP.ResumeLayout(false);
            this.gcAllContactsTabEmail.ResumeLayout(false);
            this.gcMiscTabPatientPicture.ResumeLayout(false);
            this.gcMiscTabOtherInfo.ResumeLayout(false);
            this.tabAllContacts.ResumeLayout(false);
            this.gcPatTabOtherInfo.ResumeLayout(false);
            this.tpageMisc.ResumeLayout(false);
            this.gcMoreInfoTabBP.ResumeLayout(false);
            this.gcMoreInfoTabOtherRespParties.ResumeLayout(false);
            this.gcAutoPayTabAutoPay.ResumeLayout(false);
            this.tpageAutoDraft.ResumeLayout(false);
            this.gcMoreInfoTabPatient.ResumeLayout(false);
            this.tPageMoreInfo.ResumeLayout(false);
            this.gcBPTabFamilyMembers.ResumeLayout(false);
            this.gcBPTabBPInfo.ResumeLayout(false);
            this.gcPatTabOtherStatus.ResumeLayout(false);
            this.gcPatTabPatientInfo.ResumeLayout(false);
            this.tpagePatient.ResumeLayout(false);
            this.tpageBillingParty.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
