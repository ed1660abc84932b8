namespace DPMS.UI.Forms.Maintenance {
    partial class frmMaintDentists {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintDentists));
            this.grdDentists = new DevExpress.XtraGrid.GridControl();
            this.bsDentists = new System.Windows.Forms.BindingSource();
            this.gvDentists = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProfFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfMiddleInit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfDegrees = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfClinicName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfZIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundColorErrorProvider1 = new DPMS.UI.UserControls.BackgroundColorErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.grdDentists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDentists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDentists)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDentists
            // 
            this.grdDentists.DataSource = this.bsDentists;
            this.grdDentists.Dock = System.Windows.Forms.DockStyle.Top;
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.grdDentists, System.Drawing.Color.FromArgb(255, 51, 51));
            this.grdDentists.Location = new System.Drawing.Point(0, 0);
            this.grdDentists.MainView = this.gvDentists;
            this.grdDentists.Name = "grdDentists";
            this.grdDentists.Size = new System.Drawing.Size(1018, 585);
            this.grdDentists.TabIndex = 0;
            this.grdDentists.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDentists});
            // 
            // bsDentists
            // 
            this.bsDentists.DataSource = typeof(DPMS.Business.Letters.TProf);
            // 
            // gvDentists
            // 
            this.gvDentists.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProfFullName,
            this.colProfTitle,
            this.colProfFirstName,
            this.colProfMiddleInit,
            this.colProfLastName,
            this.colProfDegrees,
            this.colProfTelephone,
            this.colProfExt,
            this.colProfClinicName,
            this.colProfFax,
            this.colProfAddress1,
            this.colProfAddress2,
            this.colProfCity,
            this.colProfState,
            this.colProfZIP,
            this.colProfComment,
            this.colDeleted});
            this.gvDentists.GridControl = this.grdDentists;
            this.gvDentists.Name = "gvDentists";
            this.gvDentists.OptionsView.ColumnAutoWidth = false;
            this.gvDentists.OptionsView.ShowGroupPanel = false;
            this.gvDentists.OptionsView.ShowIndicator = false;
            this.gvDentists.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDentists_ValidateRow);
            // 
            // colProfFullName
            // 
            this.colProfFullName.Caption = "Dentist";
            this.colProfFullName.FieldName = "ProfFullName";
            this.colProfFullName.Name = "colProfFullName";
            this.colProfFullName.OptionsColumn.FixedWidth = true;
            this.colProfFullName.OptionsColumn.ReadOnly = true;
            this.colProfFullName.Visible = true;
            this.colProfFullName.VisibleIndex = 0;
            this.colProfFullName.Width = 150;
            // 
            // colProfTitle
            // 
            this.colProfTitle.Caption = "Title";
            this.colProfTitle.FieldName = "ProfTitle";
            this.colProfTitle.Name = "colProfTitle";
            this.colProfTitle.OptionsColumn.FixedWidth = true;
            this.colProfTitle.Visible = true;
            this.colProfTitle.VisibleIndex = 1;
            this.colProfTitle.Width = 30;
            // 
            // colProfFirstName
            // 
            this.colProfFirstName.Caption = "First";
            this.colProfFirstName.FieldName = "ProfFirstName";
            this.colProfFirstName.Name = "colProfFirstName";
            this.colProfFirstName.OptionsColumn.FixedWidth = true;
            this.colProfFirstName.Visible = true;
            this.colProfFirstName.VisibleIndex = 2;
            // 
            // colProfMiddleInit
            // 
            this.colProfMiddleInit.Caption = "MI";
            this.colProfMiddleInit.FieldName = "ProfMiddleInit";
            this.colProfMiddleInit.Name = "colProfMiddleInit";
            this.colProfMiddleInit.OptionsColumn.FixedWidth = true;
            this.colProfMiddleInit.Visible = true;
            this.colProfMiddleInit.VisibleIndex = 3;
            this.colProfMiddleInit.Width = 30;
            // 
            // colProfLastName
            // 
            this.colProfLastName.Caption = "Last";
            this.colProfLastName.FieldName = "ProfLastName";
            this.colProfLastName.Name = "colProfLastName";
            this.colProfLastName.OptionsColumn.FixedWidth = true;
            this.colProfLastName.Visible = true;
            this.colProfLastName.VisibleIndex = 4;
            // 
            // colProfDegrees
            // 
            this.colProfDegrees.Caption = "Degrees";
            this.colProfDegrees.FieldName = "ProfDegrees";
            this.colProfDegrees.Name = "colProfDegrees";
            this.colProfDegrees.OptionsColumn.FixedWidth = true;
            this.colProfDegrees.Visible = true;
            this.colProfDegrees.VisibleIndex = 5;
            // 
            // colProfTelephone
            // 
            this.colProfTelephone.Caption = "Phone";
            this.colProfTelephone.FieldName = "ProfTelephone";
            this.colProfTelephone.Name = "colProfTelephone";
            this.colProfTelephone.OptionsColumn.FixedWidth = true;
            this.colProfTelephone.Visible = true;
            this.colProfTelephone.VisibleIndex = 6;
            this.colProfTelephone.Width = 65;
            // 
            // colProfExt
            // 
            this.colProfExt.Caption = "Ext";
            this.colProfExt.FieldName = "ProfExt";
            this.colProfExt.Name = "colProfExt";
            this.colProfExt.OptionsColumn.FixedWidth = true;
            this.colProfExt.Visible = true;
            this.colProfExt.VisibleIndex = 7;
            this.colProfExt.Width = 40;
            // 
            // colProfClinicName
            // 
            this.colProfClinicName.Caption = "Clinic";
            this.colProfClinicName.FieldName = "ProfClinicName";
            this.colProfClinicName.Name = "colProfClinicName";
            this.colProfClinicName.OptionsColumn.FixedWidth = true;
            this.colProfClinicName.Visible = true;
            this.colProfClinicName.VisibleIndex = 8;
            this.colProfClinicName.Width = 150;
            // 
            // colProfFax
            // 
            this.colProfFax.Caption = "Fax";
            this.colProfFax.FieldName = "ProfFax";
            this.colProfFax.Name = "colProfFax";
            this.colProfFax.OptionsColumn.FixedWidth = true;
            this.colProfFax.Visible = true;
            this.colProfFax.VisibleIndex = 9;
            this.colProfFax.Width = 65;
            // 
            // colProfAddress1
            // 
            this.colProfAddress1.Caption = "Address1";
            this.colProfAddress1.FieldName = "ProfAddress1";
            this.colProfAddress1.Name = "colProfAddress1";
            this.colProfAddress1.OptionsColumn.FixedWidth = true;
            this.colProfAddress1.Visible = true;
            this.colProfAddress1.VisibleIndex = 10;
            this.colProfAddress1.Width = 100;
            // 
            // colProfAddress2
            // 
            this.colProfAddress2.Caption = "Address2";
            this.colProfAddress2.FieldName = "ProfAddress2";
            this.colProfAddress2.Name = "colProfAddress2";
            this.colProfAddress2.OptionsColumn.FixedWidth = true;
            this.colProfAddress2.Visible = true;
            this.colProfAddress2.VisibleIndex = 11;
            this.colProfAddress2.Width = 100;
            // 
            // colProfCity
            // 
            this.colProfCity.Caption = "City";
            this.colProfCity.FieldName = "ProfCity";
            this.colProfCity.Name = "colProfCity";
            this.colProfCity.OptionsColumn.FixedWidth = true;
            this.colProfCity.Visible = true;
            this.colProfCity.VisibleIndex = 12;
            this.colProfCity.Width = 100;
            // 
            // colProfState
            // 
            this.colProfState.Caption = "State";
            this.colProfState.FieldName = "ProfState";
            this.colProfState.Name = "colProfState";
            this.colProfState.OptionsColumn.FixedWidth = true;
            this.colProfState.Visible = true;
            this.colProfState.VisibleIndex = 13;
            this.colProfState.Width = 40;
            // 
            // colProfZIP
            // 
            this.colProfZIP.Caption = "Zip";
            this.colProfZIP.FieldName = "ProfZIP";
            this.colProfZIP.Name = "colProfZIP";
            this.colProfZIP.OptionsColumn.FixedWidth = true;
            this.colProfZIP.Visible = true;
            this.colProfZIP.VisibleIndex = 14;
            this.colProfZIP.Width = 65;
            // 
            // colProfComment
            // 
            this.colProfComment.Caption = "Comment";
            this.colProfComment.FieldName = "ProfComment";
            this.colProfComment.Name = "colProfComment";
            this.colProfComment.OptionsColumn.FixedWidth = true;
            this.colProfComment.Visible = true;
            this.colProfComment.VisibleIndex = 15;
            this.colProfComment.Width = 150;
            // 
            // colDeleted
            // 
            this.colDeleted.Caption = "Deleted?";
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.OptionsColumn.FixedWidth = true;
            this.colDeleted.Visible = true;
            this.colDeleted.VisibleIndex = 16;
            this.colDeleted.Width = 50;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.btnAdd, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(830, 594);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.backgroundColorErrorProvider1.SetErrorBackColor(this.btnSave, System.Drawing.Color.FromArgb(255, 51, 51));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(911, 594);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save && Close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // backgroundColorErrorProvider1
            // 
            this.backgroundColorErrorProvider1.ContainerControl = this;
            this.backgroundColorErrorProvider1.DataSource = this.bsDentists;
            this.backgroundColorErrorProvider1.DefaultErrorColor = System.Drawing.Color.FromArgb(255, 51, 51);
            this.backgroundColorErrorProvider1.DefaultWarningColor = System.Drawing.Color.FromArgb(255, 255, 153);
            // 
            // frmMaintDentists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 626);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdDentists);
            this.backgroundColorErrorProvider1.SetErrorBackColor(this, System.Drawing.Color.FromArgb(255, 51, 51));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintDentists";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dentist Maintenance";
            this.Load += new System.EventHandler(this.frmMaintDentists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDentists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDentists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDentists)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdDentists;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDentists;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.BindingSource bsDentists;
        private DevExpress.XtraGrid.Columns.GridColumn colProfFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colProfLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colProfFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colProfMiddleInit;
        private DevExpress.XtraGrid.Columns.GridColumn colProfClinicName;
        private DevExpress.XtraGrid.Columns.GridColumn colProfAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colProfAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colProfTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colProfExt;
        private DevExpress.XtraGrid.Columns.GridColumn colProfCity;
        private DevExpress.XtraGrid.Columns.GridColumn colProfState;
        private DevExpress.XtraGrid.Columns.GridColumn colProfZIP;
        private DevExpress.XtraGrid.Columns.GridColumn colProfTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colProfDegrees;
        private DevExpress.XtraGrid.Columns.GridColumn colProfComment;
        private DevExpress.XtraGrid.Columns.GridColumn colProfFax;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider backgroundColorErrorProvider1;
    }
}
