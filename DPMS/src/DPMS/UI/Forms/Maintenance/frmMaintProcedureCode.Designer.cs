namespace DPMS.UI.Forms.Maintenance
{
	partial class frmMaintProcedureCode
	{
		private System.ComponentModel.IContainer components;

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
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintProcedureCode));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
			this.xtcProcedureCode = new DevExpress.XtraTab.XtraTabControl();
			this.tabCodes = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
			this.btnNot = new DevExpress.XtraEditors.SimpleButton();
			this.btnUsed = new DevExpress.XtraEditors.SimpleButton();
			this.btnCodesFilterAll = new DevExpress.XtraEditors.SimpleButton();
			this.grdUsedInOffice = new DevExpress.XtraGrid.GridControl();
			this.bsAddRemoveProcedures = new System.Windows.Forms.BindingSource(this.components);
			this.bsController = new System.Windows.Forms.BindingSource(this.components);
			this.gvCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCodeAndADADesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riceNotUsedInOffice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.txtCodesSearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.tabModifyProperties = new DevExpress.XtraTab.XtraTabPage();
			this.grdModifyCodes = new DevExpress.XtraGrid.GridControl();
			this.bsModifyProcedures = new System.Windows.Forms.BindingSource(this.components);
			this.gvModifyCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.rdgModifyInsurance = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.cboModifyFileAs = new DevExpress.XtraEditors.LookUpEdit();
			this.cboModifyInsuranceCategory = new DevExpress.XtraEditors.LookUpEdit();
			this.bsInsuranceCategories = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.btnModifyFlag = new DevExpress.XtraEditors.SimpleButton();
			this.chkModifyShowPaintType = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.cboModifyPaintType = new DevExpress.XtraEditors.LookUpEdit();
			this.bsToothMarkUps = new System.Windows.Forms.BindingSource(this.components);
			this.cboModifyApplyProcedureTo = new DevExpress.XtraEditors.LookUpEdit();
			this.bsApplyProcedureTos = new System.Windows.Forms.BindingSource(this.components);
			this.cboModifyDentition = new DevExpress.XtraEditors.LookUpEdit();
			this.bsDentitionTypes = new System.Windows.Forms.BindingSource(this.components);
			this.txtModifyOfficeDescription = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
			this.txtModifySearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.tabCreateNewCodes = new DevExpress.XtraTab.XtraTabPage();
			this.lblDuplicate = new DevExpress.XtraEditors.LabelControl();
			this.btnNewProcCode = new DevExpress.XtraEditors.SimpleButton();
			this.btnNewSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnNewClear = new DevExpress.XtraEditors.SimpleButton();
			this.txtNewCodeID = new DevExpress.XtraEditors.TextEdit();
			this.bsNewProcedureCode = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.rdgNewCodeCreateAs = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.rdgNewInsurance = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.cboNewFileAs = new DevExpress.XtraEditors.LookUpEdit();
			this.cboNewInsuranceCategory = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.btnNewFlag = new DevExpress.XtraEditors.SimpleButton();
			this.chkNewShowPaintType = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.cboNewPaintType = new DevExpress.XtraEditors.LookUpEdit();
			this.cboNewApplyProcedureTo = new DevExpress.XtraEditors.LookUpEdit();
			this.cboNewDentition = new DevExpress.XtraEditors.LookUpEdit();
			this.txtNewOfficeDescription = new DPMS.Controls.MemoEdits.TemplateMemoEdit();
			this.tabProphyRecall = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.btnProphyChild = new DevExpress.XtraEditors.CheckButton();
			this.btnProphyAdult = new DevExpress.XtraEditors.CheckButton();
			this.grdProphyCodes = new DevExpress.XtraGrid.GridControl();
			this.bsProphyRecall = new System.Windows.Forms.BindingSource(this.components);
			this.gvProphyCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcProphyAdult = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riceProphyAdult = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gcProphyAdultMain = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riceProphyAdultMain = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gcProphyChild = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riceProphyChild = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gcProphyChildMain = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riceProphyChildMain = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.txtProphySearch = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.tabSupernumerary = new DevExpress.XtraTab.XtraTabPage();
			this.cboSupernumeraryExtractionCode = new DevExpress.XtraEditors.LookUpEdit();
			this.bsSupernumeraryExtractionCodes = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.cboSupernumeraryCode = new DevExpress.XtraEditors.LookUpEdit();
			this.bsSupernumeraryCodes = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.epNewProcCode = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xtcProcedureCode)).BeginInit();
			this.xtcProcedureCode.SuspendLayout();
			this.tabCodes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
			this.groupControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdUsedInOffice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAddRemoveProcedures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riceNotUsedInOffice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodesSearch.Properties)).BeginInit();
			this.tabModifyProperties.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdModifyCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsModifyProcedures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvModifyCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgModifyInsurance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyFileAs.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyInsuranceCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsInsuranceCategories)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModifyShowPaintType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyPaintType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsToothMarkUps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyApplyProcedureTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsApplyProcedureTos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyDentition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsDentitionTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModifyOfficeDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModifySearch.Properties)).BeginInit();
			this.tabCreateNewCodes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNewCodeID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsNewProcedureCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgNewCodeCreateAs.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgNewInsurance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewFileAs.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewInsuranceCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNewShowPaintType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewPaintType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewApplyProcedureTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewDentition.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNewOfficeDescription.Properties)).BeginInit();
			this.tabProphyRecall.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdProphyCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProphyRecall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvProphyCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyAdult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyAdultMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyChild)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyChildMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProphySearch.Properties)).BeginInit();
			this.tabSupernumerary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboSupernumeraryExtractionCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSupernumeraryExtractionCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSupernumeraryCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSupernumeraryCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epNewProcCode)).BeginInit();
			this.SuspendLayout();
			// 
			// xtcProcedureCode
			// 
			this.xtcProcedureCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.xtcProcedureCode.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
			this.xtcProcedureCode.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
			this.xtcProcedureCode.Location = new System.Drawing.Point(0, 0);
			this.xtcProcedureCode.Name = "xtcProcedureCode";
			this.xtcProcedureCode.SelectedTabPage = this.tabCodes;
			this.xtcProcedureCode.Size = new System.Drawing.Size(904, 376);
			this.xtcProcedureCode.TabIndex = 0;
			this.xtcProcedureCode.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCodes,
            this.tabModifyProperties,
            this.tabCreateNewCodes,
            this.tabProphyRecall,
            this.tabSupernumerary});
			this.xtcProcedureCode.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcProcedureCode_SelectedPageChanged);
			this.xtcProcedureCode.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtcProcedureCode_SelectedPageChanging);
			// 
			// tabCodes
			// 
			this.tabCodes.Controls.Add(this.groupControl6);
			this.tabCodes.Controls.Add(this.grdUsedInOffice);
			this.tabCodes.Controls.Add(this.txtCodesSearch);
			this.tabCodes.Controls.Add(this.labelControl3);
			this.tabCodes.Controls.Add(this.labelControl1);
			this.tabCodes.Name = "tabCodes";
			this.tabCodes.Size = new System.Drawing.Size(776, 370);
			this.tabCodes.Text = "Add/Remove Codes";
			// 
			// groupControl6
			// 
			this.groupControl6.Controls.Add(this.btnNot);
			this.groupControl6.Controls.Add(this.btnUsed);
			this.groupControl6.Controls.Add(this.btnCodesFilterAll);
			this.groupControl6.Location = new System.Drawing.Point(480, 3);
			this.groupControl6.Name = "groupControl6";
			this.groupControl6.Size = new System.Drawing.Size(289, 58);
			this.groupControl6.TabIndex = 14;
			this.groupControl6.Text = "Filters";
			// 
			// btnNot
			// 
			this.btnNot.AllowFocus = false;
			this.btnNot.Location = new System.Drawing.Point(175, 24);
			this.btnNot.Name = "btnNot";
			this.btnNot.Size = new System.Drawing.Size(109, 23);
			this.btnNot.TabIndex = 18;
			this.btnNot.Text = "&Not used in office";
			this.btnNot.Click += new System.EventHandler(this.btnNot_Click);
			// 
			// btnUsed
			// 
			this.btnUsed.AllowFocus = false;
			this.btnUsed.Location = new System.Drawing.Point(82, 24);
			this.btnUsed.Name = "btnUsed";
			this.btnUsed.Size = new System.Drawing.Size(87, 23);
			this.btnUsed.TabIndex = 17;
			this.btnUsed.Text = "&Used in office";
			this.btnUsed.Click += new System.EventHandler(this.btnUsed_Click);
			// 
			// btnCodesFilterAll
			// 
			this.btnCodesFilterAll.AllowFocus = false;
			this.btnCodesFilterAll.Location = new System.Drawing.Point(5, 24);
			this.btnCodesFilterAll.Name = "btnCodesFilterAll";
			this.btnCodesFilterAll.Size = new System.Drawing.Size(71, 23);
			this.btnCodesFilterAll.TabIndex = 11;
			this.btnCodesFilterAll.Text = "&All";
			this.btnCodesFilterAll.Click += new System.EventHandler(this.btnCodesFilterAll_Click);
			// 
			// grdUsedInOffice
			// 
			this.grdUsedInOffice.DataSource = this.bsAddRemoveProcedures;
			this.grdUsedInOffice.Location = new System.Drawing.Point(3, 67);
			this.grdUsedInOffice.MainView = this.gvCodes;
			this.grdUsedInOffice.Name = "grdUsedInOffice";
			this.grdUsedInOffice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceNotUsedInOffice});
			this.grdUsedInOffice.Size = new System.Drawing.Size(766, 300);
			this.grdUsedInOffice.TabIndex = 10;
			this.grdUsedInOffice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCodes});
			// 
			// bsAddRemoveProcedures
			// 
			this.bsAddRemoveProcedures.DataMember = "ProcedureCodes";
			this.bsAddRemoveProcedures.DataSource = this.bsController;
			// 
			// bsController
			// 
			this.bsController.DataSource = typeof(DPMS.Business.Maint.Controllers.ProcedureCodeController);
			// 
			// gvCodes
			// 
			this.gvCodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodeAndADADesc,
            this.colDeleted});
			this.gvCodes.GridControl = this.grdUsedInOffice;
			this.gvCodes.Name = "gvCodes";
			this.gvCodes.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvCodes.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvCodes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvCodes.OptionsView.ShowGroupPanel = false;
			this.gvCodes.OptionsView.ShowIndicator = false;
			this.gvCodes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDeleted, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodeAndADADesc, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colCodeAndADADesc
			// 
			this.colCodeAndADADesc.FieldName = "CodeAndADADesc";
			this.colCodeAndADADesc.Name = "colCodeAndADADesc";
			this.colCodeAndADADesc.OptionsColumn.ReadOnly = true;
			this.colCodeAndADADesc.Visible = true;
			this.colCodeAndADADesc.VisibleIndex = 0;
			this.colCodeAndADADesc.Width = 664;
			// 
			// colDeleted
			// 
			this.colDeleted.Caption = "Not used in office";
			this.colDeleted.ColumnEdit = this.riceNotUsedInOffice;
			this.colDeleted.FieldName = "Deleted";
			this.colDeleted.Name = "colDeleted";
			this.colDeleted.OptionsColumn.FixedWidth = true;
			this.colDeleted.Visible = true;
			this.colDeleted.VisibleIndex = 1;
			this.colDeleted.Width = 125;
			// 
			// riceNotUsedInOffice
			// 
			this.riceNotUsedInOffice.AutoHeight = false;
			this.riceNotUsedInOffice.Caption = "Check";
			this.riceNotUsedInOffice.Name = "riceNotUsedInOffice";
			this.riceNotUsedInOffice.EditValueChanged += new System.EventHandler(this.RICE_EditValueChanged);
			// 
			// txtCodesSearch
			// 
			this.txtCodesSearch.Location = new System.Drawing.Point(3, 22);
			this.txtCodesSearch.Name = "txtCodesSearch";
			this.txtCodesSearch.Size = new System.Drawing.Size(178, 20);
			this.txtCodesSearch.TabIndex = 7;
			this.txtCodesSearch.EditValueChanged += new System.EventHandler(this.txtCodesSearch_EditValueChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(187, 3);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(287, 39);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "Choose Procedure Codes to be used in your office.  This will \r\nlimit the length of drop-down boxes in both insurance filing \r\nand in treatment chart entries.";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(113, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Procedure Code Search";
			// 
			// tabModifyProperties
			// 
			this.tabModifyProperties.Controls.Add(this.grdModifyCodes);
			this.tabModifyProperties.Controls.Add(this.groupControl1);
			this.tabModifyProperties.Controls.Add(this.btnModifyFlag);
			this.tabModifyProperties.Controls.Add(this.chkModifyShowPaintType);
			this.tabModifyProperties.Controls.Add(this.labelControl9);
			this.tabModifyProperties.Controls.Add(this.labelControl10);
			this.tabModifyProperties.Controls.Add(this.labelControl11);
			this.tabModifyProperties.Controls.Add(this.labelControl12);
			this.tabModifyProperties.Controls.Add(this.cboModifyPaintType);
			this.tabModifyProperties.Controls.Add(this.cboModifyApplyProcedureTo);
			this.tabModifyProperties.Controls.Add(this.cboModifyDentition);
			this.tabModifyProperties.Controls.Add(this.txtModifyOfficeDescription);
			this.tabModifyProperties.Controls.Add(this.txtModifySearch);
			this.tabModifyProperties.Controls.Add(this.labelControl5);
			this.tabModifyProperties.Controls.Add(this.labelControl6);
			this.tabModifyProperties.Name = "tabModifyProperties";
			this.tabModifyProperties.Size = new System.Drawing.Size(776, 370);
			this.tabModifyProperties.Text = "Modify Properties";
			// 
			// grdModifyCodes
			// 
			this.grdModifyCodes.DataSource = this.bsModifyProcedures;
			this.grdModifyCodes.Location = new System.Drawing.Point(3, 67);
			this.grdModifyCodes.MainView = this.gvModifyCodes;
			this.grdModifyCodes.Name = "grdModifyCodes";
			this.grdModifyCodes.Size = new System.Drawing.Size(300, 300);
			this.grdModifyCodes.TabIndex = 51;
			this.grdModifyCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModifyCodes});
			// 
			// bsModifyProcedures
			// 
			this.bsModifyProcedures.DataMember = "ProcedureCodes";
			this.bsModifyProcedures.DataSource = this.bsController;
			// 
			// gvModifyCodes
			// 
			this.gvModifyCodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
			this.gvModifyCodes.CustomizationFormBounds = new System.Drawing.Rectangle(728, 352, 216, 185);
			this.gvModifyCodes.GridControl = this.grdModifyCodes;
			this.gvModifyCodes.Name = "gvModifyCodes";
			this.gvModifyCodes.OptionsBehavior.ReadOnly = true;
			this.gvModifyCodes.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvModifyCodes.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvModifyCodes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvModifyCodes.OptionsView.ShowGroupPanel = false;
			this.gvModifyCodes.OptionsView.ShowIndicator = false;
			this.gvModifyCodes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumn3
			// 
			this.gridColumn3.FieldName = "CodeAndADADesc";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.OptionsFilter.AllowFilter = false;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 0;
			// 
			// gridColumn4
			// 
			this.gridColumn4.FieldName = "Deleted";
			this.gridColumn4.Name = "gridColumn4";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.rdgModifyInsurance);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.cboModifyFileAs);
			this.groupControl1.Controls.Add(this.cboModifyInsuranceCategory);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Location = new System.Drawing.Point(530, 130);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(240, 145);
			this.groupControl1.TabIndex = 50;
			this.groupControl1.Text = "This code is used for filing insurance";
			// 
			// rdgModifyInsurance
			// 
			this.rdgModifyInsurance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "Insurance", true));
			this.rdgModifyInsurance.Location = new System.Drawing.Point(5, 24);
			this.rdgModifyInsurance.Name = "rdgModifyInsurance";
			this.rdgModifyInsurance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No")});
			this.rdgModifyInsurance.Size = new System.Drawing.Size(219, 23);
			this.rdgModifyInsurance.TabIndex = 26;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(5, 53);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(31, 13);
			this.labelControl7.TabIndex = 24;
			this.labelControl7.Text = "File As";
			// 
			// cboModifyFileAs
			// 
			this.cboModifyFileAs.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "FileAsProcCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboModifyFileAs.Location = new System.Drawing.Point(5, 72);
			this.cboModifyFileAs.Name = "cboModifyFileAs";
			this.cboModifyFileAs.Properties.ActionButtonIndex = 1;
			this.cboModifyFileAs.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboModifyFileAs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboModifyFileAs.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboModifyFileAs.Properties.DataSource = this.bsModifyProcedures;
			this.cboModifyFileAs.Properties.DisplayMember = "CodeAndADADesc";
			this.cboModifyFileAs.Properties.NullText = "Self";
			this.cboModifyFileAs.Properties.ShowFooter = false;
			this.cboModifyFileAs.Properties.ShowHeader = false;
			this.cboModifyFileAs.Properties.ValueMember = "ProcedureCodeID";
			this.cboModifyFileAs.Size = new System.Drawing.Size(219, 20);
			this.cboModifyFileAs.TabIndex = 18;
			this.cboModifyFileAs.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// cboModifyInsuranceCategory
			// 
			this.cboModifyInsuranceCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "InsCovType", true));
			this.cboModifyInsuranceCategory.Location = new System.Drawing.Point(5, 117);
			this.cboModifyInsuranceCategory.Name = "cboModifyInsuranceCategory";
			this.cboModifyInsuranceCategory.Properties.ActionButtonIndex = 1;
			this.cboModifyInsuranceCategory.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboModifyInsuranceCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboModifyInsuranceCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboModifyInsuranceCategory.Properties.DataSource = this.bsInsuranceCategories;
			this.cboModifyInsuranceCategory.Properties.DisplayMember = "Value";
			this.cboModifyInsuranceCategory.Properties.NullText = "";
			this.cboModifyInsuranceCategory.Properties.ShowFooter = false;
			this.cboModifyInsuranceCategory.Properties.ShowHeader = false;
			this.cboModifyInsuranceCategory.Properties.ValueMember = "Key";
			this.cboModifyInsuranceCategory.Size = new System.Drawing.Size(219, 20);
			this.cboModifyInsuranceCategory.TabIndex = 19;
			this.cboModifyInsuranceCategory.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// bsInsuranceCategories
			// 
			this.bsInsuranceCategories.DataMember = "InsuranceCategoryDescriptions";
			this.bsInsuranceCategories.DataSource = this.bsController;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(5, 98);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(146, 13);
			this.labelControl8.TabIndex = 25;
			this.labelControl8.Text = "Insurance Coverage Category";
			// 
			// btnModifyFlag
			// 
			this.btnModifyFlag.Enabled = false;
			this.btnModifyFlag.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnModifyFlag.ImageOptions.Image")));
			this.btnModifyFlag.Location = new System.Drawing.Point(474, 146);
			this.btnModifyFlag.Name = "btnModifyFlag";
			this.btnModifyFlag.Size = new System.Drawing.Size(50, 23);
			this.btnModifyFlag.TabIndex = 49;
			this.btnModifyFlag.Text = "Flag";
			this.btnModifyFlag.Visible = false;
			// 
			// chkModifyShowPaintType
			// 
			this.chkModifyShowPaintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "ShowPaintOverExtraction", true));
			this.chkModifyShowPaintType.Location = new System.Drawing.Point(528, 281);
			this.chkModifyShowPaintType.Name = "chkModifyShowPaintType";
			this.chkModifyShowPaintType.Properties.Caption = "Show paint type over missing or ext. tooth";
			this.chkModifyShowPaintType.Size = new System.Drawing.Size(232, 19);
			this.chkModifyShowPaintType.TabIndex = 48;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(333, 67);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(85, 13);
			this.labelControl9.TabIndex = 47;
			this.labelControl9.Text = "Office Description";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(331, 130);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(92, 13);
			this.labelControl10.TabIndex = 46;
			this.labelControl10.Text = "Apply Procedure to";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(331, 175);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(43, 13);
			this.labelControl11.TabIndex = 45;
			this.labelControl11.Text = "Dentition";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(331, 262);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(51, 13);
			this.labelControl12.TabIndex = 44;
			this.labelControl12.Text = "Paint Type";
			// 
			// cboModifyPaintType
			// 
			this.cboModifyPaintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "ToothMarkUpID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboModifyPaintType.Location = new System.Drawing.Point(331, 281);
			this.cboModifyPaintType.Name = "cboModifyPaintType";
			this.cboModifyPaintType.Properties.ActionButtonIndex = 1;
			this.cboModifyPaintType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboModifyPaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboModifyPaintType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ToothMarkUpDescription", "Tooth Mark Up Description", 136, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboModifyPaintType.Properties.DataSource = this.bsToothMarkUps;
			this.cboModifyPaintType.Properties.DisplayMember = "ToothMarkUpDescription";
			this.cboModifyPaintType.Properties.NullText = "";
			this.cboModifyPaintType.Properties.ShowFooter = false;
			this.cboModifyPaintType.Properties.ShowHeader = false;
			this.cboModifyPaintType.Properties.ValueMember = "ToothMarkupID";
			this.cboModifyPaintType.Size = new System.Drawing.Size(193, 20);
			this.cboModifyPaintType.TabIndex = 43;
			this.cboModifyPaintType.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// bsToothMarkUps
			// 
			this.bsToothMarkUps.DataMember = "ToothMarkUps";
			this.bsToothMarkUps.DataSource = this.bsController;
			// 
			// cboModifyApplyProcedureTo
			// 
			this.cboModifyApplyProcedureTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "ProcedureType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboModifyApplyProcedureTo.Location = new System.Drawing.Point(331, 149);
			this.cboModifyApplyProcedureTo.Name = "cboModifyApplyProcedureTo";
			this.cboModifyApplyProcedureTo.Properties.ActionButtonIndex = 1;
			this.cboModifyApplyProcedureTo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboModifyApplyProcedureTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboModifyApplyProcedureTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboModifyApplyProcedureTo.Properties.DataSource = this.bsApplyProcedureTos;
			this.cboModifyApplyProcedureTo.Properties.DisplayMember = "Value";
			this.cboModifyApplyProcedureTo.Properties.NullText = "";
			this.cboModifyApplyProcedureTo.Properties.ShowFooter = false;
			this.cboModifyApplyProcedureTo.Properties.ShowHeader = false;
			this.cboModifyApplyProcedureTo.Properties.ValueMember = "Key";
			this.cboModifyApplyProcedureTo.Size = new System.Drawing.Size(137, 20);
			this.cboModifyApplyProcedureTo.TabIndex = 42;
			this.cboModifyApplyProcedureTo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// bsApplyProcedureTos
			// 
			this.bsApplyProcedureTos.DataMember = "ApplyProcedureDescriptions";
			this.bsApplyProcedureTos.DataSource = this.bsController;
			// 
			// cboModifyDentition
			// 
			this.cboModifyDentition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "DentitionType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboModifyDentition.Location = new System.Drawing.Point(331, 194);
			this.cboModifyDentition.Name = "cboModifyDentition";
			this.cboModifyDentition.Properties.ActionButtonIndex = 1;
			this.cboModifyDentition.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboModifyDentition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboModifyDentition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboModifyDentition.Properties.DataSource = this.bsDentitionTypes;
			this.cboModifyDentition.Properties.DisplayMember = "Value";
			this.cboModifyDentition.Properties.NullText = "";
			this.cboModifyDentition.Properties.ShowFooter = false;
			this.cboModifyDentition.Properties.ShowHeader = false;
			this.cboModifyDentition.Properties.ValueMember = "Key";
			this.cboModifyDentition.Size = new System.Drawing.Size(193, 20);
			this.cboModifyDentition.TabIndex = 41;
			this.cboModifyDentition.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// bsDentitionTypes
			// 
			this.bsDentitionTypes.DataMember = "DentitionTypeDescriptions";
			this.bsDentitionTypes.DataSource = this.bsController;
			// 
			// txtModifyOfficeDescription
			// 
			this.txtModifyOfficeDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsModifyProcedures, "ProcedureCodeDesc", true));
			this.txtModifyOfficeDescription.Location = new System.Drawing.Point(331, 86);
			this.txtModifyOfficeDescription.Name = "txtModifyOfficeDescription";
			this.txtModifyOfficeDescription.Size = new System.Drawing.Size(441, 38);
			this.txtModifyOfficeDescription.TabIndex = 40;
			this.txtModifyOfficeDescription.TemplateCategory = null;
			this.txtModifyOfficeDescription.UseTemplates = true;
			// 
			// txtModifySearch
			// 
			this.txtModifySearch.Location = new System.Drawing.Point(3, 22);
			this.txtModifySearch.Name = "txtModifySearch";
			this.txtModifySearch.Size = new System.Drawing.Size(178, 20);
			this.txtModifySearch.TabIndex = 12;
			this.txtModifySearch.EditValueChanged += new System.EventHandler(this.txtModifySearch_EditValueChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(3, 48);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(117, 13);
			this.labelControl5.TabIndex = 10;
			this.labelControl5.Text = "Codes used in this office";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(3, 3);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(113, 13);
			this.labelControl6.TabIndex = 9;
			this.labelControl6.Text = "Procedure Code Search";
			// 
			// tabCreateNewCodes
			// 
			this.tabCreateNewCodes.Controls.Add(this.lblDuplicate);
			this.tabCreateNewCodes.Controls.Add(this.btnNewProcCode);
			this.tabCreateNewCodes.Controls.Add(this.btnNewSave);
			this.tabCreateNewCodes.Controls.Add(this.btnNewClear);
			this.tabCreateNewCodes.Controls.Add(this.txtNewCodeID);
			this.tabCreateNewCodes.Controls.Add(this.labelControl20);
			this.tabCreateNewCodes.Controls.Add(this.groupControl3);
			this.tabCreateNewCodes.Controls.Add(this.labelControl19);
			this.tabCreateNewCodes.Controls.Add(this.groupControl2);
			this.tabCreateNewCodes.Controls.Add(this.btnNewFlag);
			this.tabCreateNewCodes.Controls.Add(this.chkNewShowPaintType);
			this.tabCreateNewCodes.Controls.Add(this.labelControl15);
			this.tabCreateNewCodes.Controls.Add(this.labelControl16);
			this.tabCreateNewCodes.Controls.Add(this.labelControl17);
			this.tabCreateNewCodes.Controls.Add(this.labelControl18);
			this.tabCreateNewCodes.Controls.Add(this.cboNewPaintType);
			this.tabCreateNewCodes.Controls.Add(this.cboNewApplyProcedureTo);
			this.tabCreateNewCodes.Controls.Add(this.cboNewDentition);
			this.tabCreateNewCodes.Controls.Add(this.txtNewOfficeDescription);
			this.tabCreateNewCodes.Name = "tabCreateNewCodes";
			this.tabCreateNewCodes.Size = new System.Drawing.Size(776, 370);
			this.tabCreateNewCodes.Text = "Create New Codes";
			// 
			// lblDuplicate
			// 
			this.lblDuplicate.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblDuplicate.Appearance.Options.UseForeColor = true;
			this.lblDuplicate.Location = new System.Drawing.Point(485, 61);
			this.lblDuplicate.Name = "lblDuplicate";
			this.lblDuplicate.Size = new System.Drawing.Size(147, 13);
			this.lblDuplicate.TabIndex = 48;
			this.lblDuplicate.Text = "Procedure Code already exists";
			this.lblDuplicate.Visible = false;
			// 
			// btnNewProcCode
			// 
			this.btnNewProcCode.Location = new System.Drawing.Point(65, 134);
			this.btnNewProcCode.Name = "btnNewProcCode";
			this.btnNewProcCode.Size = new System.Drawing.Size(158, 23);
			this.btnNewProcCode.TabIndex = 0;
			this.btnNewProcCode.Text = "Create new procedure code";
			this.btnNewProcCode.Click += new System.EventHandler(this.btnNewProcCode_Click);
			// 
			// btnNewSave
			// 
			this.btnNewSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSave.ImageOptions.Image")));
			this.btnNewSave.Location = new System.Drawing.Point(691, 340);
			this.btnNewSave.Name = "btnNewSave";
			this.btnNewSave.Size = new System.Drawing.Size(75, 23);
			this.btnNewSave.TabIndex = 10;
			this.btnNewSave.Text = "&Save";
			this.btnNewSave.Click += new System.EventHandler(this.btnNewSave_Click);
			// 
			// btnNewClear
			// 
			this.btnNewClear.CausesValidation = false;
			this.btnNewClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewClear.ImageOptions.Image")));
			this.btnNewClear.Location = new System.Drawing.Point(610, 340);
			this.btnNewClear.Name = "btnNewClear";
			this.btnNewClear.Size = new System.Drawing.Size(75, 23);
			this.btnNewClear.TabIndex = 9;
			this.btnNewClear.Text = "&Cancel";
			this.btnNewClear.Click += new System.EventHandler(this.btnNewClear_Click);
			// 
			// txtNewCodeID
			// 
			this.txtNewCodeID.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "ProcedureCode", true));
			this.txtNewCodeID.Location = new System.Drawing.Point(379, 58);
			this.txtNewCodeID.Name = "txtNewCodeID";
			this.txtNewCodeID.Properties.AllowMouseWheel = false;
			this.txtNewCodeID.Size = new System.Drawing.Size(100, 20);
			this.txtNewCodeID.TabIndex = 2;
			this.txtNewCodeID.Validating += new System.ComponentModel.CancelEventHandler(this.txtNewCodeID_Validating);
			// 
			// bsNewProcedureCode
			// 
			this.bsNewProcedureCode.DataMember = "NewProcCode";
			this.bsNewProcedureCode.DataSource = this.bsController;
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(334, 61);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(39, 13);
			this.labelControl20.TabIndex = 43;
			this.labelControl20.Text = "Code ID";
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.rdgNewCodeCreateAs);
			this.groupControl3.Location = new System.Drawing.Point(332, 3);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(441, 52);
			this.groupControl3.TabIndex = 1;
			this.groupControl3.Text = "Create Code as";
			// 
			// rdgNewCodeCreateAs
			// 
			this.rdgNewCodeCreateAs.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "ProcedureCategory", true));
			this.rdgNewCodeCreateAs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdgNewCodeCreateAs.Location = new System.Drawing.Point(2, 20);
			this.rdgNewCodeCreateAs.Name = "rdgNewCodeCreateAs";
			this.rdgNewCodeCreateAs.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(900, "Office Code"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(902, "Condition Code"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(901, "Explosion Code")});
			this.rdgNewCodeCreateAs.Size = new System.Drawing.Size(437, 30);
			this.rdgNewCodeCreateAs.TabIndex = 0;
			this.rdgNewCodeCreateAs.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rdgNewCodeCreateAs_EditValueChanging);
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(3, 3);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(282, 91);
			this.labelControl19.TabIndex = 40;
			this.labelControl19.Text = resources.GetString("labelControl19.Text");
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.rdgNewInsurance);
			this.groupControl2.Controls.Add(this.labelControl13);
			this.groupControl2.Controls.Add(this.cboNewFileAs);
			this.groupControl2.Controls.Add(this.cboNewInsuranceCategory);
			this.groupControl2.Controls.Add(this.labelControl14);
			this.groupControl2.Location = new System.Drawing.Point(529, 144);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(244, 145);
			this.groupControl2.TabIndex = 7;
			this.groupControl2.Text = "This code is used for filing insurance";
			// 
			// rdgNewInsurance
			// 
			this.rdgNewInsurance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "Insurance", true));
			this.rdgNewInsurance.Location = new System.Drawing.Point(5, 24);
			this.rdgNewInsurance.Name = "rdgNewInsurance";
			this.rdgNewInsurance.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No")});
			this.rdgNewInsurance.Size = new System.Drawing.Size(219, 23);
			this.rdgNewInsurance.TabIndex = 0;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(5, 53);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(31, 13);
			this.labelControl13.TabIndex = 24;
			this.labelControl13.Text = "File As";
			// 
			// cboNewFileAs
			// 
			this.cboNewFileAs.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "FileAsProcCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboNewFileAs.Location = new System.Drawing.Point(5, 72);
			this.cboNewFileAs.Name = "cboNewFileAs";
			this.cboNewFileAs.Properties.ActionButtonIndex = 1;
			this.cboNewFileAs.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboNewFileAs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboNewFileAs.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Code And ADA Desc", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboNewFileAs.Properties.DataSource = this.bsModifyProcedures;
			this.cboNewFileAs.Properties.DisplayMember = "CodeAndADADesc";
			this.cboNewFileAs.Properties.NullText = "Self";
			this.cboNewFileAs.Properties.ShowFooter = false;
			this.cboNewFileAs.Properties.ShowHeader = false;
			this.cboNewFileAs.Properties.ValueMember = "ProcedureCodeID";
			this.cboNewFileAs.Size = new System.Drawing.Size(219, 20);
			this.cboNewFileAs.TabIndex = 1;
			this.cboNewFileAs.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// cboNewInsuranceCategory
			// 
			this.cboNewInsuranceCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "InsCovType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboNewInsuranceCategory.Location = new System.Drawing.Point(5, 117);
			this.cboNewInsuranceCategory.Name = "cboNewInsuranceCategory";
			this.cboNewInsuranceCategory.Properties.ActionButtonIndex = 1;
			this.cboNewInsuranceCategory.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboNewInsuranceCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboNewInsuranceCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboNewInsuranceCategory.Properties.DataSource = this.bsInsuranceCategories;
			this.cboNewInsuranceCategory.Properties.DisplayMember = "Value";
			this.cboNewInsuranceCategory.Properties.NullText = "";
			this.cboNewInsuranceCategory.Properties.ShowFooter = false;
			this.cboNewInsuranceCategory.Properties.ShowHeader = false;
			this.cboNewInsuranceCategory.Properties.ValueMember = "Key";
			this.cboNewInsuranceCategory.Size = new System.Drawing.Size(219, 20);
			this.cboNewInsuranceCategory.TabIndex = 2;
			this.cboNewInsuranceCategory.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(5, 98);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(146, 13);
			this.labelControl14.TabIndex = 25;
			this.labelControl14.Text = "Insurance Coverage Category";
			// 
			// btnNewFlag
			// 
			this.btnNewFlag.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNewFlag.ImageOptions.Image")));
			this.btnNewFlag.Location = new System.Drawing.Point(473, 161);
			this.btnNewFlag.Name = "btnNewFlag";
			this.btnNewFlag.Size = new System.Drawing.Size(50, 23);
			this.btnNewFlag.TabIndex = 38;
			this.btnNewFlag.Text = "Flag";
			this.btnNewFlag.Visible = false;
			// 
			// chkNewShowPaintType
			// 
			this.chkNewShowPaintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "ShowPaintOverExtraction", true));
			this.chkNewShowPaintType.Location = new System.Drawing.Point(527, 295);
			this.chkNewShowPaintType.Name = "chkNewShowPaintType";
			this.chkNewShowPaintType.Properties.Caption = "Show paint type over missing or ext. tooth";
			this.chkNewShowPaintType.Size = new System.Drawing.Size(232, 19);
			this.chkNewShowPaintType.TabIndex = 8;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(332, 81);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(85, 13);
			this.labelControl15.TabIndex = 36;
			this.labelControl15.Text = "Office Description";
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(330, 144);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(92, 13);
			this.labelControl16.TabIndex = 35;
			this.labelControl16.Text = "Apply Procedure to";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(330, 189);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(43, 13);
			this.labelControl17.TabIndex = 34;
			this.labelControl17.Text = "Dentition";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(330, 276);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(51, 13);
			this.labelControl18.TabIndex = 33;
			this.labelControl18.Text = "Paint Type";
			// 
			// cboNewPaintType
			// 
			this.cboNewPaintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "ToothMarkUpID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboNewPaintType.Location = new System.Drawing.Point(330, 295);
			this.cboNewPaintType.Name = "cboNewPaintType";
			this.cboNewPaintType.Properties.ActionButtonIndex = 1;
			this.cboNewPaintType.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboNewPaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboNewPaintType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ToothMarkUpDescription", "Tooth Mark Up Description", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboNewPaintType.Properties.DataSource = this.bsToothMarkUps;
			this.cboNewPaintType.Properties.DisplayMember = "ToothMarkUpDescription";
			this.cboNewPaintType.Properties.NullText = "";
			this.cboNewPaintType.Properties.ShowFooter = false;
			this.cboNewPaintType.Properties.ShowHeader = false;
			this.cboNewPaintType.Properties.ValueMember = "ToothMarkupID";
			this.cboNewPaintType.Size = new System.Drawing.Size(193, 20);
			this.cboNewPaintType.TabIndex = 6;
			this.cboNewPaintType.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// cboNewApplyProcedureTo
			// 
			this.cboNewApplyProcedureTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "ProcedureType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboNewApplyProcedureTo.Location = new System.Drawing.Point(330, 163);
			this.cboNewApplyProcedureTo.Name = "cboNewApplyProcedureTo";
			this.cboNewApplyProcedureTo.Properties.ActionButtonIndex = 1;
			this.cboNewApplyProcedureTo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboNewApplyProcedureTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboNewApplyProcedureTo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboNewApplyProcedureTo.Properties.DataSource = this.bsApplyProcedureTos;
			this.cboNewApplyProcedureTo.Properties.DisplayMember = "Value";
			this.cboNewApplyProcedureTo.Properties.NullText = "";
			this.cboNewApplyProcedureTo.Properties.ShowFooter = false;
			this.cboNewApplyProcedureTo.Properties.ShowHeader = false;
			this.cboNewApplyProcedureTo.Properties.ValueMember = "Key";
			this.cboNewApplyProcedureTo.Size = new System.Drawing.Size(137, 20);
			this.cboNewApplyProcedureTo.TabIndex = 4;
			this.cboNewApplyProcedureTo.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// cboNewDentition
			// 
			this.cboNewDentition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "DentitionType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cboNewDentition.Location = new System.Drawing.Point(330, 208);
			this.cboNewDentition.Name = "cboNewDentition";
			this.cboNewDentition.Properties.ActionButtonIndex = 1;
			this.cboNewDentition.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboNewDentition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboNewDentition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboNewDentition.Properties.DataSource = this.bsDentitionTypes;
			this.cboNewDentition.Properties.DisplayMember = "Value";
			this.cboNewDentition.Properties.NullText = "";
			this.cboNewDentition.Properties.ShowFooter = false;
			this.cboNewDentition.Properties.ShowHeader = false;
			this.cboNewDentition.Properties.ValueMember = "Key";
			this.cboNewDentition.Size = new System.Drawing.Size(193, 20);
			this.cboNewDentition.TabIndex = 5;
			this.cboNewDentition.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LookupEdit_ButtonPressed);
			// 
			// txtNewOfficeDescription
			// 
			this.txtNewOfficeDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsNewProcedureCode, "ProcedureCodeDesc", true));
			this.txtNewOfficeDescription.Location = new System.Drawing.Point(330, 100);
			this.txtNewOfficeDescription.Name = "txtNewOfficeDescription";
			this.txtNewOfficeDescription.Size = new System.Drawing.Size(423, 38);
			this.txtNewOfficeDescription.TabIndex = 3;
			this.txtNewOfficeDescription.TemplateCategory = null;
			this.txtNewOfficeDescription.UseTemplates = true;
			// 
			// tabProphyRecall
			// 
			this.tabProphyRecall.Controls.Add(this.groupControl4);
			this.tabProphyRecall.Controls.Add(this.grdProphyCodes);
			this.tabProphyRecall.Controls.Add(this.txtProphySearch);
			this.tabProphyRecall.Controls.Add(this.labelControl21);
			this.tabProphyRecall.Controls.Add(this.labelControl22);
			this.tabProphyRecall.Name = "tabProphyRecall";
			this.tabProphyRecall.Size = new System.Drawing.Size(776, 370);
			this.tabProphyRecall.Text = "Prophy Recall Defaults";
			// 
			// groupControl4
			// 
			this.groupControl4.Controls.Add(this.btnProphyChild);
			this.groupControl4.Controls.Add(this.btnProphyAdult);
			this.groupControl4.Location = new System.Drawing.Point(187, 3);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(169, 58);
			this.groupControl4.TabIndex = 53;
			this.groupControl4.Text = "Filters";
			// 
			// btnProphyChild
			// 
			this.btnProphyChild.Location = new System.Drawing.Point(86, 24);
			this.btnProphyChild.Name = "btnProphyChild";
			this.btnProphyChild.Size = new System.Drawing.Size(75, 23);
			this.btnProphyChild.TabIndex = 16;
			this.btnProphyChild.Text = "C&hild";
			this.btnProphyChild.CheckedChanged += new System.EventHandler(this.btnProphyChild_CheckedChanged);
			// 
			// btnProphyAdult
			// 
			this.btnProphyAdult.Location = new System.Drawing.Point(5, 24);
			this.btnProphyAdult.Name = "btnProphyAdult";
			this.btnProphyAdult.Size = new System.Drawing.Size(75, 23);
			this.btnProphyAdult.TabIndex = 15;
			this.btnProphyAdult.Text = "A&dult";
			this.btnProphyAdult.CheckedChanged += new System.EventHandler(this.btnProphyAdult_CheckedChanged);
			// 
			// grdProphyCodes
			// 
			this.grdProphyCodes.DataSource = this.bsProphyRecall;
			this.grdProphyCodes.Location = new System.Drawing.Point(3, 67);
			this.grdProphyCodes.MainView = this.gvProphyCodes;
			this.grdProphyCodes.Name = "grdProphyCodes";
			this.grdProphyCodes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceProphyAdult,
            this.riceProphyChild,
            this.riceProphyAdultMain,
            this.riceProphyChildMain});
			this.grdProphyCodes.Size = new System.Drawing.Size(766, 300);
			this.grdProphyCodes.TabIndex = 52;
			this.grdProphyCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProphyCodes});
			// 
			// bsProphyRecall
			// 
			this.bsProphyRecall.DataMember = "ProcedureCodes";
			this.bsProphyRecall.DataSource = this.bsController;
			// 
			// gvProphyCodes
			// 
			this.gvProphyCodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gcProphyAdult,
            this.gcProphyAdultMain,
            this.gcProphyChild,
            this.gcProphyChildMain});
			this.gvProphyCodes.GridControl = this.grdProphyCodes;
			this.gvProphyCodes.Name = "gvProphyCodes";
			this.gvProphyCodes.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvProphyCodes.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvProphyCodes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvProphyCodes.OptionsView.ShowGroupPanel = false;
			this.gvProphyCodes.OptionsView.ShowIndicator = false;
			this.gvProphyCodes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumn5
			// 
			this.gridColumn5.FieldName = "CodeAndADADesc";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.OptionsFilter.AllowFilter = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 0;
			this.gridColumn5.Width = 449;
			// 
			// gridColumn6
			// 
			this.gridColumn6.FieldName = "Deleted";
			this.gridColumn6.Name = "gridColumn6";
			// 
			// gcProphyAdult
			// 
			this.gcProphyAdult.Caption = "Adult";
			this.gcProphyAdult.ColumnEdit = this.riceProphyAdult;
			this.gcProphyAdult.FieldName = "IsAdultProphy";
			this.gcProphyAdult.Name = "gcProphyAdult";
			this.gcProphyAdult.OptionsColumn.FixedWidth = true;
			this.gcProphyAdult.Visible = true;
			this.gcProphyAdult.VisibleIndex = 1;
			this.gcProphyAdult.Width = 40;
			// 
			// riceProphyAdult
			// 
			this.riceProphyAdult.AutoHeight = false;
			this.riceProphyAdult.Caption = "Check";
			this.riceProphyAdult.Name = "riceProphyAdult";
			this.riceProphyAdult.EditValueChanged += new System.EventHandler(this.RICE_EditValueChanged);
			// 
			// gcProphyAdultMain
			// 
			this.gcProphyAdultMain.Caption = "Main Adult Prophy";
			this.gcProphyAdultMain.ColumnEdit = this.riceProphyAdultMain;
			this.gcProphyAdultMain.FieldName = "IsAdultMainProphy";
			this.gcProphyAdultMain.Name = "gcProphyAdultMain";
			this.gcProphyAdultMain.OptionsColumn.FixedWidth = true;
			this.gcProphyAdultMain.Visible = true;
			this.gcProphyAdultMain.VisibleIndex = 2;
			this.gcProphyAdultMain.Width = 100;
			// 
			// riceProphyAdultMain
			// 
			this.riceProphyAdultMain.AutoHeight = false;
			this.riceProphyAdultMain.Caption = "Check";
			this.riceProphyAdultMain.Name = "riceProphyAdultMain";
			this.riceProphyAdultMain.EditValueChanged += new System.EventHandler(this.RICE_EditValueChanged);
			// 
			// gcProphyChild
			// 
			this.gcProphyChild.Caption = "Child";
			this.gcProphyChild.ColumnEdit = this.riceProphyChild;
			this.gcProphyChild.FieldName = "IsChildProphy";
			this.gcProphyChild.Name = "gcProphyChild";
			this.gcProphyChild.OptionsColumn.FixedWidth = true;
			this.gcProphyChild.Visible = true;
			this.gcProphyChild.VisibleIndex = 3;
			this.gcProphyChild.Width = 40;
			// 
			// riceProphyChild
			// 
			this.riceProphyChild.AutoHeight = false;
			this.riceProphyChild.Caption = "Check";
			this.riceProphyChild.Name = "riceProphyChild";
			this.riceProphyChild.EditValueChanged += new System.EventHandler(this.RICE_EditValueChanged);
			// 
			// gcProphyChildMain
			// 
			this.gcProphyChildMain.Caption = "Main Child Prophy";
			this.gcProphyChildMain.ColumnEdit = this.riceProphyChildMain;
			this.gcProphyChildMain.FieldName = "IsChildMainProphy";
			this.gcProphyChildMain.Name = "gcProphyChildMain";
			this.gcProphyChildMain.OptionsColumn.FixedWidth = true;
			this.gcProphyChildMain.Visible = true;
			this.gcProphyChildMain.VisibleIndex = 4;
			this.gcProphyChildMain.Width = 100;
			// 
			// riceProphyChildMain
			// 
			this.riceProphyChildMain.AutoHeight = false;
			this.riceProphyChildMain.Caption = "Check";
			this.riceProphyChildMain.Name = "riceProphyChildMain";
			this.riceProphyChildMain.EditValueChanged += new System.EventHandler(this.RICE_EditValueChanged);
			// 
			// txtProphySearch
			// 
			this.txtProphySearch.Location = new System.Drawing.Point(3, 22);
			this.txtProphySearch.Name = "txtProphySearch";
			this.txtProphySearch.Size = new System.Drawing.Size(178, 20);
			this.txtProphySearch.TabIndex = 17;
			this.txtProphySearch.EditValueChanged += new System.EventHandler(this.txtProphySearch_EditValueChanged);
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(3, 48);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(117, 13);
			this.labelControl21.TabIndex = 15;
			this.labelControl21.Text = "Codes used in this office";
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(3, 3);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(113, 13);
			this.labelControl22.TabIndex = 14;
			this.labelControl22.Text = "Procedure Code Search";
			// 
			// tabSupernumerary
			// 
			this.tabSupernumerary.Controls.Add(this.cboSupernumeraryExtractionCode);
			this.tabSupernumerary.Controls.Add(this.labelControl2);
			this.tabSupernumerary.Controls.Add(this.cboSupernumeraryCode);
			this.tabSupernumerary.Controls.Add(this.labelControl27);
			this.tabSupernumerary.Name = "tabSupernumerary";
			this.tabSupernumerary.Size = new System.Drawing.Size(776, 370);
			this.tabSupernumerary.Text = "Supernumerary";
			// 
			// cboSupernumeraryExtractionCode
			// 
			this.cboSupernumeraryExtractionCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "SupernumeraryExtractionCodeID", true));
			this.cboSupernumeraryExtractionCode.Location = new System.Drawing.Point(190, 37);
			this.cboSupernumeraryExtractionCode.Name = "cboSupernumeraryExtractionCode";
			this.cboSupernumeraryExtractionCode.Properties.ActionButtonIndex = 1;
			this.cboSupernumeraryExtractionCode.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboSupernumeraryExtractionCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboSupernumeraryExtractionCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Procedure Code", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboSupernumeraryExtractionCode.Properties.DataSource = this.bsSupernumeraryExtractionCodes;
			this.cboSupernumeraryExtractionCode.Properties.DisplayMember = "CodeAndADADesc";
			this.cboSupernumeraryExtractionCode.Properties.NullText = "";
			this.cboSupernumeraryExtractionCode.Properties.NullValuePrompt = "Select a procedure code to be used to mark supernumerary teeth...";
			this.cboSupernumeraryExtractionCode.Properties.NullValuePromptShowForEmptyValue = true;
			this.cboSupernumeraryExtractionCode.Properties.ShowFooter = false;
			this.cboSupernumeraryExtractionCode.Properties.ShowHeader = false;
			this.cboSupernumeraryExtractionCode.Properties.ValueMember = "ProcedureCodeID";
			this.cboSupernumeraryExtractionCode.Size = new System.Drawing.Size(579, 20);
			this.cboSupernumeraryExtractionCode.TabIndex = 1;
			this.cboSupernumeraryExtractionCode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboSupernumeraryExtractionCode_ButtonPressed);
			// 
			// bsSupernumeraryExtractionCodes
			// 
			this.bsSupernumeraryExtractionCodes.DataMember = "ExtractionCodes";
			this.bsSupernumeraryExtractionCodes.DataSource = this.bsController;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
			this.labelControl2.Appearance.Options.UseImage = true;
			this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControl2.Location = new System.Drawing.Point(5, 37);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(179, 20);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "Supernumerary Extraction Code:";
			this.labelControl2.ToolTip = "Code used to mark an extracted supernumerary tooth";
			this.labelControl2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			// 
			// cboSupernumeraryCode
			// 
			this.cboSupernumeraryCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsController, "SupernumeraryProcCodeID", true));
			this.cboSupernumeraryCode.Location = new System.Drawing.Point(190, 11);
			this.cboSupernumeraryCode.Name = "cboSupernumeraryCode";
			this.cboSupernumeraryCode.Properties.ActionButtonIndex = 1;
			this.cboSupernumeraryCode.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.cboSupernumeraryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboSupernumeraryCode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndADADesc", "Procedure Code", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
			this.cboSupernumeraryCode.Properties.DataSource = this.bsSupernumeraryCodes;
			this.cboSupernumeraryCode.Properties.DisplayMember = "CodeAndADADesc";
			this.cboSupernumeraryCode.Properties.NullText = "";
			this.cboSupernumeraryCode.Properties.NullValuePrompt = "Select a procedure code to be used to mark supernumerary teeth...";
			this.cboSupernumeraryCode.Properties.NullValuePromptShowForEmptyValue = true;
			this.cboSupernumeraryCode.Properties.ShowFooter = false;
			this.cboSupernumeraryCode.Properties.ShowHeader = false;
			this.cboSupernumeraryCode.Properties.ValueMember = "ProcedureCodeID";
			this.cboSupernumeraryCode.Size = new System.Drawing.Size(579, 20);
			this.cboSupernumeraryCode.TabIndex = 0;
			this.cboSupernumeraryCode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboSupernumeraryCode_ButtonPressed);
			// 
			// bsSupernumeraryCodes
			// 
			this.bsSupernumeraryCodes.DataMember = "SupernumeraryCodes";
			this.bsSupernumeraryCodes.DataSource = this.bsController;
			// 
			// labelControl27
			// 
			this.labelControl27.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl27.Appearance.Image")));
			this.labelControl27.Appearance.Options.UseImage = true;
			this.labelControl27.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControl27.Location = new System.Drawing.Point(5, 11);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(167, 20);
			this.labelControl27.TabIndex = 2;
			this.labelControl27.Text = "Supernumerary Marking Code:";
			this.labelControl27.ToolTip = "Code used to mark a supernumerary tooth";
			this.labelControl27.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			// 
			// btnClose
			// 
			this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
			this.btnClose.Location = new System.Drawing.Point(804, 382);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(95, 23);
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "&Save && Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// epNewProcCode
			// 
			this.epNewProcCode.ContainerControl = this;
			this.epNewProcCode.DataSource = this.bsNewProcedureCode;
			// 
			// frmMaintProcedureCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(904, 412);
			this.ControlBox = false;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.xtcProcedureCode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmMaintProcedureCode";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Procedure Code Maintenance";
			this.Load += new System.EventHandler(this.frmMaintProcedureCode_Load);
			((System.ComponentModel.ISupportInitialize)(this.xtcProcedureCode)).EndInit();
			this.xtcProcedureCode.ResumeLayout(false);
			this.tabCodes.ResumeLayout(false);
			this.tabCodes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
			this.groupControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdUsedInOffice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsAddRemoveProcedures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riceNotUsedInOffice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodesSearch.Properties)).EndInit();
			this.tabModifyProperties.ResumeLayout(false);
			this.tabModifyProperties.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdModifyCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsModifyProcedures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvModifyCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgModifyInsurance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyFileAs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyInsuranceCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsInsuranceCategories)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkModifyShowPaintType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyPaintType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsToothMarkUps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyApplyProcedureTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsApplyProcedureTos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboModifyDentition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsDentitionTypes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModifyOfficeDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModifySearch.Properties)).EndInit();
			this.tabCreateNewCodes.ResumeLayout(false);
			this.tabCreateNewCodes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNewCodeID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsNewProcedureCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rdgNewCodeCreateAs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdgNewInsurance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewFileAs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewInsuranceCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkNewShowPaintType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewPaintType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewApplyProcedureTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboNewDentition.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNewOfficeDescription.Properties)).EndInit();
			this.tabProphyRecall.ResumeLayout(false);
			this.tabProphyRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdProphyCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProphyRecall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvProphyCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyAdult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyAdultMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyChild)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riceProphyChildMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProphySearch.Properties)).EndInit();
			this.tabSupernumerary.ResumeLayout(false);
			this.tabSupernumerary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboSupernumeraryExtractionCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSupernumeraryExtractionCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSupernumeraryCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSupernumeraryCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epNewProcCode)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraTab.XtraTabControl xtcProcedureCode;
		private DevExpress.XtraTab.XtraTabPage tabCodes;
		private DevExpress.XtraTab.XtraTabPage tabModifyProperties;
		private DevExpress.XtraTab.XtraTabPage tabCreateNewCodes;
		private DevExpress.XtraTab.XtraTabPage tabProphyRecall;
		private DevExpress.XtraEditors.TextEdit txtCodesSearch;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.RadioGroup rdgModifyInsurance;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LookUpEdit cboModifyFileAs;
		private DevExpress.XtraEditors.LookUpEdit cboModifyInsuranceCategory;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.SimpleButton btnModifyFlag;
		private DevExpress.XtraEditors.CheckEdit chkModifyShowPaintType;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LookUpEdit cboModifyPaintType;
		private DevExpress.XtraEditors.LookUpEdit cboModifyApplyProcedureTo;
		private DevExpress.XtraEditors.LookUpEdit cboModifyDentition;
		private DPMS.Controls.MemoEdits.TemplateMemoEdit txtModifyOfficeDescription;
		private DevExpress.XtraEditors.TextEdit txtModifySearch;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit txtNewCodeID;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.RadioGroup rdgNewCodeCreateAs;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.RadioGroup rdgNewInsurance;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LookUpEdit cboNewFileAs;
		private DevExpress.XtraEditors.LookUpEdit cboNewInsuranceCategory;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.SimpleButton btnNewFlag;
		private DevExpress.XtraEditors.CheckEdit chkNewShowPaintType;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LookUpEdit cboNewPaintType;
		private DevExpress.XtraEditors.LookUpEdit cboNewApplyProcedureTo;
		private DevExpress.XtraEditors.LookUpEdit cboNewDentition;
		private DPMS.Controls.MemoEdits.TemplateMemoEdit txtNewOfficeDescription;
		private DevExpress.XtraEditors.TextEdit txtProphySearch;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private System.Windows.Forms.BindingSource bsController;
		private System.Windows.Forms.BindingSource bsNewProcedureCode;
		private System.Windows.Forms.BindingSource bsToothMarkUps;
		private System.Windows.Forms.BindingSource bsDentitionTypes;
		private System.Windows.Forms.BindingSource bsInsuranceCategories;
		private System.Windows.Forms.BindingSource bsApplyProcedureTos;
		private System.Windows.Forms.BindingSource bsModifyProcedures;
		private DevExpress.XtraGrid.GridControl grdUsedInOffice;
		private DevExpress.XtraGrid.Views.Grid.GridView gvCodes;
		private DevExpress.XtraGrid.Columns.GridColumn colCodeAndADADesc;
		private DevExpress.XtraGrid.Columns.GridColumn colDeleted;
		private DevExpress.XtraGrid.GridControl grdModifyCodes;
		private DevExpress.XtraGrid.Views.Grid.GridView gvModifyCodes;
		private DevExpress.XtraGrid.GridControl grdProphyCodes;
		private DevExpress.XtraGrid.Views.Grid.GridView gvProphyCodes;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.SimpleButton btnCodesFilterAll;
		private DevExpress.XtraEditors.SimpleButton btnNewSave;
		private DevExpress.XtraEditors.SimpleButton btnNewClear;
		private System.Windows.Forms.ErrorProvider epNewProcCode;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.CheckButton btnProphyChild;
		private DevExpress.XtraEditors.CheckButton btnProphyAdult;
		private DevExpress.XtraGrid.Columns.GridColumn gcProphyAdult;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceProphyAdult;
		private DevExpress.XtraGrid.Columns.GridColumn gcProphyChild;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceProphyChild;
		private DevExpress.XtraGrid.Columns.GridColumn gcProphyAdultMain;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceProphyAdultMain;
		private DevExpress.XtraGrid.Columns.GridColumn gcProphyChildMain;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceProphyChildMain;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceNotUsedInOffice;
		private DevExpress.XtraEditors.SimpleButton btnNewProcCode;
		private System.Windows.Forms.BindingSource bsAddRemoveProcedures;
		private System.Windows.Forms.BindingSource bsProphyRecall;
		private DevExpress.XtraTab.XtraTabPage tabSupernumerary;
		private DevExpress.XtraEditors.LookUpEdit cboSupernumeraryExtractionCode;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LookUpEdit cboSupernumeraryCode;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private System.Windows.Forms.BindingSource bsSupernumeraryCodes;
		private System.Windows.Forms.BindingSource bsSupernumeraryExtractionCodes;
		private DevExpress.XtraEditors.LabelControl lblDuplicate;
		private DevExpress.XtraEditors.SimpleButton btnNot;
		private DevExpress.XtraEditors.SimpleButton btnUsed;
	}
}
