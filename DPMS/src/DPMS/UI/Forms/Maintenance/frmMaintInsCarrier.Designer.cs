namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintInsCarrier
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintInsCarrier));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.cboCarriers = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCarrier = new System.Windows.Forms.BindingSource(this.components);
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.chkCarrierMedicaid = new DevExpress.XtraEditors.CheckEdit();
            this.grpCarrierRequires = new DevExpress.XtraEditors.GroupControl();
            this.rdgCarrierRequires = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarrierName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtCarrierAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCarrierPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.txtCarrierAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCarrierPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtCarrierCity = new DevExpress.XtraEditors.TextEdit();
            this.txtCarrierZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.txtCarrierState = new DevExpress.XtraEditors.TextEdit();
            this.epInsCarrier = new DPMS.UI.UserControls.BackgroundColorErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarriers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCarrierMedicaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCarrierRequires)).BeginInit();
            this.grpCarrierRequires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCarrierRequires.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhoneExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierState.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnNew);
            this.groupControl1.Controls.Add(this.cboCarriers);
            this.groupControl1.Controls.Add(this.btnNext);
            this.groupControl1.Controls.Add(this.btnPrevious);
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epInsCarrier.SetErrorBackColor(this.groupControl1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(474, 335);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Insurance Company";
            // 
            // btnNew
            // 
            this.epInsCarrier.SetErrorBackColor(this.btnNew, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(390, 21);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "&New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // cboCarriers
            // 
            this.epInsCarrier.SetErrorBackColor(this.cboCarriers, System.Drawing.Color.FromArgb(255, 51, 51));
            this.cboCarriers.Location = new System.Drawing.Point(12, 24);
            this.cboCarriers.Name = "cboCarriers";
            this.cboCarriers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboCarriers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCarriers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CarrierName", "Carrier Name")});
            this.cboCarriers.Properties.DataSource = this.bsCarrier;
            this.cboCarriers.Properties.DisplayMember = "CarrierName";
            this.cboCarriers.Properties.NullText = "";
            this.cboCarriers.Properties.ShowFooter = false;
            this.cboCarriers.Properties.ShowHeader = false;
            this.cboCarriers.Properties.ValueMember = "CarrierID";
            this.cboCarriers.Size = new System.Drawing.Size(372, 20);
            this.cboCarriers.TabIndex = 0;
            this.cboCarriers.EditValueChanged += new System.EventHandler(this.cboCarriers_EditValueChanged);
            // 
            // bsCarrier
            // 
            this.bsCarrier.DataSource = typeof(DPMS.Business.Insurance.TInsuranceCarrier);
            // 
            // btnNext
            // 
            this.epInsCarrier.SetErrorBackColor(this.btnNext, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnNext.Location = new System.Drawing.Point(390, 184);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "Ne&xt";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.epInsCarrier.SetErrorBackColor(this.btnPrevious, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Location = new System.Drawing.Point(390, 155);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 5;
            this.btnPrevious.Text = "&Previous";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnCancel
            // 
            this.epInsCarrier.SetErrorBackColor(this.btnCancel, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(390, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.epInsCarrier.SetErrorBackColor(this.btnSave, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(390, 97);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.textEdit1);
            this.groupControl4.Controls.Add(this.chkCarrierMedicaid);
            this.groupControl4.Controls.Add(this.grpCarrierRequires);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.labelControl16);
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.labelControl18);
            this.groupControl4.Controls.Add(this.txtCarrierName);
            this.groupControl4.Controls.Add(this.labelControl19);
            this.groupControl4.Controls.Add(this.labelControl20);
            this.groupControl4.Controls.Add(this.txtCarrierAddress1);
            this.groupControl4.Controls.Add(this.txtCarrierPhoneExt);
            this.groupControl4.Controls.Add(this.txtCarrierAddress2);
            this.groupControl4.Controls.Add(this.txtCarrierPhone);
            this.groupControl4.Controls.Add(this.txtCarrierCity);
            this.groupControl4.Controls.Add(this.txtCarrierZip);
            this.groupControl4.Controls.Add(this.txtCarrierState);
            this.epInsCarrier.SetErrorBackColor(this.groupControl4, System.Drawing.Color.FromArgb(255, 51, 51));
            this.groupControl4.Location = new System.Drawing.Point(12, 50);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(372, 280);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "Information for this Company";
            // 
            // labelControl1
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl1.Location = new System.Drawing.Point(3, 156);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Provider ID";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "ProviderID", true));
            this.epInsCarrier.SetErrorBackColor(this.textEdit1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.textEdit1.Location = new System.Drawing.Point(63, 153);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(149, 20);
            this.textEdit1.TabIndex = 17;
            // 
            // chkCarrierMedicaid
            // 
            this.chkCarrierMedicaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "MedicaidCarrier", true));
            this.epInsCarrier.SetErrorBackColor(this.chkCarrierMedicaid, System.Drawing.Color.FromArgb(255, 51, 51));
            this.chkCarrierMedicaid.Location = new System.Drawing.Point(5, 254);
            this.chkCarrierMedicaid.Name = "chkCarrierMedicaid";
            this.chkCarrierMedicaid.Properties.Caption = "Carrier is Medicaid (all users assigned to this carrier will be medicaid)";
            this.chkCarrierMedicaid.Size = new System.Drawing.Size(350, 19);
            this.chkCarrierMedicaid.TabIndex = 16;
            // 
            // grpCarrierRequires
            // 
            this.grpCarrierRequires.Controls.Add(this.rdgCarrierRequires);
            this.epInsCarrier.SetErrorBackColor(this.grpCarrierRequires, System.Drawing.Color.FromArgb(255, 51, 51));
            this.grpCarrierRequires.Location = new System.Drawing.Point(5, 179);
            this.grpCarrierRequires.Name = "grpCarrierRequires";
            this.grpCarrierRequires.Size = new System.Drawing.Size(145, 65);
            this.grpCarrierRequires.TabIndex = 15;
            this.grpCarrierRequires.Text = "Carrier requires";
            // 
            // rdgCarrierRequires
            // 
            this.rdgCarrierRequires.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "RequiredID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdgCarrierRequires.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdgCarrierRequires.EditValue = true;
            this.epInsCarrier.SetErrorBackColor(this.rdgCarrierRequires, System.Drawing.Color.FromArgb(255, 51, 51));
            this.rdgCarrierRequires.Location = new System.Drawing.Point(2, 21);
            this.rdgCarrierRequires.Name = "rdgCarrierRequires";
            this.rdgCarrierRequires.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "SSN"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Unique Employee ID#")});
            this.rdgCarrierRequires.Size = new System.Drawing.Size(141, 42);
            this.rdgCarrierRequires.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl15, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl15.Location = new System.Drawing.Point(172, 104);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(26, 13);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Text = "State";
            // 
            // labelControl16
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl16, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl16.Location = new System.Drawing.Point(5, 104);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(19, 13);
            this.labelControl16.TabIndex = 5;
            this.labelControl16.Text = "City";
            // 
            // labelControl14
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl14, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl14.Location = new System.Drawing.Point(5, 27);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(27, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Name";
            // 
            // labelControl17
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl17, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl17.Location = new System.Drawing.Point(240, 105);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(14, 13);
            this.labelControl17.TabIndex = 9;
            this.labelControl17.Text = "Zip";
            // 
            // labelControl18
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl18, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl18.Location = new System.Drawing.Point(5, 53);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(39, 13);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "Address";
            // 
            // txtCarrierName
            // 
            this.txtCarrierName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierName", true));
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierName, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierName.Location = new System.Drawing.Point(50, 24);
            this.txtCarrierName.Name = "txtCarrierName";
            this.txtCarrierName.Size = new System.Drawing.Size(317, 20);
            this.txtCarrierName.TabIndex = 1;
            // 
            // labelControl19
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl19, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl19.Location = new System.Drawing.Point(5, 130);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(30, 13);
            this.labelControl19.TabIndex = 11;
            this.labelControl19.Text = "Phone";
            // 
            // labelControl20
            // 
            this.epInsCarrier.SetErrorBackColor(this.labelControl20, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl20.Location = new System.Drawing.Point(156, 130);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(20, 13);
            this.labelControl20.TabIndex = 13;
            this.labelControl20.Text = "Ext.";
            // 
            // txtCarrierAddress1
            // 
            this.txtCarrierAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierAddress1", true));
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierAddress1.Location = new System.Drawing.Point(50, 50);
            this.txtCarrierAddress1.Name = "txtCarrierAddress1";
            this.txtCarrierAddress1.Size = new System.Drawing.Size(317, 20);
            this.txtCarrierAddress1.TabIndex = 3;
            // 
            // txtCarrierPhoneExt
            // 
            this.txtCarrierPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierPhoneExt", true));
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierPhoneExt.Location = new System.Drawing.Point(182, 127);
            this.txtCarrierPhoneExt.Name = "txtCarrierPhoneExt";
            this.txtCarrierPhoneExt.Size = new System.Drawing.Size(30, 20);
            this.txtCarrierPhoneExt.TabIndex = 14;
            // 
            // txtCarrierAddress2
            // 
            this.txtCarrierAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierAddress2", true));
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierAddress2.Location = new System.Drawing.Point(50, 76);
            this.txtCarrierAddress2.Name = "txtCarrierAddress2";
            this.txtCarrierAddress2.Size = new System.Drawing.Size(317, 20);
            this.txtCarrierAddress2.TabIndex = 4;
            // 
            // txtCarrierPhone
            // 
            this.txtCarrierPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierPhone", true));
            this.txtCarrierPhone.DefaultAreaCode = "";
            this.txtCarrierPhone.EditValue = "";
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierPhone, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierPhone.Location = new System.Drawing.Point(50, 127);
            this.txtCarrierPhone.Name = "txtCarrierPhone";
            this.txtCarrierPhone.Properties.Mask.SaveLiteral = false;
            this.txtCarrierPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCarrierPhone.Properties.NullValuePrompt = "(___)___-____";
            this.txtCarrierPhone.Size = new System.Drawing.Size(100, 20);
            this.txtCarrierPhone.TabIndex = 12;
            // 
            // txtCarrierCity
            // 
            this.txtCarrierCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierCity", true));
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierCity, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierCity.Location = new System.Drawing.Point(50, 101);
            this.txtCarrierCity.Name = "txtCarrierCity";
            this.txtCarrierCity.Size = new System.Drawing.Size(116, 20);
            this.txtCarrierCity.TabIndex = 6;
            // 
            // txtCarrierZip
            // 
            this.txtCarrierZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierZIP", true));
            this.txtCarrierZip.EditValue = "";
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierZip, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierZip.Location = new System.Drawing.Point(260, 101);
            this.txtCarrierZip.Name = "txtCarrierZip";
            this.txtCarrierZip.Properties.Mask.IgnoreMaskBlank = false;
            this.txtCarrierZip.Properties.Mask.SaveLiteral = false;
            this.txtCarrierZip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCarrierZip.Properties.NullValuePrompt = "_____-____";
            this.txtCarrierZip.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtCarrierZip.Size = new System.Drawing.Size(107, 20);
            this.txtCarrierZip.TabIndex = 10;
            // 
            // txtCarrierState
            // 
            this.txtCarrierState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCarrier, "CarrierState", true));
            this.epInsCarrier.SetErrorBackColor(this.txtCarrierState, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtCarrierState.Location = new System.Drawing.Point(204, 101);
            this.txtCarrierState.Name = "txtCarrierState";
            this.txtCarrierState.Size = new System.Drawing.Size(30, 20);
            this.txtCarrierState.TabIndex = 8;
            // 
            // epInsCarrier
            // 
            this.epInsCarrier.ContainerControl = this;
            this.epInsCarrier.DataSource = this.bsCarrier;
            this.epInsCarrier.DefaultErrorColor = System.Drawing.Color.FromArgb(255, 51, 51);
            this.epInsCarrier.DefaultWarningColor = System.Drawing.Color.FromArgb(255, 255, 153);
            this.epInsCarrier.ShowErrorsImmediately = false;
            // 
            // frmMaintInsCarrier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 335);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.epInsCarrier.SetErrorBackColor(this, System.Drawing.Color.FromArgb(255, 51, 51));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintInsCarrier";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insurance Maintenance";
            this.Load += new System.EventHandler(this.frmMaintInsCarrier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCarriers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCarrierMedicaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCarrierRequires)).EndInit();
            this.grpCarrierRequires.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgCarrierRequires.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhoneExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarrierState.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit chkCarrierMedicaid;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtCarrierAddress1;
        private DevExpress.XtraEditors.TextEdit txtCarrierPhoneExt;
        private DevExpress.XtraEditors.TextEdit txtCarrierAddress2;
        private Controls.TextEdits.PhoneNumberEdit txtCarrierPhone;
        private DevExpress.XtraEditors.TextEdit txtCarrierCity;
        private Controls.TextEdits.ZipCodeEdit txtCarrierZip;
        private DevExpress.XtraEditors.TextEdit txtCarrierState;
        private DevExpress.XtraEditors.TextEdit txtCarrierName;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.LookUpEdit cboCarriers;
        private System.Windows.Forms.BindingSource bsCarrier;
        private UserControls.BackgroundColorErrorProvider epInsCarrier;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.GroupControl grpCarrierRequires;
        private DevExpress.XtraEditors.RadioGroup rdgCarrierRequires;
    }
}
