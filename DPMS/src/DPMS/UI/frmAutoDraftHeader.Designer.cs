namespace DPMS.UI
{
    partial class frmAutoDraftHeader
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
            DevExpress.XtraEditors.LabelControl nameOnAccountLabel1;
            DevExpress.XtraEditors.LabelControl institutionNameLabel;
            DevExpress.XtraEditors.LabelControl eFTRoutingNumberLabel;
            DevExpress.XtraEditors.LabelControl eFTAccountNumberLabel;
            DevExpress.XtraEditors.LabelControl creditCardNumLabel;
            DevExpress.XtraEditors.LabelControl nameOnAccountLabel;
            DevExpress.XtraEditors.LabelControl creditCardExpireDateLabel;
            DevExpress.XtraEditors.LabelControl creditCardBillAddress1Label;
            DevExpress.XtraEditors.LabelControl creditCardBillCityLabel;
            DevExpress.XtraEditors.LabelControl creditCardBillStateLabel;
            DevExpress.XtraEditors.LabelControl creditCardZipCodeLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoDraftHeader));
            this.tAutoDraftHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tcFrame = new DevExpress.XtraTab.XtraTabControl();
            this.tpCard = new DevExpress.XtraTab.XtraTabPage();
            this.lblCVV = new DevExpress.XtraEditors.LabelControl();
            this.creditCardCVV = new DevExpress.XtraEditors.TextEdit();
            this.txtZipCode = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.creditCardExpiredStringLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.creditCardBillStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardBillAddress2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardBillAddress1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardExpireDateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cCVTypeLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.nameOnAccountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.creditCardBillCityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tpAccount = new DevExpress.XtraTab.XtraTabPage();
            this.eFTAccountNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.eFTRoutingNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.institutionNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameOnAccountTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.tpLogin = new DevExpress.XtraTab.XtraTabPage();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.ucLogin = new DPMS.Security.LoginUserControl();
            this.eFTAcctTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.autoDraftTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.cmdActivate = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            nameOnAccountLabel1 = new DevExpress.XtraEditors.LabelControl();
            institutionNameLabel = new DevExpress.XtraEditors.LabelControl();
            eFTRoutingNumberLabel = new DevExpress.XtraEditors.LabelControl();
            eFTAccountNumberLabel = new DevExpress.XtraEditors.LabelControl();
            creditCardNumLabel = new DevExpress.XtraEditors.LabelControl();
            nameOnAccountLabel = new DevExpress.XtraEditors.LabelControl();
            creditCardExpireDateLabel = new DevExpress.XtraEditors.LabelControl();
            creditCardBillAddress1Label = new DevExpress.XtraEditors.LabelControl();
            creditCardBillCityLabel = new DevExpress.XtraEditors.LabelControl();
            creditCardBillStateLabel = new DevExpress.XtraEditors.LabelControl();
            creditCardZipCodeLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tAutoDraftHeaderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcFrame)).BeginInit();
            this.tcFrame.SuspendLayout();
            this.tpCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardCVV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillStateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillAddress2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillAddress1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardExpireDateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOnAccountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillCityTextEdit.Properties)).BeginInit();
            this.tpAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eFTAccountNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFTRoutingNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.institutionNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOnAccountTextEdit1.Properties)).BeginInit();
            this.tpLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eFTAcctTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDraftTypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameOnAccountLabel1
            // 
            nameOnAccountLabel1.Location = new System.Drawing.Point(23, 23);
            nameOnAccountLabel1.Name = "nameOnAccountLabel1";
            nameOnAccountLabel1.Size = new System.Drawing.Size(86, 13);
            nameOnAccountLabel1.TabIndex = 0;
            nameOnAccountLabel1.Text = "Name On Account";
            // 
            // institutionNameLabel
            // 
            institutionNameLabel.Location = new System.Drawing.Point(23, 61);
            institutionNameLabel.Name = "institutionNameLabel";
            institutionNameLabel.Size = new System.Drawing.Size(53, 13);
            institutionNameLabel.TabIndex = 2;
            institutionNameLabel.Text = "Bank Name";
            // 
            // eFTRoutingNumberLabel
            // 
            eFTRoutingNumberLabel.Location = new System.Drawing.Point(23, 102);
            eFTRoutingNumberLabel.Name = "eFTRoutingNumberLabel";
            eFTRoutingNumberLabel.Size = new System.Drawing.Size(77, 13);
            eFTRoutingNumberLabel.TabIndex = 4;
            eFTRoutingNumberLabel.Text = "Routing Number";
            // 
            // eFTAccountNumberLabel
            // 
            eFTAccountNumberLabel.Location = new System.Drawing.Point(296, 102);
            eFTAccountNumberLabel.Name = "eFTAccountNumberLabel";
            eFTAccountNumberLabel.Size = new System.Drawing.Size(79, 13);
            eFTAccountNumberLabel.TabIndex = 6;
            eFTAccountNumberLabel.Text = "Account Number";
            // 
            // creditCardNumLabel
            // 
            creditCardNumLabel.Location = new System.Drawing.Point(3, 19);
            creditCardNumLabel.Name = "creditCardNumLabel";
            creditCardNumLabel.Size = new System.Drawing.Size(79, 13);
            creditCardNumLabel.TabIndex = 0;
            creditCardNumLabel.Text = "Credit Card Num";
            // 
            // nameOnAccountLabel
            // 
            nameOnAccountLabel.Location = new System.Drawing.Point(3, 103);
            nameOnAccountLabel.Name = "nameOnAccountLabel";
            nameOnAccountLabel.Size = new System.Drawing.Size(86, 13);
            nameOnAccountLabel.TabIndex = 2;
            nameOnAccountLabel.Text = "Name On Account";
            // 
            // creditCardExpireDateLabel
            // 
            creditCardExpireDateLabel.Location = new System.Drawing.Point(3, 60);
            creditCardExpireDateLabel.Name = "creditCardExpireDateLabel";
            creditCardExpireDateLabel.Size = new System.Drawing.Size(74, 13);
            creditCardExpireDateLabel.TabIndex = 5;
            creditCardExpireDateLabel.Text = "Expiration Date";
            // 
            // creditCardBillAddress1Label
            // 
            creditCardBillAddress1Label.Location = new System.Drawing.Point(3, 151);
            creditCardBillAddress1Label.Name = "creditCardBillAddress1Label";
            creditCardBillAddress1Label.Size = new System.Drawing.Size(68, 13);
            creditCardBillAddress1Label.TabIndex = 7;
            creditCardBillAddress1Label.Text = "Billing Address";
            // 
            // creditCardBillCityLabel
            // 
            creditCardBillCityLabel.Location = new System.Drawing.Point(5, 203);
            creditCardBillCityLabel.Name = "creditCardBillCityLabel";
            creditCardBillCityLabel.Size = new System.Drawing.Size(19, 13);
            creditCardBillCityLabel.TabIndex = 11;
            creditCardBillCityLabel.Text = "City";
            // 
            // creditCardBillStateLabel
            // 
            creditCardBillStateLabel.Location = new System.Drawing.Point(225, 203);
            creditCardBillStateLabel.Name = "creditCardBillStateLabel";
            creditCardBillStateLabel.Size = new System.Drawing.Size(26, 13);
            creditCardBillStateLabel.TabIndex = 13;
            creditCardBillStateLabel.Text = "State";
            // 
            // creditCardZipCodeLabel
            // 
            creditCardZipCodeLabel.Location = new System.Drawing.Point(326, 203);
            creditCardZipCodeLabel.Name = "creditCardZipCodeLabel";
            creditCardZipCodeLabel.Size = new System.Drawing.Size(42, 13);
            creditCardZipCodeLabel.TabIndex = 15;
            creditCardZipCodeLabel.Text = "Zip Code";
            // 
            // tAutoDraftHeaderBindingSource
            // 
            this.tAutoDraftHeaderBindingSource.DataSource = typeof(DPMS.Business.Financial.TAutoDraftHeader);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Auto Draft Type:";
            // 
            // cmdSave
            // 
            this.cmdSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.ImageOptions.Image")));
            this.cmdSave.Location = new System.Drawing.Point(527, 382);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 3;
            this.cmdSave.Text = "&Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.ImageOptions.Image")));
            this.cmdCancel.Location = new System.Drawing.Point(608, 382);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // tcFrame
            // 
            this.tcFrame.Location = new System.Drawing.Point(12, 113);
            this.tcFrame.Name = "tcFrame";
            this.tcFrame.SelectedTabPage = this.tpCard;
            this.tcFrame.Size = new System.Drawing.Size(676, 263);
            this.tcFrame.TabIndex = 2;
            this.tcFrame.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCard,
            this.tpAccount,
            this.tpLogin});
            // 
            // tpCard
            // 
            this.tpCard.AutoScroll = true;
            this.tpCard.Controls.Add(this.lblCVV);
            this.tpCard.Controls.Add(this.creditCardCVV);
            this.tpCard.Controls.Add(this.txtZipCode);
            this.tpCard.Controls.Add(this.creditCardExpiredStringLabel1);
            this.tpCard.Controls.Add(creditCardZipCodeLabel);
            this.tpCard.Controls.Add(creditCardBillStateLabel);
            this.tpCard.Controls.Add(this.creditCardBillStateTextEdit);
            this.tpCard.Controls.Add(creditCardBillCityLabel);
            this.tpCard.Controls.Add(this.creditCardBillAddress2TextEdit);
            this.tpCard.Controls.Add(creditCardBillAddress1Label);
            this.tpCard.Controls.Add(this.creditCardBillAddress1TextEdit);
            this.tpCard.Controls.Add(creditCardExpireDateLabel);
            this.tpCard.Controls.Add(this.creditCardExpireDateTextEdit);
            this.tpCard.Controls.Add(this.cCVTypeLabel1);
            this.tpCard.Controls.Add(nameOnAccountLabel);
            this.tpCard.Controls.Add(this.nameOnAccountTextEdit);
            this.tpCard.Controls.Add(creditCardNumLabel);
            this.tpCard.Controls.Add(this.creditCardNumTextEdit);
            this.tpCard.Controls.Add(this.creditCardBillCityTextEdit);
            this.tpCard.Name = "tpCard";
            this.tpCard.Size = new System.Drawing.Size(670, 235);
            this.tpCard.Text = "CreditCard";
            // 
            // lblCVV
            // 
            this.lblCVV.Location = new System.Drawing.Point(389, 60);
            this.lblCVV.Name = "lblCVV";
            this.lblCVV.Size = new System.Drawing.Size(19, 13);
            this.lblCVV.TabIndex = 21;
            this.lblCVV.Text = "CVV";
            // 
            // creditCardCVV
            // 
            this.creditCardCVV.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardCCV", true));
            this.creditCardCVV.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.creditCardCVV.Location = new System.Drawing.Point(414, 57);
            this.creditCardCVV.Name = "creditCardCVV";
            this.creditCardCVV.Properties.Mask.EditMask = "\\d+";
            this.creditCardCVV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.creditCardCVV.Properties.MaxLength = 4;
            this.creditCardCVV.Size = new System.Drawing.Size(46, 20);
            this.creditCardCVV.TabIndex = 2;
            // 
            // txtZipCode
            // 
            this.txtZipCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardZipCode", true));
            this.txtZipCode.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.txtZipCode.EditValue = "";
            this.txtZipCode.Location = new System.Drawing.Point(381, 200);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Properties.Mask.IgnoreMaskBlank = false;
            this.txtZipCode.Properties.Mask.SaveLiteral = false;
            this.txtZipCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtZipCode.Properties.NullValuePrompt = "_____-____";
            this.txtZipCode.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtZipCode.Size = new System.Drawing.Size(79, 20);
            this.txtZipCode.TabIndex = 8;
            this.txtZipCode.Tag = "";
            this.txtZipCode.Click += new System.EventHandler(this.creditCardZipCodeTextEdit_Click);
            this.txtZipCode.Enter += new System.EventHandler(this.creditCardZipCodeTextEdit_Enter);
            // 
            // creditCardExpiredStringLabel1
            // 
            this.creditCardExpiredStringLabel1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.creditCardExpiredStringLabel1.Appearance.Options.UseForeColor = true;
            this.creditCardExpiredStringLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAutoDraftHeaderBindingSource, "CreditCardExpiredString", true));
            this.creditCardExpiredStringLabel1.Location = new System.Drawing.Point(156, 60);
            this.creditCardExpiredStringLabel1.Name = "creditCardExpiredStringLabel1";
            this.creditCardExpiredStringLabel1.Size = new System.Drawing.Size(28, 13);
            this.creditCardExpiredStringLabel1.TabIndex = 18;
            this.creditCardExpiredStringLabel1.Text = "label1";
            // 
            // creditCardBillStateTextEdit
            // 
            this.creditCardBillStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillState", true));
            this.creditCardBillStateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.creditCardBillStateTextEdit.Location = new System.Drawing.Point(264, 200);
            this.creditCardBillStateTextEdit.Name = "creditCardBillStateTextEdit";
            this.creditCardBillStateTextEdit.Properties.Mask.EditMask = "\\p{Lu}+";
            this.creditCardBillStateTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.creditCardBillStateTextEdit.Size = new System.Drawing.Size(34, 20);
            this.creditCardBillStateTextEdit.TabIndex = 7;
            // 
            // creditCardBillAddress2TextEdit
            // 
            this.creditCardBillAddress2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillAddress2", true));
            this.creditCardBillAddress2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.creditCardBillAddress2TextEdit.Location = new System.Drawing.Point(104, 174);
            this.creditCardBillAddress2TextEdit.Name = "creditCardBillAddress2TextEdit";
            this.creditCardBillAddress2TextEdit.Properties.Mask.EditMask = "(\\p{Lu}.*|\\d|\\s)+";
            this.creditCardBillAddress2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.creditCardBillAddress2TextEdit.Size = new System.Drawing.Size(356, 20);
            this.creditCardBillAddress2TextEdit.TabIndex = 5;
            this.creditCardBillAddress2TextEdit.EditValueChanged += new System.EventHandler(this.creditCardBillAddress2TextEdit_EditValueChanged);
            // 
            // creditCardBillAddress1TextEdit
            // 
            this.creditCardBillAddress1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillAddress1", true));
            this.creditCardBillAddress1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.creditCardBillAddress1TextEdit.Location = new System.Drawing.Point(104, 148);
            this.creditCardBillAddress1TextEdit.Name = "creditCardBillAddress1TextEdit";
            this.creditCardBillAddress1TextEdit.Properties.Mask.EditMask = "(\\p{Lu}.*|\\d|\\s)+";
            this.creditCardBillAddress1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.creditCardBillAddress1TextEdit.Size = new System.Drawing.Size(356, 20);
            this.creditCardBillAddress1TextEdit.TabIndex = 4;
            this.creditCardBillAddress1TextEdit.TextChanged += new System.EventHandler(this.creditCardBillAddress1TextEdit_TextChanged);
            // 
            // creditCardExpireDateTextEdit
            // 
            this.creditCardExpireDateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardExpireDate", true));
            this.creditCardExpireDateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.creditCardExpireDateTextEdit.Location = new System.Drawing.Point(104, 57);
            this.creditCardExpireDateTextEdit.Name = "creditCardExpireDateTextEdit";
            this.creditCardExpireDateTextEdit.Properties.Mask.EditMask = "(0?[1-9]|1[012])/\\d\\d";
            this.creditCardExpireDateTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.creditCardExpireDateTextEdit.Size = new System.Drawing.Size(46, 20);
            this.creditCardExpireDateTextEdit.TabIndex = 1;
            // 
            // cCVTypeLabel1
            // 
            this.cCVTypeLabel1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.cCVTypeLabel1.Appearance.Options.UseForeColor = true;
            this.cCVTypeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAutoDraftHeaderBindingSource, "CCVType", true));
            this.cCVTypeLabel1.Location = new System.Drawing.Point(466, 19);
            this.cCVTypeLabel1.Name = "cCVTypeLabel1";
            this.cCVTypeLabel1.Size = new System.Drawing.Size(44, 13);
            this.cCVTypeLabel1.TabIndex = 5;
            this.cCVTypeLabel1.Text = "CCVType";
            this.cCVTypeLabel1.TextChanged += new System.EventHandler(this.cCVTypeLabel1_TextChanged);
            // 
            // nameOnAccountTextEdit
            // 
            this.nameOnAccountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "NameOnAccount", true));
            this.nameOnAccountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.nameOnAccountTextEdit.Location = new System.Drawing.Point(104, 100);
            this.nameOnAccountTextEdit.Name = "nameOnAccountTextEdit";
            this.nameOnAccountTextEdit.Properties.Mask.EditMask = "\\p{Lu}.*";
            this.nameOnAccountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.nameOnAccountTextEdit.Size = new System.Drawing.Size(356, 20);
            this.nameOnAccountTextEdit.TabIndex = 3;
            this.nameOnAccountTextEdit.TextChanged += new System.EventHandler(this.nameOnAccountTextEdit_TextChanged);
            // 
            // creditCardNumTextEdit
            // 
            this.creditCardNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.creditCardNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardNumber", true));
            this.creditCardNumTextEdit.Location = new System.Drawing.Point(104, 16);
            this.creditCardNumTextEdit.Name = "creditCardNumTextEdit";
            this.creditCardNumTextEdit.Properties.Mask.EditMask = "\\d+";
            this.creditCardNumTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.creditCardNumTextEdit.Size = new System.Drawing.Size(356, 20);
            this.creditCardNumTextEdit.TabIndex = 0;
            this.creditCardNumTextEdit.Enter += new System.EventHandler(this.creditCardNumTextEdit_Enter);
            this.creditCardNumTextEdit.Leave += new System.EventHandler(this.creditCardNumTextEdit_Leave);
            this.creditCardNumTextEdit.Validated += new System.EventHandler(this.creditCardNumTextEdit_Validated);
            // 
            // creditCardBillCityTextEdit
            // 
            this.creditCardBillCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "CreditCardBillCity", true));
            this.creditCardBillCityTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEdit", true));
            this.creditCardBillCityTextEdit.Location = new System.Drawing.Point(104, 200);
            this.creditCardBillCityTextEdit.Name = "creditCardBillCityTextEdit";
            this.creditCardBillCityTextEdit.Properties.Mask.EditMask = "\\p{Lu}.*";
            this.creditCardBillCityTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.creditCardBillCityTextEdit.Size = new System.Drawing.Size(100, 20);
            this.creditCardBillCityTextEdit.TabIndex = 6;
            this.creditCardBillCityTextEdit.EditValueChanged += new System.EventHandler(this.creditCardBillCityTextEdit_EditValueChanged);
            // 
            // tpAccount
            // 
            this.tpAccount.Controls.Add(eFTAccountNumberLabel);
            this.tpAccount.Controls.Add(this.eFTAccountNumberTextEdit);
            this.tpAccount.Controls.Add(eFTRoutingNumberLabel);
            this.tpAccount.Controls.Add(this.eFTRoutingNumberTextEdit);
            this.tpAccount.Controls.Add(institutionNameLabel);
            this.tpAccount.Controls.Add(this.institutionNameTextEdit);
            this.tpAccount.Controls.Add(nameOnAccountLabel1);
            this.tpAccount.Controls.Add(this.nameOnAccountTextEdit1);
            this.tpAccount.Name = "tpAccount";
            this.tpAccount.Size = new System.Drawing.Size(670, 235);
            this.tpAccount.Text = "Account";
            // 
            // eFTAccountNumberTextEdit
            // 
            this.eFTAccountNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "EFTAccountNumberByUserLevel", true));
            this.eFTAccountNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEditAutoDraft", true));
            this.eFTAccountNumberTextEdit.Location = new System.Drawing.Point(412, 99);
            this.eFTAccountNumberTextEdit.Name = "eFTAccountNumberTextEdit";
            this.eFTAccountNumberTextEdit.Properties.Mask.EditMask = "\\d+";
            this.eFTAccountNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.eFTAccountNumberTextEdit.Size = new System.Drawing.Size(189, 20);
            this.eFTAccountNumberTextEdit.TabIndex = 3;
            // 
            // eFTRoutingNumberTextEdit
            // 
            this.eFTRoutingNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.tAutoDraftHeaderBindingSource, "CanEditAutoDraft", true));
            this.eFTRoutingNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "EftRoutingNumberDecrypted", true));
            this.eFTRoutingNumberTextEdit.Location = new System.Drawing.Point(136, 99);
            this.eFTRoutingNumberTextEdit.Name = "eFTRoutingNumberTextEdit";
            this.eFTRoutingNumberTextEdit.Properties.Mask.EditMask = "999999999";
            this.eFTRoutingNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.eFTRoutingNumberTextEdit.Size = new System.Drawing.Size(138, 20);
            this.eFTRoutingNumberTextEdit.TabIndex = 2;
            // 
            // institutionNameTextEdit
            // 
            this.institutionNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "InstitutionName", true));
            this.institutionNameTextEdit.Location = new System.Drawing.Point(136, 58);
            this.institutionNameTextEdit.Name = "institutionNameTextEdit";
            this.institutionNameTextEdit.Size = new System.Drawing.Size(280, 20);
            this.institutionNameTextEdit.TabIndex = 1;
            this.institutionNameTextEdit.TextChanged += new System.EventHandler(this.institutionNameTextEdit_TextChanged);
            // 
            // nameOnAccountTextEdit1
            // 
            this.nameOnAccountTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "NameOnAccount", true));
            this.nameOnAccountTextEdit1.Location = new System.Drawing.Point(136, 20);
            this.nameOnAccountTextEdit1.Name = "nameOnAccountTextEdit1";
            this.nameOnAccountTextEdit1.Size = new System.Drawing.Size(465, 20);
            this.nameOnAccountTextEdit1.TabIndex = 0;
            this.nameOnAccountTextEdit1.TextChanged += new System.EventHandler(this.nameOnAccountTextEdit1_TextChanged);
            // 
            // tpLogin
            // 
            this.tpLogin.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tpLogin.Appearance.PageClient.Options.UseBackColor = true;
            this.tpLogin.Controls.Add(this.btnLogin);
            this.tpLogin.Controls.Add(this.ucLogin);
            this.tpLogin.Name = "tpLogin";
            this.tpLogin.Size = new System.Drawing.Size(670, 235);
            this.tpLogin.Text = "Login";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(194, 34);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // ucLogin
            // 
            this.ucLogin.AutoSize = true;
            this.ucLogin.CurrentValidatedUser = null;
            this.ucLogin.IsVerticalLayout = false;
            this.ucLogin.Location = new System.Drawing.Point(12, 12);
            this.ucLogin.Name = "ucLogin";
            this.ucLogin.RequireCloseOutAccess = false;
            this.ucLogin.ShowLabels = true;
            this.ucLogin.Size = new System.Drawing.Size(175, 48);
            this.ucLogin.TabIndex = 0;
            this.ucLogin.UserDeleted = null;
            this.ucLogin.UserID = null;
            this.ucLogin.UserLevel = null;
            this.ucLogin.ValidateMode = DPMS.Security.LoginUserControl.ValidateModeTypes.Default;
            // 
            // eFTAcctTypeLookUpEdit
            // 
            this.eFTAcctTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "EFTAcctType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.eFTAcctTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.tAutoDraftHeaderBindingSource, "IsEFTTypeRequired", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.eFTAcctTypeLookUpEdit.Location = new System.Drawing.Point(293, 83);
            this.eFTAcctTypeLookUpEdit.Name = "eFTAcctTypeLookUpEdit";
            this.eFTAcctTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eFTAcctTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "AccountType")});
            this.eFTAcctTypeLookUpEdit.Properties.DisplayMember = "Value";
            this.eFTAcctTypeLookUpEdit.Properties.ValueMember = "Key";
            this.eFTAcctTypeLookUpEdit.Size = new System.Drawing.Size(180, 20);
            this.eFTAcctTypeLookUpEdit.TabIndex = 1;
            // 
            // autoDraftTypeRadioGroup
            // 
            this.autoDraftTypeRadioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tAutoDraftHeaderBindingSource, "AutoDraftType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autoDraftTypeRadioGroup.Location = new System.Drawing.Point(111, 49);
            this.autoDraftTypeRadioGroup.Name = "autoDraftTypeRadioGroup";
            this.autoDraftTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "Credit Card"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Account")});
            this.autoDraftTypeRadioGroup.Size = new System.Drawing.Size(362, 28);
            this.autoDraftTypeRadioGroup.TabIndex = 0;
            this.autoDraftTypeRadioGroup.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.autoDraftTypeRadioGroup_EditValueChanging);
            this.autoDraftTypeRadioGroup.Validated += new System.EventHandler(this.autoDraftTypeRadioGroup_Validated);
            // 
            // cmdActivate
            // 
            this.cmdActivate.ImageOptions.ImageIndex = 1;
            this.cmdActivate.ImageOptions.ImageList = this.imageCollection1;
            this.cmdActivate.Location = new System.Drawing.Point(426, 382);
            this.cmdActivate.Name = "cmdActivate";
            this.cmdActivate.Size = new System.Drawing.Size(95, 23);
            this.cmdActivate.TabIndex = 22;
            this.cmdActivate.Text = "Re&activate";
            this.cmdActivate.Click += new System.EventHandler(this.cmdActivate_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("refresh2_16x16.png", "images/actions/refresh2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh2_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "refresh2_16x16.png");
            this.imageCollection1.InsertGalleryImage("remove_16x16.png", "images/actions/remove_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/remove_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "remove_16x16.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.cmdActivate);
            this.groupControl1.Controls.Add(this.tcFrame);
            this.groupControl1.Controls.Add(this.cmdSave);
            this.groupControl1.Controls.Add(this.cmdCancel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(696, 417);
            this.groupControl1.TabIndex = 23;
            this.groupControl1.Text = "Auto Payment Options";
            // 
            // frmAutoDraftHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(696, 417);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.autoDraftTypeRadioGroup);
            this.Controls.Add(this.eFTAcctTypeLookUpEdit);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAutoDraftHeader";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auto Payment";
            this.Load += new System.EventHandler(this.frmAutoDraftHeader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tAutoDraftHeaderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcFrame)).EndInit();
            this.tcFrame.ResumeLayout(false);
            this.tpCard.ResumeLayout(false);
            this.tpCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardCVV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillStateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillAddress2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillAddress1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardExpireDateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOnAccountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditCardBillCityTextEdit.Properties)).EndInit();
            this.tpAccount.ResumeLayout(false);
            this.tpAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eFTAccountNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFTRoutingNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.institutionNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameOnAccountTextEdit1.Properties)).EndInit();
            this.tpLogin.ResumeLayout(false);
            this.tpLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eFTAcctTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDraftTypeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraTab.XtraTabControl tcFrame;
        private DevExpress.XtraTab.XtraTabPage tpCard;
        private DevExpress.XtraTab.XtraTabPage tpAccount;
        private DevExpress.XtraEditors.TextEdit eFTAccountNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit eFTRoutingNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit institutionNameTextEdit;
        private DevExpress.XtraEditors.TextEdit nameOnAccountTextEdit1;
        private DevExpress.XtraEditors.LookUpEdit eFTAcctTypeLookUpEdit;
        private DevExpress.XtraEditors.RadioGroup autoDraftTypeRadioGroup;
        private DevExpress.XtraEditors.LabelControl cCVTypeLabel1;
        private DevExpress.XtraEditors.TextEdit nameOnAccountTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardNumTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardBillStateTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardBillAddress2TextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardBillAddress1TextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardExpireDateTextEdit;
        private System.Windows.Forms.BindingSource tAutoDraftHeaderBindingSource;
        private DevExpress.XtraEditors.TextEdit creditCardBillCityTextEdit;
        private DevExpress.XtraEditors.LabelControl creditCardExpiredStringLabel1;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DPMS.Security.LoginUserControl ucLogin;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.SimpleButton cmdActivate;
        private DevExpress.XtraTab.XtraTabPage tpLogin;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DPMS.Controls.TextEdits.ZipCodeEdit txtZipCode;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.TextEdit creditCardCVV;
        private DevExpress.XtraEditors.LabelControl lblCVV;
    }
}
