namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintNoteTemplates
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintNoteTemplates));
            this.grdNoteTemplates = new DevExpress.XtraGrid.GridControl();
            this.bsNoteTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.gvNoteTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTemplateTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboTemplateCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTemplateDefinition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTemplateDefinition = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckTemplate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNoteTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNoteTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateDefinition)).BeginInit();
            this.SuspendLayout();
            // 
            // grdNoteTemplates
            // 
            this.grdNoteTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdNoteTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdNoteTemplates.DataSource = this.bsNoteTemplates;
            this.grdNoteTemplates.Location = new System.Drawing.Point(0, 0);
            this.grdNoteTemplates.MainView = this.gvNoteTemplates;
            this.grdNoteTemplates.Name = "grdNoteTemplates";
            this.grdNoteTemplates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTemplateDefinition,
            this.cboTemplateCategory});
            this.grdNoteTemplates.Size = new System.Drawing.Size(1008, 521);
            this.grdNoteTemplates.TabIndex = 0;
            this.grdNoteTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNoteTemplates});
            // 
            // bsNoteTemplates
            // 
            this.bsNoteTemplates.DataSource = typeof(DPMS.Business.Notes.NoteTemplate);
            // 
            // gvNoteTemplates
            // 
            this.gvNoteTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTemplateTitle,
            this.colTemplateCategory,
            this.colTemplateDefinition});
            this.gvNoteTemplates.GridControl = this.grdNoteTemplates;
            this.gvNoteTemplates.Name = "gvNoteTemplates";
            this.gvNoteTemplates.OptionsView.RowAutoHeight = true;
            // 
            // colTemplateTitle
            // 
            this.colTemplateTitle.Caption = "Title";
            this.colTemplateTitle.FieldName = "TemplateTitle";
            this.colTemplateTitle.Name = "colTemplateTitle";
            this.colTemplateTitle.OptionsColumn.FixedWidth = true;
            this.colTemplateTitle.Visible = true;
            this.colTemplateTitle.VisibleIndex = 0;
            this.colTemplateTitle.Width = 250;
            // 
            // colTemplateCategory
            // 
            this.colTemplateCategory.ColumnEdit = this.cboTemplateCategory;
            this.colTemplateCategory.FieldName = "TemplateCategory";
            this.colTemplateCategory.Name = "colTemplateCategory";
            this.colTemplateCategory.OptionsColumn.FixedWidth = true;
            this.colTemplateCategory.Visible = true;
            this.colTemplateCategory.VisibleIndex = 1;
            this.colTemplateCategory.Width = 100;
            // 
            // cboTemplateCategory
            // 
            this.cboTemplateCategory.AutoHeight = false;
            this.cboTemplateCategory.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboTemplateCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTemplateCategory.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Category")});
            this.cboTemplateCategory.DisplayMember = "Key";
            this.cboTemplateCategory.Name = "cboTemplateCategory";
            this.cboTemplateCategory.NullText = "";
            this.cboTemplateCategory.NullValuePrompt = "Choose a Category...";
            this.cboTemplateCategory.NullValuePromptShowForEmptyValue = true;
            this.cboTemplateCategory.ShowFooter = false;
            this.cboTemplateCategory.ShowHeader = false;
            this.cboTemplateCategory.ValueMember = "Value";
            // 
            // colTemplateDefinition
            // 
            this.colTemplateDefinition.Caption = "Definition";
            this.colTemplateDefinition.ColumnEdit = this.txtTemplateDefinition;
            this.colTemplateDefinition.FieldName = "TemplateDefinition";
            this.colTemplateDefinition.Name = "colTemplateDefinition";
            this.colTemplateDefinition.Visible = true;
            this.colTemplateDefinition.VisibleIndex = 2;
            this.colTemplateDefinition.Width = 640;
            // 
            // txtTemplateDefinition
            // 
            this.txtTemplateDefinition.Name = "txtTemplateDefinition";
            this.txtTemplateDefinition.EditValueChanged += new System.EventHandler(this.txtTemplateDefinition_EditValueChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Location = new System.Drawing.Point(93, 527);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.ImageOptions.Image")));
            this.btnSaveAndClose.Location = new System.Drawing.Point(906, 529);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(95, 23);
            this.btnSaveAndClose.TabIndex = 2;
            this.btnSaveAndClose.Text = "&Save && Close";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNew.ImageOptions.Image")));
            this.btnAddNew.Location = new System.Drawing.Point(12, 527);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 3;
            this.btnAddNew.Text = "&Add New";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnCheckTemplate
            // 
            this.btnCheckTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckTemplate.ImageOptions.Image")));
            this.btnCheckTemplate.Location = new System.Drawing.Point(394, 527);
            this.btnCheckTemplate.Name = "btnCheckTemplate";
            this.btnCheckTemplate.Size = new System.Drawing.Size(120, 23);
            this.btnCheckTemplate.TabIndex = 4;
            this.btnCheckTemplate.Text = "&Test Template";
            this.btnCheckTemplate.Click += new System.EventHandler(this.btnCheckTemplate_Click);
            // 
            // frmMaintNoteTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.btnCheckTemplate);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.grdNoteTemplates);
            this.Name = "frmMaintNoteTemplates";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Note Template Maintenance";
            this.Load += new System.EventHandler(this.frmMaintNoteTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNoteTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNoteTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplateCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateDefinition)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdNoteTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNoteTemplates;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndClose;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private System.Windows.Forms.BindingSource bsNoteTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateDefinition;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtTemplateDefinition;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboTemplateCategory;
        private DevExpress.XtraEditors.SimpleButton btnCheckTemplate;
    }
}
