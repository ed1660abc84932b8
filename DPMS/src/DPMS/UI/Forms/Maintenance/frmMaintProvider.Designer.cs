namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintProvider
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintProvider));
            this.grdProviders = new DevExpress.XtraGrid.GridControl();
            this.bsProviders = new System.Windows.Forms.BindingSource();
            this.gvProviders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOCADocsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocsFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocsMiddleInit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocsLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocsInitials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocsSSN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocsLicense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNPINumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADoctor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCADocSpecialty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboSpecialty = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsSpecialty = new System.Windows.Forms.BindingSource();
            this.colOCADocsColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecialty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpecialty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor)).BeginInit();
            this.SuspendLayout();
            // 
            // grdProviders
            // 
            this.grdProviders.DataSource = this.bsProviders;
            this.grdProviders.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdProviders.Location = new System.Drawing.Point(0, 0);
            this.grdProviders.MainView = this.gvProviders;
            this.grdProviders.Name = "grdProviders";
            this.grdProviders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboSpecialty,
            this.cboColor});
            this.grdProviders.Size = new System.Drawing.Size(1018, 448);
            this.grdProviders.TabIndex = 0;
            this.grdProviders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProviders});
            // 
            // bsProviders
            // 
            this.bsProviders.DataSource = typeof(DPMS.Business.Letters.TOCADoc);
            // 
            // gvProviders
            // 
            this.gvProviders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOCADocsName,
            this.colOCADocsFirstName,
            this.colOCADocsMiddleInit,
            this.colOCADocsLastName,
            this.colOCADocsInitials,
            this.colOCADocsNumber,
            this.colOCADocsSSN,
            this.colOCADocsLicense,
            this.colNPINumber,
            this.colOCADoctor,
            this.colOCADocSpecialty,
            this.colOCADocsColor,
            this.colDeleted});
            this.gvProviders.GridControl = this.grdProviders;
            this.gvProviders.Name = "gvProviders";
            this.gvProviders.OptionsView.ShowGroupPanel = false;
            this.gvProviders.OptionsView.ShowIndicator = false;
            // 
            // colOCADocsName
            // 
            this.colOCADocsName.Caption = "Provider";
            this.colOCADocsName.FieldName = "OCADocsName";
            this.colOCADocsName.Name = "colOCADocsName";
            this.colOCADocsName.Visible = true;
            this.colOCADocsName.VisibleIndex = 0;
            this.colOCADocsName.Width = 150;
            // 
            // colOCADocsFirstName
            // 
            this.colOCADocsFirstName.Caption = "First";
            this.colOCADocsFirstName.FieldName = "OCADocsFirstName";
            this.colOCADocsFirstName.Name = "colOCADocsFirstName";
            this.colOCADocsFirstName.OptionsColumn.FixedWidth = true;
            this.colOCADocsFirstName.Visible = true;
            this.colOCADocsFirstName.VisibleIndex = 1;
            this.colOCADocsFirstName.Width = 100;
            // 
            // colOCADocsMiddleInit
            // 
            this.colOCADocsMiddleInit.Caption = "Middle";
            this.colOCADocsMiddleInit.FieldName = "OCADocsMiddleInit";
            this.colOCADocsMiddleInit.Name = "colOCADocsMiddleInit";
            this.colOCADocsMiddleInit.OptionsColumn.FixedWidth = true;
            this.colOCADocsMiddleInit.Visible = true;
            this.colOCADocsMiddleInit.VisibleIndex = 2;
            this.colOCADocsMiddleInit.Width = 40;
            // 
            // colOCADocsLastName
            // 
            this.colOCADocsLastName.Caption = "Last";
            this.colOCADocsLastName.FieldName = "OCADocsLastName";
            this.colOCADocsLastName.Name = "colOCADocsLastName";
            this.colOCADocsLastName.OptionsColumn.FixedWidth = true;
            this.colOCADocsLastName.Visible = true;
            this.colOCADocsLastName.VisibleIndex = 3;
            this.colOCADocsLastName.Width = 100;
            // 
            // colOCADocsInitials
            // 
            this.colOCADocsInitials.Caption = "Initials";
            this.colOCADocsInitials.FieldName = "OCADocsInitials";
            this.colOCADocsInitials.Name = "colOCADocsInitials";
            this.colOCADocsInitials.OptionsColumn.FixedWidth = true;
            this.colOCADocsInitials.Visible = true;
            this.colOCADocsInitials.VisibleIndex = 4;
            this.colOCADocsInitials.Width = 40;
            // 
            // colOCADocsNumber
            // 
            this.colOCADocsNumber.Caption = "ADP";
            this.colOCADocsNumber.FieldName = "OCADocsNumber";
            this.colOCADocsNumber.Name = "colOCADocsNumber";
            this.colOCADocsNumber.OptionsColumn.FixedWidth = true;
            this.colOCADocsNumber.Visible = true;
            this.colOCADocsNumber.VisibleIndex = 5;
            this.colOCADocsNumber.Width = 80;
            // 
            // colOCADocsSSN
            // 
            this.colOCADocsSSN.Caption = "SSN";
            this.colOCADocsSSN.FieldName = "OCADocsSSN";
            this.colOCADocsSSN.Name = "colOCADocsSSN";
            this.colOCADocsSSN.OptionsColumn.FixedWidth = true;
            this.colOCADocsSSN.Visible = true;
            this.colOCADocsSSN.VisibleIndex = 6;
            // 
            // colOCADocsLicense
            // 
            this.colOCADocsLicense.Caption = "License";
            this.colOCADocsLicense.FieldName = "OCADocsLicense";
            this.colOCADocsLicense.Name = "colOCADocsLicense";
            this.colOCADocsLicense.OptionsColumn.FixedWidth = true;
            this.colOCADocsLicense.Visible = true;
            this.colOCADocsLicense.VisibleIndex = 7;
            this.colOCADocsLicense.Width = 80;
            // 
            // colNPINumber
            // 
            this.colNPINumber.Caption = "NPI";
            this.colNPINumber.FieldName = "NPINumber";
            this.colNPINumber.Name = "colNPINumber";
            this.colNPINumber.OptionsColumn.FixedWidth = true;
            this.colNPINumber.Visible = true;
            this.colNPINumber.VisibleIndex = 8;
            this.colNPINumber.Width = 80;
            // 
            // colOCADoctor
            // 
            this.colOCADoctor.Caption = "Doctor?";
            this.colOCADoctor.FieldName = "OCADoctor";
            this.colOCADoctor.Name = "colOCADoctor";
            this.colOCADoctor.OptionsColumn.FixedWidth = true;
            this.colOCADoctor.Visible = true;
            this.colOCADoctor.VisibleIndex = 9;
            this.colOCADoctor.Width = 45;
            // 
            // colOCADocSpecialty
            // 
            this.colOCADocSpecialty.Caption = "Specialty";
            this.colOCADocSpecialty.ColumnEdit = this.cboSpecialty;
            this.colOCADocSpecialty.FieldName = "OCADocSpecialty";
            this.colOCADocSpecialty.Name = "colOCADocSpecialty";
            this.colOCADocSpecialty.OptionsColumn.FixedWidth = true;
            this.colOCADocSpecialty.Visible = true;
            this.colOCADocSpecialty.VisibleIndex = 10;
            this.colOCADocSpecialty.Width = 100;
            // 
            // cboSpecialty
            // 
            this.cboSpecialty.AutoHeight = false;
            this.cboSpecialty.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboSpecialty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSpecialty.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DocSpecLongDesc", "Doc Spec Long Desc", 106, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboSpecialty.DataSource = this.bsSpecialty;
            this.cboSpecialty.DisplayMember = "DocSpecLongDesc";
            this.cboSpecialty.Name = "cboSpecialty";
            this.cboSpecialty.NullText = "";
            this.cboSpecialty.ShowFooter = false;
            this.cboSpecialty.ShowHeader = false;
            this.cboSpecialty.ValueMember = "DocSpecNum";
            // 
            // bsSpecialty
            // 
            this.bsSpecialty.DataSource = typeof(DPMS.Business.Letters.TOCADocSpecialty);
            // 
            // colOCADocsColor
            // 
            this.colOCADocsColor.Caption = "Color";
            this.colOCADocsColor.ColumnEdit = this.cboColor;
            this.colOCADocsColor.FieldName = "OCADocsColor";
            this.colOCADocsColor.Name = "colOCADocsColor";
            this.colOCADocsColor.OptionsColumn.FixedWidth = true;
            this.colOCADocsColor.Visible = true;
            this.colOCADocsColor.VisibleIndex = 11;
            this.colOCADocsColor.Width = 35;
            // 
            // cboColor
            // 
            this.cboColor.AutoHeight = false;
            this.cboColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColor.Name = "cboColor";
            this.cboColor.ShowSystemColors = false;
            this.cboColor.StoreColorAsInteger = true;
            this.cboColor.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.cboColor_QueryCloseUp);
            this.cboColor.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cboColor_QueryPopUp);
            // 
            // colDeleted
            // 
            this.colDeleted.Caption = "Deleted?";
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.OptionsColumn.FixedWidth = true;
            this.colDeleted.Visible = true;
            this.colDeleted.VisibleIndex = 12;
            this.colDeleted.Width = 50;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(830, 454);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(911, 454);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save && Close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmMaintProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 489);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdProviders);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintProvider";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Provider Maintenance";
            this.Load += new System.EventHandler(this.frmMaintProvider_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecialty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSpecialty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdProviders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProviders;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.BindingSource bsProviders;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsName;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsSSN;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADoctor;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocSpecialty;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboSpecialty;
        private System.Windows.Forms.BindingSource bsSpecialty;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsLicense;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsColor;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsInitials;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsMiddleInit;
        private DevExpress.XtraGrid.Columns.GridColumn colOCADocsLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colNPINumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit cboColor;
        private System.Drawing.Color[] _CustomColors;
        private System.Threading.Tasks.Task _SaveColors;
    }
}
