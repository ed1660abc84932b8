namespace DPMS.UI.Forms
{
    public partial class frmNewPatientWizard : DevExpress.XtraEditors.XtraForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewPatientWizard));
            this.xtcNewPatientWiz = new DevExpress.XtraTab.XtraTabControl();
            this.tabInformation = new DevExpress.XtraTab.XtraTabPage();
            this.btnUseBPAddress = new DevExpress.XtraEditors.SimpleButton();
            this.grpInformation = new DevExpress.XtraEditors.GroupControl();
            this.txtInfoPersonOnPhone = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.btnAddBPOnly = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.btnBPSearch = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.chkPatientWillPreRegister = new DevExpress.XtraEditors.CheckEdit();
            this.rdgPatChildorAdult = new DevExpress.XtraEditors.RadioGroup();
            this.bsPat = new System.Windows.Forms.BindingSource(this.components);
            this.chkResponsible = new DevExpress.XtraEditors.CheckEdit();
            this.grpPat = new DevExpress.XtraEditors.GroupControl();
            this.lnkPatEnglish = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lnkPatSpanish = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.rdgPatGender = new DevExpress.XtraEditors.RadioGroup();
            this.txtPatPrefLanguage = new DevExpress.XtraEditors.TextEdit();
            this.cboPatTitle = new DevExpress.XtraEditors.LookUpEdit();
            this.bsTitle = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtPatBirthMonths = new DevExpress.XtraEditors.TextEdit();
            this.txtPatBirthDate = new DPMS.Controls.TextEdits.DPMSDateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.rdgPatConfirmation = new DevExpress.XtraEditors.RadioGroup();
            this.txtPatConfirmation = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtPatWorkPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtPatWorkPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.txtPatHomePhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtPatConfirmationDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtPatEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPatBirthYears = new DevExpress.XtraEditors.TextEdit();
            this.txtPatZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.txtPatMiddleInitial = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtPatLastName = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtPatState = new DevExpress.XtraEditors.TextEdit();
            this.txtPatAddress2 = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtPatCity = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtPatAddress1 = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtPatFirstName = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.grpBP = new DevExpress.XtraEditors.GroupControl();
            this.lnkBpEnglish = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtBpPrefLanguage = new DevExpress.XtraEditors.TextEdit();
            this.bsBillParty = new System.Windows.Forms.BindingSource(this.components);
            this.txtBPFirstName = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.cboBPTitle = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtBPFax = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPPager = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPCellPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPWorkPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtBPWorkPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBPHomePhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtBPEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtBPSSN = new DevExpress.XtraEditors.TextEdit();
            this.txtBPDriversLicense = new DevExpress.XtraEditors.TextEdit();
            this.txtBPZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.txtBPMiddleInitial = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPLastName = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPState = new DevExpress.XtraEditors.TextEdit();
            this.txtBPAddress2 = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPCity = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPAddress1 = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.lnkBpSpanish = new DevExpress.XtraEditors.HyperLinkEdit();
            this.tabQuestionnaire = new DevExpress.XtraTab.XtraTabPage();
            this.pqNewPatientWiz = new DPMS.UI.UserControls.PatientQuestionnaire();
            this.tabAppt = new DevExpress.XtraTab.XtraTabPage();
            this.chkNoAppointments = new DevExpress.XtraEditors.CheckEdit();
            this.grdAppointments = new DevExpress.XtraGrid.GridControl();
            this.gvAppointments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnAppointmentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChair = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMinutes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtApptNotes = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
            this.btnAddTreatments = new DevExpress.XtraEditors.SimpleButton();
            this.btnNextWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreviousWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNextPatient = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnDone = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollectionCancelDone = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.lblPersonOnPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblPatient = new DevExpress.XtraEditors.LabelControl();
            this.bsUser = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddingUser = new DevExpress.XtraEditors.LabelControl();
            this.epBillParty = new DPMS.UI.UserControls.BackgroundColorErrorProvider(this.components);
            this.epPatient = new DPMS.UI.UserControls.BackgroundColorErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtcNewPatientWiz)).BeginInit();
            this.xtcNewPatientWiz.SuspendLayout();
            this.tabInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInformation)).BeginInit();
            this.grpInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoPersonOnPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPatientWillPreRegister.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPatChildorAdult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResponsible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPat)).BeginInit();
            this.grpPat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPatEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPatSpanish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPatGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatPrefLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPatTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatBirthMonths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPatConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatWorkPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatWorkPhoneExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatConfirmationDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatBirthYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatMiddleInitial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBP)).BeginInit();
            this.grpBP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkBpEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBpPrefLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPPager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCellPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhoneExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPSSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPDriversLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPMiddleInitial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkBpSpanish.Properties)).BeginInit();
            this.tabQuestionnaire.SuspendLayout();
            this.tabAppt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoAppointments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppointments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAppointments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApptNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionCancelDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcNewPatientWiz
            // 
            this.xtcNewPatientWiz.Dock = System.Windows.Forms.DockStyle.Top;
            this.epPatient.SetErrorBackColor(this.xtcNewPatientWiz, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.xtcNewPatientWiz, System.Drawing.Color.MistyRose);
            this.xtcNewPatientWiz.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtcNewPatientWiz.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtcNewPatientWiz.Location = new System.Drawing.Point(0, 0);
            this.xtcNewPatientWiz.Name = "xtcNewPatientWiz";
            this.xtcNewPatientWiz.SelectedTabPage = this.tabInformation;
            this.xtcNewPatientWiz.Size = new System.Drawing.Size(780, 563);
            this.xtcNewPatientWiz.TabIndex = 0;
            this.xtcNewPatientWiz.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInformation,
            this.tabQuestionnaire,
            this.tabAppt});
            this.xtcNewPatientWiz.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcNewPatientWiz_SelectedPageChanged);
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.btnUseBPAddress);
            this.tabInformation.Controls.Add(this.grpInformation);
            this.tabInformation.Controls.Add(this.grpPat);
            this.tabInformation.Controls.Add(this.grpBP);
            this.epPatient.SetErrorBackColor(this.tabInformation, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.tabInformation, System.Drawing.Color.MistyRose);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.Size = new System.Drawing.Size(693, 557);
            this.tabInformation.Text = "Information";
            // 
            // btnUseBPAddress
            // 
            this.epPatient.SetErrorBackColor(this.btnUseBPAddress, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnUseBPAddress, System.Drawing.Color.MistyRose);
            this.btnUseBPAddress.Location = new System.Drawing.Point(288, 311);
            this.btnUseBPAddress.Name = "btnUseBPAddress";
            this.btnUseBPAddress.Size = new System.Drawing.Size(117, 23);
            this.btnUseBPAddress.TabIndex = 2;
            this.btnUseBPAddress.Text = "Use Bill Party Address";
            this.btnUseBPAddress.Click += new System.EventHandler(this.btnUseBPAddress_Click);
            // 
            // grpInformation
            // 
            this.grpInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInformation.Controls.Add(this.txtInfoPersonOnPhone);
            this.grpInformation.Controls.Add(this.btnAddBPOnly);
            this.grpInformation.Controls.Add(this.labelControl31);
            this.grpInformation.Controls.Add(this.btnBPSearch);
            this.grpInformation.Controls.Add(this.groupControl6);
            this.epPatient.SetErrorBackColor(this.grpInformation, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.grpInformation, System.Drawing.Color.MistyRose);
            this.grpInformation.Location = new System.Drawing.Point(3, 3);
            this.grpInformation.Name = "grpInformation";
            this.grpInformation.Size = new System.Drawing.Size(687, 82);
            this.grpInformation.TabIndex = 0;
            this.grpInformation.Text = "General Information";
            // 
            // txtInfoPersonOnPhone
            // 
            this.txtInfoPersonOnPhone.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetterOfWords;
            this.epPatient.SetErrorBackColor(this.txtInfoPersonOnPhone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtInfoPersonOnPhone, System.Drawing.Color.MistyRose);
            this.txtInfoPersonOnPhone.Location = new System.Drawing.Point(92, 24);
            this.txtInfoPersonOnPhone.Name = "txtInfoPersonOnPhone";
            this.txtInfoPersonOnPhone.Size = new System.Drawing.Size(203, 20);
            this.txtInfoPersonOnPhone.TabIndex = 0;
            // 
            // btnAddBPOnly
            // 
            this.epPatient.SetErrorBackColor(this.btnAddBPOnly, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnAddBPOnly, System.Drawing.Color.MistyRose);
            this.btnAddBPOnly.Location = new System.Drawing.Point(161, 50);
            this.btnAddBPOnly.Name = "btnAddBPOnly";
            this.btnAddBPOnly.Size = new System.Drawing.Size(134, 23);
            this.btnAddBPOnly.TabIndex = 2;
            this.btnAddBPOnly.Text = "&Add Bill Party Only";
            this.btnAddBPOnly.Click += new System.EventHandler(this.btnAddBPOnly_Click);
            // 
            // labelControl31
            // 
            this.labelControl31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epPatient.SetErrorBackColor(this.labelControl31, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl31, System.Drawing.Color.MistyRose);
            this.labelControl31.Location = new System.Drawing.Point(5, 27);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(81, 13);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Text = "Person on phone";
            // 
            // btnBPSearch
            // 
            this.epPatient.SetErrorBackColor(this.btnBPSearch, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnBPSearch, System.Drawing.Color.MistyRose);
            this.btnBPSearch.Location = new System.Drawing.Point(5, 50);
            this.btnBPSearch.Name = "btnBPSearch";
            this.btnBPSearch.Size = new System.Drawing.Size(150, 23);
            this.btnBPSearch.TabIndex = 1;
            this.btnBPSearch.Text = "&Search for Existing Bill Party";
            this.btnBPSearch.Click += new System.EventHandler(this.btnBPSearch_Click);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.chkPatientWillPreRegister);
            this.groupControl6.Controls.Add(this.rdgPatChildorAdult);
            this.groupControl6.Controls.Add(this.chkResponsible);
            this.epPatient.SetErrorBackColor(this.groupControl6, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.groupControl6, System.Drawing.Color.MistyRose);
            this.groupControl6.Location = new System.Drawing.Point(301, 24);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(381, 53);
            this.groupControl6.TabIndex = 3;
            this.groupControl6.Text = "Patient is...";
            // 
            // chkPatientWillPreRegister
            // 
            this.epPatient.SetErrorBackColor(this.chkPatientWillPreRegister, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.chkPatientWillPreRegister, System.Drawing.Color.MistyRose);
            this.chkPatientWillPreRegister.Location = new System.Drawing.Point(247, 28);
            this.chkPatientWillPreRegister.Name = "chkPatientWillPreRegister";
            this.chkPatientWillPreRegister.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPatientWillPreRegister.Properties.Appearance.Options.UseFont = true;
            this.chkPatientWillPreRegister.Properties.Caption = "...Pre-Registering?";
            this.chkPatientWillPreRegister.Size = new System.Drawing.Size(131, 19);
            this.chkPatientWillPreRegister.TabIndex = 2;
            this.chkPatientWillPreRegister.CheckedChanged += new System.EventHandler(this.chkPatientWillPreRegister_CheckedChanged);
            // 
            // rdgPatChildorAdult
            // 
            this.rdgPatChildorAdult.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsAdult", true));
            this.rdgPatChildorAdult.Dock = System.Windows.Forms.DockStyle.Left;
            this.epPatient.SetErrorBackColor(this.rdgPatChildorAdult, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.rdgPatChildorAdult, System.Drawing.Color.MistyRose);
            this.rdgPatChildorAdult.Location = new System.Drawing.Point(2, 20);
            this.rdgPatChildorAdult.Name = "rdgPatChildorAdult";
            this.rdgPatChildorAdult.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Child"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Adult")});
            this.rdgPatChildorAdult.Size = new System.Drawing.Size(100, 31);
            this.rdgPatChildorAdult.TabIndex = 0;
            this.rdgPatChildorAdult.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rdgPatChildorAdult_EditValueChanging);
            this.rdgPatChildorAdult.Enter += new System.EventHandler(this.rdg_Enter);
            // 
            // bsPat
            // 
            this.bsPat.DataSource = typeof(DPMS.Business.Personal.TPat);
            // 
            // chkResponsible
            // 
            this.epPatient.SetErrorBackColor(this.chkResponsible, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.chkResponsible, System.Drawing.Color.MistyRose);
            this.chkResponsible.Location = new System.Drawing.Point(108, 28);
            this.chkResponsible.Name = "chkResponsible";
            this.chkResponsible.Properties.Caption = "...Responsible for self";
            this.chkResponsible.Size = new System.Drawing.Size(140, 19);
            this.chkResponsible.TabIndex = 1;
            this.chkResponsible.CheckedChanged += new System.EventHandler(this.chkResponsible_CheckedChanged);
            // 
            // grpPat
            // 
            this.grpPat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPat.Controls.Add(this.lnkPatEnglish);
            this.grpPat.Controls.Add(this.lnkPatSpanish);
            this.grpPat.Controls.Add(this.labelControl35);
            this.grpPat.Controls.Add(this.groupControl3);
            this.grpPat.Controls.Add(this.txtPatPrefLanguage);
            this.grpPat.Controls.Add(this.cboPatTitle);
            this.grpPat.Controls.Add(this.labelControl29);
            this.grpPat.Controls.Add(this.labelControl23);
            this.grpPat.Controls.Add(this.txtPatBirthMonths);
            this.grpPat.Controls.Add(this.txtPatBirthDate);
            this.grpPat.Controls.Add(this.groupControl2);
            this.grpPat.Controls.Add(this.labelControl21);
            this.grpPat.Controls.Add(this.labelControl22);
            this.grpPat.Controls.Add(this.labelControl24);
            this.grpPat.Controls.Add(this.labelControl25);
            this.grpPat.Controls.Add(this.labelControl26);
            this.grpPat.Controls.Add(this.labelControl27);
            this.grpPat.Controls.Add(this.labelControl28);
            this.grpPat.Controls.Add(this.txtPatEmail);
            this.grpPat.Controls.Add(this.txtPatBirthYears);
            this.grpPat.Controls.Add(this.txtPatZip);
            this.grpPat.Controls.Add(this.txtPatMiddleInitial);
            this.grpPat.Controls.Add(this.txtPatLastName);
            this.grpPat.Controls.Add(this.txtPatState);
            this.grpPat.Controls.Add(this.txtPatAddress2);
            this.grpPat.Controls.Add(this.txtPatCity);
            this.grpPat.Controls.Add(this.txtPatAddress1);
            this.grpPat.Controls.Add(this.txtPatFirstName);
            this.epPatient.SetErrorBackColor(this.grpPat, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.grpPat, System.Drawing.Color.MistyRose);
            this.grpPat.Location = new System.Drawing.Point(3, 340);
            this.grpPat.Name = "grpPat";
            this.grpPat.Size = new System.Drawing.Size(687, 217);
            this.grpPat.TabIndex = 3;
            this.grpPat.Text = "Patient";
            // 
            // lnkPatEnglish
            // 
            this.lnkPatEnglish.EditValue = "English";
            this.epPatient.SetErrorBackColor(this.lnkPatEnglish, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.lnkPatEnglish, System.Drawing.Color.MistyRose);
            this.lnkPatEnglish.Location = new System.Drawing.Point(240, 181);
            this.lnkPatEnglish.Name = "lnkPatEnglish";
            this.lnkPatEnglish.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnkPatEnglish.Properties.Appearance.Options.UseBackColor = true;
            this.lnkPatEnglish.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkPatEnglish.Properties.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.lnkPatEnglish.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lnkPatEnglish.Size = new System.Drawing.Size(39, 18);
            this.lnkPatEnglish.TabIndex = 14;
            this.lnkPatEnglish.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkPatEnglish_OpenLink);
            // 
            // lnkPatSpanish
            // 
            this.lnkPatSpanish.EditValue = "Spanish";
            this.epPatient.SetErrorBackColor(this.lnkPatSpanish, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.lnkPatSpanish, System.Drawing.Color.MistyRose);
            this.lnkPatSpanish.Location = new System.Drawing.Point(285, 181);
            this.lnkPatSpanish.Name = "lnkPatSpanish";
            this.lnkPatSpanish.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnkPatSpanish.Properties.Appearance.Options.UseBackColor = true;
            this.lnkPatSpanish.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkPatSpanish.Properties.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.lnkPatSpanish.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lnkPatSpanish.Size = new System.Drawing.Size(46, 18);
            this.lnkPatSpanish.TabIndex = 15;
            this.lnkPatSpanish.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkPatSpanish_OpenLink);
            // 
            // labelControl35
            // 
            this.epPatient.SetErrorBackColor(this.labelControl35, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl35, System.Drawing.Color.MistyRose);
            this.labelControl35.Location = new System.Drawing.Point(5, 183);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(74, 13);
            this.labelControl35.TabIndex = 38;
            this.labelControl35.Text = "Pref. Language";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.rdgPatGender);
            this.epPatient.SetErrorBackColor(this.groupControl3, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.groupControl3, System.Drawing.Color.MistyRose);
            this.groupControl3.Location = new System.Drawing.Point(337, 128);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(86, 84);
            this.groupControl3.TabIndex = 16;
            this.groupControl3.Text = "Gender";
            // 
            // rdgPatGender
            // 
            this.rdgPatGender.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsGender", true));
            this.rdgPatGender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epPatient.SetErrorBackColor(this.rdgPatGender, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.rdgPatGender, System.Drawing.Color.MistyRose);
            this.rdgPatGender.Location = new System.Drawing.Point(2, 20);
            this.rdgPatGender.Name = "rdgPatGender";
            this.rdgPatGender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "Male"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Female"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("U", "(U)")});
            this.rdgPatGender.Size = new System.Drawing.Size(82, 62);
            this.rdgPatGender.TabIndex = 0;
            this.rdgPatGender.Enter += new System.EventHandler(this.rdg_Enter);
            // 
            // txtPatPrefLanguage
            // 
            this.txtPatPrefLanguage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPat, "PreferredLanguage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epPatient.SetErrorBackColor(this.txtPatPrefLanguage, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatPrefLanguage, System.Drawing.Color.MistyRose);
            this.txtPatPrefLanguage.Location = new System.Drawing.Point(85, 180);
            this.txtPatPrefLanguage.Name = "txtPatPrefLanguage";
            this.txtPatPrefLanguage.Size = new System.Drawing.Size(152, 20);
            this.txtPatPrefLanguage.TabIndex = 13;
            this.txtPatPrefLanguage.Tag = "DriversLicense";
            this.txtPatPrefLanguage.ToolTip = "Preferred Language";
            // 
            // cboPatTitle
            // 
            this.cboPatTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsTitle", true));
            this.epBillParty.SetErrorBackColor(this.cboPatTitle, System.Drawing.Color.MistyRose);
            this.epPatient.SetErrorBackColor(this.cboPatTitle, System.Drawing.Color.MistyRose);
            this.cboPatTitle.Location = new System.Drawing.Point(85, 24);
            this.cboPatTitle.Name = "cboPatTitle";
            this.cboPatTitle.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboPatTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPatTitle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.cboPatTitle.Properties.DataSource = this.bsTitle;
            this.cboPatTitle.Properties.DisplayMember = "Title";
            this.cboPatTitle.Properties.NullText = "";
            this.cboPatTitle.Properties.ShowFooter = false;
            this.cboPatTitle.Properties.ShowHeader = false;
            this.cboPatTitle.Properties.ValueMember = "Title";
            this.cboPatTitle.Size = new System.Drawing.Size(50, 20);
            this.cboPatTitle.TabIndex = 0;
            // 
            // bsTitle
            // 
            this.bsTitle.DataSource = typeof(DPMS.Business.Personal.TTitleInfo);
            // 
            // labelControl29
            // 
            this.epPatient.SetErrorBackColor(this.labelControl29, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl29, System.Drawing.Color.MistyRose);
            this.labelControl29.Location = new System.Drawing.Point(191, 131);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(27, 13);
            this.labelControl29.TabIndex = 62;
            this.labelControl29.Text = "Years";
            // 
            // labelControl23
            // 
            this.epPatient.SetErrorBackColor(this.labelControl23, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl23, System.Drawing.Color.MistyRose);
            this.labelControl23.Location = new System.Drawing.Point(260, 131);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(35, 13);
            this.labelControl23.TabIndex = 61;
            this.labelControl23.Text = "Months";
            // 
            // txtPatBirthMonths
            // 
            this.txtPatBirthMonths.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsAgeMonth", true));
            this.epPatient.SetErrorBackColor(this.txtPatBirthMonths, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatBirthMonths, System.Drawing.Color.MistyRose);
            this.txtPatBirthMonths.Location = new System.Drawing.Point(301, 128);
            this.txtPatBirthMonths.Name = "txtPatBirthMonths";
            this.txtPatBirthMonths.Properties.ReadOnly = true;
            this.txtPatBirthMonths.Size = new System.Drawing.Size(30, 20);
            this.txtPatBirthMonths.TabIndex = 11;
            this.txtPatBirthMonths.TabStop = false;
            this.txtPatBirthMonths.Tag = "";
            // 
            // txtPatBirthDate
            // 
            this.txtPatBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsBirthDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPatBirthDate.DateValue = null;
            this.epPatient.SetErrorBackColor(this.txtPatBirthDate, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatBirthDate, System.Drawing.Color.MistyRose);
            this.txtPatBirthDate.Location = new System.Drawing.Point(85, 128);
            this.txtPatBirthDate.Name = "txtPatBirthDate";
            this.txtPatBirthDate.Properties.Mask.EditMask = "(0?[1-9]|1[012])/([012]?[1-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPatBirthDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPatBirthDate.Properties.NullValuePrompt = "__/__/____";
            this.txtPatBirthDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPatBirthDate.Size = new System.Drawing.Size(100, 20);
            this.txtPatBirthDate.TabIndex = 9;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.groupControl4);
            this.groupControl2.Controls.Add(this.txtPatConfirmation);
            this.groupControl2.Controls.Add(this.txtPatWorkPhone);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.txtPatWorkPhoneExt);
            this.groupControl2.Controls.Add(this.txtPatHomePhone);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.txtPatConfirmationDescription);
            this.epPatient.SetErrorBackColor(this.groupControl2, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.groupControl2, System.Drawing.Color.MistyRose);
            this.groupControl2.Location = new System.Drawing.Point(429, 24);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(250, 188);
            this.groupControl2.TabIndex = 17;
            this.groupControl2.Text = "Phone Numbers";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.rdgPatConfirmation);
            this.epPatient.SetErrorBackColor(this.groupControl4, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.groupControl4, System.Drawing.Color.MistyRose);
            this.groupControl4.Location = new System.Drawing.Point(5, 24);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(240, 44);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "Where can we call you to confirm?";
            // 
            // rdgPatConfirmation
            // 
            this.rdgPatConfirmation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "ConfirmationType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdgPatConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdgPatConfirmation.EditValue = "0";
            this.epPatient.SetErrorBackColor(this.rdgPatConfirmation, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.rdgPatConfirmation, System.Drawing.Color.MistyRose);
            this.rdgPatConfirmation.Location = new System.Drawing.Point(2, 20);
            this.rdgPatConfirmation.Name = "rdgPatConfirmation";
            this.rdgPatConfirmation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Home"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Work"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Cell")});
            this.rdgPatConfirmation.Size = new System.Drawing.Size(236, 22);
            this.rdgPatConfirmation.TabIndex = 0;
            this.rdgPatConfirmation.Enter += new System.EventHandler(this.rdg_Enter);
            // 
            // txtPatConfirmation
            // 
            this.txtPatConfirmation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsCellPhone", true));
            this.txtPatConfirmation.DefaultAreaCode = "";
            this.txtPatConfirmation.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtPatConfirmation, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatConfirmation, System.Drawing.Color.MistyRose);
            this.txtPatConfirmation.Location = new System.Drawing.Point(73, 123);
            this.txtPatConfirmation.Name = "txtPatConfirmation";
            this.txtPatConfirmation.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtPatConfirmation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPatConfirmation.Properties.Mask.SaveLiteral = false;
            this.txtPatConfirmation.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPatConfirmation.Properties.NullValuePrompt = "(___)___-____";
            this.txtPatConfirmation.Size = new System.Drawing.Size(100, 20);
            this.txtPatConfirmation.TabIndex = 4;
            this.txtPatConfirmation.Tag = "Confirmation";
            // 
            // txtPatWorkPhone
            // 
            this.txtPatWorkPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsWorkPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPatWorkPhone.DefaultAreaCode = "";
            this.txtPatWorkPhone.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtPatWorkPhone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatWorkPhone, System.Drawing.Color.MistyRose);
            this.txtPatWorkPhone.Location = new System.Drawing.Point(73, 97);
            this.txtPatWorkPhone.Name = "txtPatWorkPhone";
            this.txtPatWorkPhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtPatWorkPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPatWorkPhone.Properties.Mask.SaveLiteral = false;
            this.txtPatWorkPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPatWorkPhone.Properties.NullValuePrompt = "(___)___-____";
            this.txtPatWorkPhone.Size = new System.Drawing.Size(100, 20);
            this.txtPatWorkPhone.TabIndex = 2;
            this.txtPatWorkPhone.Tag = "WorkPhone";
            // 
            // labelControl15
            // 
            this.epPatient.SetErrorBackColor(this.labelControl15, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl15, System.Drawing.Color.MistyRose);
            this.labelControl15.Location = new System.Drawing.Point(7, 74);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 13);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Home Phone";
            // 
            // labelControl16
            // 
            this.epPatient.SetErrorBackColor(this.labelControl16, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl16, System.Drawing.Color.MistyRose);
            this.labelControl16.Location = new System.Drawing.Point(187, 100);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(20, 13);
            this.labelControl16.TabIndex = 36;
            this.labelControl16.Text = "Ext.";
            // 
            // txtPatWorkPhoneExt
            // 
            this.txtPatWorkPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsWorkExt", true));
            this.epPatient.SetErrorBackColor(this.txtPatWorkPhoneExt, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatWorkPhoneExt, System.Drawing.Color.MistyRose);
            this.txtPatWorkPhoneExt.Location = new System.Drawing.Point(213, 97);
            this.txtPatWorkPhoneExt.Name = "txtPatWorkPhoneExt";
            this.txtPatWorkPhoneExt.Properties.MaxLength = 5;
            this.txtPatWorkPhoneExt.Size = new System.Drawing.Size(30, 20);
            this.txtPatWorkPhoneExt.TabIndex = 3;
            this.txtPatWorkPhoneExt.Tag = "WorkPhoneExt";
            // 
            // txtPatHomePhone
            // 
            this.txtPatHomePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsHomePhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPatHomePhone.DefaultAreaCode = "";
            this.txtPatHomePhone.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtPatHomePhone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatHomePhone, System.Drawing.Color.MistyRose);
            this.txtPatHomePhone.Location = new System.Drawing.Point(73, 71);
            this.txtPatHomePhone.Name = "txtPatHomePhone";
            this.txtPatHomePhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtPatHomePhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPatHomePhone.Properties.Mask.SaveLiteral = false;
            this.txtPatHomePhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPatHomePhone.Properties.NullValuePrompt = "(___)___-____";
            this.txtPatHomePhone.Size = new System.Drawing.Size(100, 20);
            this.txtPatHomePhone.TabIndex = 1;
            this.txtPatHomePhone.Tag = "HomePhone";
            // 
            // labelControl18
            // 
            this.epPatient.SetErrorBackColor(this.labelControl18, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl18, System.Drawing.Color.MistyRose);
            this.labelControl18.Location = new System.Drawing.Point(7, 126);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(50, 13);
            this.labelControl18.TabIndex = 35;
            this.labelControl18.Text = "Cell Phone";
            // 
            // labelControl19
            // 
            this.epPatient.SetErrorBackColor(this.labelControl19, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl19, System.Drawing.Color.MistyRose);
            this.labelControl19.Location = new System.Drawing.Point(7, 100);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(58, 13);
            this.labelControl19.TabIndex = 29;
            this.labelControl19.Text = "Work Phone";
            // 
            // labelControl20
            // 
            this.epPatient.SetErrorBackColor(this.labelControl20, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl20, System.Drawing.Color.MistyRose);
            this.labelControl20.Location = new System.Drawing.Point(7, 152);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(53, 13);
            this.labelControl20.TabIndex = 28;
            this.labelControl20.Text = "Description";
            // 
            // txtPatConfirmationDescription
            // 
            this.txtPatConfirmationDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsConfirmationDesc", true));
            this.txtPatConfirmationDescription.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtPatConfirmationDescription, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatConfirmationDescription, System.Drawing.Color.MistyRose);
            this.txtPatConfirmationDescription.Location = new System.Drawing.Point(73, 149);
            this.txtPatConfirmationDescription.Name = "txtPatConfirmationDescription";
            this.txtPatConfirmationDescription.Properties.Mask.IgnoreMaskBlank = false;
            this.txtPatConfirmationDescription.Properties.Mask.SaveLiteral = false;
            this.txtPatConfirmationDescription.Size = new System.Drawing.Size(169, 20);
            this.txtPatConfirmationDescription.TabIndex = 5;
            this.txtPatConfirmationDescription.Tag = "ConfirmationDescription";
            // 
            // labelControl21
            // 
            this.epPatient.SetErrorBackColor(this.labelControl21, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl21, System.Drawing.Color.MistyRose);
            this.labelControl21.Location = new System.Drawing.Point(211, 105);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(26, 13);
            this.labelControl21.TabIndex = 57;
            this.labelControl21.Text = "State";
            // 
            // labelControl22
            // 
            this.epPatient.SetErrorBackColor(this.labelControl22, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl22, System.Drawing.Color.MistyRose);
            this.labelControl22.Location = new System.Drawing.Point(5, 53);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(68, 13);
            this.labelControl22.TabIndex = 55;
            this.labelControl22.Text = "Billing Address";
            // 
            // labelControl24
            // 
            this.epPatient.SetErrorBackColor(this.labelControl24, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl24, System.Drawing.Color.MistyRose);
            this.labelControl24.Location = new System.Drawing.Point(279, 105);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(14, 13);
            this.labelControl24.TabIndex = 53;
            this.labelControl24.Text = "Zip";
            // 
            // labelControl25
            // 
            this.epPatient.SetErrorBackColor(this.labelControl25, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl25, System.Drawing.Color.MistyRose);
            this.labelControl25.Location = new System.Drawing.Point(5, 131);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 13);
            this.labelControl25.TabIndex = 56;
            this.labelControl25.Text = "Birth Date";
            // 
            // labelControl26
            // 
            this.epPatient.SetErrorBackColor(this.labelControl26, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl26, System.Drawing.Color.MistyRose);
            this.labelControl26.Location = new System.Drawing.Point(5, 157);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(24, 13);
            this.labelControl26.TabIndex = 51;
            this.labelControl26.Text = "Email";
            // 
            // labelControl27
            // 
            this.epPatient.SetErrorBackColor(this.labelControl27, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl27, System.Drawing.Color.MistyRose);
            this.labelControl27.Location = new System.Drawing.Point(5, 27);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(27, 13);
            this.labelControl27.TabIndex = 50;
            this.labelControl27.Text = "Name";
            // 
            // labelControl28
            // 
            this.epPatient.SetErrorBackColor(this.labelControl28, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl28, System.Drawing.Color.MistyRose);
            this.labelControl28.Location = new System.Drawing.Point(5, 105);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(19, 13);
            this.labelControl28.TabIndex = 54;
            this.labelControl28.Text = "City";
            // 
            // txtPatEmail
            // 
            this.txtPatEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsEMail", true));
            this.epPatient.SetErrorBackColor(this.txtPatEmail, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatEmail, System.Drawing.Color.MistyRose);
            this.txtPatEmail.Location = new System.Drawing.Point(85, 154);
            this.txtPatEmail.Name = "txtPatEmail";
            this.txtPatEmail.Size = new System.Drawing.Size(246, 20);
            this.txtPatEmail.TabIndex = 12;
            this.txtPatEmail.Tag = "Email";
            // 
            // txtPatBirthYears
            // 
            this.txtPatBirthYears.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsAgeYear", true));
            this.epPatient.SetErrorBackColor(this.txtPatBirthYears, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatBirthYears, System.Drawing.Color.MistyRose);
            this.txtPatBirthYears.Location = new System.Drawing.Point(224, 128);
            this.txtPatBirthYears.Name = "txtPatBirthYears";
            this.txtPatBirthYears.Properties.ReadOnly = true;
            this.txtPatBirthYears.Size = new System.Drawing.Size(30, 20);
            this.txtPatBirthYears.TabIndex = 10;
            this.txtPatBirthYears.TabStop = false;
            this.txtPatBirthYears.Tag = "";
            // 
            // txtPatZip
            // 
            this.txtPatZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsZip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPatZip.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtPatZip, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatZip, System.Drawing.Color.MistyRose);
            this.txtPatZip.Location = new System.Drawing.Point(299, 102);
            this.txtPatZip.Name = "txtPatZip";
            this.txtPatZip.Properties.Mask.EditMask = "\\d{5}(-\\d{4}?)?";
            this.txtPatZip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPatZip.Properties.Mask.SaveLiteral = false;
            this.txtPatZip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPatZip.Properties.NullValuePrompt = "_____-____";
            this.txtPatZip.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtPatZip.Size = new System.Drawing.Size(124, 20);
            this.txtPatZip.TabIndex = 8;
            this.txtPatZip.Tag = "Zip";
            this.txtPatZip.Leave += new System.EventHandler(this.txtPatZip_Leave);
            // 
            // txtPatMiddleInitial
            // 
            this.txtPatMiddleInitial.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.LowerCase;
            this.txtPatMiddleInitial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsMiddleInit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epPatient.SetErrorBackColor(this.txtPatMiddleInitial, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatMiddleInitial, System.Drawing.Color.MistyRose);
            this.txtPatMiddleInitial.Location = new System.Drawing.Point(267, 24);
            this.txtPatMiddleInitial.Name = "txtPatMiddleInitial";
            this.txtPatMiddleInitial.Properties.MaxLength = 1;
            this.txtPatMiddleInitial.Size = new System.Drawing.Size(30, 20);
            this.txtPatMiddleInitial.TabIndex = 2;
            this.txtPatMiddleInitial.Tag = "MiddleInitial";
            // 
            // txtPatLastName
            // 
            this.txtPatLastName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.LowerCase;
            this.txtPatLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsLastName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epPatient.SetErrorBackColor(this.txtPatLastName, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatLastName, System.Drawing.Color.MistyRose);
            this.txtPatLastName.Location = new System.Drawing.Point(303, 24);
            this.txtPatLastName.Name = "txtPatLastName";
            this.txtPatLastName.Size = new System.Drawing.Size(120, 20);
            this.txtPatLastName.TabIndex = 3;
            this.txtPatLastName.Tag = "LastName";
            // 
            // txtPatState
            // 
            this.txtPatState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epPatient.SetErrorBackColor(this.txtPatState, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatState, System.Drawing.Color.MistyRose);
            this.txtPatState.Location = new System.Drawing.Point(243, 102);
            this.txtPatState.Name = "txtPatState";
            this.txtPatState.Properties.Mask.EditMask = "\\p{L}+";
            this.txtPatState.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPatState.Properties.MaxLength = 2;
            this.txtPatState.Size = new System.Drawing.Size(30, 20);
            this.txtPatState.TabIndex = 7;
            this.txtPatState.Tag = "State";
            this.txtPatState.Enter += new System.EventHandler(this.txt_SetToFirstPosition_Enter);
            this.txtPatState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtState_KeyPress);
            // 
            // txtPatAddress2
            // 
            this.txtPatAddress2.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetterOfWords;
            this.txtPatAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsAddress2", true));
            this.epPatient.SetErrorBackColor(this.txtPatAddress2, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatAddress2, System.Drawing.Color.MistyRose);
            this.txtPatAddress2.Location = new System.Drawing.Point(85, 76);
            this.txtPatAddress2.Name = "txtPatAddress2";
            this.txtPatAddress2.Size = new System.Drawing.Size(338, 20);
            this.txtPatAddress2.TabIndex = 5;
            this.txtPatAddress2.Tag = "Address2";
            // 
            // txtPatCity
            // 
            this.txtPatCity.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetterOfWords;
            this.txtPatCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsCity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epPatient.SetErrorBackColor(this.txtPatCity, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatCity, System.Drawing.Color.MistyRose);
            this.txtPatCity.Location = new System.Drawing.Point(85, 102);
            this.txtPatCity.Name = "txtPatCity";
            this.txtPatCity.Size = new System.Drawing.Size(120, 20);
            this.txtPatCity.TabIndex = 6;
            this.txtPatCity.Tag = "City";
            // 
            // txtPatAddress1
            // 
            this.txtPatAddress1.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetterOfWords;
            this.txtPatAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsAddress1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epPatient.SetErrorBackColor(this.txtPatAddress1, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatAddress1, System.Drawing.Color.MistyRose);
            this.txtPatAddress1.Location = new System.Drawing.Point(85, 50);
            this.txtPatAddress1.Name = "txtPatAddress1";
            this.txtPatAddress1.Size = new System.Drawing.Size(338, 20);
            this.txtPatAddress1.TabIndex = 4;
            this.txtPatAddress1.Tag = "Address1";
            // 
            // txtPatFirstName
            // 
            this.txtPatFirstName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.LowerCase;
            this.txtPatFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsPat, "PatsFirstName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.epPatient.SetErrorBackColor(this.txtPatFirstName, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtPatFirstName, System.Drawing.Color.MistyRose);
            this.txtPatFirstName.Location = new System.Drawing.Point(141, 24);
            this.txtPatFirstName.Name = "txtPatFirstName";
            this.txtPatFirstName.Size = new System.Drawing.Size(120, 20);
            this.txtPatFirstName.TabIndex = 1;
            this.txtPatFirstName.Tag = "FirstName";
            // 
            // grpBP
            // 
            this.grpBP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBP.Controls.Add(this.lnkBpEnglish);
            this.grpBP.Controls.Add(this.labelControl34);
            this.grpBP.Controls.Add(this.txtBpPrefLanguage);
            this.grpBP.Controls.Add(this.txtBPFirstName);
            this.grpBP.Controls.Add(this.cboBPTitle);
            this.grpBP.Controls.Add(this.groupControl1);
            this.grpBP.Controls.Add(this.labelControl12);
            this.grpBP.Controls.Add(this.labelControl10);
            this.grpBP.Controls.Add(this.labelControl3);
            this.grpBP.Controls.Add(this.labelControl5);
            this.grpBP.Controls.Add(this.labelControl11);
            this.grpBP.Controls.Add(this.labelControl2);
            this.grpBP.Controls.Add(this.labelControl1);
            this.grpBP.Controls.Add(this.labelControl9);
            this.grpBP.Controls.Add(this.txtBPEmail);
            this.grpBP.Controls.Add(this.txtBPSSN);
            this.grpBP.Controls.Add(this.txtBPDriversLicense);
            this.grpBP.Controls.Add(this.txtBPZip);
            this.grpBP.Controls.Add(this.txtBPMiddleInitial);
            this.grpBP.Controls.Add(this.txtBPLastName);
            this.grpBP.Controls.Add(this.txtBPState);
            this.grpBP.Controls.Add(this.txtBPAddress2);
            this.grpBP.Controls.Add(this.txtBPCity);
            this.grpBP.Controls.Add(this.txtBPAddress1);
            this.grpBP.Controls.Add(this.lnkBpSpanish);
            this.epPatient.SetErrorBackColor(this.grpBP, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.grpBP, System.Drawing.Color.MistyRose);
            this.grpBP.Location = new System.Drawing.Point(3, 91);
            this.grpBP.Name = "grpBP";
            this.grpBP.Size = new System.Drawing.Size(687, 214);
            this.grpBP.TabIndex = 1;
            this.grpBP.Text = "Bill Party";
            // 
            // lnkBpEnglish
            // 
            this.lnkBpEnglish.EditValue = "English";
            this.epPatient.SetErrorBackColor(this.lnkBpEnglish, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.lnkBpEnglish, System.Drawing.Color.MistyRose);
            this.lnkBpEnglish.Location = new System.Drawing.Point(243, 181);
            this.lnkBpEnglish.Name = "lnkBpEnglish";
            this.lnkBpEnglish.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnkBpEnglish.Properties.Appearance.Options.UseBackColor = true;
            this.lnkBpEnglish.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkBpEnglish.Properties.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.lnkBpEnglish.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lnkBpEnglish.Size = new System.Drawing.Size(41, 18);
            this.lnkBpEnglish.TabIndex = 13;
            this.lnkBpEnglish.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkBpEnglish_OpenLink);
            // 
            // labelControl34
            // 
            this.epPatient.SetErrorBackColor(this.labelControl34, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl34, System.Drawing.Color.MistyRose);
            this.labelControl34.Location = new System.Drawing.Point(5, 183);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(74, 13);
            this.labelControl34.TabIndex = 36;
            this.labelControl34.Text = "Pref. Language";
            this.labelControl34.ToolTip = "Preferred Language";
            // 
            // txtBpPrefLanguage
            // 
            this.txtBpPrefLanguage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBillParty, "PreferredLanguage", true));
            this.epPatient.SetErrorBackColor(this.txtBpPrefLanguage, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBpPrefLanguage, System.Drawing.Color.MistyRose);
            this.txtBpPrefLanguage.Location = new System.Drawing.Point(85, 180);
            this.txtBpPrefLanguage.Name = "txtBpPrefLanguage";
            this.txtBpPrefLanguage.Size = new System.Drawing.Size(152, 20);
            this.txtBpPrefLanguage.TabIndex = 12;
            this.txtBpPrefLanguage.Tag = "DriversLicense";
            // 
            // bsBillParty
            // 
            this.bsBillParty.DataSource = typeof(DPMS.Business.Personal.TBillParty);
            // 
            // txtBPFirstName
            // 
            this.txtBPFirstName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.LowerCase;
            this.txtBPFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyFirstName", true));
            this.epPatient.SetErrorBackColor(this.txtBPFirstName, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPFirstName, System.Drawing.Color.MistyRose);
            this.txtBPFirstName.Location = new System.Drawing.Point(141, 24);
            this.txtBPFirstName.Name = "txtBPFirstName";
            this.txtBPFirstName.Size = new System.Drawing.Size(120, 20);
            this.txtBPFirstName.TabIndex = 1;
            // 
            // cboBPTitle
            // 
            this.cboBPTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyTitle", true));
            this.epBillParty.SetErrorBackColor(this.cboBPTitle, System.Drawing.Color.MistyRose);
            this.epPatient.SetErrorBackColor(this.cboBPTitle, System.Drawing.Color.MistyRose);
            this.cboBPTitle.Location = new System.Drawing.Point(85, 24);
            this.cboBPTitle.Name = "cboBPTitle";
            this.cboBPTitle.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboBPTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBPTitle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.cboBPTitle.Properties.DataSource = this.bsTitle;
            this.cboBPTitle.Properties.DisplayMember = "Title";
            this.cboBPTitle.Properties.NullText = "";
            this.cboBPTitle.Properties.ShowFooter = false;
            this.cboBPTitle.Properties.ShowHeader = false;
            this.cboBPTitle.Properties.ValueMember = "Title";
            this.cboBPTitle.Size = new System.Drawing.Size(50, 20);
            this.cboBPTitle.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtBPFax);
            this.groupControl1.Controls.Add(this.txtBPPager);
            this.groupControl1.Controls.Add(this.txtBPCellPhone);
            this.groupControl1.Controls.Add(this.txtBPWorkPhone);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.txtBPWorkPhoneExt);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtBPHomePhone);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.epPatient.SetErrorBackColor(this.groupControl1, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.groupControl1, System.Drawing.Color.MistyRose);
            this.groupControl1.Location = new System.Drawing.Point(429, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(250, 176);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "Phone Numbers";
            // 
            // txtBPFax
            // 
            this.txtBPFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyFax", true));
            this.txtBPFax.DefaultAreaCode = "";
            this.txtBPFax.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtBPFax, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPFax, System.Drawing.Color.MistyRose);
            this.txtBPFax.Location = new System.Drawing.Point(71, 130);
            this.txtBPFax.Name = "txtBPFax";
            this.txtBPFax.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtBPFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPFax.Properties.Mask.SaveLiteral = false;
            this.txtBPFax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBPFax.Properties.NullValuePrompt = "(___)___-____";
            this.txtBPFax.Size = new System.Drawing.Size(100, 20);
            this.txtBPFax.TabIndex = 5;
            this.txtBPFax.Tag = "Fax";
            // 
            // txtBPPager
            // 
            this.txtBPPager.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyPager", true));
            this.txtBPPager.DefaultAreaCode = "";
            this.txtBPPager.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtBPPager, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPPager, System.Drawing.Color.MistyRose);
            this.txtBPPager.Location = new System.Drawing.Point(71, 104);
            this.txtBPPager.Name = "txtBPPager";
            this.txtBPPager.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtBPPager.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPPager.Properties.Mask.SaveLiteral = false;
            this.txtBPPager.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBPPager.Properties.NullValuePrompt = "(___)___-____";
            this.txtBPPager.Size = new System.Drawing.Size(100, 20);
            this.txtBPPager.TabIndex = 4;
            this.txtBPPager.Tag = "Pager";
            // 
            // txtBPCellPhone
            // 
            this.txtBPCellPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyCellPhone", true));
            this.txtBPCellPhone.DefaultAreaCode = "";
            this.txtBPCellPhone.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtBPCellPhone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPCellPhone, System.Drawing.Color.MistyRose);
            this.txtBPCellPhone.Location = new System.Drawing.Point(71, 78);
            this.txtBPCellPhone.Name = "txtBPCellPhone";
            this.txtBPCellPhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtBPCellPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPCellPhone.Properties.Mask.SaveLiteral = false;
            this.txtBPCellPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBPCellPhone.Properties.NullValuePrompt = "(___)___-____";
            this.txtBPCellPhone.Size = new System.Drawing.Size(100, 20);
            this.txtBPCellPhone.TabIndex = 3;
            this.txtBPCellPhone.Tag = "CellPhone";
            // 
            // txtBPWorkPhone
            // 
            this.txtBPWorkPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyWorkPhone", true));
            this.txtBPWorkPhone.DefaultAreaCode = "";
            this.txtBPWorkPhone.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtBPWorkPhone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPWorkPhone, System.Drawing.Color.MistyRose);
            this.txtBPWorkPhone.Location = new System.Drawing.Point(71, 52);
            this.txtBPWorkPhone.Name = "txtBPWorkPhone";
            this.txtBPWorkPhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtBPWorkPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPWorkPhone.Properties.Mask.SaveLiteral = false;
            this.txtBPWorkPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBPWorkPhone.Properties.NullValuePrompt = "(___)___-____";
            this.txtBPWorkPhone.Size = new System.Drawing.Size(100, 20);
            this.txtBPWorkPhone.TabIndex = 1;
            this.txtBPWorkPhone.Tag = "WorkPhone";
            // 
            // labelControl8
            // 
            this.epPatient.SetErrorBackColor(this.labelControl8, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl8, System.Drawing.Color.MistyRose);
            this.labelControl8.Location = new System.Drawing.Point(5, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "Home Phone";
            // 
            // labelControl14
            // 
            this.epPatient.SetErrorBackColor(this.labelControl14, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl14, System.Drawing.Color.MistyRose);
            this.labelControl14.Location = new System.Drawing.Point(185, 55);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(20, 13);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Text = "Ext.";
            // 
            // txtBPWorkPhoneExt
            // 
            this.txtBPWorkPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyWorkExt", true));
            this.epPatient.SetErrorBackColor(this.txtBPWorkPhoneExt, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPWorkPhoneExt, System.Drawing.Color.MistyRose);
            this.txtBPWorkPhoneExt.Location = new System.Drawing.Point(211, 52);
            this.txtBPWorkPhoneExt.Name = "txtBPWorkPhoneExt";
            this.txtBPWorkPhoneExt.Properties.MaxLength = 5;
            this.txtBPWorkPhoneExt.Size = new System.Drawing.Size(30, 20);
            this.txtBPWorkPhoneExt.TabIndex = 2;
            this.txtBPWorkPhoneExt.Tag = "WorkPhoneExt";
            // 
            // labelControl4
            // 
            this.epPatient.SetErrorBackColor(this.labelControl4, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl4, System.Drawing.Color.MistyRose);
            this.labelControl4.Location = new System.Drawing.Point(5, 133);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(19, 13);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "FAX";
            // 
            // txtBPHomePhone
            // 
            this.txtBPHomePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyHomePhone", true));
            this.txtBPHomePhone.DefaultAreaCode = "";
            this.txtBPHomePhone.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtBPHomePhone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPHomePhone, System.Drawing.Color.MistyRose);
            this.txtBPHomePhone.Location = new System.Drawing.Point(71, 26);
            this.txtBPHomePhone.Name = "txtBPHomePhone";
            this.txtBPHomePhone.Properties.Mask.EditMask = "\\((\\d{3})\\)\\d{3}-\\d{4}";
            this.txtBPHomePhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPHomePhone.Properties.Mask.SaveLiteral = false;
            this.txtBPHomePhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBPHomePhone.Properties.NullValuePrompt = "(___)___-____";
            this.txtBPHomePhone.Size = new System.Drawing.Size(100, 20);
            this.txtBPHomePhone.TabIndex = 0;
            this.txtBPHomePhone.Tag = "HomePhone";
            // 
            // labelControl13
            // 
            this.epPatient.SetErrorBackColor(this.labelControl13, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl13, System.Drawing.Color.MistyRose);
            this.labelControl13.Location = new System.Drawing.Point(5, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(50, 13);
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Text = "Cell Phone";
            // 
            // labelControl7
            // 
            this.epPatient.SetErrorBackColor(this.labelControl7, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl7, System.Drawing.Color.MistyRose);
            this.labelControl7.Location = new System.Drawing.Point(5, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "Work Phone";
            // 
            // labelControl6
            // 
            this.epPatient.SetErrorBackColor(this.labelControl6, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl6, System.Drawing.Color.MistyRose);
            this.labelControl6.Location = new System.Drawing.Point(5, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "Pager";
            // 
            // labelControl12
            // 
            this.epPatient.SetErrorBackColor(this.labelControl12, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl12, System.Drawing.Color.MistyRose);
            this.labelControl12.Location = new System.Drawing.Point(211, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(26, 13);
            this.labelControl12.TabIndex = 34;
            this.labelControl12.Text = "State";
            // 
            // labelControl10
            // 
            this.epPatient.SetErrorBackColor(this.labelControl10, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl10, System.Drawing.Color.MistyRose);
            this.labelControl10.Location = new System.Drawing.Point(5, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "Billing Address";
            // 
            // labelControl3
            // 
            this.epPatient.SetErrorBackColor(this.labelControl3, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl3, System.Drawing.Color.MistyRose);
            this.labelControl3.Location = new System.Drawing.Point(5, 157);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Driver\'s License";
            // 
            // labelControl5
            // 
            this.epPatient.SetErrorBackColor(this.labelControl5, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl5, System.Drawing.Color.MistyRose);
            this.labelControl5.Location = new System.Drawing.Point(279, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(14, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Zip";
            // 
            // labelControl11
            // 
            this.epPatient.SetErrorBackColor(this.labelControl11, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl11, System.Drawing.Color.MistyRose);
            this.labelControl11.Location = new System.Drawing.Point(5, 131);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(19, 13);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "SSN";
            // 
            // labelControl2
            // 
            this.epPatient.SetErrorBackColor(this.labelControl2, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl2, System.Drawing.Color.MistyRose);
            this.labelControl2.Location = new System.Drawing.Point(191, 131);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "Email";
            // 
            // labelControl1
            // 
            this.epPatient.SetErrorBackColor(this.labelControl1, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl1, System.Drawing.Color.MistyRose);
            this.labelControl1.Location = new System.Drawing.Point(5, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Name";
            // 
            // labelControl9
            // 
            this.epPatient.SetErrorBackColor(this.labelControl9, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl9, System.Drawing.Color.MistyRose);
            this.labelControl9.Location = new System.Drawing.Point(5, 105);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(19, 13);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Text = "City";
            // 
            // txtBPEmail
            // 
            this.txtBPEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyEMail", true));
            this.epPatient.SetErrorBackColor(this.txtBPEmail, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPEmail, System.Drawing.Color.MistyRose);
            this.txtBPEmail.Location = new System.Drawing.Point(221, 128);
            this.txtBPEmail.Name = "txtBPEmail";
            this.txtBPEmail.Size = new System.Drawing.Size(202, 20);
            this.txtBPEmail.TabIndex = 10;
            this.txtBPEmail.Tag = "Email";
            // 
            // txtBPSSN
            // 
            this.txtBPSSN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartySSN", true));
            this.epPatient.SetErrorBackColor(this.txtBPSSN, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPSSN, System.Drawing.Color.MistyRose);
            this.txtBPSSN.Location = new System.Drawing.Point(85, 128);
            this.txtBPSSN.Name = "txtBPSSN";
            this.txtBPSSN.Properties.Mask.EditMask = "000-00-0000";
            this.txtBPSSN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtBPSSN.Size = new System.Drawing.Size(100, 20);
            this.txtBPSSN.TabIndex = 9;
            this.txtBPSSN.Tag = "SSN";
            this.txtBPSSN.Enter += new System.EventHandler(this.txt_SetToFirstPosition_Enter);
            // 
            // txtBPDriversLicense
            // 
            this.txtBPDriversLicense.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyDLNumber", true));
            this.epPatient.SetErrorBackColor(this.txtBPDriversLicense, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPDriversLicense, System.Drawing.Color.MistyRose);
            this.txtBPDriversLicense.Location = new System.Drawing.Point(85, 154);
            this.txtBPDriversLicense.Name = "txtBPDriversLicense";
            this.txtBPDriversLicense.Size = new System.Drawing.Size(100, 20);
            this.txtBPDriversLicense.TabIndex = 11;
            this.txtBPDriversLicense.Tag = "DriversLicense";
            this.txtBPDriversLicense.Enter += new System.EventHandler(this.txt_SetToFirstPosition_Enter);
            // 
            // txtBPZip
            // 
            this.txtBPZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyZip", true));
            this.txtBPZip.EditValue = "";
            this.epPatient.SetErrorBackColor(this.txtBPZip, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPZip, System.Drawing.Color.MistyRose);
            this.txtBPZip.Location = new System.Drawing.Point(299, 102);
            this.txtBPZip.Name = "txtBPZip";
            this.txtBPZip.Properties.Mask.EditMask = "\\d{5}(-\\d{4}?)?";
            this.txtBPZip.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPZip.Properties.Mask.SaveLiteral = false;
            this.txtBPZip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBPZip.Properties.NullValuePrompt = "_____-____";
            this.txtBPZip.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBPZip.Size = new System.Drawing.Size(124, 20);
            this.txtBPZip.TabIndex = 8;
            this.txtBPZip.Tag = "Zip";
            this.txtBPZip.Leave += new System.EventHandler(this.txtBPZip_Leave);
            // 
            // txtBPMiddleInitial
            // 
            this.txtBPMiddleInitial.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.LowerCase;
            this.txtBPMiddleInitial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyMiddleInit", true));
            this.epPatient.SetErrorBackColor(this.txtBPMiddleInitial, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPMiddleInitial, System.Drawing.Color.MistyRose);
            this.txtBPMiddleInitial.Location = new System.Drawing.Point(267, 24);
            this.txtBPMiddleInitial.Name = "txtBPMiddleInitial";
            this.txtBPMiddleInitial.Properties.MaxLength = 1;
            this.txtBPMiddleInitial.Size = new System.Drawing.Size(30, 20);
            this.txtBPMiddleInitial.TabIndex = 2;
            this.txtBPMiddleInitial.Tag = "";
            // 
            // txtBPLastName
            // 
            this.txtBPLastName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.LowerCase;
            this.txtBPLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyLastName", true));
            this.epPatient.SetErrorBackColor(this.txtBPLastName, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPLastName, System.Drawing.Color.MistyRose);
            this.txtBPLastName.Location = new System.Drawing.Point(303, 24);
            this.txtBPLastName.Name = "txtBPLastName";
            this.txtBPLastName.Size = new System.Drawing.Size(120, 20);
            this.txtBPLastName.TabIndex = 3;
            this.txtBPLastName.Tag = "";
            // 
            // txtBPState
            // 
            this.txtBPState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyState", true));
            this.epPatient.SetErrorBackColor(this.txtBPState, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPState, System.Drawing.Color.MistyRose);
            this.txtBPState.Location = new System.Drawing.Point(243, 102);
            this.txtBPState.Name = "txtBPState";
            this.txtBPState.Properties.Mask.EditMask = "\\p{L}+";
            this.txtBPState.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPState.Properties.MaxLength = 2;
            this.txtBPState.Size = new System.Drawing.Size(30, 20);
            this.txtBPState.TabIndex = 7;
            this.txtBPState.Tag = "State";
            this.txtBPState.Enter += new System.EventHandler(this.txt_SetToFirstPosition_Enter);
            this.txtBPState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtState_KeyPress);
            // 
            // txtBPAddress2
            // 
            this.txtBPAddress2.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetterOfWords;
            this.txtBPAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyAddress2", true));
            this.epPatient.SetErrorBackColor(this.txtBPAddress2, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPAddress2, System.Drawing.Color.MistyRose);
            this.txtBPAddress2.Location = new System.Drawing.Point(85, 76);
            this.txtBPAddress2.Name = "txtBPAddress2";
            this.txtBPAddress2.Size = new System.Drawing.Size(338, 20);
            this.txtBPAddress2.TabIndex = 5;
            this.txtBPAddress2.Tag = "Address2";
            // 
            // txtBPCity
            // 
            this.txtBPCity.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetterOfWords;
            this.txtBPCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyCity", true));
            this.epPatient.SetErrorBackColor(this.txtBPCity, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPCity, System.Drawing.Color.MistyRose);
            this.txtBPCity.Location = new System.Drawing.Point(85, 102);
            this.txtBPCity.Name = "txtBPCity";
            this.txtBPCity.Size = new System.Drawing.Size(120, 20);
            this.txtBPCity.TabIndex = 6;
            this.txtBPCity.Tag = "City";
            // 
            // txtBPAddress1
            // 
            this.txtBPAddress1.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetterOfWords;
            this.txtBPAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyAddress1", true));
            this.epPatient.SetErrorBackColor(this.txtBPAddress1, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtBPAddress1, System.Drawing.Color.MistyRose);
            this.txtBPAddress1.Location = new System.Drawing.Point(85, 50);
            this.txtBPAddress1.Name = "txtBPAddress1";
            this.txtBPAddress1.Size = new System.Drawing.Size(338, 20);
            this.txtBPAddress1.TabIndex = 4;
            this.txtBPAddress1.Tag = "Address1";
            // 
            // lnkBpSpanish
            // 
            this.lnkBpSpanish.EditValue = "Spanish";
            this.epPatient.SetErrorBackColor(this.lnkBpSpanish, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.lnkBpSpanish, System.Drawing.Color.MistyRose);
            this.lnkBpSpanish.Location = new System.Drawing.Point(290, 181);
            this.lnkBpSpanish.Name = "lnkBpSpanish";
            this.lnkBpSpanish.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lnkBpSpanish.Properties.Appearance.Options.UseBackColor = true;
            this.lnkBpSpanish.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkBpSpanish.Properties.BrowserWindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.lnkBpSpanish.Properties.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.lnkBpSpanish.Size = new System.Drawing.Size(46, 18);
            this.lnkBpSpanish.TabIndex = 14;
            this.lnkBpSpanish.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkBpSpanish_OpenLink);
            // 
            // tabQuestionnaire
            // 
            this.tabQuestionnaire.Controls.Add(this.pqNewPatientWiz);
            this.epPatient.SetErrorBackColor(this.tabQuestionnaire, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.tabQuestionnaire, System.Drawing.Color.MistyRose);
            this.tabQuestionnaire.Name = "tabQuestionnaire";
            this.tabQuestionnaire.PageEnabled = false;
            this.tabQuestionnaire.Size = new System.Drawing.Size(693, 557);
            this.tabQuestionnaire.Text = "Questionnaire";
            // 
            // pqNewPatientWiz
            // 
            this.pqNewPatientWiz.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pqNewPatientWiz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epBillParty.SetErrorBackColor(this.pqNewPatientWiz, System.Drawing.Color.MistyRose);
            this.epPatient.SetErrorBackColor(this.pqNewPatientWiz, System.Drawing.Color.MistyRose);
            this.pqNewPatientWiz.Location = new System.Drawing.Point(0, 0);
            this.pqNewPatientWiz.Name = "pqNewPatientWiz";
            this.pqNewPatientWiz.Size = new System.Drawing.Size(693, 557);
            this.pqNewPatientWiz.TabIndex = 0;
            // 
            // tabAppt
            // 
            this.tabAppt.Controls.Add(this.chkNoAppointments);
            this.tabAppt.Controls.Add(this.grdAppointments);
            this.tabAppt.Controls.Add(this.labelControl33);
            this.tabAppt.Controls.Add(this.txtApptNotes);
            this.tabAppt.Controls.Add(this.btnAddTreatments);
            this.tabAppt.Controls.Add(this.btnNextWeek);
            this.tabAppt.Controls.Add(this.btnPreviousWeek);
            this.tabAppt.Controls.Add(this.btnAddNextPatient);
            this.epPatient.SetErrorBackColor(this.tabAppt, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.tabAppt, System.Drawing.Color.MistyRose);
            this.tabAppt.Name = "tabAppt";
            this.tabAppt.PageEnabled = false;
            this.tabAppt.Size = new System.Drawing.Size(693, 557);
            this.tabAppt.Text = "Appointments";
            // 
            // chkNoAppointments
            // 
            this.epPatient.SetErrorBackColor(this.chkNoAppointments, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.chkNoAppointments, System.Drawing.Color.MistyRose);
            this.chkNoAppointments.Location = new System.Drawing.Point(461, 3);
            this.chkNoAppointments.Name = "chkNoAppointments";
            this.chkNoAppointments.Properties.Caption = "Don\'t schedule an appointment";
            this.chkNoAppointments.Size = new System.Drawing.Size(224, 19);
            this.chkNoAppointments.TabIndex = 7;
            this.chkNoAppointments.CheckedChanged += new System.EventHandler(this.chkNoAppointments_CheckedChanged);
            // 
            // grdAppointments
            // 
            this.epBillParty.SetErrorBackColor(this.grdAppointments, System.Drawing.Color.MistyRose);
            this.epPatient.SetErrorBackColor(this.grdAppointments, System.Drawing.Color.MistyRose);
            this.grdAppointments.Location = new System.Drawing.Point(3, 3);
            this.grdAppointments.MainView = this.gvAppointments;
            this.grdAppointments.Name = "grdAppointments";
            this.grdAppointments.Size = new System.Drawing.Size(452, 508);
            this.grdAppointments.TabIndex = 6;
            this.grdAppointments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAppointments});
            // 
            // gvAppointments
            // 
            this.gvAppointments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnAppointmentType,
            this.columnDay,
            this.columnDate,
            this.columnTime,
            this.columnChair,
            this.columnMinutes});
            this.gvAppointments.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAppointments.GridControl = this.grdAppointments;
            this.gvAppointments.Name = "gvAppointments";
            this.gvAppointments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAppointments.OptionsBehavior.Editable = false;
            this.gvAppointments.OptionsBehavior.ReadOnly = true;
            this.gvAppointments.OptionsCustomization.AllowColumnMoving = false;
            this.gvAppointments.OptionsCustomization.AllowColumnResizing = false;
            this.gvAppointments.OptionsCustomization.AllowSort = false;
            this.gvAppointments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAppointments.OptionsView.ShowGroupPanel = false;
            this.gvAppointments.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAppointments.OptionsView.ShowIndicator = false;
            this.gvAppointments.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvAppointments.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnTime, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnChair, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnDay, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvAppointments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvAppointments_MouseDown);
            // 
            // columnAppointmentType
            // 
            this.columnAppointmentType.Caption = "Appointment Type";
            this.columnAppointmentType.FieldName = "Taskdesclong";
            this.columnAppointmentType.Name = "columnAppointmentType";
            this.columnAppointmentType.Visible = true;
            this.columnAppointmentType.VisibleIndex = 0;
            this.columnAppointmentType.Width = 114;
            // 
            // columnDay
            // 
            this.columnDay.Caption = "Day";
            this.columnDay.FieldName = "Day";
            this.columnDay.Name = "columnDay";
            this.columnDay.Visible = true;
            this.columnDay.VisibleIndex = 1;
            this.columnDay.Width = 65;
            // 
            // columnDate
            // 
            this.columnDate.Caption = "Date";
            this.columnDate.DisplayFormat.FormatString = "d";
            this.columnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDate.FieldName = "StartDate";
            this.columnDate.Name = "columnDate";
            this.columnDate.Visible = true;
            this.columnDate.VisibleIndex = 2;
            this.columnDate.Width = 72;
            // 
            // columnTime
            // 
            this.columnTime.Caption = "Time";
            this.columnTime.DisplayFormat.FormatString = "t";
            this.columnTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnTime.FieldName = "StartDate";
            this.columnTime.Name = "columnTime";
            this.columnTime.Visible = true;
            this.columnTime.VisibleIndex = 3;
            // 
            // columnChair
            // 
            this.columnChair.AppearanceCell.Options.UseTextOptions = true;
            this.columnChair.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnChair.Caption = "Chair";
            this.columnChair.FieldName = "Chairid";
            this.columnChair.Name = "columnChair";
            this.columnChair.Visible = true;
            this.columnChair.VisibleIndex = 4;
            this.columnChair.Width = 57;
            // 
            // columnMinutes
            // 
            this.columnMinutes.Caption = "Minutes";
            this.columnMinutes.FieldName = "Minutes";
            this.columnMinutes.Name = "columnMinutes";
            this.columnMinutes.Visible = true;
            this.columnMinutes.VisibleIndex = 5;
            this.columnMinutes.Width = 67;
            // 
            // labelControl33
            // 
            this.epPatient.SetErrorBackColor(this.labelControl33, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl33, System.Drawing.Color.MistyRose);
            this.labelControl33.Location = new System.Drawing.Point(463, 28);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(92, 13);
            this.labelControl33.TabIndex = 5;
            this.labelControl33.Text = "Appointment Notes";
            // 
            // txtApptNotes
            // 
            this.epPatient.SetErrorBackColor(this.txtApptNotes, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.txtApptNotes, System.Drawing.Color.MistyRose);
            this.txtApptNotes.Location = new System.Drawing.Point(461, 47);
            this.txtApptNotes.Name = "txtApptNotes";
            this.txtApptNotes.Size = new System.Drawing.Size(225, 449);
            this.txtApptNotes.TabIndex = 4;
            this.txtApptNotes.TemplateCategory = null;
            this.txtApptNotes.UseTemplates = true;
            // 
            // btnAddTreatments
            // 
            this.epPatient.SetErrorBackColor(this.btnAddTreatments, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnAddTreatments, System.Drawing.Color.MistyRose);
            this.btnAddTreatments.Location = new System.Drawing.Point(507, 502);
            this.btnAddTreatments.Name = "btnAddTreatments";
            this.btnAddTreatments.Size = new System.Drawing.Size(183, 23);
            this.btnAddTreatments.TabIndex = 3;
            this.btnAddTreatments.Text = "Add &Treatments";
            this.btnAddTreatments.Click += new System.EventHandler(this.btnAddTreatments_Click);
            // 
            // btnNextWeek
            // 
            this.epPatient.SetErrorBackColor(this.btnNextWeek, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnNextWeek, System.Drawing.Color.MistyRose);
            this.btnNextWeek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNextWeek.ImageOptions.Image")));
            this.btnNextWeek.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnNextWeek.Location = new System.Drawing.Point(225, 517);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.Size = new System.Drawing.Size(115, 23);
            this.btnNextWeek.TabIndex = 2;
            this.btnNextWeek.Text = "&Next Week";
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextDay_Click);
            // 
            // btnPreviousWeek
            // 
            this.epPatient.SetErrorBackColor(this.btnPreviousWeek, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnPreviousWeek, System.Drawing.Color.MistyRose);
            this.btnPreviousWeek.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousWeek.ImageOptions.Image")));
            this.btnPreviousWeek.Location = new System.Drawing.Point(104, 517);
            this.btnPreviousWeek.Name = "btnPreviousWeek";
            this.btnPreviousWeek.Size = new System.Drawing.Size(115, 23);
            this.btnPreviousWeek.TabIndex = 1;
            this.btnPreviousWeek.Text = "&Previous Week";
            this.btnPreviousWeek.Click += new System.EventHandler(this.btnPreviousDay_Click);
            // 
            // btnAddNextPatient
            // 
            this.epPatient.SetErrorBackColor(this.btnAddNextPatient, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnAddNextPatient, System.Drawing.Color.MistyRose);
            this.btnAddNextPatient.Location = new System.Drawing.Point(507, 531);
            this.btnAddNextPatient.Name = "btnAddNextPatient";
            this.btnAddNextPatient.Size = new System.Drawing.Size(183, 23);
            this.btnAddNextPatient.TabIndex = 0;
            this.btnAddNextPatient.Text = "&Add another patient with same info";
            this.btnAddNextPatient.Click += new System.EventHandler(this.btnAddNextPatient_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epPatient.SetErrorBackColor(this.labelControl17, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl17, System.Drawing.Color.MistyRose);
            this.labelControl17.Location = new System.Drawing.Point(352, 569);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(85, 13);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "Person on phone:";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epPatient.SetErrorBackColor(this.btnNext, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnNext, System.Drawing.Color.MistyRose);
            this.btnNext.ImageOptions.ImageIndex = 0;
            this.btnNext.ImageOptions.ImageList = this.imageCollection1;
            this.btnNext.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnNext.Location = new System.Drawing.Point(619, 586);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "&Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("doublenext_16x16.png", "images/arrows/doublenext_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/doublenext_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "doublenext_16x16.png");
            this.imageCollection1.InsertGalleryImage("doubleprev_16x16.png", "images/arrows/doubleprev_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/doubleprev_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "doubleprev_16x16.png");
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epPatient.SetErrorBackColor(this.btnDone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.btnDone, System.Drawing.Color.MistyRose);
            this.btnDone.ImageOptions.ImageIndex = 0;
            this.btnDone.ImageOptions.ImageList = this.imageCollectionCancelDone;
            this.btnDone.Location = new System.Drawing.Point(700, 586);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 2;
            this.btnDone.Text = "&Cancel";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // imageCollectionCancelDone
            // 
            this.imageCollectionCancelDone.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionCancelDone.ImageStream")));
            this.imageCollectionCancelDone.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.imageCollectionCancelDone.Images.SetKeyName(0, "cancel_16x16.png");
            this.imageCollectionCancelDone.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            this.imageCollectionCancelDone.Images.SetKeyName(1, "apply_16x16.png");
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.epPatient.SetErrorBackColor(this.labelControl30, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl30, System.Drawing.Color.MistyRose);
            this.labelControl30.Location = new System.Drawing.Point(352, 595);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(38, 13);
            this.labelControl30.TabIndex = 3;
            this.labelControl30.Text = "Patient:";
            // 
            // lblPersonOnPhone
            // 
            this.epPatient.SetErrorBackColor(this.lblPersonOnPhone, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.lblPersonOnPhone, System.Drawing.Color.MistyRose);
            this.lblPersonOnPhone.Location = new System.Drawing.Point(443, 569);
            this.lblPersonOnPhone.Name = "lblPersonOnPhone";
            this.lblPersonOnPhone.Size = new System.Drawing.Size(0, 13);
            this.lblPersonOnPhone.TabIndex = 5;
            // 
            // lblPatient
            // 
            this.lblPatient.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPat, "NameFL", true));
            this.epPatient.SetErrorBackColor(this.lblPatient, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.lblPatient, System.Drawing.Color.MistyRose);
            this.lblPatient.Location = new System.Drawing.Point(443, 595);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(0, 13);
            this.lblPatient.TabIndex = 6;
            // 
            // bsUser
            // 
            this.bsUser.DataSource = typeof(DPMS.Business.Security.Credential);
            // 
            // labelControl32
            // 
            this.epPatient.SetErrorBackColor(this.labelControl32, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.labelControl32, System.Drawing.Color.MistyRose);
            this.labelControl32.Location = new System.Drawing.Point(12, 591);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(51, 13);
            this.labelControl32.TabIndex = 7;
            this.labelControl32.Text = "Adding as:";
            // 
            // lblAddingUser
            // 
            this.lblAddingUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsUser, "UserID", true));
            this.epPatient.SetErrorBackColor(this.lblAddingUser, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this.lblAddingUser, System.Drawing.Color.MistyRose);
            this.lblAddingUser.Location = new System.Drawing.Point(69, 591);
            this.lblAddingUser.Name = "lblAddingUser";
            this.lblAddingUser.Size = new System.Drawing.Size(0, 13);
            this.lblAddingUser.TabIndex = 8;
            // 
            // epBillParty
            // 
            this.epBillParty.ContainerControl = this;
            this.epBillParty.DataSource = this.bsBillParty;
            this.epBillParty.DefaultErrorColor = System.Drawing.Color.MistyRose;
            this.epBillParty.DefaultWarningColor = System.Drawing.Color.LemonChiffon;
            this.epBillParty.ShowErrorsImmediately = false;
            // 
            // epPatient
            // 
            this.epPatient.ContainerControl = this;
            this.epPatient.DataSource = this.bsPat;
            this.epPatient.DefaultErrorColor = System.Drawing.Color.MistyRose;
            this.epPatient.DefaultWarningColor = System.Drawing.Color.LemonChiffon;
            this.epPatient.ShowErrorsImmediately = false;
            // 
            // frmNewPatientWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 618);
            this.Controls.Add(this.lblAddingUser);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.lblPersonOnPhone);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.xtcNewPatientWiz);
            this.epPatient.SetErrorBackColor(this, System.Drawing.Color.MistyRose);
            this.epBillParty.SetErrorBackColor(this, System.Drawing.Color.MistyRose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmNewPatientWizard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Patient Wizard";
            this.Load += new System.EventHandler(this.frmNewPatientWizard_Load);
            this.Shown += new System.EventHandler(this.frmNewPatientWizard_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtcNewPatientWiz)).EndInit();
            this.xtcNewPatientWiz.ResumeLayout(false);
            this.tabInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInformation)).EndInit();
            this.grpInformation.ResumeLayout(false);
            this.grpInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoPersonOnPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPatientWillPreRegister.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPatChildorAdult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkResponsible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPat)).EndInit();
            this.grpPat.ResumeLayout(false);
            this.grpPat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPatEnglish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPatSpanish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgPatGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatPrefLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPatTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatBirthMonths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgPatConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatWorkPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatWorkPhoneExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatConfirmationDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatBirthYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatMiddleInitial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBP)).EndInit();
            this.grpBP.ResumeLayout(false);
            this.grpBP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkBpEnglish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBpPrefLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPPager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCellPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhoneExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPSSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPDriversLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPMiddleInitial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkBpSpanish.Properties)).EndInit();
            this.tabQuestionnaire.ResumeLayout(false);
            this.tabAppt.ResumeLayout(false);
            this.tabAppt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoAppointments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppointments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAppointments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApptNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionCancelDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraTab.XtraTabControl xtcNewPatientWiz;
        private DevExpress.XtraTab.XtraTabPage tabInformation;
        private DevExpress.XtraTab.XtraTabPage tabQuestionnaire;
        private UserControls.PatientQuestionnaire pqNewPatientWiz;
        private DevExpress.XtraEditors.GroupControl grpInformation;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SimpleButton btnAddBPOnly;
        private DevExpress.XtraEditors.SimpleButton btnBPSearch;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.BindingSource bsPat;
        private DevExpress.XtraEditors.CheckEdit chkPatientWillPreRegister;
        private DevExpress.XtraEditors.RadioGroup rdgPatChildorAdult;
        internal DevExpress.XtraEditors.CheckEdit chkResponsible;
        private DevExpress.XtraEditors.GroupControl grpPat;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.RadioGroup rdgPatGender;
        private DevExpress.XtraEditors.TextEdit txtPatPrefLanguage;
        private DevExpress.XtraEditors.LookUpEdit cboPatTitle;
        private System.Windows.Forms.BindingSource bsTitle;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtPatBirthMonths;
        private DPMS.Controls.TextEdits.DPMSDateEdit txtPatBirthDate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.RadioGroup rdgPatConfirmation;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtPatConfirmation;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtPatWorkPhone;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtPatWorkPhoneExt;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtPatHomePhone;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtPatConfirmationDescription;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtPatEmail;
        private DevExpress.XtraEditors.TextEdit txtPatBirthYears;
        private DPMS.Controls.TextEdits.ZipCodeEdit txtPatZip;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtPatMiddleInitial;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtPatLastName;
        private DevExpress.XtraEditors.TextEdit txtPatState;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtPatAddress2;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtPatCity;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtPatAddress1;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtPatFirstName;
        private DevExpress.XtraEditors.GroupControl grpBP;
        private DevExpress.XtraEditors.TextEdit txtBpPrefLanguage;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtBPFirstName;
        private DevExpress.XtraEditors.LookUpEdit cboBPTitle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPFax;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPPager;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPCellPhone;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPWorkPhone;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtBPWorkPhoneExt;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPHomePhone;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtBPEmail;
        private DevExpress.XtraEditors.TextEdit txtBPSSN;
        private DevExpress.XtraEditors.TextEdit txtBPDriversLicense;
        private DPMS.Controls.TextEdits.ZipCodeEdit txtBPZip;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtBPMiddleInitial;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtBPLastName;
        private DevExpress.XtraEditors.TextEdit txtBPState;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtBPAddress2;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtBPCity;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtBPAddress1;
        internal DevExpress.XtraEditors.SimpleButton btnUseBPAddress;
        private DevExpress.XtraTab.XtraTabPage tabAppt;
        private DevExpress.XtraGrid.GridControl grdAppointments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAppointments;
        private DevExpress.XtraGrid.Columns.GridColumn columnAppointmentType;
        private DevExpress.XtraGrid.Columns.GridColumn columnDay;
        private DevExpress.XtraGrid.Columns.GridColumn columnDate;
        private DevExpress.XtraGrid.Columns.GridColumn columnTime;
        private DevExpress.XtraGrid.Columns.GridColumn columnChair;
        private DevExpress.XtraGrid.Columns.GridColumn columnMinutes;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DPMS.Controls.MemoEdits.TemplateMemoEdit txtApptNotes;
        private DevExpress.XtraEditors.SimpleButton btnAddTreatments;
        private DevExpress.XtraEditors.SimpleButton btnNextWeek;
        private DevExpress.XtraEditors.SimpleButton btnPreviousWeek;
        private DevExpress.XtraEditors.SimpleButton btnAddNextPatient;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnDone;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl lblPersonOnPhone;
        private DevExpress.XtraEditors.LabelControl lblPatient;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl lblAddingUser;
        private System.Windows.Forms.BindingSource bsUser;
        private DevExpress.XtraEditors.CheckEdit chkNoAppointments;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider epBillParty;
        private System.Windows.Forms.BindingSource bsBillParty;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider epPatient;
        private DevExpress.XtraEditors.HyperLinkEdit lnkBpEnglish;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.HyperLinkEdit lnkBpSpanish;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtInfoPersonOnPhone;
        private DevExpress.XtraEditors.HyperLinkEdit lnkPatEnglish;
        private DevExpress.XtraEditors.HyperLinkEdit lnkPatSpanish;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollectionCancelDone;
    }
}
