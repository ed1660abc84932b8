namespace DPMS.UI.Forms.Maintenance
{
    partial class frmMaintPossibleProcedures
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintPossibleProcedures));
            this.grdPossibleProcedures = new DevExpress.XtraGrid.GridControl();
            this.bsPossibleProcedures = new System.Windows.Forms.BindingSource(this.components);
            this.gvPossibleProcedures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneSurface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboOneSurface = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsOneSurface = new System.Windows.Forms.BindingSource(this.components);
            this.colTwoSurfaces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboTwoSurfaces = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsTwoSurfaces = new System.Windows.Forms.BindingSource(this.components);
            this.colThreeSurfaces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboThreeSurfaces = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsThreeSurfaces = new System.Windows.Forms.BindingSource(this.components);
            this.colFourOrMoreSurfaces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboFourOrMoreSurfaces = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsFourOrMoreSurfaces = new System.Windows.Forms.BindingSource(this.components);
            this.colWholeTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboWholeTooth = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsWholeTooth = new System.Windows.Forms.BindingSource(this.components);
            this.colIsAnteriorProcedure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboIsAnteriorProcedure = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPossibleProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPossibleProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPossibleProcedures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOneSurface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOneSurface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTwoSurfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTwoSurfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboThreeSurfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsThreeSurfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFourOrMoreSurfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFourOrMoreSurfaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWholeTooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWholeTooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIsAnteriorProcedure)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPossibleProcedures
            // 
            this.grdPossibleProcedures.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPossibleProcedures.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdPossibleProcedures.DataSource = this.bsPossibleProcedures;
            this.grdPossibleProcedures.Location = new System.Drawing.Point(12, 12);
            this.grdPossibleProcedures.MainView = this.gvPossibleProcedures;
            this.grdPossibleProcedures.Name = "grdPossibleProcedures";
            this.grdPossibleProcedures.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboOneSurface,
            this.cboTwoSurfaces,
            this.cboThreeSurfaces,
            this.cboFourOrMoreSurfaces,
            this.cboWholeTooth,
            this.cboIsAnteriorProcedure});
            this.grdPossibleProcedures.Size = new System.Drawing.Size(984, 559);
            this.grdPossibleProcedures.TabIndex = 0;
            this.grdPossibleProcedures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPossibleProcedures});
            // 
            // bsPossibleProcedures
            // 
            this.bsPossibleProcedures.DataSource = typeof(DPMS.Business.ToothCharting.PossibleProcedure);
            // 
            // gvPossibleProcedures
            // 
            this.gvPossibleProcedures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colProcedureName,
            this.colOneSurface,
            this.colTwoSurfaces,
            this.colThreeSurfaces,
            this.colFourOrMoreSurfaces,
            this.colWholeTooth,
            this.colIsAnteriorProcedure});
            this.gvPossibleProcedures.GridControl = this.grdPossibleProcedures;
            this.gvPossibleProcedures.Name = "gvPossibleProcedures";
            this.gvPossibleProcedures.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvPossibleProcedures.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colProcedureName
            // 
            this.colProcedureName.FieldName = "ProcedureName";
            this.colProcedureName.Name = "colProcedureName";
            this.colProcedureName.Visible = true;
            this.colProcedureName.VisibleIndex = 0;
            this.colProcedureName.Width = 138;
            // 
            // colOneSurface
            // 
            this.colOneSurface.ColumnEdit = this.cboOneSurface;
            this.colOneSurface.FieldName = "OneSurface";
            this.colOneSurface.Name = "colOneSurface";
            this.colOneSurface.Visible = true;
            this.colOneSurface.VisibleIndex = 1;
            this.colOneSurface.Width = 138;
            // 
            // cboOneSurface
            // 
            this.cboOneSurface.ActionButtonIndex = 1;
            this.cboOneSurface.AutoHeight = false;
            this.cboOneSurface.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboOneSurface.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOneSurface.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboOneSurface.DataSource = this.bsOneSurface;
            this.cboOneSurface.DisplayMember = "CodeAndADADesc";
            this.cboOneSurface.Name = "cboOneSurface";
            this.cboOneSurface.NullText = "";
            this.cboOneSurface.NullValuePrompt = "No code selected...";
            this.cboOneSurface.NullValuePromptShowForEmptyValue = true;
            this.cboOneSurface.ShowFooter = false;
            this.cboOneSurface.ShowHeader = false;
            this.cboOneSurface.ValueMember = "ProcedureCodeID";
            this.cboOneSurface.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
            // 
            // bsOneSurface
            // 
            this.bsOneSurface.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // colTwoSurfaces
            // 
            this.colTwoSurfaces.ColumnEdit = this.cboTwoSurfaces;
            this.colTwoSurfaces.FieldName = "TwoSurfaces";
            this.colTwoSurfaces.Name = "colTwoSurfaces";
            this.colTwoSurfaces.Visible = true;
            this.colTwoSurfaces.VisibleIndex = 2;
            this.colTwoSurfaces.Width = 138;
            // 
            // cboTwoSurfaces
            // 
            this.cboTwoSurfaces.ActionButtonIndex = 1;
            this.cboTwoSurfaces.AutoHeight = false;
            this.cboTwoSurfaces.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboTwoSurfaces.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTwoSurfaces.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboTwoSurfaces.DataSource = this.bsTwoSurfaces;
            this.cboTwoSurfaces.DisplayMember = "CodeAndADADesc";
            this.cboTwoSurfaces.Name = "cboTwoSurfaces";
            this.cboTwoSurfaces.NullText = "";
            this.cboTwoSurfaces.NullValuePrompt = "No code selected...";
            this.cboTwoSurfaces.NullValuePromptShowForEmptyValue = true;
            this.cboTwoSurfaces.ShowFooter = false;
            this.cboTwoSurfaces.ShowHeader = false;
            this.cboTwoSurfaces.ValueMember = "ProcedureCodeID";
            this.cboTwoSurfaces.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
            // 
            // bsTwoSurfaces
            // 
            this.bsTwoSurfaces.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // colThreeSurfaces
            // 
            this.colThreeSurfaces.ColumnEdit = this.cboThreeSurfaces;
            this.colThreeSurfaces.FieldName = "ThreeSurfaces";
            this.colThreeSurfaces.Name = "colThreeSurfaces";
            this.colThreeSurfaces.Visible = true;
            this.colThreeSurfaces.VisibleIndex = 3;
            this.colThreeSurfaces.Width = 138;
            // 
            // cboThreeSurfaces
            // 
            this.cboThreeSurfaces.ActionButtonIndex = 1;
            this.cboThreeSurfaces.AutoHeight = false;
            this.cboThreeSurfaces.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboThreeSurfaces.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboThreeSurfaces.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboThreeSurfaces.DataSource = this.bsThreeSurfaces;
            this.cboThreeSurfaces.DisplayMember = "CodeAndADADesc";
            this.cboThreeSurfaces.Name = "cboThreeSurfaces";
            this.cboThreeSurfaces.NullText = "";
            this.cboThreeSurfaces.NullValuePrompt = "No code selected...";
            this.cboThreeSurfaces.NullValuePromptShowForEmptyValue = true;
            this.cboThreeSurfaces.ShowFooter = false;
            this.cboThreeSurfaces.ShowHeader = false;
            this.cboThreeSurfaces.ValueMember = "ProcedureCodeID";
            this.cboThreeSurfaces.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
            // 
            // bsThreeSurfaces
            // 
            this.bsThreeSurfaces.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // colFourOrMoreSurfaces
            // 
            this.colFourOrMoreSurfaces.ColumnEdit = this.cboFourOrMoreSurfaces;
            this.colFourOrMoreSurfaces.FieldName = "FourOrMoreSurfaces";
            this.colFourOrMoreSurfaces.Name = "colFourOrMoreSurfaces";
            this.colFourOrMoreSurfaces.Visible = true;
            this.colFourOrMoreSurfaces.VisibleIndex = 4;
            this.colFourOrMoreSurfaces.Width = 138;
            // 
            // cboFourOrMoreSurfaces
            // 
            this.cboFourOrMoreSurfaces.ActionButtonIndex = 1;
            this.cboFourOrMoreSurfaces.AutoHeight = false;
            this.cboFourOrMoreSurfaces.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboFourOrMoreSurfaces.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFourOrMoreSurfaces.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboFourOrMoreSurfaces.DataSource = this.bsFourOrMoreSurfaces;
            this.cboFourOrMoreSurfaces.DisplayMember = "CodeAndADADesc";
            this.cboFourOrMoreSurfaces.Name = "cboFourOrMoreSurfaces";
            this.cboFourOrMoreSurfaces.NullText = "";
            this.cboFourOrMoreSurfaces.NullValuePrompt = "No code selected...";
            this.cboFourOrMoreSurfaces.NullValuePromptShowForEmptyValue = true;
            this.cboFourOrMoreSurfaces.ShowFooter = false;
            this.cboFourOrMoreSurfaces.ShowHeader = false;
            this.cboFourOrMoreSurfaces.ValueMember = "ProcedureCodeID";
            this.cboFourOrMoreSurfaces.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
            // 
            // bsFourOrMoreSurfaces
            // 
            this.bsFourOrMoreSurfaces.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // colWholeTooth
            // 
            this.colWholeTooth.ColumnEdit = this.cboWholeTooth;
            this.colWholeTooth.FieldName = "WholeTooth";
            this.colWholeTooth.Name = "colWholeTooth";
            this.colWholeTooth.Visible = true;
            this.colWholeTooth.VisibleIndex = 5;
            this.colWholeTooth.Width = 177;
            // 
            // cboWholeTooth
            // 
            this.cboWholeTooth.ActionButtonIndex = 1;
            this.cboWholeTooth.AutoHeight = false;
            this.cboWholeTooth.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboWholeTooth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWholeTooth.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboWholeTooth.DataSource = this.bsWholeTooth;
            this.cboWholeTooth.DisplayMember = "CodeAndADADesc";
            this.cboWholeTooth.Name = "cboWholeTooth";
            this.cboWholeTooth.NullText = "";
            this.cboWholeTooth.NullValuePrompt = "No code selected...";
            this.cboWholeTooth.NullValuePromptShowForEmptyValue = true;
            this.cboWholeTooth.ShowFooter = false;
            this.cboWholeTooth.ShowHeader = false;
            this.cboWholeTooth.ValueMember = "ProcedureCodeID";
            this.cboWholeTooth.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
            // 
            // bsWholeTooth
            // 
            this.bsWholeTooth.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // colIsAnteriorProcedure
            // 
            this.colIsAnteriorProcedure.ColumnEdit = this.cboIsAnteriorProcedure;
            this.colIsAnteriorProcedure.FieldName = "IsAnteriorProcedure";
            this.colIsAnteriorProcedure.Name = "colIsAnteriorProcedure";
            this.colIsAnteriorProcedure.Visible = true;
            this.colIsAnteriorProcedure.VisibleIndex = 6;
            this.colIsAnteriorProcedure.Width = 99;
            // 
            // cboIsAnteriorProcedure
            // 
            this.cboIsAnteriorProcedure.AutoHeight = false;
            this.cboIsAnteriorProcedure.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboIsAnteriorProcedure.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIsAnteriorProcedure.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key")});
            this.cboIsAnteriorProcedure.Name = "cboIsAnteriorProcedure";
            this.cboIsAnteriorProcedure.NullText = "Neither";
            this.cboIsAnteriorProcedure.ShowFooter = false;
            this.cboIsAnteriorProcedure.ShowHeader = false;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAndClose.Image")));
            this.btnSaveAndClose.Location = new System.Drawing.Point(901, 577);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(95, 23);
            this.btnSaveAndClose.TabIndex = 1;
            this.btnSaveAndClose.Text = "&Save && Close";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddNew.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNew.Image")));
            this.btnAddNew.Location = new System.Drawing.Point(12, 577);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 2;
            this.btnAddNew.Text = "&Add";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(93, 577);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmMaintPossibleProcedures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 612);
            this.ControlBox = false;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.grdPossibleProcedures);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMaintPossibleProcedures";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Possible Procedure Maintenance";
            this.Load += new System.EventHandler(this.frmMaintPossibleProcedures_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPossibleProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPossibleProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPossibleProcedures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOneSurface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOneSurface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTwoSurfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTwoSurfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboThreeSurfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsThreeSurfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFourOrMoreSurfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFourOrMoreSurfaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWholeTooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWholeTooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIsAnteriorProcedure)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdPossibleProcedures;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPossibleProcedures;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndClose;
        private System.Windows.Forms.BindingSource bsPossibleProcedures;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureName;
        private DevExpress.XtraGrid.Columns.GridColumn colOneSurface;
        private DevExpress.XtraGrid.Columns.GridColumn colTwoSurfaces;
        private DevExpress.XtraGrid.Columns.GridColumn colThreeSurfaces;
        private DevExpress.XtraGrid.Columns.GridColumn colFourOrMoreSurfaces;
        private DevExpress.XtraGrid.Columns.GridColumn colWholeTooth;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAnteriorProcedure;
        private System.Windows.Forms.BindingSource bsOneSurface;
        private System.Windows.Forms.BindingSource bsTwoSurfaces;
        private System.Windows.Forms.BindingSource bsThreeSurfaces;
        private System.Windows.Forms.BindingSource bsFourOrMoreSurfaces;
        private System.Windows.Forms.BindingSource bsWholeTooth;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboOneSurface;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboTwoSurfaces;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboThreeSurfaces;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboFourOrMoreSurfaces;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboWholeTooth;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboIsAnteriorProcedure;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
