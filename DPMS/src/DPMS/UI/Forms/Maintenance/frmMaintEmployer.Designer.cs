namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintEmployer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintEmployer));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.grpEmployerInfo = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewEmployerName = new DevExpress.XtraEditors.TextEdit();
            this.bsEmployer = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewEmployerAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewEmployerPhoneExt = new DevExpress.XtraEditors.TextEdit();
            this.txtNewEmployerAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNewEmployerPhone = new DPMS.Controls.TextEdits.PhoneNumberEdit();
            this.txtNewEmployerCity = new DevExpress.XtraEditors.TextEdit();
            this.txtNewEmployerZip = new DPMS.Controls.TextEdits.ZipCodeEdit();
            this.txtNewEmployerState = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.epEmployer = new DPMS.UI.UserControls.BackgroundColorErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpEmployerInfo)).BeginInit();
            this.grpEmployerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerPhoneExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerState.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.epEmployer.SetErrorBackColor(this.labelControl3, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl3.Location = new System.Drawing.Point(5, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Name";
            // 
            // grpEmployerInfo
            // 
            this.grpEmployerInfo.Controls.Add(this.labelControl13);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerName);
            this.grpEmployerInfo.Controls.Add(this.labelControl3);
            this.grpEmployerInfo.Controls.Add(this.labelControl12);
            this.grpEmployerInfo.Controls.Add(this.labelControl9);
            this.grpEmployerInfo.Controls.Add(this.labelControl8);
            this.grpEmployerInfo.Controls.Add(this.labelControl6);
            this.grpEmployerInfo.Controls.Add(this.labelControl7);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerAddress1);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerPhoneExt);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerAddress2);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerPhone);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerCity);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerZip);
            this.grpEmployerInfo.Controls.Add(this.txtNewEmployerState);
            this.epEmployer.SetErrorBackColor(this.grpEmployerInfo, System.Drawing.Color.FromArgb(255, 51, 51));
            this.grpEmployerInfo.Location = new System.Drawing.Point(12, 12);
            this.grpEmployerInfo.Name = "grpEmployerInfo";
            this.grpEmployerInfo.Size = new System.Drawing.Size(371, 153);
            this.grpEmployerInfo.TabIndex = 0;
            this.grpEmployerInfo.Text = "New Employer Contact Information";
            // 
            // labelControl13
            // 
            this.epEmployer.SetErrorBackColor(this.labelControl13, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl13.Location = new System.Drawing.Point(172, 104);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(26, 13);
            this.labelControl13.TabIndex = 13;
            this.labelControl13.Text = "State";
            // 
            // txtNewEmployerName
            // 
            this.txtNewEmployerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerName", true));
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerName, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerName.Location = new System.Drawing.Point(50, 24);
            this.txtNewEmployerName.Name = "txtNewEmployerName";
            this.txtNewEmployerName.Size = new System.Drawing.Size(316, 20);
            this.txtNewEmployerName.TabIndex = 0;
            // 
            // bsEmployer
            // 
            this.bsEmployer.DataSource = typeof(DPMS.Business.Personal.TEmployer);
            // 
            // labelControl12
            // 
            this.epEmployer.SetErrorBackColor(this.labelControl12, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl12.Location = new System.Drawing.Point(5, 104);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(19, 13);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "City";
            // 
            // labelControl9
            // 
            this.epEmployer.SetErrorBackColor(this.labelControl9, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl9.Location = new System.Drawing.Point(240, 105);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(14, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Zip";
            // 
            // labelControl8
            // 
            this.epEmployer.SetErrorBackColor(this.labelControl8, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl8.Location = new System.Drawing.Point(5, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Address";
            // 
            // labelControl6
            // 
            this.epEmployer.SetErrorBackColor(this.labelControl6, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl6.Location = new System.Drawing.Point(5, 130);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Phone";
            // 
            // labelControl7
            // 
            this.epEmployer.SetErrorBackColor(this.labelControl7, System.Drawing.Color.FromArgb(255, 51, 51));
            this.labelControl7.Location = new System.Drawing.Point(156, 130);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Ext.";
            // 
            // txtNewEmployerAddress1
            // 
            this.txtNewEmployerAddress1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerAddress1", true));
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerAddress1, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerAddress1.Location = new System.Drawing.Point(50, 50);
            this.txtNewEmployerAddress1.Name = "txtNewEmployerAddress1";
            this.txtNewEmployerAddress1.Size = new System.Drawing.Size(316, 20);
            this.txtNewEmployerAddress1.TabIndex = 1;
            // 
            // txtNewEmployerPhoneExt
            // 
            this.txtNewEmployerPhoneExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerPhoneExt", true));
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerPhoneExt, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerPhoneExt.Location = new System.Drawing.Point(182, 127);
            this.txtNewEmployerPhoneExt.Name = "txtNewEmployerPhoneExt";
            this.txtNewEmployerPhoneExt.Size = new System.Drawing.Size(30, 20);
            this.txtNewEmployerPhoneExt.TabIndex = 7;
            // 
            // txtNewEmployerAddress2
            // 
            this.txtNewEmployerAddress2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerAddress2", true));
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerAddress2, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerAddress2.Location = new System.Drawing.Point(50, 76);
            this.txtNewEmployerAddress2.Name = "txtNewEmployerAddress2";
            this.txtNewEmployerAddress2.Size = new System.Drawing.Size(316, 20);
            this.txtNewEmployerAddress2.TabIndex = 2;
            // 
            // txtNewEmployerPhone
            // 
            this.txtNewEmployerPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerPhone", true));
            this.txtNewEmployerPhone.DefaultAreaCode = null;
            this.txtNewEmployerPhone.EditValue = "";
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerPhone, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerPhone.Location = new System.Drawing.Point(50, 127);
            this.txtNewEmployerPhone.Name = "txtNewEmployerPhone";
            this.txtNewEmployerPhone.Properties.Mask.SaveLiteral = false;
            this.txtNewEmployerPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNewEmployerPhone.Properties.NullValuePrompt = "(___)___-____";
            this.txtNewEmployerPhone.Size = new System.Drawing.Size(100, 20);
            this.txtNewEmployerPhone.TabIndex = 6;
            // 
            // txtNewEmployerCity
            // 
            this.txtNewEmployerCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerCity", true));
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerCity, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerCity.Location = new System.Drawing.Point(50, 101);
            this.txtNewEmployerCity.Name = "txtNewEmployerCity";
            this.txtNewEmployerCity.Size = new System.Drawing.Size(116, 20);
            this.txtNewEmployerCity.TabIndex = 3;
            // 
            // txtNewEmployerZip
            // 
            this.txtNewEmployerZip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerZIP", true));
            this.txtNewEmployerZip.EditValue = "";
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerZip, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerZip.Location = new System.Drawing.Point(260, 101);
            this.txtNewEmployerZip.Name = "txtNewEmployerZip";
            this.txtNewEmployerZip.Properties.Mask.IgnoreMaskBlank = false;
            this.txtNewEmployerZip.Properties.Mask.SaveLiteral = false;
            this.txtNewEmployerZip.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtNewEmployerZip.Properties.NullValuePrompt = "_____-____";
            this.txtNewEmployerZip.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtNewEmployerZip.Size = new System.Drawing.Size(106, 20);
            this.txtNewEmployerZip.TabIndex = 5;
            // 
            // txtNewEmployerState
            // 
            this.txtNewEmployerState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEmployer, "EmployerState", true));
            this.epEmployer.SetErrorBackColor(this.txtNewEmployerState, System.Drawing.Color.FromArgb(255, 51, 51));
            this.txtNewEmployerState.Location = new System.Drawing.Point(204, 101);
            this.txtNewEmployerState.Name = "txtNewEmployerState";
            this.txtNewEmployerState.Size = new System.Drawing.Size(30, 20);
            this.txtNewEmployerState.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.epEmployer.SetErrorBackColor(this.btnAdd, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(227, 171);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.epEmployer.SetErrorBackColor(this.btnCancel, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(308, 171);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // epEmployer
            // 
            this.epEmployer.ContainerControl = this;
            this.epEmployer.DataSource = this.bsEmployer;
            this.epEmployer.DefaultErrorColor = System.Drawing.Color.FromArgb(255, 51, 51);
            this.epEmployer.DefaultWarningColor = System.Drawing.Color.FromArgb(255, 255, 153);
            // 
            // frmMaintEmployer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 204);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grpEmployerInfo);
            this.epEmployer.SetErrorBackColor(this, System.Drawing.Color.FromArgb(255, 51, 51));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintEmployer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Employer maintenance";
            this.Load += new System.EventHandler(this.frmMaintEmployer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpEmployerInfo)).EndInit();
            this.grpEmployerInfo.ResumeLayout(false);
            this.grpEmployerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerPhoneExt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewEmployerState.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl grpEmployerInfo;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtNewEmployerAddress1;
        private DevExpress.XtraEditors.TextEdit txtNewEmployerPhoneExt;
        private DevExpress.XtraEditors.TextEdit txtNewEmployerAddress2;
        private DPMS.Controls.TextEdits.PhoneNumberEdit txtNewEmployerPhone;
        private DevExpress.XtraEditors.TextEdit txtNewEmployerCity;
        private DPMS.Controls.TextEdits.ZipCodeEdit txtNewEmployerZip;
        private DevExpress.XtraEditors.TextEdit txtNewEmployerState;
        private DevExpress.XtraEditors.TextEdit txtNewEmployerName;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.BindingSource bsEmployer;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider epEmployer;
    }
}
