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
            this.components.Add(this.mnuFamily); // Mono's ContextMenuStrip(IContainer) leaves the container out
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
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.btnAddNewSibling = new DevExpress.XtraEditors.SimpleButton();
            this.workerPatImage = new System.ComponentModel.BackgroundWorker();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.lblPatsFirstName = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsLastName = new DevExpress.XtraEditors.LabelControl();
            this.lblFeeSchedule = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsMiddleInit = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsNickName = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsCity = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsState = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsZip = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsHomePhone = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsCellPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsSSN = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsDLNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsChartNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsDoctor = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyFirstName = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyMiddleInit = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyLastName = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyCity = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyState = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyZip = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyHomePhone = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyCellPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartySSN = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyDLNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsEMail = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyEMail = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditCardNumberByUserLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditCardExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCCVType = new DevExpress.XtraEditors.LabelControl();
            this.lblNameOnAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditCardBillAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditCardBillAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditCardBillCity = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditCardBillState = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditCardZipCode = new DevExpress.XtraEditors.LabelControl();
            this.lblInstitutionName = new DevExpress.XtraEditors.LabelControl();
            this.lblNameOnAccount1 = new DevExpress.XtraEditors.LabelControl();
            this.lblEFTRoutingNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblEFTAccountNumberByUserLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsRecallOptions = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsHomePhone1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsCellPhone1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsWorkPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsWorkExt = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsFax = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsPager = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsConfirmation = new DevExpress.XtraEditors.LabelControl();
            this.lblPatsConfirmationDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyHomePhone1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyCellPhone1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyWorkPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyWorkExt = new DevExpress.XtraEditors.LabelControl();
            this.lblBillPartyFax = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail0 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail1 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail3 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail4 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail5 = new DevExpress.XtraEditors.LabelControl();
            this.btnNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewAnswers = new DevExpress.XtraEditors.SimpleButton();
            this.btnMedicalHistory = new DevExpress.XtraEditors.SimpleButton();
            this.colFamilyMember = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.tpageBillingParty.Text = "Billing Party";
            this.tpageBillingParty.Name = "tpageBillingParty";
            // 
            // tpagePatient
            // 
            this.tpagePatient.Controls.Add(this.gcPatTabPatientInfo);
            this.tpagePatient.Controls.Add(this.gcPatTabOtherInfo);
            this.tpagePatient.Controls.Add(this.gcPatTabOtherStatus);
            this.tpagePatient.Controls.Add(this.pbPatTabPatientImage);
            this.tpagePatient.Controls.Add(this.btnPatientQuestions);
            this.tpagePatient.Controls.Add(this.btnExemptions);
            this.tpagePatient.Controls.Add(this.butMove);
            this.tpagePatient.Controls.Add(this.btnAddNewSibling);
            this.tpagePatient.Controls.Add(this.btnViewAnswers);
            this.tpagePatient.Controls.Add(this.btnMedicalHistory);
            this.tpagePatient.Text = "Patient";
            this.tpagePatient.Name = "tpagePatient";
            // 
            // gcPatTabPatientInfo
            // 
            this.gcPatTabPatientInfo.Controls.Add(this.patsTitleTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsMiddleInitTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsNickNameTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsAddress1TextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsAddress2TextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsCityTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsStateTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsZipTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsHomePhoneTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsCellPhoneTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.cmdMorePhone);
            this.gcPatTabPatientInfo.Controls.Add(this.dpmsDateEdit1);
            this.gcPatTabPatientInfo.Controls.Add(this.patsAgeYearMonthLabel1);
            this.gcPatTabPatientInfo.Controls.Add(this.textEdit1);
            this.gcPatTabPatientInfo.Controls.Add(this.textEdit2);
            this.gcPatTabPatientInfo.Controls.Add(this.patsSSNTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsDLNumberTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsChartNumberTextEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.patsOCADocNumberLookUpEdit);
            this.gcPatTabPatientInfo.Controls.Add(this.cmdReferredBy);
            this.gcPatTabPatientInfo.Controls.Add(this.labelControl1);
            this.gcPatTabPatientInfo.Controls.Add(this.patsRefTypeLabel2);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsTitle);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsMiddleInit);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsNickName);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsAddress1);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsAddress2);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsCity);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsState);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsZip);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsHomePhone);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsCellPhone);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsBirthDate);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsSSN);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsDLNumber);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsChartNumber);
            this.gcPatTabPatientInfo.Controls.Add(this.lblPatsDoctor);
            this.gcPatTabPatientInfo.Location = new System.Drawing.Point(8, 8);
            this.gcPatTabPatientInfo.Size = new System.Drawing.Size(600, 300);
            this.gcPatTabPatientInfo.Text = "Patient";
            this.gcPatTabPatientInfo.Name = "gcPatTabPatientInfo";
            // 
            // patsNickNameTextEdit
            // 
            this.patsNickNameTextEdit.Location = new System.Drawing.Point(95, 80);
            this.patsNickNameTextEdit.Size = new System.Drawing.Size(170, 20);
            this.patsNickNameTextEdit.Name = "patsNickNameTextEdit";
            this.patsNickNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsNickName", true));
            this.patsNickNameTextEdit.TabIndex = 4;
            // 
            // patsOCADocNumberLookUpEdit
            // 
            this.patsOCADocNumberLookUpEdit.Location = new System.Drawing.Point(385, 210);
            this.patsOCADocNumberLookUpEdit.Size = new System.Drawing.Size(120, 20);
            this.patsOCADocNumberLookUpEdit.Name = "patsOCADocNumberLookUpEdit";
            this.patsOCADocNumberLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsOCADocNumber", true));
            this.patsOCADocNumberLookUpEdit.TabIndex = 5;
            // 
            // patsDLNumberTextEdit
            // 
            this.patsDLNumberTextEdit.Location = new System.Drawing.Point(385, 158);
            this.patsDLNumberTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsDLNumberTextEdit.Name = "patsDLNumberTextEdit";
            this.patsDLNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsDLNumber", true));
            this.patsDLNumberTextEdit.TabIndex = 6;
            // 
            // patsSSNTextEdit
            // 
            this.patsSSNTextEdit.Location = new System.Drawing.Point(385, 132);
            this.patsSSNTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsSSNTextEdit.Name = "patsSSNTextEdit";
            this.patsSSNTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsSSN", true));
            this.patsSSNTextEdit.TabIndex = 7;
            this.patsSSNTextEdit.CustomDisplayText += this.patsSSNTextEdit_CustomDisplayText;
            this.patsSSNTextEdit.DoubleClick += new System.EventHandler(this.patsSSNTextEdit_DoubleClick);
            // 
            // patsStateTextEdit
            // 
            this.patsStateTextEdit.Location = new System.Drawing.Point(95, 184);
            this.patsStateTextEdit.Size = new System.Drawing.Size(50, 20);
            this.patsStateTextEdit.Name = "patsStateTextEdit";
            this.patsStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsState", true));
            this.patsStateTextEdit.TabIndex = 8;
            // 
            // patsCityTextEdit
            // 
            this.patsCityTextEdit.Location = new System.Drawing.Point(95, 158);
            this.patsCityTextEdit.Size = new System.Drawing.Size(170, 20);
            this.patsCityTextEdit.Name = "patsCityTextEdit";
            this.patsCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsCity", true));
            this.patsCityTextEdit.TabIndex = 9;
            // 
            // patsAddress2TextEdit
            // 
            this.patsAddress2TextEdit.Location = new System.Drawing.Point(95, 132);
            this.patsAddress2TextEdit.Size = new System.Drawing.Size(170, 20);
            this.patsAddress2TextEdit.Name = "patsAddress2TextEdit";
            this.patsAddress2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsAddress2", true));
            this.patsAddress2TextEdit.TabIndex = 10;
            // 
            // patsAddress1TextEdit
            // 
            this.patsAddress1TextEdit.Location = new System.Drawing.Point(95, 106);
            this.patsAddress1TextEdit.Size = new System.Drawing.Size(170, 20);
            this.patsAddress1TextEdit.Name = "patsAddress1TextEdit";
            this.patsAddress1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsAddress1", true));
            this.patsAddress1TextEdit.TabIndex = 11;
            // 
            // patsMiddleInitTextEdit
            // 
            this.patsMiddleInitTextEdit.Location = new System.Drawing.Point(95, 54);
            this.patsMiddleInitTextEdit.Size = new System.Drawing.Size(40, 20);
            this.patsMiddleInitTextEdit.Name = "patsMiddleInitTextEdit";
            this.patsMiddleInitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsMiddleInit", true));
            this.patsMiddleInitTextEdit.TabIndex = 12;
            // 
            // patsTitleTextEdit
            // 
            this.patsTitleTextEdit.Location = new System.Drawing.Point(95, 28);
            this.patsTitleTextEdit.Size = new System.Drawing.Size(60, 20);
            this.patsTitleTextEdit.Name = "patsTitleTextEdit";
            this.patsTitleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsTitle", true));
            this.patsTitleTextEdit.TabIndex = 13;
            // 
            // patsChartNumberTextEdit
            // 
            this.patsChartNumberTextEdit.Location = new System.Drawing.Point(385, 184);
            this.patsChartNumberTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsChartNumberTextEdit.Name = "patsChartNumberTextEdit";
            this.patsChartNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsChartNumber", true));
            this.patsChartNumberTextEdit.TabIndex = 14;
            // 
            // cmdReferredBy
            // 
            this.cmdReferredBy.Location = new System.Drawing.Point(8, 240);
            this.cmdReferredBy.Size = new System.Drawing.Size(95, 23);
            this.cmdReferredBy.Text = "Referred By";
            this.cmdReferredBy.Name = "cmdReferredBy";
            this.cmdReferredBy.TabIndex = 15;
            this.cmdReferredBy.Click += new System.EventHandler(this.cmdReferredBy_Click);
            // 
            // cmdMorePhone
            // 
            this.cmdMorePhone.Location = new System.Drawing.Point(510, 53);
            this.cmdMorePhone.Size = new System.Drawing.Size(80, 23);
            this.cmdMorePhone.Text = "More Phone";
            this.cmdMorePhone.Name = "cmdMorePhone";
            this.cmdMorePhone.TabIndex = 16;
            this.cmdMorePhone.Click += new System.EventHandler(this.cmdMorePhone_Click);
            // 
            // gcPatTabOtherStatus
            // 
            this.gcPatTabOtherStatus.Controls.Add(this.rdgStatus);
            this.gcPatTabOtherStatus.Controls.Add(this.patsDeceasedCheckEdit);
            this.gcPatTabOtherStatus.Location = new System.Drawing.Point(616, 104);
            this.gcPatTabOtherStatus.Size = new System.Drawing.Size(250, 110);
            this.gcPatTabOtherStatus.Text = "Status";
            this.gcPatTabOtherStatus.Name = "gcPatTabOtherStatus";
            // 
            // gcBPTabBPInfo
            // 
            this.gcBPTabBPInfo.Controls.Add(this.billPartyTitleTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyFirstNameTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyMiddleInitTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyLastNameTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyAddress1TextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyAddress2TextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyCityTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyStateTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyZipTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyHomePhoneTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyCellPhoneTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.cmdBillingMorePhone);
            this.gcBPTabBPInfo.Controls.Add(this.billPartySSNTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.billPartyDLNumberTextEdit);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyTitle);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyFirstName);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyMiddleInit);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyLastName);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyAddress1);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyAddress2);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyCity);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyState);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyZip);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyHomePhone);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyCellPhone);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartySSN);
            this.gcBPTabBPInfo.Controls.Add(this.lblBillPartyDLNumber);
            this.gcBPTabBPInfo.Location = new System.Drawing.Point(8, 8);
            this.gcBPTabBPInfo.Size = new System.Drawing.Size(600, 270);
            this.gcBPTabBPInfo.Text = "Billing Party";
            this.gcBPTabBPInfo.Name = "gcBPTabBPInfo";
            // 
            // gcBPTabFamilyMembers
            // 
            this.gcBPTabFamilyMembers.Controls.Add(this.gridFamilyMembers);
            this.gcBPTabFamilyMembers.Location = new System.Drawing.Point(616, 8);
            this.gcBPTabFamilyMembers.Size = new System.Drawing.Size(420, 270);
            this.gcBPTabFamilyMembers.Text = "Family Members";
            this.gcBPTabFamilyMembers.Name = "gcBPTabFamilyMembers";
            // 
            // gridFamilyMembers
            // 
            this.gridFamilyMembers.Location = new System.Drawing.Point(8, 25);
            this.gridFamilyMembers.Size = new System.Drawing.Size(404, 237);
            this.gridFamilyMembers.MainView = this.gvFamilyMembers;
            this.gridFamilyMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvFamilyMembers});
            this.gridFamilyMembers.Name = "gridFamilyMembers";
            this.gridFamilyMembers.TabIndex = 20;
            this.gridFamilyMembers.ContextMenuStrip = this.mnuFamily;
            // 
            // gvFamilyMembers
            // 
            this.gvFamilyMembers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colFamilyMember});
            this.gvFamilyMembers.GridControl = this.gridFamilyMembers;
            this.gvFamilyMembers.Name = "gvFamilyMembers";
            this.gvFamilyMembers.RowStyle += this.gvFamilyMembers_RowStyle;
            // 
            // billPartyDLNumberTextEdit
            // 
            this.billPartyDLNumberTextEdit.Location = new System.Drawing.Point(385, 106);
            this.billPartyDLNumberTextEdit.Size = new System.Drawing.Size(120, 20);
            this.billPartyDLNumberTextEdit.Name = "billPartyDLNumberTextEdit";
            this.billPartyDLNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyDLNumber", true));
            this.billPartyDLNumberTextEdit.TabIndex = 22;
            // 
            // billPartySSNTextEdit
            // 
            this.billPartySSNTextEdit.Location = new System.Drawing.Point(385, 80);
            this.billPartySSNTextEdit.Size = new System.Drawing.Size(120, 20);
            this.billPartySSNTextEdit.Name = "billPartySSNTextEdit";
            this.billPartySSNTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartySSN", true));
            this.billPartySSNTextEdit.TabIndex = 23;
            this.billPartySSNTextEdit.CustomDisplayText += this.billPartySSNTextEdit_CustomDisplayText;
            this.billPartySSNTextEdit.DoubleClick += new System.EventHandler(this.billPartySSNTextEdit_DoubleClick);
            // 
            // cmdBillingMorePhone
            // 
            this.cmdBillingMorePhone.Location = new System.Drawing.Point(510, 53);
            this.cmdBillingMorePhone.Size = new System.Drawing.Size(80, 23);
            this.cmdBillingMorePhone.Text = "More Phone";
            this.cmdBillingMorePhone.Name = "cmdBillingMorePhone";
            this.cmdBillingMorePhone.TabIndex = 24;
            this.cmdBillingMorePhone.Click += new System.EventHandler(this.cmdBillingMorePhone_Click);
            // 
            // billPartyStateTextEdit
            // 
            this.billPartyStateTextEdit.Location = new System.Drawing.Point(95, 210);
            this.billPartyStateTextEdit.Size = new System.Drawing.Size(50, 20);
            this.billPartyStateTextEdit.Name = "billPartyStateTextEdit";
            this.billPartyStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyState", true));
            this.billPartyStateTextEdit.TabIndex = 25;
            // 
            // billPartyCityTextEdit
            // 
            this.billPartyCityTextEdit.Location = new System.Drawing.Point(95, 184);
            this.billPartyCityTextEdit.Size = new System.Drawing.Size(170, 20);
            this.billPartyCityTextEdit.Name = "billPartyCityTextEdit";
            this.billPartyCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyCity", true));
            this.billPartyCityTextEdit.TabIndex = 26;
            // 
            // billPartyAddress2TextEdit
            // 
            this.billPartyAddress2TextEdit.Location = new System.Drawing.Point(95, 158);
            this.billPartyAddress2TextEdit.Size = new System.Drawing.Size(170, 20);
            this.billPartyAddress2TextEdit.Name = "billPartyAddress2TextEdit";
            this.billPartyAddress2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyAddress2", true));
            this.billPartyAddress2TextEdit.TabIndex = 27;
            // 
            // billPartyAddress1TextEdit
            // 
            this.billPartyAddress1TextEdit.Location = new System.Drawing.Point(95, 132);
            this.billPartyAddress1TextEdit.Size = new System.Drawing.Size(170, 20);
            this.billPartyAddress1TextEdit.Name = "billPartyAddress1TextEdit";
            this.billPartyAddress1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyAddress1", true));
            this.billPartyAddress1TextEdit.TabIndex = 28;
            // 
            // billPartyLastNameTextEdit
            // 
            this.billPartyLastNameTextEdit.Location = new System.Drawing.Point(95, 106);
            this.billPartyLastNameTextEdit.Size = new System.Drawing.Size(170, 20);
            this.billPartyLastNameTextEdit.Name = "billPartyLastNameTextEdit";
            this.billPartyLastNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyLastName", true));
            this.billPartyLastNameTextEdit.TabIndex = 29;
            // 
            // billPartyMiddleInitTextEdit
            // 
            this.billPartyMiddleInitTextEdit.Location = new System.Drawing.Point(95, 80);
            this.billPartyMiddleInitTextEdit.Size = new System.Drawing.Size(40, 20);
            this.billPartyMiddleInitTextEdit.Name = "billPartyMiddleInitTextEdit";
            this.billPartyMiddleInitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyMiddleInit", true));
            this.billPartyMiddleInitTextEdit.TabIndex = 30;
            // 
            // billPartyFirstNameTextEdit
            // 
            this.billPartyFirstNameTextEdit.Location = new System.Drawing.Point(95, 54);
            this.billPartyFirstNameTextEdit.Size = new System.Drawing.Size(170, 20);
            this.billPartyFirstNameTextEdit.Name = "billPartyFirstNameTextEdit";
            this.billPartyFirstNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyFirstName", true));
            this.billPartyFirstNameTextEdit.TabIndex = 31;
            // 
            // billPartyTitleTextEdit
            // 
            this.billPartyTitleTextEdit.Location = new System.Drawing.Point(95, 28);
            this.billPartyTitleTextEdit.Size = new System.Drawing.Size(60, 20);
            this.billPartyTitleTextEdit.Name = "billPartyTitleTextEdit";
            this.billPartyTitleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyTitle", true));
            this.billPartyTitleTextEdit.TabIndex = 32;
            // 
            // tPageMoreInfo
            // 
            this.tPageMoreInfo.Controls.Add(this.gcMoreInfoTabPatient);
            this.tPageMoreInfo.Controls.Add(this.gcMoreInfoTabBP);
            this.tPageMoreInfo.Controls.Add(this.gcMoreInfoTabOtherRespParties);
            this.tPageMoreInfo.Text = "More Info";
            this.tPageMoreInfo.Name = "tPageMoreInfo";
            // 
            // gcMoreInfoTabPatient
            // 
            this.gcMoreInfoTabPatient.Controls.Add(this.patsEMailTextEdit);
            this.gcMoreInfoTabPatient.Controls.Add(this.btnMoreEmails);
            this.gcMoreInfoTabPatient.Controls.Add(this.lblPatSchool);
            this.gcMoreInfoTabPatient.Controls.Add(this.lookupPatientSchool);
            this.gcMoreInfoTabPatient.Controls.Add(this.lblPatsEMail);
            this.gcMoreInfoTabPatient.Location = new System.Drawing.Point(8, 8);
            this.gcMoreInfoTabPatient.Size = new System.Drawing.Size(600, 90);
            this.gcMoreInfoTabPatient.Text = "Patient";
            this.gcMoreInfoTabPatient.Name = "gcMoreInfoTabPatient";
            // 
            // patsEMailTextEdit
            // 
            this.patsEMailTextEdit.Location = new System.Drawing.Point(95, 28);
            this.patsEMailTextEdit.Size = new System.Drawing.Size(250, 20);
            this.patsEMailTextEdit.Name = "patsEMailTextEdit";
            this.patsEMailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsEMail", true));
            this.patsEMailTextEdit.TabIndex = 35;
            // 
            // tpageAutoDraft
            // 
            this.tpageAutoDraft.Controls.Add(this.gcAutoPayTabAutoPay);
            this.tpageAutoDraft.Controls.Add(this.gcAutoPayTabInfo);
            this.tpageAutoDraft.Text = "Auto Draft";
            this.tpageAutoDraft.Name = "tpageAutoDraft";
            // 
            // gcAutoPayTabAutoPay
            // 
            this.gcAutoPayTabAutoPay.Controls.Add(this.cmdNew);
            this.gcAutoPayTabAutoPay.Controls.Add(this.cmdEdit);
            this.gcAutoPayTabAutoPay.Controls.Add(this.tAutoDraftHeaderListGridControl);
            this.gcAutoPayTabAutoPay.Location = new System.Drawing.Point(8, 8);
            this.gcAutoPayTabAutoPay.Size = new System.Drawing.Size(1030, 200);
            this.gcAutoPayTabAutoPay.Text = "Auto Drafts";
            this.gcAutoPayTabAutoPay.Name = "gcAutoPayTabAutoPay";
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(8, 25);
            this.cmdNew.Size = new System.Drawing.Size(90, 23);
            this.cmdNew.Text = "New";
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TabIndex = 38;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Location = new System.Drawing.Point(8, 54);
            this.cmdEdit.Size = new System.Drawing.Size(90, 23);
            this.cmdEdit.Text = "Edit";
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.TabIndex = 39;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // tAutoDraftHeaderListGridControl
            // 
            this.tAutoDraftHeaderListGridControl.DataSource = this.tAutoDraftHeaderListBindingSource;
            this.tAutoDraftHeaderListGridControl.Location = new System.Drawing.Point(106, 25);
            this.tAutoDraftHeaderListGridControl.Size = new System.Drawing.Size(916, 167);
            this.tAutoDraftHeaderListGridControl.MainView = this.gvAutoPay;
            this.tAutoDraftHeaderListGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvAutoPay});
            this.tAutoDraftHeaderListGridControl.Name = "tAutoDraftHeaderListGridControl";
            this.tAutoDraftHeaderListGridControl.TabIndex = 40;
            // 
            // tAutoDraftHeaderListBindingSource
            // 
            // 
            // gvAutoPay
            // 
            this.gvAutoPay.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colIsEFTTypeRequired, this.colGetReference, this.colCreditCardTypeDesc, this.colAutoDraftHeaderNumber, this.colBillPartyNumber, this.colAutoDraftType, this.colAccountActive, this.colNameOnAccount, this.colInstitutionName, this.colEFTAcctType, this.colEFTRoutingNumber, this.colEFTAccountNumber, this.colEFTLastFour, this.colCreditCardNumber, this.colCreditCardLastFour, this.colCreditCardExpireDate, this.colCreditCardCCV, this.colCreditCardBillAddress1, this.colCreditCardBillAddress2, this.colCreditCardBillCity, this.colCreditCardBillState, this.colCreditCardZipCode, this.colCreditCardType, this.colUserID, this.colDtmodfd, this.colOfficeID});
            this.gvAutoPay.GridControl = this.tAutoDraftHeaderListGridControl;
            this.gvAutoPay.Name = "gvAutoPay";
            this.gvAutoPay.FocusedRowChanged += this.gvAutoPay_FocusedRowChanged;
            // 
            // colIsEFTTypeRequired
            // 
            this.colIsEFTTypeRequired.Caption = "Is EFT Type Required";
            this.colIsEFTTypeRequired.FieldName = "IsEFTTypeRequired";
            this.colIsEFTTypeRequired.Name = "colIsEFTTypeRequired";
            // 
            // colGetReference
            // 
            this.colGetReference.Caption = "Account";
            this.colGetReference.FieldName = "GetReference";
            this.colGetReference.Name = "colGetReference";
            this.colGetReference.Visible = true;
            this.colGetReference.VisibleIndex = 0;
            // 
            // colCreditCardTypeDesc
            // 
            this.colCreditCardTypeDesc.Caption = "Card Type";
            this.colCreditCardTypeDesc.FieldName = "CreditCardTypeDesc";
            this.colCreditCardTypeDesc.Name = "colCreditCardTypeDesc";
            this.colCreditCardTypeDesc.Visible = true;
            this.colCreditCardTypeDesc.VisibleIndex = 1;
            // 
            // colAutoDraftHeaderNumber
            // 
            this.colAutoDraftHeaderNumber.Caption = "Auto Draft Header Number";
            this.colAutoDraftHeaderNumber.FieldName = "AutoDraftHeaderNumber";
            this.colAutoDraftHeaderNumber.Name = "colAutoDraftHeaderNumber";
            // 
            // colBillPartyNumber
            // 
            this.colBillPartyNumber.Caption = "Bill Party Number";
            this.colBillPartyNumber.FieldName = "BillPartyNumber";
            this.colBillPartyNumber.Name = "colBillPartyNumber";
            // 
            // colAutoDraftType
            // 
            this.colAutoDraftType.Caption = "Auto Draft Type";
            this.colAutoDraftType.FieldName = "AutoDraftType";
            this.colAutoDraftType.Name = "colAutoDraftType";
            // 
            // colAccountActive
            // 
            this.colAccountActive.Caption = "Account Active";
            this.colAccountActive.FieldName = "AccountActive";
            this.colAccountActive.Name = "colAccountActive";
            this.colAccountActive.Visible = true;
            this.colAccountActive.VisibleIndex = 5;
            // 
            // colNameOnAccount
            // 
            this.colNameOnAccount.Caption = "Name On Account";
            this.colNameOnAccount.FieldName = "NameOnAccount";
            this.colNameOnAccount.Name = "colNameOnAccount";
            this.colNameOnAccount.Visible = true;
            this.colNameOnAccount.VisibleIndex = 2;
            // 
            // colInstitutionName
            // 
            this.colInstitutionName.Caption = "Institution Name";
            this.colInstitutionName.FieldName = "InstitutionName";
            this.colInstitutionName.Name = "colInstitutionName";
            this.colInstitutionName.Visible = true;
            this.colInstitutionName.VisibleIndex = 3;
            // 
            // colEFTAcctType
            // 
            this.colEFTAcctType.Caption = "EFT Acct Type";
            this.colEFTAcctType.FieldName = "EFTAcctType";
            this.colEFTAcctType.Name = "colEFTAcctType";
            // 
            // colEFTRoutingNumber
            // 
            this.colEFTRoutingNumber.Caption = "EFT Routing Number";
            this.colEFTRoutingNumber.FieldName = "EFTRoutingNumber";
            this.colEFTRoutingNumber.Name = "colEFTRoutingNumber";
            // 
            // colEFTAccountNumber
            // 
            this.colEFTAccountNumber.Caption = "EFT Account Number";
            this.colEFTAccountNumber.FieldName = "EFTAccountNumber";
            this.colEFTAccountNumber.Name = "colEFTAccountNumber";
            // 
            // colEFTLastFour
            // 
            this.colEFTLastFour.Caption = "EFT Last Four";
            this.colEFTLastFour.FieldName = "EFTLastFour";
            this.colEFTLastFour.Name = "colEFTLastFour";
            // 
            // colCreditCardNumber
            // 
            this.colCreditCardNumber.Caption = "Credit Card Number";
            this.colCreditCardNumber.FieldName = "CreditCardNumber";
            this.colCreditCardNumber.Name = "colCreditCardNumber";
            // 
            // colCreditCardLastFour
            // 
            this.colCreditCardLastFour.Caption = "Credit Card Last Four";
            this.colCreditCardLastFour.FieldName = "CreditCardLastFour";
            this.colCreditCardLastFour.Name = "colCreditCardLastFour";
            // 
            // colCreditCardExpireDate
            // 
            this.colCreditCardExpireDate.Caption = "Credit Card Expire Date";
            this.colCreditCardExpireDate.FieldName = "CreditCardExpireDate";
            this.colCreditCardExpireDate.Name = "colCreditCardExpireDate";
            this.colCreditCardExpireDate.Visible = true;
            this.colCreditCardExpireDate.VisibleIndex = 4;
            // 
            // colCreditCardCCV
            // 
            this.colCreditCardCCV.Caption = "Credit Card CCV";
            this.colCreditCardCCV.FieldName = "CreditCardCCV";
            this.colCreditCardCCV.Name = "colCreditCardCCV";
            // 
            // colCreditCardBillAddress1
            // 
            this.colCreditCardBillAddress1.Caption = "Credit Card Bill Address1";
            this.colCreditCardBillAddress1.FieldName = "CreditCardBillAddress1";
            this.colCreditCardBillAddress1.Name = "colCreditCardBillAddress1";
            // 
            // colCreditCardBillAddress2
            // 
            this.colCreditCardBillAddress2.Caption = "Credit Card Bill Address2";
            this.colCreditCardBillAddress2.FieldName = "CreditCardBillAddress2";
            this.colCreditCardBillAddress2.Name = "colCreditCardBillAddress2";
            // 
            // colCreditCardBillCity
            // 
            this.colCreditCardBillCity.Caption = "Credit Card Bill City";
            this.colCreditCardBillCity.FieldName = "CreditCardBillCity";
            this.colCreditCardBillCity.Name = "colCreditCardBillCity";
            // 
            // colCreditCardBillState
            // 
            this.colCreditCardBillState.Caption = "Credit Card Bill State";
            this.colCreditCardBillState.FieldName = "CreditCardBillState";
            this.colCreditCardBillState.Name = "colCreditCardBillState";
            // 
            // colCreditCardZipCode
            // 
            this.colCreditCardZipCode.Caption = "Credit Card Zip Code";
            this.colCreditCardZipCode.FieldName = "CreditCardZipCode";
            this.colCreditCardZipCode.Name = "colCreditCardZipCode";
            // 
            // colCreditCardType
            // 
            this.colCreditCardType.Caption = "Credit Card Type";
            this.colCreditCardType.FieldName = "CreditCardType";
            this.colCreditCardType.Name = "colCreditCardType";
            // 
            // colUserID
            // 
            this.colUserID.Caption = "User ID";
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.Visible = true;
            this.colUserID.VisibleIndex = 6;
            // 
            // colDtmodfd
            // 
            this.colDtmodfd.Caption = "Modified";
            this.colDtmodfd.FieldName = "Modified";
            this.colDtmodfd.Name = "colDtmodfd";
            this.colDtmodfd.Visible = true;
            this.colDtmodfd.VisibleIndex = 7;
            // 
            // colOfficeID
            // 
            this.colOfficeID.Caption = "Office ID";
            this.colOfficeID.FieldName = "OfficeID";
            this.colOfficeID.Name = "colOfficeID";
            // 
            // gcMoreInfoTabOtherRespParties
            // 
            this.gcMoreInfoTabOtherRespParties.Controls.Add(this.lblOtherRespParties);
            this.gcMoreInfoTabOtherRespParties.Controls.Add(this.lookupOtherResp);
            this.gcMoreInfoTabOtherRespParties.Controls.Add(this.cmdAddNewResp);
            this.gcMoreInfoTabOtherRespParties.Location = new System.Drawing.Point(616, 8);
            this.gcMoreInfoTabOtherRespParties.Size = new System.Drawing.Size(420, 90);
            this.gcMoreInfoTabOtherRespParties.Text = "Other Responsible Parties";
            this.gcMoreInfoTabOtherRespParties.Name = "gcMoreInfoTabOtherRespParties";
            // 
            // gcMoreInfoTabBP
            // 
            this.gcMoreInfoTabBP.Controls.Add(this.billPartyEMailTextEdit);
            this.gcMoreInfoTabBP.Controls.Add(this.btnRegister);
            this.gcMoreInfoTabBP.Controls.Add(this.lblBillPartyEMail);
            this.gcMoreInfoTabBP.Location = new System.Drawing.Point(8, 104);
            this.gcMoreInfoTabBP.Size = new System.Drawing.Size(600, 64);
            this.gcMoreInfoTabBP.Text = "Billing Party";
            this.gcMoreInfoTabBP.Name = "gcMoreInfoTabBP";
            this.gcMoreInfoTabBP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gcMoreInfoTabBP_MouseMove);
            // 
            // billPartyEMailTextEdit
            // 
            this.billPartyEMailTextEdit.Location = new System.Drawing.Point(95, 28);
            this.billPartyEMailTextEdit.Size = new System.Drawing.Size(250, 20);
            this.billPartyEMailTextEdit.Name = "billPartyEMailTextEdit";
            this.billPartyEMailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyEMail", true));
            this.billPartyEMailTextEdit.TabIndex = 71;
            this.billPartyEMailTextEdit.Leave += new System.EventHandler(this.billPartyEMailTextEdit_Leave);
            // 
            // lblOtherRespParties
            // 
            this.lblOtherRespParties.Location = new System.Drawing.Point(8, 31);
            this.lblOtherRespParties.Size = new System.Drawing.Size(80, 13);
            this.lblOtherRespParties.Text = "Parties:";
            this.lblOtherRespParties.Name = "lblOtherRespParties";
            this.lblOtherRespParties.TabIndex = 72;
            // 
            // lookupOtherResp
            // 
            this.lookupOtherResp.Location = new System.Drawing.Point(95, 28);
            this.lookupOtherResp.Size = new System.Drawing.Size(220, 20);
            this.lookupOtherResp.Name = "lookupOtherResp";
            this.lookupOtherResp.TabIndex = 73;
            this.lookupOtherResp.Properties.DataSource = this.tPatsRespPartyListBindingSource;
            this.lookupOtherResp.Properties.DisplayMember = "FullName";
            this.lookupOtherResp.Properties.ValueMember = "Id";
            this.lookupOtherResp.Popup += new System.EventHandler(this.lookupOtherResp_Popup);
            // 
            // patsDeceasedCheckEdit
            // 
            this.patsDeceasedCheckEdit.Location = new System.Drawing.Point(8, 84);
            this.patsDeceasedCheckEdit.Size = new System.Drawing.Size(150, 19);
            this.patsDeceasedCheckEdit.Properties.Caption = "Deceased";
            this.patsDeceasedCheckEdit.Name = "patsDeceasedCheckEdit";
            this.patsDeceasedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsDeceased", true));
            this.patsDeceasedCheckEdit.TabIndex = 74;
            this.patsDeceasedCheckEdit.Click += new System.EventHandler(this.patsDeceasedCheckEdit_Click);
            // 
            // lblPatSchool
            // 
            this.lblPatSchool.Location = new System.Drawing.Point(8, 57);
            this.lblPatSchool.Size = new System.Drawing.Size(80, 13);
            this.lblPatSchool.Text = "School:";
            this.lblPatSchool.Name = "lblPatSchool";
            this.lblPatSchool.TabIndex = 75;
            // 
            // lookupPatientSchool
            // 
            this.lookupPatientSchool.Location = new System.Drawing.Point(95, 54);
            this.lookupPatientSchool.Size = new System.Drawing.Size(250, 20);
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
            this.tpageMisc.Controls.Add(this.gcMiscTabOtherInfo);
            this.tpageMisc.Controls.Add(this.gcMiscTabPatientPicture);
            this.tpageMisc.Text = "Misc";
            this.tpageMisc.Name = "tpageMisc";
            // 
            // cmdAddNewResp
            // 
            this.cmdAddNewResp.Location = new System.Drawing.Point(95, 54);
            this.cmdAddNewResp.Size = new System.Drawing.Size(120, 23);
            this.cmdAddNewResp.Text = "Add New Party";
            this.cmdAddNewResp.Name = "cmdAddNewResp";
            this.cmdAddNewResp.TabIndex = 80;
            this.cmdAddNewResp.Click += new System.EventHandler(this.cmdAddNewResp_Click);
            // 
            // gcPatTabOtherInfo
            // 
            this.gcPatTabOtherInfo.Controls.Add(this.patsGenderRadioGroup);
            this.gcPatTabOtherInfo.Location = new System.Drawing.Point(616, 8);
            this.gcPatTabOtherInfo.Size = new System.Drawing.Size(250, 90);
            this.gcPatTabOtherInfo.Text = "Gender";
            this.gcPatTabOtherInfo.Name = "gcPatTabOtherInfo";
            // 
            // patsGenderRadioGroup
            // 
            this.patsGenderRadioGroup.Location = new System.Drawing.Point(8, 25);
            this.patsGenderRadioGroup.Size = new System.Drawing.Size(234, 58);
            this.patsGenderRadioGroup.Name = "patsGenderRadioGroup";
            this.patsGenderRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Male"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Female"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("U", "(U)")});
            this.patsGenderRadioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsGender", true));
            this.patsGenderRadioGroup.TabIndex = 82;
            // 
            // tabAllContacts
            // 
            this.tabAllContacts.Controls.Add(this.gcAllContactsTabPatient);
            this.tabAllContacts.Controls.Add(this.gcAllContactsTabBP);
            this.tabAllContacts.Controls.Add(this.gcAllContactsTabEmail);
            this.tabAllContacts.Text = "All Contacts";
            this.tabAllContacts.Name = "tabAllContacts";
            // 
            // pbPatTabPatientImage
            // 
            this.pbPatTabPatientImage.Location = new System.Drawing.Point(880, 8);
            this.pbPatTabPatientImage.Size = new System.Drawing.Size(120, 120);
            this.pbPatTabPatientImage.Name = "pbPatTabPatientImage";
            this.pbPatTabPatientImage.TabIndex = 84;
            // 
            // rdgStatus
            // 
            this.rdgStatus.Location = new System.Drawing.Point(8, 25);
            this.rdgStatus.Size = new System.Drawing.Size(234, 55);
            this.rdgStatus.Name = "rdgStatus";
            this.rdgStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "Status", true));
            this.rdgStatus.TabIndex = 85;
            // 
            // btnAddNote
            // 
            this.btnAddNote.Location = new System.Drawing.Point(1068, 25);
            this.btnAddNote.Size = new System.Drawing.Size(110, 23);
            this.btnAddNote.Text = "Add Note";
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.TabIndex = 86;
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(640, 10);
            this.lblNotes.Size = new System.Drawing.Size(60, 13);
            this.lblNotes.Text = "Notes:";
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.TabIndex = 87;
            // 
            // btnPatientQuestions
            // 
            this.btnPatientQuestions.Location = new System.Drawing.Point(8, 316);
            this.btnPatientQuestions.Size = new System.Drawing.Size(132, 23);
            this.btnPatientQuestions.Text = "Patient Questions";
            this.btnPatientQuestions.Name = "btnPatientQuestions";
            this.btnPatientQuestions.TabIndex = 88;
            this.btnPatientQuestions.Click += new System.EventHandler(this.btnPatientQuestions_Click);
            // 
            // btnExemptions
            // 
            this.btnExemptions.Location = new System.Drawing.Point(428, 316);
            this.btnExemptions.Size = new System.Drawing.Size(132, 23);
            this.btnExemptions.Text = "Exemptions";
            this.btnExemptions.Name = "btnExemptions";
            this.btnExemptions.TabIndex = 89;
            this.btnExemptions.Click += new System.EventHandler(this.btnExemptions_Click);
            // 
            // tPatBindingSource
            // 
            // 
            // patsAgeYearMonthLabel1
            // 
            this.patsAgeYearMonthLabel1.Location = new System.Drawing.Point(290, 109);
            this.patsAgeYearMonthLabel1.Size = new System.Drawing.Size(90, 13);
            this.patsAgeYearMonthLabel1.Text = "Age (yrs/mos):";
            this.patsAgeYearMonthLabel1.Name = "patsAgeYearMonthLabel1";
            this.patsAgeYearMonthLabel1.TabIndex = 91;
            // 
            // patsRefTypeLabel2
            // 
            this.patsRefTypeLabel2.Location = new System.Drawing.Point(185, 245);
            this.patsRefTypeLabel2.Size = new System.Drawing.Size(400, 13);
            this.patsRefTypeLabel2.Text = "";
            this.patsRefTypeLabel2.Name = "patsRefTypeLabel2";
            this.patsRefTypeLabel2.TabIndex = 92;
            // 
            // personalInfoControllerBindingSource
            // 
            // 
            // MemberName
            // 
            this.MemberName.Caption = "Member Name";
            this.MemberName.FieldName = "MemberName";
            this.MemberName.Name = "MemberName";
            // 
            // btnMoreEmails
            // 
            this.btnMoreEmails.Location = new System.Drawing.Point(355, 27);
            this.btnMoreEmails.Size = new System.Drawing.Size(100, 23);
            this.btnMoreEmails.Text = "More Emails";
            this.btnMoreEmails.Name = "btnMoreEmails";
            this.btnMoreEmails.TabIndex = 95;
            this.btnMoreEmails.Click += new System.EventHandler(this.btnMoreEmails_Click);
            // 
            // gcMiscTabOtherInfo
            // 
            this.gcMiscTabOtherInfo.Controls.Add(this.patsRecallOptionsLookUpEdit);
            this.gcMiscTabOtherInfo.Controls.Add(this.allowCheckinCheckBox);
            this.gcMiscTabOtherInfo.Controls.Add(this.patsAllowConfirmationCheckBox);
            this.gcMiscTabOtherInfo.Controls.Add(this.lblPatsRecallOptions);
            this.gcMiscTabOtherInfo.Location = new System.Drawing.Point(8, 8);
            this.gcMiscTabOtherInfo.Size = new System.Drawing.Size(500, 110);
            this.gcMiscTabOtherInfo.Text = "Other Info";
            this.gcMiscTabOtherInfo.Name = "gcMiscTabOtherInfo";
            // 
            // patsRecallOptionsLookUpEdit
            // 
            this.patsRecallOptionsLookUpEdit.Location = new System.Drawing.Point(110, 28);
            this.patsRecallOptionsLookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.patsRecallOptionsLookUpEdit.Name = "patsRecallOptionsLookUpEdit";
            this.patsRecallOptionsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsRecallOptions", true));
            this.patsRecallOptionsLookUpEdit.TabIndex = 97;
            // 
            // allowCheckinCheckBox
            // 
            this.allowCheckinCheckBox.Location = new System.Drawing.Point(8, 54);
            this.allowCheckinCheckBox.Size = new System.Drawing.Size(250, 19);
            this.allowCheckinCheckBox.Text = "Allow Check-in";
            this.allowCheckinCheckBox.Name = "allowCheckinCheckBox";
            this.allowCheckinCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tPatBindingSource, "AllowCheckin", true));
            this.allowCheckinCheckBox.TabIndex = 98;
            // 
            // patsAllowConfirmationCheckBox
            // 
            this.patsAllowConfirmationCheckBox.Location = new System.Drawing.Point(8, 80);
            this.patsAllowConfirmationCheckBox.Size = new System.Drawing.Size(250, 19);
            this.patsAllowConfirmationCheckBox.Text = "Allow Confirmation Calls";
            this.patsAllowConfirmationCheckBox.Name = "patsAllowConfirmationCheckBox";
            this.patsAllowConfirmationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tPatBindingSource, "PatsAllowConfirmation", true));
            this.patsAllowConfirmationCheckBox.TabIndex = 99;
            // 
            // gcMiscTabPatientPicture
            // 
            this.gcMiscTabPatientPicture.Controls.Add(this.btnSetPatientPicture);
            this.gcMiscTabPatientPicture.Controls.Add(this.sbRemovePicture);
            this.gcMiscTabPatientPicture.Controls.Add(this.pbMiscTabPatientImage);
            this.gcMiscTabPatientPicture.Location = new System.Drawing.Point(516, 8);
            this.gcMiscTabPatientPicture.Size = new System.Drawing.Size(270, 160);
            this.gcMiscTabPatientPicture.Text = "Patient Picture";
            this.gcMiscTabPatientPicture.Name = "gcMiscTabPatientPicture";
            // 
            // btnSetPatientPicture
            // 
            this.btnSetPatientPicture.Location = new System.Drawing.Point(8, 25);
            this.btnSetPatientPicture.Size = new System.Drawing.Size(110, 23);
            this.btnSetPatientPicture.Text = "Set Picture";
            this.btnSetPatientPicture.Name = "btnSetPatientPicture";
            this.btnSetPatientPicture.TabIndex = 101;
            this.btnSetPatientPicture.Click += new System.EventHandler(this.btnSetPatientPicture_Click);
            // 
            // pbMiscTabPatientImage
            // 
            this.pbMiscTabPatientImage.Location = new System.Drawing.Point(130, 25);
            this.pbMiscTabPatientImage.Size = new System.Drawing.Size(130, 128);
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
            this.gcAllContactsTabEmail.Controls.Add(this.emailAddressTextEdit1);
            this.gcAllContactsTabEmail.Controls.Add(this.emailAddressTextEdit);
            this.gcAllContactsTabEmail.Controls.Add(this.emailAddressTextEdit2);
            this.gcAllContactsTabEmail.Controls.Add(this.otherEmailNoteTextEdit);
            this.gcAllContactsTabEmail.Controls.Add(this.lblEmail0);
            this.gcAllContactsTabEmail.Controls.Add(this.lblEmail1);
            this.gcAllContactsTabEmail.Controls.Add(this.lblEmail2);
            this.gcAllContactsTabEmail.Controls.Add(this.lblEmail3);
            this.gcAllContactsTabEmail.Controls.Add(this.lblEmail4);
            this.gcAllContactsTabEmail.Controls.Add(this.lblEmail5);
            this.gcAllContactsTabEmail.Location = new System.Drawing.Point(824, 8);
            this.gcAllContactsTabEmail.Size = new System.Drawing.Size(420, 190);
            this.gcAllContactsTabEmail.Text = "Email";
            this.gcAllContactsTabEmail.Name = "gcAllContactsTabEmail";
            // 
            // patsEMailTextEdit1
            // 
            this.patsEMailTextEdit1.Location = new System.Drawing.Point(110, 28);
            this.patsEMailTextEdit1.Size = new System.Drawing.Size(250, 20);
            this.patsEMailTextEdit1.Name = "patsEMailTextEdit1";
            this.patsEMailTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsEMail", true));
            this.patsEMailTextEdit1.TabIndex = 105;
            // 
            // billPartyEMailTextEdit1
            // 
            this.billPartyEMailTextEdit1.Location = new System.Drawing.Point(110, 54);
            this.billPartyEMailTextEdit1.Size = new System.Drawing.Size(250, 20);
            this.billPartyEMailTextEdit1.Name = "billPartyEMailTextEdit1";
            this.billPartyEMailTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyEMail", true));
            this.billPartyEMailTextEdit1.TabIndex = 106;
            // 
            // gcAllContactsTabBP
            // 
            this.gcAllContactsTabBP.Controls.Add(this.billPartyHomePhoneTextEdit1);
            this.gcAllContactsTabBP.Controls.Add(this.billPartyCellPhoneTextEdit1);
            this.gcAllContactsTabBP.Controls.Add(this.billPartyWorkPhoneTextEdit);
            this.gcAllContactsTabBP.Controls.Add(this.billPartyWorkExtTextEdit);
            this.gcAllContactsTabBP.Controls.Add(this.billPartyFaxTextEdit);
            this.gcAllContactsTabBP.Controls.Add(this.lblBillPartyHomePhone1);
            this.gcAllContactsTabBP.Controls.Add(this.lblBillPartyCellPhone1);
            this.gcAllContactsTabBP.Controls.Add(this.lblBillPartyWorkPhone);
            this.gcAllContactsTabBP.Controls.Add(this.lblBillPartyWorkExt);
            this.gcAllContactsTabBP.Controls.Add(this.lblBillPartyFax);
            this.gcAllContactsTabBP.Location = new System.Drawing.Point(416, 8);
            this.gcAllContactsTabBP.Size = new System.Drawing.Size(400, 160);
            this.gcAllContactsTabBP.Text = "Billing Party";
            this.gcAllContactsTabBP.Name = "gcAllContactsTabBP";
            // 
            // billPartyWorkExtTextEdit
            // 
            this.billPartyWorkExtTextEdit.Location = new System.Drawing.Point(100, 106);
            this.billPartyWorkExtTextEdit.Size = new System.Drawing.Size(60, 20);
            this.billPartyWorkExtTextEdit.Name = "billPartyWorkExtTextEdit";
            this.billPartyWorkExtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyWorkExt", true));
            this.billPartyWorkExtTextEdit.TabIndex = 108;
            // 
            // gcAllContactsTabPatient
            // 
            this.gcAllContactsTabPatient.Controls.Add(this.patsHomePhoneTextEdit1);
            this.gcAllContactsTabPatient.Controls.Add(this.patsCellPhoneTextEdit1);
            this.gcAllContactsTabPatient.Controls.Add(this.patsWorkPhoneTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.patsWorkExtTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.patsFaxTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.patsPagerTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.patsConfirmationTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.patsConfirmationDescTextEdit);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsHomePhone1);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsCellPhone1);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsWorkPhone);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsWorkExt);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsFax);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsPager);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsConfirmation);
            this.gcAllContactsTabPatient.Controls.Add(this.lblPatsConfirmationDesc);
            this.gcAllContactsTabPatient.Location = new System.Drawing.Point(8, 8);
            this.gcAllContactsTabPatient.Size = new System.Drawing.Size(400, 240);
            this.gcAllContactsTabPatient.Text = "Patient";
            this.gcAllContactsTabPatient.Name = "gcAllContactsTabPatient";
            // 
            // patsConfirmationDescTextEdit
            // 
            this.patsConfirmationDescTextEdit.Location = new System.Drawing.Point(100, 210);
            this.patsConfirmationDescTextEdit.Size = new System.Drawing.Size(200, 20);
            this.patsConfirmationDescTextEdit.Name = "patsConfirmationDescTextEdit";
            this.patsConfirmationDescTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsConfirmationDesc", true));
            this.patsConfirmationDescTextEdit.TabIndex = 110;
            // 
            // patsWorkExtTextEdit
            // 
            this.patsWorkExtTextEdit.Location = new System.Drawing.Point(100, 106);
            this.patsWorkExtTextEdit.Size = new System.Drawing.Size(60, 20);
            this.patsWorkExtTextEdit.Name = "patsWorkExtTextEdit";
            this.patsWorkExtTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsWorkExt", true));
            this.patsWorkExtTextEdit.TabIndex = 111;
            // 
            // otherEmailNoteTextEdit
            // 
            this.otherEmailNoteTextEdit.Location = new System.Drawing.Point(110, 158);
            this.otherEmailNoteTextEdit.Size = new System.Drawing.Size(250, 20);
            this.otherEmailNoteTextEdit.Name = "otherEmailNoteTextEdit";
            this.otherEmailNoteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsOtherFamEmailNote", true));
            this.otherEmailNoteTextEdit.TabIndex = 112;
            // 
            // emailAddressTextEdit2
            // 
            this.emailAddressTextEdit2.Location = new System.Drawing.Point(110, 132);
            this.emailAddressTextEdit2.Size = new System.Drawing.Size(250, 20);
            this.emailAddressTextEdit2.Name = "emailAddressTextEdit2";
            this.emailAddressTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsOtherFamEmail", true));
            this.emailAddressTextEdit2.TabIndex = 113;
            // 
            // emailAddressTextEdit1
            // 
            this.emailAddressTextEdit1.Location = new System.Drawing.Point(110, 80);
            this.emailAddressTextEdit1.Size = new System.Drawing.Size(250, 20);
            this.emailAddressTextEdit1.Name = "emailAddressTextEdit1";
            this.emailAddressTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsMomsEmail", true));
            this.emailAddressTextEdit1.TabIndex = 114;
            // 
            // emailAddressTextEdit
            // 
            this.emailAddressTextEdit.Location = new System.Drawing.Point(110, 106);
            this.emailAddressTextEdit.Size = new System.Drawing.Size(250, 20);
            this.emailAddressTextEdit.Name = "emailAddressTextEdit";
            this.emailAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsDadsEmail", true));
            this.emailAddressTextEdit.TabIndex = 115;
            // 
            // tBillPartyBindingSource
            // 
            // 
            // tBillPartyErrorProvider
            // 
            this.tBillPartyErrorProvider.ContainerControl = this;
            this.tBillPartyErrorProvider.DataSource = this.tBillPartyBindingSource;
            this.tBillPartyErrorProvider.BindingValidated += this.tBillPartyErrorProvider_BindingValidated;
            // 
            // tPatErrorProvider
            // 
            this.tPatErrorProvider.ContainerControl = this;
            this.tPatErrorProvider.DataSource = this.tPatBindingSource;
            this.tPatErrorProvider.BindingValidated += this.tPatErrorProvider_BindingValidated;
            // 
            // gcMain
            // 
            this.gcMain.Controls.Add(this.patsFirstNameTextEdit);
            this.gcMain.Controls.Add(this.patsLastNameTextEdit);
            this.gcMain.Controls.Add(this.btnAllMorePhone);
            this.gcMain.Controls.Add(this.feeScheduleNameLabel1);
            this.gcMain.Controls.Add(this.bPSupressStatementsCheckBox);
            this.gcMain.Controls.Add(this.lblNotes);
            this.gcMain.Controls.Add(this.notesDataMemoEdit);
            this.gcMain.Controls.Add(this.btnAddNote);
            this.gcMain.Controls.Add(this.lblPatsFirstName);
            this.gcMain.Controls.Add(this.lblPatsLastName);
            this.gcMain.Controls.Add(this.lblFeeSchedule);
            this.gcMain.Controls.Add(this.btnNotes);
            this.gcMain.Location = new System.Drawing.Point(0, 0);
            this.gcMain.Size = new System.Drawing.Size(1000, 118);
            this.gcMain.Text = "Patient";
            this.gcMain.Name = "gcMain";
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // notesDataMemoEdit
            // 
            this.notesDataMemoEdit.Location = new System.Drawing.Point(640, 25);
            this.notesDataMemoEdit.Size = new System.Drawing.Size(420, 85);
            this.notesDataMemoEdit.Name = "notesDataMemoEdit";
            this.notesDataMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tNoteListBindingSource, "NotesData", true));
            this.notesDataMemoEdit.TabIndex = 120;
            // 
            // tNoteListBindingSource
            // 
            // 
            // patsFirstNameTextEdit
            // 
            this.patsFirstNameTextEdit.Location = new System.Drawing.Point(80, 28);
            this.patsFirstNameTextEdit.Size = new System.Drawing.Size(150, 20);
            this.patsFirstNameTextEdit.Name = "patsFirstNameTextEdit";
            this.patsFirstNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsFirstName", true));
            this.patsFirstNameTextEdit.TabIndex = 122;
            // 
            // patsLastNameTextEdit
            // 
            this.patsLastNameTextEdit.Location = new System.Drawing.Point(310, 28);
            this.patsLastNameTextEdit.Size = new System.Drawing.Size(170, 20);
            this.patsLastNameTextEdit.Name = "patsLastNameTextEdit";
            this.patsLastNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsLastName", true));
            this.patsLastNameTextEdit.TabIndex = 123;
            // 
            // tPatBindingSource1
            // 
            // 
            // btnAllMorePhone
            // 
            this.btnAllMorePhone.Location = new System.Drawing.Point(490, 27);
            this.btnAllMorePhone.Size = new System.Drawing.Size(130, 23);
            this.btnAllMorePhone.Text = "All Phone Numbers";
            this.btnAllMorePhone.Name = "btnAllMorePhone";
            this.btnAllMorePhone.TabIndex = 125;
            this.btnAllMorePhone.Click += new System.EventHandler(this.btnAllMorePhone_Click);
            // 
            // feeScheduleNameLabel1
            // 
            this.feeScheduleNameLabel1.Location = new System.Drawing.Point(90, 57);
            this.feeScheduleNameLabel1.Size = new System.Drawing.Size(300, 13);
            this.feeScheduleNameLabel1.Text = "";
            this.feeScheduleNameLabel1.Name = "feeScheduleNameLabel1";
            this.feeScheduleNameLabel1.TabIndex = 126;
            // 
            // bPSupressStatementsCheckBox
            // 
            this.bPSupressStatementsCheckBox.Location = new System.Drawing.Point(8, 80);
            this.bPSupressStatementsCheckBox.Size = new System.Drawing.Size(220, 19);
            this.bPSupressStatementsCheckBox.Text = "Suppress Statements";
            this.bPSupressStatementsCheckBox.Name = "bPSupressStatementsCheckBox";
            this.bPSupressStatementsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tBillPartyBindingSource, "BPSupressStatements", true));
            this.bPSupressStatementsCheckBox.TabIndex = 127;
            // 
            // tBillPartyBindingSource1
            // 
            // 
            // gcAutoPayTabInfo
            // 
            this.gcAutoPayTabInfo.Controls.Add(this.xtcAutoPayInfo);
            this.gcAutoPayTabInfo.Location = new System.Drawing.Point(8, 214);
            this.gcAutoPayTabInfo.Size = new System.Drawing.Size(1030, 200);
            this.gcAutoPayTabInfo.Text = "Selected Auto Draft";
            this.gcAutoPayTabInfo.Name = "gcAutoPayTabInfo";
            // 
            // xtcAutoPayInfo
            // 
            this.xtcAutoPayInfo.Location = new System.Drawing.Point(8, 25);
            this.xtcAutoPayInfo.Size = new System.Drawing.Size(1014, 168);
            this.xtcAutoPayInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.tpCreditCard, this.tpAccount});
            this.xtcAutoPayInfo.SelectedTabPage = this.tpCreditCard;
            this.xtcAutoPayInfo.Name = "xtcAutoPayInfo";
            // 
            // tpCreditCard
            // 
            this.tpCreditCard.Controls.Add(this.creditCardNumberByUserLevelTextEdit);
            this.tpCreditCard.Controls.Add(this.creditCardExpireDateTextEdit);
            this.tpCreditCard.Controls.Add(this.creditCardExpiredStringLabel1);
            this.tpCreditCard.Controls.Add(this.cCVTypeLabel1);
            this.tpCreditCard.Controls.Add(this.nameOnAccountTextEdit);
            this.tpCreditCard.Controls.Add(this.creditCardBillAddress1TextEdit);
            this.tpCreditCard.Controls.Add(this.creditCardBillAddress2TextEdit);
            this.tpCreditCard.Controls.Add(this.creditCardBillCityTextEdit);
            this.tpCreditCard.Controls.Add(this.creditCardBillStateTextEdit);
            this.tpCreditCard.Controls.Add(this.creditCardZipCodeTextEdit);
            this.tpCreditCard.Controls.Add(this.lblCreditCardNumberByUserLevel);
            this.tpCreditCard.Controls.Add(this.lblCreditCardExpireDate);
            this.tpCreditCard.Controls.Add(this.lblCCVType);
            this.tpCreditCard.Controls.Add(this.lblNameOnAccount);
            this.tpCreditCard.Controls.Add(this.lblCreditCardBillAddress1);
            this.tpCreditCard.Controls.Add(this.lblCreditCardBillAddress2);
            this.tpCreditCard.Controls.Add(this.lblCreditCardBillCity);
            this.tpCreditCard.Controls.Add(this.lblCreditCardBillState);
            this.tpCreditCard.Controls.Add(this.lblCreditCardZipCode);
            this.tpCreditCard.Text = "Credit Card";
            this.tpCreditCard.Name = "tpCreditCard";
            // 
            // tpAccount
            // 
            this.tpAccount.Controls.Add(this.institutionNameTextEdit);
            this.tpAccount.Controls.Add(this.nameOnAccountTextEdit1);
            this.tpAccount.Controls.Add(this.eFTRoutingNumberTextEdit);
            this.tpAccount.Controls.Add(this.eFTAccountNumberByUserLevelTextEdit);
            this.tpAccount.Controls.Add(this.lblInstitutionName);
            this.tpAccount.Controls.Add(this.lblNameOnAccount1);
            this.tpAccount.Controls.Add(this.lblEFTRoutingNumber);
            this.tpAccount.Controls.Add(this.lblEFTAccountNumberByUserLevel);
            this.tpAccount.Text = "Bank Account";
            this.tpAccount.Name = "tpAccount";
            // 
            // tAutoDraftHeaderBindingSource
            // 
            // 
            // creditCardExpiredStringLabel1
            // 
            this.creditCardExpiredStringLabel1.Location = new System.Drawing.Point(200, 37);
            this.creditCardExpiredStringLabel1.Size = new System.Drawing.Size(100, 13);
            this.creditCardExpiredStringLabel1.Text = "";
            this.creditCardExpiredStringLabel1.Name = "creditCardExpiredStringLabel1";
            this.creditCardExpiredStringLabel1.TabIndex = 134;
            this.creditCardExpiredStringLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAutoDraftHeaderBindingSource, "CreditCardExpiredString", true));
            // 
            // cCVTypeLabel1
            // 
            this.cCVTypeLabel1.Location = new System.Drawing.Point(110, 63);
            this.cCVTypeLabel1.Size = new System.Drawing.Size(170, 13);
            this.cCVTypeLabel1.Text = "";
            this.cCVTypeLabel1.Name = "cCVTypeLabel1";
            this.cCVTypeLabel1.TabIndex = 135;
            this.cCVTypeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAutoDraftHeaderBindingSource, "CreditCardTypeDesc", true));
            // 
            // creditCardZipCodeTextEdit
            // 
            this.creditCardZipCodeTextEdit.Location = new System.Drawing.Point(420, 112);
            this.creditCardZipCodeTextEdit.Size = new System.Drawing.Size(100, 20);
            this.creditCardZipCodeTextEdit.Name = "creditCardZipCodeTextEdit";
            this.creditCardZipCodeTextEdit.TabIndex = 136;
            this.creditCardZipCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardZipCode", true));
            // 
            // creditCardBillStateTextEdit
            // 
            this.creditCardBillStateTextEdit.Location = new System.Drawing.Point(420, 86);
            this.creditCardBillStateTextEdit.Size = new System.Drawing.Size(50, 20);
            this.creditCardBillStateTextEdit.Name = "creditCardBillStateTextEdit";
            this.creditCardBillStateTextEdit.TabIndex = 137;
            this.creditCardBillStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillState", true));
            // 
            // creditCardBillCityTextEdit
            // 
            this.creditCardBillCityTextEdit.Location = new System.Drawing.Point(420, 60);
            this.creditCardBillCityTextEdit.Size = new System.Drawing.Size(170, 20);
            this.creditCardBillCityTextEdit.Name = "creditCardBillCityTextEdit";
            this.creditCardBillCityTextEdit.TabIndex = 138;
            this.creditCardBillCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillCity", true));
            // 
            // creditCardBillAddress2TextEdit
            // 
            this.creditCardBillAddress2TextEdit.Location = new System.Drawing.Point(420, 34);
            this.creditCardBillAddress2TextEdit.Size = new System.Drawing.Size(170, 20);
            this.creditCardBillAddress2TextEdit.Name = "creditCardBillAddress2TextEdit";
            this.creditCardBillAddress2TextEdit.TabIndex = 139;
            this.creditCardBillAddress2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillAddress2", true));
            // 
            // creditCardBillAddress1TextEdit
            // 
            this.creditCardBillAddress1TextEdit.Location = new System.Drawing.Point(420, 8);
            this.creditCardBillAddress1TextEdit.Size = new System.Drawing.Size(170, 20);
            this.creditCardBillAddress1TextEdit.Name = "creditCardBillAddress1TextEdit";
            this.creditCardBillAddress1TextEdit.TabIndex = 140;
            this.creditCardBillAddress1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillAddress1", true));
            // 
            // nameOnAccountTextEdit
            // 
            this.nameOnAccountTextEdit.Location = new System.Drawing.Point(110, 86);
            this.nameOnAccountTextEdit.Size = new System.Drawing.Size(170, 20);
            this.nameOnAccountTextEdit.Name = "nameOnAccountTextEdit";
            this.nameOnAccountTextEdit.TabIndex = 141;
            this.nameOnAccountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "NameOnAccount", true));
            // 
            // creditCardExpireDateTextEdit
            // 
            this.creditCardExpireDateTextEdit.Location = new System.Drawing.Point(110, 34);
            this.creditCardExpireDateTextEdit.Size = new System.Drawing.Size(80, 20);
            this.creditCardExpireDateTextEdit.Name = "creditCardExpireDateTextEdit";
            this.creditCardExpireDateTextEdit.TabIndex = 142;
            this.creditCardExpireDateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardExpireDateFormatted", true));
            // 
            // creditCardNumberByUserLevelTextEdit
            // 
            this.creditCardNumberByUserLevelTextEdit.Location = new System.Drawing.Point(110, 8);
            this.creditCardNumberByUserLevelTextEdit.Size = new System.Drawing.Size(170, 20);
            this.creditCardNumberByUserLevelTextEdit.Name = "creditCardNumberByUserLevelTextEdit";
            this.creditCardNumberByUserLevelTextEdit.TabIndex = 143;
            this.creditCardNumberByUserLevelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardLastFour", true));
            // 
            // eFTAccountNumberByUserLevelTextEdit
            // 
            this.eFTAccountNumberByUserLevelTextEdit.Location = new System.Drawing.Point(120, 86);
            this.eFTAccountNumberByUserLevelTextEdit.Size = new System.Drawing.Size(200, 20);
            this.eFTAccountNumberByUserLevelTextEdit.Name = "eFTAccountNumberByUserLevelTextEdit";
            this.eFTAccountNumberByUserLevelTextEdit.TabIndex = 144;
            this.eFTAccountNumberByUserLevelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "EftAccountNumberByUserLevel", true));
            // 
            // institutionNameTextEdit
            // 
            this.institutionNameTextEdit.Location = new System.Drawing.Point(120, 8);
            this.institutionNameTextEdit.Size = new System.Drawing.Size(200, 20);
            this.institutionNameTextEdit.Name = "institutionNameTextEdit";
            this.institutionNameTextEdit.TabIndex = 145;
            this.institutionNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "InstitutionName", true));
            // 
            // nameOnAccountTextEdit1
            // 
            this.nameOnAccountTextEdit1.Location = new System.Drawing.Point(120, 34);
            this.nameOnAccountTextEdit1.Size = new System.Drawing.Size(200, 20);
            this.nameOnAccountTextEdit1.Name = "nameOnAccountTextEdit1";
            this.nameOnAccountTextEdit1.TabIndex = 146;
            this.nameOnAccountTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "NameOnAccount", true));
            // 
            // eFTRoutingNumberTextEdit
            // 
            this.eFTRoutingNumberTextEdit.Location = new System.Drawing.Point(120, 60);
            this.eFTRoutingNumberTextEdit.Size = new System.Drawing.Size(200, 20);
            this.eFTRoutingNumberTextEdit.Name = "eFTRoutingNumberTextEdit";
            this.eFTRoutingNumberTextEdit.TabIndex = 147;
            this.eFTRoutingNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "EftRoutingNumberDecrypted", true));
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
            this.mSwitchToThisPatient.Text = "Switch to This Patient";
            this.mSwitchToThisPatient.Click += new System.EventHandler(this.mSwitchToThisPatient_Click);
            // 
            // sbRemovePicture
            // 
            this.sbRemovePicture.Location = new System.Drawing.Point(8, 54);
            this.sbRemovePicture.Size = new System.Drawing.Size(110, 23);
            this.sbRemovePicture.Text = "Remove Picture";
            this.sbRemovePicture.Name = "sbRemovePicture";
            this.sbRemovePicture.TabIndex = 150;
            this.sbRemovePicture.Click += new System.EventHandler(this.sbRemovePicture_Click);
            // 
            // patsZipTextEdit
            // 
            this.patsZipTextEdit.Location = new System.Drawing.Point(95, 210);
            this.patsZipTextEdit.Size = new System.Drawing.Size(100, 20);
            this.patsZipTextEdit.Name = "patsZipTextEdit";
            this.patsZipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsZip", true));
            this.patsZipTextEdit.TabIndex = 151;
            // 
            // billPartyZipTextEdit
            // 
            this.billPartyZipTextEdit.Location = new System.Drawing.Point(95, 236);
            this.billPartyZipTextEdit.Size = new System.Drawing.Size(100, 20);
            this.billPartyZipTextEdit.Name = "billPartyZipTextEdit";
            this.billPartyZipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyZip", true));
            this.billPartyZipTextEdit.TabIndex = 152;
            this.billPartyZipTextEdit.Leave += new System.EventHandler(this.billPartyZipTextEdit_Leave);
            // 
            // patsHomePhoneTextEdit
            // 
            this.patsHomePhoneTextEdit.Location = new System.Drawing.Point(385, 28);
            this.patsHomePhoneTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsHomePhoneTextEdit.Name = "patsHomePhoneTextEdit";
            this.patsHomePhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsHomePhone", true));
            this.patsHomePhoneTextEdit.TabIndex = 153;
            // 
            // billPartyHomePhoneTextEdit
            // 
            this.billPartyHomePhoneTextEdit.Location = new System.Drawing.Point(385, 28);
            this.billPartyHomePhoneTextEdit.Size = new System.Drawing.Size(120, 20);
            this.billPartyHomePhoneTextEdit.Name = "billPartyHomePhoneTextEdit";
            this.billPartyHomePhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyHomePhone", true));
            this.billPartyHomePhoneTextEdit.TabIndex = 154;
            // 
            // billPartyCellPhoneTextEdit
            // 
            this.billPartyCellPhoneTextEdit.Location = new System.Drawing.Point(385, 54);
            this.billPartyCellPhoneTextEdit.Size = new System.Drawing.Size(120, 20);
            this.billPartyCellPhoneTextEdit.Name = "billPartyCellPhoneTextEdit";
            this.billPartyCellPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyCellPhone", true));
            this.billPartyCellPhoneTextEdit.TabIndex = 155;
            // 
            // patsCellPhoneTextEdit
            // 
            this.patsCellPhoneTextEdit.Location = new System.Drawing.Point(385, 54);
            this.patsCellPhoneTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsCellPhoneTextEdit.Name = "patsCellPhoneTextEdit";
            this.patsCellPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsCellPhone", true));
            this.patsCellPhoneTextEdit.TabIndex = 156;
            // 
            // patsHomePhoneTextEdit1
            // 
            this.patsHomePhoneTextEdit1.Location = new System.Drawing.Point(100, 28);
            this.patsHomePhoneTextEdit1.Size = new System.Drawing.Size(120, 20);
            this.patsHomePhoneTextEdit1.Name = "patsHomePhoneTextEdit1";
            this.patsHomePhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsHomePhone", true));
            this.patsHomePhoneTextEdit1.TabIndex = 157;
            // 
            // billPartyFaxTextEdit
            // 
            this.billPartyFaxTextEdit.Location = new System.Drawing.Point(100, 132);
            this.billPartyFaxTextEdit.Size = new System.Drawing.Size(120, 20);
            this.billPartyFaxTextEdit.Name = "billPartyFaxTextEdit";
            this.billPartyFaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyFax", true));
            this.billPartyFaxTextEdit.TabIndex = 158;
            // 
            // billPartyCellPhoneTextEdit1
            // 
            this.billPartyCellPhoneTextEdit1.Location = new System.Drawing.Point(100, 54);
            this.billPartyCellPhoneTextEdit1.Size = new System.Drawing.Size(120, 20);
            this.billPartyCellPhoneTextEdit1.Name = "billPartyCellPhoneTextEdit1";
            this.billPartyCellPhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyCellPhone", true));
            this.billPartyCellPhoneTextEdit1.TabIndex = 159;
            // 
            // billPartyWorkPhoneTextEdit
            // 
            this.billPartyWorkPhoneTextEdit.Location = new System.Drawing.Point(100, 80);
            this.billPartyWorkPhoneTextEdit.Size = new System.Drawing.Size(120, 20);
            this.billPartyWorkPhoneTextEdit.Name = "billPartyWorkPhoneTextEdit";
            this.billPartyWorkPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyWorkPhone", true));
            this.billPartyWorkPhoneTextEdit.TabIndex = 160;
            // 
            // billPartyHomePhoneTextEdit1
            // 
            this.billPartyHomePhoneTextEdit1.Location = new System.Drawing.Point(100, 28);
            this.billPartyHomePhoneTextEdit1.Size = new System.Drawing.Size(120, 20);
            this.billPartyHomePhoneTextEdit1.Name = "billPartyHomePhoneTextEdit1";
            this.billPartyHomePhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tBillPartyBindingSource, "BillPartyHomePhone", true));
            this.billPartyHomePhoneTextEdit1.TabIndex = 161;
            // 
            // patsFaxTextEdit
            // 
            this.patsFaxTextEdit.Location = new System.Drawing.Point(100, 132);
            this.patsFaxTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsFaxTextEdit.Name = "patsFaxTextEdit";
            this.patsFaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsFax", true));
            this.patsFaxTextEdit.TabIndex = 162;
            // 
            // patsPagerTextEdit
            // 
            this.patsPagerTextEdit.Location = new System.Drawing.Point(100, 158);
            this.patsPagerTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsPagerTextEdit.Name = "patsPagerTextEdit";
            this.patsPagerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsPager", true));
            this.patsPagerTextEdit.TabIndex = 163;
            // 
            // patsCellPhoneTextEdit1
            // 
            this.patsCellPhoneTextEdit1.Location = new System.Drawing.Point(100, 54);
            this.patsCellPhoneTextEdit1.Size = new System.Drawing.Size(120, 20);
            this.patsCellPhoneTextEdit1.Name = "patsCellPhoneTextEdit1";
            this.patsCellPhoneTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsCellPhone", true));
            this.patsCellPhoneTextEdit1.TabIndex = 164;
            // 
            // patsConfirmationTextEdit
            // 
            this.patsConfirmationTextEdit.Location = new System.Drawing.Point(100, 184);
            this.patsConfirmationTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsConfirmationTextEdit.Name = "patsConfirmationTextEdit";
            this.patsConfirmationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsConfirmation", true));
            this.patsConfirmationTextEdit.TabIndex = 165;
            // 
            // patsWorkPhoneTextEdit
            // 
            this.patsWorkPhoneTextEdit.Location = new System.Drawing.Point(100, 80);
            this.patsWorkPhoneTextEdit.Size = new System.Drawing.Size(120, 20);
            this.patsWorkPhoneTextEdit.Name = "patsWorkPhoneTextEdit";
            this.patsWorkPhoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsWorkPhone", true));
            this.patsWorkPhoneTextEdit.TabIndex = 166;
            // 
            // butMove
            // 
            this.butMove.Location = new System.Drawing.Point(568, 316);
            this.butMove.Size = new System.Drawing.Size(132, 23);
            this.butMove.Text = "Move to Family...";
            this.butMove.Name = "butMove";
            this.butMove.TabIndex = 167;
            this.butMove.Click += new System.EventHandler(this.butMove_Click);
            // 
            // dpmsDateEdit1
            // 
            this.dpmsDateEdit1.Location = new System.Drawing.Point(385, 80);
            this.dpmsDateEdit1.Size = new System.Drawing.Size(120, 20);
            this.dpmsDateEdit1.Name = "dpmsDateEdit1";
            this.dpmsDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsBirthDate", true));
            this.dpmsDateEdit1.TabIndex = 168;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(110, 245);
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.Text = "Referred by:";
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 169;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(355, 27);
            this.btnRegister.Size = new System.Drawing.Size(200, 23);
            this.btnRegister.Text = "Register for Online Services";
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.TabIndex = 170;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // toolTipController1
            // 
            // 
            // btnAddNewSibling
            // 
            this.btnAddNewSibling.Location = new System.Drawing.Point(708, 316);
            this.btnAddNewSibling.Size = new System.Drawing.Size(132, 23);
            this.btnAddNewSibling.Text = "Add Sibling";
            this.btnAddNewSibling.Name = "btnAddNewSibling";
            this.btnAddNewSibling.TabIndex = 172;
            this.btnAddNewSibling.Click += new System.EventHandler(this.btnAddNewSibling_Click);
            // 
            // workerPatImage
            // 
            this.workerPatImage.DoWork += this.workerPatImage_DoWork;
            this.workerPatImage.RunWorkerCompleted += this.workerPatImage_RunWorkerCompleted;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(385, 106);
            this.textEdit1.Size = new System.Drawing.Size(40, 20);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.TabIndex = 174;
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsAgeYear", true));
            this.textEdit1.Properties.ReadOnly = true;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(430, 106);
            this.textEdit2.Size = new System.Drawing.Size(40, 20);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.TabIndex = 175;
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tPatBindingSource, "PatsAgeMonth", true));
            this.textEdit2.Properties.ReadOnly = true;
            // 
            // lblPatsFirstName
            // 
            this.lblPatsFirstName.Location = new System.Drawing.Point(8, 31);
            this.lblPatsFirstName.Name = "lblPatsFirstName";
            this.lblPatsFirstName.Text = "First Name:";
            // 
            // lblPatsLastName
            // 
            this.lblPatsLastName.Location = new System.Drawing.Point(240, 31);
            this.lblPatsLastName.Name = "lblPatsLastName";
            this.lblPatsLastName.Text = "Last Name:";
            // 
            // lblFeeSchedule
            // 
            this.lblFeeSchedule.Location = new System.Drawing.Point(8, 57);
            this.lblFeeSchedule.Name = "lblFeeSchedule";
            this.lblFeeSchedule.Text = "Fee Schedule:";
            // 
            // lblPatsTitle
            // 
            this.lblPatsTitle.Location = new System.Drawing.Point(8, 31);
            this.lblPatsTitle.Name = "lblPatsTitle";
            this.lblPatsTitle.Text = "Title:";
            // 
            // lblPatsMiddleInit
            // 
            this.lblPatsMiddleInit.Location = new System.Drawing.Point(8, 57);
            this.lblPatsMiddleInit.Name = "lblPatsMiddleInit";
            this.lblPatsMiddleInit.Text = "Middle Initial:";
            // 
            // lblPatsNickName
            // 
            this.lblPatsNickName.Location = new System.Drawing.Point(8, 83);
            this.lblPatsNickName.Name = "lblPatsNickName";
            this.lblPatsNickName.Text = "Nickname:";
            // 
            // lblPatsAddress1
            // 
            this.lblPatsAddress1.Location = new System.Drawing.Point(8, 109);
            this.lblPatsAddress1.Name = "lblPatsAddress1";
            this.lblPatsAddress1.Text = "Address 1:";
            // 
            // lblPatsAddress2
            // 
            this.lblPatsAddress2.Location = new System.Drawing.Point(8, 135);
            this.lblPatsAddress2.Name = "lblPatsAddress2";
            this.lblPatsAddress2.Text = "Address 2:";
            // 
            // lblPatsCity
            // 
            this.lblPatsCity.Location = new System.Drawing.Point(8, 161);
            this.lblPatsCity.Name = "lblPatsCity";
            this.lblPatsCity.Text = "City:";
            // 
            // lblPatsState
            // 
            this.lblPatsState.Location = new System.Drawing.Point(8, 187);
            this.lblPatsState.Name = "lblPatsState";
            this.lblPatsState.Text = "State:";
            // 
            // lblPatsZip
            // 
            this.lblPatsZip.Location = new System.Drawing.Point(8, 213);
            this.lblPatsZip.Name = "lblPatsZip";
            this.lblPatsZip.Text = "Zip:";
            // 
            // lblPatsHomePhone
            // 
            this.lblPatsHomePhone.Location = new System.Drawing.Point(290, 31);
            this.lblPatsHomePhone.Name = "lblPatsHomePhone";
            this.lblPatsHomePhone.Text = "Home Phone:";
            // 
            // lblPatsCellPhone
            // 
            this.lblPatsCellPhone.Location = new System.Drawing.Point(290, 57);
            this.lblPatsCellPhone.Name = "lblPatsCellPhone";
            this.lblPatsCellPhone.Text = "Cell Phone:";
            // 
            // lblPatsBirthDate
            // 
            this.lblPatsBirthDate.Location = new System.Drawing.Point(290, 83);
            this.lblPatsBirthDate.Name = "lblPatsBirthDate";
            this.lblPatsBirthDate.Text = "Birth Date:";
            // 
            // lblPatsSSN
            // 
            this.lblPatsSSN.Location = new System.Drawing.Point(290, 135);
            this.lblPatsSSN.Name = "lblPatsSSN";
            this.lblPatsSSN.Text = "SSN:";
            // 
            // lblPatsDLNumber
            // 
            this.lblPatsDLNumber.Location = new System.Drawing.Point(290, 161);
            this.lblPatsDLNumber.Name = "lblPatsDLNumber";
            this.lblPatsDLNumber.Text = "DL Number:";
            // 
            // lblPatsChartNumber
            // 
            this.lblPatsChartNumber.Location = new System.Drawing.Point(290, 187);
            this.lblPatsChartNumber.Name = "lblPatsChartNumber";
            this.lblPatsChartNumber.Text = "Chart Number:";
            // 
            // lblPatsDoctor
            // 
            this.lblPatsDoctor.Location = new System.Drawing.Point(290, 213);
            this.lblPatsDoctor.Name = "lblPatsDoctor";
            this.lblPatsDoctor.Text = "Doctor:";
            // 
            // lblBillPartyTitle
            // 
            this.lblBillPartyTitle.Location = new System.Drawing.Point(8, 31);
            this.lblBillPartyTitle.Name = "lblBillPartyTitle";
            this.lblBillPartyTitle.Text = "Title:";
            // 
            // lblBillPartyFirstName
            // 
            this.lblBillPartyFirstName.Location = new System.Drawing.Point(8, 57);
            this.lblBillPartyFirstName.Name = "lblBillPartyFirstName";
            this.lblBillPartyFirstName.Text = "First Name:";
            // 
            // lblBillPartyMiddleInit
            // 
            this.lblBillPartyMiddleInit.Location = new System.Drawing.Point(8, 83);
            this.lblBillPartyMiddleInit.Name = "lblBillPartyMiddleInit";
            this.lblBillPartyMiddleInit.Text = "Middle Initial:";
            // 
            // lblBillPartyLastName
            // 
            this.lblBillPartyLastName.Location = new System.Drawing.Point(8, 109);
            this.lblBillPartyLastName.Name = "lblBillPartyLastName";
            this.lblBillPartyLastName.Text = "Last Name:";
            // 
            // lblBillPartyAddress1
            // 
            this.lblBillPartyAddress1.Location = new System.Drawing.Point(8, 135);
            this.lblBillPartyAddress1.Name = "lblBillPartyAddress1";
            this.lblBillPartyAddress1.Text = "Address 1:";
            // 
            // lblBillPartyAddress2
            // 
            this.lblBillPartyAddress2.Location = new System.Drawing.Point(8, 161);
            this.lblBillPartyAddress2.Name = "lblBillPartyAddress2";
            this.lblBillPartyAddress2.Text = "Address 2:";
            // 
            // lblBillPartyCity
            // 
            this.lblBillPartyCity.Location = new System.Drawing.Point(8, 187);
            this.lblBillPartyCity.Name = "lblBillPartyCity";
            this.lblBillPartyCity.Text = "City:";
            // 
            // lblBillPartyState
            // 
            this.lblBillPartyState.Location = new System.Drawing.Point(8, 213);
            this.lblBillPartyState.Name = "lblBillPartyState";
            this.lblBillPartyState.Text = "State:";
            // 
            // lblBillPartyZip
            // 
            this.lblBillPartyZip.Location = new System.Drawing.Point(8, 239);
            this.lblBillPartyZip.Name = "lblBillPartyZip";
            this.lblBillPartyZip.Text = "Zip:";
            // 
            // lblBillPartyHomePhone
            // 
            this.lblBillPartyHomePhone.Location = new System.Drawing.Point(290, 31);
            this.lblBillPartyHomePhone.Name = "lblBillPartyHomePhone";
            this.lblBillPartyHomePhone.Text = "Home Phone:";
            // 
            // lblBillPartyCellPhone
            // 
            this.lblBillPartyCellPhone.Location = new System.Drawing.Point(290, 57);
            this.lblBillPartyCellPhone.Name = "lblBillPartyCellPhone";
            this.lblBillPartyCellPhone.Text = "Cell Phone:";
            // 
            // lblBillPartySSN
            // 
            this.lblBillPartySSN.Location = new System.Drawing.Point(290, 83);
            this.lblBillPartySSN.Name = "lblBillPartySSN";
            this.lblBillPartySSN.Text = "SSN:";
            // 
            // lblBillPartyDLNumber
            // 
            this.lblBillPartyDLNumber.Location = new System.Drawing.Point(290, 109);
            this.lblBillPartyDLNumber.Name = "lblBillPartyDLNumber";
            this.lblBillPartyDLNumber.Text = "DL Number:";
            // 
            // lblPatsEMail
            // 
            this.lblPatsEMail.Location = new System.Drawing.Point(8, 31);
            this.lblPatsEMail.Name = "lblPatsEMail";
            this.lblPatsEMail.Text = "Email:";
            // 
            // lblBillPartyEMail
            // 
            this.lblBillPartyEMail.Location = new System.Drawing.Point(8, 31);
            this.lblBillPartyEMail.Name = "lblBillPartyEMail";
            this.lblBillPartyEMail.Text = "Email:";
            // 
            // lblCreditCardNumberByUserLevel
            // 
            this.lblCreditCardNumberByUserLevel.Location = new System.Drawing.Point(8, 11);
            this.lblCreditCardNumberByUserLevel.Name = "lblCreditCardNumberByUserLevel";
            this.lblCreditCardNumberByUserLevel.Text = "Card Number:";
            // 
            // lblCreditCardExpireDate
            // 
            this.lblCreditCardExpireDate.Location = new System.Drawing.Point(8, 37);
            this.lblCreditCardExpireDate.Name = "lblCreditCardExpireDate";
            this.lblCreditCardExpireDate.Text = "Expires:";
            // 
            // lblCCVType
            // 
            this.lblCCVType.Location = new System.Drawing.Point(8, 63);
            this.lblCCVType.Name = "lblCCVType";
            this.lblCCVType.Text = "Card Type:";
            // 
            // lblNameOnAccount
            // 
            this.lblNameOnAccount.Location = new System.Drawing.Point(8, 89);
            this.lblNameOnAccount.Name = "lblNameOnAccount";
            this.lblNameOnAccount.Text = "Name on Card:";
            // 
            // lblCreditCardBillAddress1
            // 
            this.lblCreditCardBillAddress1.Location = new System.Drawing.Point(320, 11);
            this.lblCreditCardBillAddress1.Name = "lblCreditCardBillAddress1";
            this.lblCreditCardBillAddress1.Text = "Bill Address 1:";
            // 
            // lblCreditCardBillAddress2
            // 
            this.lblCreditCardBillAddress2.Location = new System.Drawing.Point(320, 37);
            this.lblCreditCardBillAddress2.Name = "lblCreditCardBillAddress2";
            this.lblCreditCardBillAddress2.Text = "Bill Address 2:";
            // 
            // lblCreditCardBillCity
            // 
            this.lblCreditCardBillCity.Location = new System.Drawing.Point(320, 63);
            this.lblCreditCardBillCity.Name = "lblCreditCardBillCity";
            this.lblCreditCardBillCity.Text = "City:";
            // 
            // lblCreditCardBillState
            // 
            this.lblCreditCardBillState.Location = new System.Drawing.Point(320, 89);
            this.lblCreditCardBillState.Name = "lblCreditCardBillState";
            this.lblCreditCardBillState.Text = "State:";
            // 
            // lblCreditCardZipCode
            // 
            this.lblCreditCardZipCode.Location = new System.Drawing.Point(320, 115);
            this.lblCreditCardZipCode.Name = "lblCreditCardZipCode";
            this.lblCreditCardZipCode.Text = "Zip:";
            // 
            // lblInstitutionName
            // 
            this.lblInstitutionName.Location = new System.Drawing.Point(8, 11);
            this.lblInstitutionName.Name = "lblInstitutionName";
            this.lblInstitutionName.Text = "Institution:";
            // 
            // lblNameOnAccount1
            // 
            this.lblNameOnAccount1.Location = new System.Drawing.Point(8, 37);
            this.lblNameOnAccount1.Name = "lblNameOnAccount1";
            this.lblNameOnAccount1.Text = "Name on Account:";
            // 
            // lblEFTRoutingNumber
            // 
            this.lblEFTRoutingNumber.Location = new System.Drawing.Point(8, 63);
            this.lblEFTRoutingNumber.Name = "lblEFTRoutingNumber";
            this.lblEFTRoutingNumber.Text = "Routing Number:";
            // 
            // lblEFTAccountNumberByUserLevel
            // 
            this.lblEFTAccountNumberByUserLevel.Location = new System.Drawing.Point(8, 89);
            this.lblEFTAccountNumberByUserLevel.Name = "lblEFTAccountNumberByUserLevel";
            this.lblEFTAccountNumberByUserLevel.Text = "Account Number:";
            // 
            // lblPatsRecallOptions
            // 
            this.lblPatsRecallOptions.Location = new System.Drawing.Point(8, 31);
            this.lblPatsRecallOptions.Name = "lblPatsRecallOptions";
            this.lblPatsRecallOptions.Text = "Recall Options:";
            // 
            // lblPatsHomePhone1
            // 
            this.lblPatsHomePhone1.Location = new System.Drawing.Point(8, 31);
            this.lblPatsHomePhone1.Name = "lblPatsHomePhone1";
            this.lblPatsHomePhone1.Text = "Home Phone:";
            // 
            // lblPatsCellPhone1
            // 
            this.lblPatsCellPhone1.Location = new System.Drawing.Point(8, 57);
            this.lblPatsCellPhone1.Name = "lblPatsCellPhone1";
            this.lblPatsCellPhone1.Text = "Cell Phone:";
            // 
            // lblPatsWorkPhone
            // 
            this.lblPatsWorkPhone.Location = new System.Drawing.Point(8, 83);
            this.lblPatsWorkPhone.Name = "lblPatsWorkPhone";
            this.lblPatsWorkPhone.Text = "Work Phone:";
            // 
            // lblPatsWorkExt
            // 
            this.lblPatsWorkExt.Location = new System.Drawing.Point(8, 109);
            this.lblPatsWorkExt.Name = "lblPatsWorkExt";
            this.lblPatsWorkExt.Text = "Work Ext:";
            // 
            // lblPatsFax
            // 
            this.lblPatsFax.Location = new System.Drawing.Point(8, 135);
            this.lblPatsFax.Name = "lblPatsFax";
            this.lblPatsFax.Text = "Fax:";
            // 
            // lblPatsPager
            // 
            this.lblPatsPager.Location = new System.Drawing.Point(8, 161);
            this.lblPatsPager.Name = "lblPatsPager";
            this.lblPatsPager.Text = "Pager:";
            // 
            // lblPatsConfirmation
            // 
            this.lblPatsConfirmation.Location = new System.Drawing.Point(8, 187);
            this.lblPatsConfirmation.Name = "lblPatsConfirmation";
            this.lblPatsConfirmation.Text = "Confirm Phone:";
            // 
            // lblPatsConfirmationDesc
            // 
            this.lblPatsConfirmationDesc.Location = new System.Drawing.Point(8, 213);
            this.lblPatsConfirmationDesc.Name = "lblPatsConfirmationDesc";
            this.lblPatsConfirmationDesc.Text = "Confirm Note:";
            // 
            // lblBillPartyHomePhone1
            // 
            this.lblBillPartyHomePhone1.Location = new System.Drawing.Point(8, 31);
            this.lblBillPartyHomePhone1.Name = "lblBillPartyHomePhone1";
            this.lblBillPartyHomePhone1.Text = "Home Phone:";
            // 
            // lblBillPartyCellPhone1
            // 
            this.lblBillPartyCellPhone1.Location = new System.Drawing.Point(8, 57);
            this.lblBillPartyCellPhone1.Name = "lblBillPartyCellPhone1";
            this.lblBillPartyCellPhone1.Text = "Cell Phone:";
            // 
            // lblBillPartyWorkPhone
            // 
            this.lblBillPartyWorkPhone.Location = new System.Drawing.Point(8, 83);
            this.lblBillPartyWorkPhone.Name = "lblBillPartyWorkPhone";
            this.lblBillPartyWorkPhone.Text = "Work Phone:";
            // 
            // lblBillPartyWorkExt
            // 
            this.lblBillPartyWorkExt.Location = new System.Drawing.Point(8, 109);
            this.lblBillPartyWorkExt.Name = "lblBillPartyWorkExt";
            this.lblBillPartyWorkExt.Text = "Work Ext:";
            // 
            // lblBillPartyFax
            // 
            this.lblBillPartyFax.Location = new System.Drawing.Point(8, 135);
            this.lblBillPartyFax.Name = "lblBillPartyFax";
            this.lblBillPartyFax.Text = "Fax:";
            // 
            // lblEmail0
            // 
            this.lblEmail0.Location = new System.Drawing.Point(8, 31);
            this.lblEmail0.Name = "lblEmail0";
            this.lblEmail0.Text = "Patient:";
            // 
            // lblEmail1
            // 
            this.lblEmail1.Location = new System.Drawing.Point(8, 57);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.Text = "Billing Party:";
            // 
            // lblEmail2
            // 
            this.lblEmail2.Location = new System.Drawing.Point(8, 83);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Text = "Mother's:";
            // 
            // lblEmail3
            // 
            this.lblEmail3.Location = new System.Drawing.Point(8, 109);
            this.lblEmail3.Name = "lblEmail3";
            this.lblEmail3.Text = "Father's:";
            // 
            // lblEmail4
            // 
            this.lblEmail4.Location = new System.Drawing.Point(8, 135);
            this.lblEmail4.Name = "lblEmail4";
            this.lblEmail4.Text = "Other Family:";
            // 
            // lblEmail5
            // 
            this.lblEmail5.Location = new System.Drawing.Point(8, 161);
            this.lblEmail5.Name = "lblEmail5";
            this.lblEmail5.Text = "Other Note:";
            // 
            // btnNotes
            // 
            this.btnNotes.Location = new System.Drawing.Point(1068, 54);
            this.btnNotes.Size = new System.Drawing.Size(110, 23);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Text = "All Notes";
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // btnViewAnswers
            // 
            this.btnViewAnswers.Location = new System.Drawing.Point(148, 316);
            this.btnViewAnswers.Size = new System.Drawing.Size(132, 23);
            this.btnViewAnswers.Name = "btnViewAnswers";
            this.btnViewAnswers.Text = "Questionnaire Answers";
            this.btnViewAnswers.Click += new System.EventHandler(this.btnViewAnswers_Click);
            // 
            // btnMedicalHistory
            // 
            this.btnMedicalHistory.Location = new System.Drawing.Point(288, 316);
            this.btnMedicalHistory.Size = new System.Drawing.Size(132, 23);
            this.btnMedicalHistory.Name = "btnMedicalHistory";
            this.btnMedicalHistory.Text = "Medical History";
            this.btnMedicalHistory.Click += new System.EventHandler(this.btnMedicalHistory_Click);
            // 
            // colFamilyMember
            // 
            this.colFamilyMember.Caption = "Family Member";
            this.colFamilyMember.FieldName = "Value";
            this.colFamilyMember.Name = "colFamilyMember";
            this.colFamilyMember.Visible = true;
            this.colFamilyMember.VisibleIndex = 0;
            // 
            // frmPersonalInfo
            // 
            this.ClientSize = new System.Drawing.Size(1060, 580);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.gcMain);
            this.Name = "frmPersonalInfo";
            this.Text = "Personal Information";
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

        private DevExpress.XtraEditors.LabelControl lblPatsFirstName;
        private DevExpress.XtraEditors.LabelControl lblPatsLastName;
        private DevExpress.XtraEditors.LabelControl lblFeeSchedule;
        private DevExpress.XtraEditors.LabelControl lblPatsTitle;
        private DevExpress.XtraEditors.LabelControl lblPatsMiddleInit;
        private DevExpress.XtraEditors.LabelControl lblPatsNickName;
        private DevExpress.XtraEditors.LabelControl lblPatsAddress1;
        private DevExpress.XtraEditors.LabelControl lblPatsAddress2;
        private DevExpress.XtraEditors.LabelControl lblPatsCity;
        private DevExpress.XtraEditors.LabelControl lblPatsState;
        private DevExpress.XtraEditors.LabelControl lblPatsZip;
        private DevExpress.XtraEditors.LabelControl lblPatsHomePhone;
        private DevExpress.XtraEditors.LabelControl lblPatsCellPhone;
        private DevExpress.XtraEditors.LabelControl lblPatsBirthDate;
        private DevExpress.XtraEditors.LabelControl lblPatsSSN;
        private DevExpress.XtraEditors.LabelControl lblPatsDLNumber;
        private DevExpress.XtraEditors.LabelControl lblPatsChartNumber;
        private DevExpress.XtraEditors.LabelControl lblPatsDoctor;
        private DevExpress.XtraEditors.LabelControl lblBillPartyTitle;
        private DevExpress.XtraEditors.LabelControl lblBillPartyFirstName;
        private DevExpress.XtraEditors.LabelControl lblBillPartyMiddleInit;
        private DevExpress.XtraEditors.LabelControl lblBillPartyLastName;
        private DevExpress.XtraEditors.LabelControl lblBillPartyAddress1;
        private DevExpress.XtraEditors.LabelControl lblBillPartyAddress2;
        private DevExpress.XtraEditors.LabelControl lblBillPartyCity;
        private DevExpress.XtraEditors.LabelControl lblBillPartyState;
        private DevExpress.XtraEditors.LabelControl lblBillPartyZip;
        private DevExpress.XtraEditors.LabelControl lblBillPartyHomePhone;
        private DevExpress.XtraEditors.LabelControl lblBillPartyCellPhone;
        private DevExpress.XtraEditors.LabelControl lblBillPartySSN;
        private DevExpress.XtraEditors.LabelControl lblBillPartyDLNumber;
        private DevExpress.XtraEditors.LabelControl lblPatsEMail;
        private DevExpress.XtraEditors.LabelControl lblBillPartyEMail;
        private DevExpress.XtraEditors.LabelControl lblCreditCardNumberByUserLevel;
        private DevExpress.XtraEditors.LabelControl lblCreditCardExpireDate;
        private DevExpress.XtraEditors.LabelControl lblCCVType;
        private DevExpress.XtraEditors.LabelControl lblNameOnAccount;
        private DevExpress.XtraEditors.LabelControl lblCreditCardBillAddress1;
        private DevExpress.XtraEditors.LabelControl lblCreditCardBillAddress2;
        private DevExpress.XtraEditors.LabelControl lblCreditCardBillCity;
        private DevExpress.XtraEditors.LabelControl lblCreditCardBillState;
        private DevExpress.XtraEditors.LabelControl lblCreditCardZipCode;
        private DevExpress.XtraEditors.LabelControl lblInstitutionName;
        private DevExpress.XtraEditors.LabelControl lblNameOnAccount1;
        private DevExpress.XtraEditors.LabelControl lblEFTRoutingNumber;
        private DevExpress.XtraEditors.LabelControl lblEFTAccountNumberByUserLevel;
        private DevExpress.XtraEditors.LabelControl lblPatsRecallOptions;
        private DevExpress.XtraEditors.LabelControl lblPatsHomePhone1;
        private DevExpress.XtraEditors.LabelControl lblPatsCellPhone1;
        private DevExpress.XtraEditors.LabelControl lblPatsWorkPhone;
        private DevExpress.XtraEditors.LabelControl lblPatsWorkExt;
        private DevExpress.XtraEditors.LabelControl lblPatsFax;
        private DevExpress.XtraEditors.LabelControl lblPatsPager;
        private DevExpress.XtraEditors.LabelControl lblPatsConfirmation;
        private DevExpress.XtraEditors.LabelControl lblPatsConfirmationDesc;
        private DevExpress.XtraEditors.LabelControl lblBillPartyHomePhone1;
        private DevExpress.XtraEditors.LabelControl lblBillPartyCellPhone1;
        private DevExpress.XtraEditors.LabelControl lblBillPartyWorkPhone;
        private DevExpress.XtraEditors.LabelControl lblBillPartyWorkExt;
        private DevExpress.XtraEditors.LabelControl lblBillPartyFax;
        private DevExpress.XtraEditors.LabelControl lblEmail0;
        private DevExpress.XtraEditors.LabelControl lblEmail1;
        private DevExpress.XtraEditors.LabelControl lblEmail2;
        private DevExpress.XtraEditors.LabelControl lblEmail3;
        private DevExpress.XtraEditors.LabelControl lblEmail4;
        private DevExpress.XtraEditors.LabelControl lblEmail5;
        private DevExpress.XtraEditors.SimpleButton btnNotes;
        private DevExpress.XtraEditors.SimpleButton btnViewAnswers;
        private DevExpress.XtraEditors.SimpleButton btnMedicalHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilyMember;
    }
}
