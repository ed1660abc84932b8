namespace DPMS.UI
{
    partial class Referral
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Referral));
            this.lblQuestion = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmdAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtPatient = new DevExpress.XtraEditors.TextEdit();
            this.cmbRefsType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDoctor = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbRefsCustom = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbAccount = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRefsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoctor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRefsCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblQuestion.Location = new System.Drawing.Point(24, 15);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(28, 13);
            this.lblQuestion.TabIndex = 0;
            this.lblQuestion.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new System.Drawing.Point(432, 11);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(44, 22);
            this.cmdAdd.TabIndex = 99;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.Visible = false;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click_1);
            // 
            // txtPatient
            // 
            this.txtPatient.Location = new System.Drawing.Point(336, 11);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtPatient.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPatient.Size = new System.Drawing.Size(140, 20);
            this.txtPatient.TabIndex = 7;
            this.txtPatient.Visible = false;
            this.txtPatient.Validated += new System.EventHandler(this.txtPatient_Validated);
            // 
            // cmbRefsType
            // 
            this.cmbRefsType.Location = new System.Drawing.Point(240, 12);
            this.cmbRefsType.Name = "cmbRefsType";
            this.cmbRefsType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbRefsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRefsType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RefsDesc", "Type")});
            this.cmbRefsType.Properties.NullText = "Please select one";
            this.cmbRefsType.Properties.ShowFooter = false;
            this.cmbRefsType.Properties.ShowHeader = false;
            this.cmbRefsType.Size = new System.Drawing.Size(90, 20);
            this.cmbRefsType.TabIndex = 0;
            this.cmbRefsType.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // cmbDoctor
            // 
            this.cmbDoctor.Location = new System.Drawing.Point(336, 13);
            this.cmbDoctor.Name = "cmbDoctor";
            this.cmbDoctor.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDoctor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProfLastName", "Last Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProfFirstName", "First Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProfFullName", "Full Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProfClinicName", "Clinic")});
            this.cmbDoctor.Properties.NullText = "Please select one";
            this.cmbDoctor.Properties.ShowFooter = false;
            this.cmbDoctor.Size = new System.Drawing.Size(90, 20);
            this.cmbDoctor.TabIndex = 3;
            this.cmbDoctor.Visible = false;
            this.cmbDoctor.EditValueChanged += new System.EventHandler(this.lookupDoctor_EditValueChanged);
            // 
            // cmbRefsCustom
            // 
            this.cmbRefsCustom.Location = new System.Drawing.Point(336, 11);
            this.cmbRefsCustom.Name = "cmbRefsCustom";
            this.cmbRefsCustom.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbRefsCustom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRefsCustom.Properties.NullText = "Please select one";
            this.cmbRefsCustom.Properties.ShowHeader = false;
            this.cmbRefsCustom.Properties.ShowLines = false;
            this.cmbRefsCustom.Size = new System.Drawing.Size(90, 20);
            this.cmbRefsCustom.TabIndex = 4;
            this.cmbRefsCustom.Visible = false;
            // 
            // cmbAccount
            // 
            this.cmbAccount.Location = new System.Drawing.Point(336, 12);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cmbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RefDescription", "Description")});
            this.cmbAccount.Properties.NullText = "Please select one";
            this.cmbAccount.Properties.ShowFooter = false;
            this.cmbAccount.Properties.ShowHeader = false;
            this.cmbAccount.Size = new System.Drawing.Size(90, 20);
            this.cmbAccount.TabIndex = 2;
            this.cmbAccount.Visible = false;
            this.cmbAccount.EditValueChanged += new System.EventHandler(this.cmbAccount_EditValueChanged);
            // 
            // Referral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cmbRefsType);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.cmbRefsCustom);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.cmbDoctor);
            this.Controls.Add(this.txtPatient);
            this.Name = "Referral";
            this.Size = new System.Drawing.Size(479, 42);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRefsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDoctor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRefsCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblQuestion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.SimpleButton cmdAdd;
        private DevExpress.XtraEditors.LookUpEdit cmbRefsType;
        private DevExpress.XtraEditors.TextEdit txtPatient;
        private DevExpress.XtraEditors.LookUpEdit cmbDoctor;
        private DevExpress.XtraEditors.LookUpEdit cmbRefsCustom;
        private DevExpress.XtraEditors.LookUpEdit cmbAccount;
    }
}
