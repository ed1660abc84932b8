namespace DPMS.UI.Forms.Wizards
{
    partial class dlgAddBillPartyOnly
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpBP = new DevExpress.XtraEditors.GroupControl();
            this.cboBPTitle = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtBPWorkPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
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
            this.txtBPState = new DevExpress.XtraEditors.TextEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.txtBPFirstName = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.bsBillParty = new System.Windows.Forms.BindingSource(this.components);
            this.txtBPFax = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPPager = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPCellPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPWorkPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPHomePhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtBPZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.txtBPMiddleInitial = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPLastName = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPAddress2 = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPCity = new DPMS.Controls.TextEdits.CapitalizedEdit();
            this.txtBPAddress1 = new DPMS.Controls.TextEdits.CapitalizedEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBP)).BeginInit();
            this.grpBP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhoneExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPSSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPDriversLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPPager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCellPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPMiddleInitial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBP
            // 
            this.grpBP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grpBP.Location = new System.Drawing.Point(12, 12);
            this.grpBP.Name = "grpBP";
            this.grpBP.Size = new System.Drawing.Size(688, 214);
            this.grpBP.TabIndex = 2;
            this.grpBP.Text = "Bill Party";
            // 
            // cboBPTitle
            // 
            this.cboBPTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyTitle", true));
            this.cboBPTitle.Location = new System.Drawing.Point(85, 24);
            this.cboBPTitle.Name = "cboBPTitle";
            this.cboBPTitle.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboBPTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBPTitle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Title", "Title", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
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
            this.groupControl1.Location = new System.Drawing.Point(429, 24);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(250, 176);
            this.groupControl1.TabIndex = 12;
            this.groupControl1.Text = "Phone Numbers";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 13);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "Home Phone";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(185, 55);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(20, 13);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Text = "Ext.";
            // 
            // txtBPWorkPhoneExt
            // 
            this.txtBPWorkPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyWorkExt", true));
            this.txtBPWorkPhoneExt.Location = new System.Drawing.Point(211, 52);
            this.txtBPWorkPhoneExt.Name = "txtBPWorkPhoneExt";
            this.txtBPWorkPhoneExt.Properties.MaxLength = 5;
            this.txtBPWorkPhoneExt.Size = new System.Drawing.Size(30, 20);
            this.txtBPWorkPhoneExt.TabIndex = 2;
            this.txtBPWorkPhoneExt.Tag = "WorkPhoneExt";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 133);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(19, 13);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "FAX";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(5, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(50, 13);
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Text = "Cell Phone";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(58, 13);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "Work Phone";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 107);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 13);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "Pager";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(211, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(26, 13);
            this.labelControl12.TabIndex = 34;
            this.labelControl12.Text = "State";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "Billing Address";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 183);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Driver's License";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(279, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(14, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Zip";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 131);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(19, 13);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "SSN";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 157);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "Email";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 23;
            this.labelControl1.Text = "Name";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 105);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(19, 13);
            this.labelControl9.TabIndex = 31;
            this.labelControl9.Text = "City";
            // 
            // txtBPEmail
            // 
            this.txtBPEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyEMail", true));
            this.txtBPEmail.Location = new System.Drawing.Point(85, 154);
            this.txtBPEmail.Name = "txtBPEmail";
            this.txtBPEmail.Size = new System.Drawing.Size(246, 20);
            this.txtBPEmail.TabIndex = 10;
            this.txtBPEmail.Tag = "Email";
            // 
            // txtBPSSN
            // 
            this.txtBPSSN.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartySSN", true));
            this.txtBPSSN.Location = new System.Drawing.Point(85, 128);
            this.txtBPSSN.Name = "txtBPSSN";
            this.txtBPSSN.Properties.Mask.EditMask = "000-00-0000";
            this.txtBPSSN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtBPSSN.Size = new System.Drawing.Size(100, 20);
            this.txtBPSSN.TabIndex = 9;
            this.txtBPSSN.Tag = "SSN";
            // 
            // txtBPDriversLicense
            // 
            this.txtBPDriversLicense.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyDLNumber", true));
            this.txtBPDriversLicense.Location = new System.Drawing.Point(85, 180);
            this.txtBPDriversLicense.Name = "txtBPDriversLicense";
            this.txtBPDriversLicense.Size = new System.Drawing.Size(100, 20);
            this.txtBPDriversLicense.TabIndex = 11;
            this.txtBPDriversLicense.Tag = "DriversLicense";
            // 
            // txtBPState
            // 
            this.txtBPState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyState", true));
            this.txtBPState.Location = new System.Drawing.Point(243, 102);
            this.txtBPState.Name = "txtBPState";
            this.txtBPState.Properties.Mask.EditMask = "\\p{L}+";
            this.txtBPState.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBPState.Properties.MaxLength = 2;
            this.txtBPState.Size = new System.Drawing.Size(30, 20);
            this.txtBPState.TabIndex = 7;
            this.txtBPState.Tag = "State";
            this.txtBPState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBPState_KeyPress);
            this.txtBPState.Leave += new System.EventHandler(this.txtBPState_Leave);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(537, 232);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(625, 232);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // txtBPFirstName
            // 
            this.txtBPFirstName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetter;
            this.txtBPFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyFirstName", true));
            this.txtBPFirstName.Location = new System.Drawing.Point(141, 24);
            this.txtBPFirstName.Name = "txtBPFirstName";
            this.txtBPFirstName.Size = new System.Drawing.Size(120, 20);
            this.txtBPFirstName.TabIndex = 1;
            this.txtBPFirstName.Leave += new System.EventHandler(this.txtBPFirstName_Leave);
            // 
            // bsBillParty
            // 
            this.bsBillParty.DataSource = typeof(DPMS.Business.Personal.TBillParty);
            // 
            // txtBPFax
            // 
            this.txtBPFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyFax", true));
            this.txtBPFax.DefaultAreaCode = "";
            this.txtBPFax.EditValue = "";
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
            // txtBPHomePhone
            // 
            this.txtBPHomePhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyHomePhone", true));
            this.txtBPHomePhone.DefaultAreaCode = "";
            this.txtBPHomePhone.EditValue = "";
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
            this.txtBPHomePhone.Leave += new System.EventHandler(this.txtBPHomePhone_Leave);
            // 
            // txtBPZip
            // 
            this.txtBPZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyZip", true));
            this.txtBPZip.EditValue = "";
            this.txtBPZip.Location = new System.Drawing.Point(299, 102);
            this.txtBPZip.Name = "txtBPZip";
            this.txtBPZip.Properties.Mask.EditMask = "\\d{5}(-\\d{4}?)?";
            this.txtBPZip.Properties.Mask.IgnoreMaskBlank = false;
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
            this.txtBPMiddleInitial.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetter;
            this.txtBPMiddleInitial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyMiddleInit", true));
            this.txtBPMiddleInitial.Location = new System.Drawing.Point(267, 24);
            this.txtBPMiddleInitial.Name = "txtBPMiddleInitial";
            this.txtBPMiddleInitial.Properties.MaxLength = 1;
            this.txtBPMiddleInitial.Size = new System.Drawing.Size(30, 20);
            this.txtBPMiddleInitial.TabIndex = 2;
            this.txtBPMiddleInitial.Tag = "";
            // 
            // txtBPLastName
            // 
            this.txtBPLastName.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.FirstLetter;
            this.txtBPLastName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyLastName", true));
            this.txtBPLastName.Location = new System.Drawing.Point(303, 24);
            this.txtBPLastName.Name = "txtBPLastName";
            this.txtBPLastName.Size = new System.Drawing.Size(120, 20);
            this.txtBPLastName.TabIndex = 3;
            this.txtBPLastName.Tag = "";
            this.txtBPLastName.Leave += new System.EventHandler(this.txtBPLastName_Leave);
            // 
            // txtBPAddress2
            // 
            this.txtBPAddress2.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.EachWord;
            this.txtBPAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyAddress2", true));
            this.txtBPAddress2.Location = new System.Drawing.Point(85, 76);
            this.txtBPAddress2.Name = "txtBPAddress2";
            this.txtBPAddress2.Size = new System.Drawing.Size(338, 20);
            this.txtBPAddress2.TabIndex = 5;
            this.txtBPAddress2.Tag = "Address2";
            // 
            // txtBPCity
            // 
            this.txtBPCity.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.EachWord;
            this.txtBPCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyCity", true));
            this.txtBPCity.Location = new System.Drawing.Point(85, 102);
            this.txtBPCity.Name = "txtBPCity";
            this.txtBPCity.Size = new System.Drawing.Size(120, 20);
            this.txtBPCity.TabIndex = 6;
            this.txtBPCity.Tag = "City";
            this.txtBPCity.Leave += new System.EventHandler(this.txtBPCity_Leave);
            // 
            // txtBPAddress1
            // 
            this.txtBPAddress1.CapitalizationMode = DPMS.Controls.TextEdits.CapitalizedEdit.CapitalizationType.EachWord;
            this.txtBPAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBillParty, "BillPartyAddress1", true));
            this.txtBPAddress1.Location = new System.Drawing.Point(85, 50);
            this.txtBPAddress1.Name = "txtBPAddress1";
            this.txtBPAddress1.Size = new System.Drawing.Size(338, 20);
            this.txtBPAddress1.TabIndex = 4;
            this.txtBPAddress1.Tag = "Address1";
            this.txtBPAddress1.Leave += new System.EventHandler(this.txtBPAddress1_Leave);
            // 
            // dlgAddBillPartyOnly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 270);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.grpBP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAddBillPartyOnly";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Bill Party Only";
            this.Load += new System.EventHandler(this.dlgAddBillPartyOnly_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpBP)).EndInit();
            this.grpBP.ResumeLayout(false);
            this.grpBP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBPTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhoneExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPSSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPDriversLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBillParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPPager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCellPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPMiddleInitial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPAddress1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl grpBP;
        private DPMS.Controls.TextEdits.CapitalizedEdit txtBPFirstName;
        private DevExpress.XtraEditors.LookUpEdit cboBPTitle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPFax;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPPager;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPCellPhone;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPWorkPhone;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtBPWorkPhoneExt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPHomePhone;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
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
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private System.Windows.Forms.BindingSource bsBillParty;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
