namespace DPMS.UI.Forms.Financial
{
  partial class frmCollectionsUtility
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
      this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grdAgeing = new DevExpress.XtraGrid.GridControl();
      this.bsCollections = new System.Windows.Forms.BindingSource(this.components);
      this.gvCollections = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colTagType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.cboTagType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.colLastTagged = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBillPartyName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDueNow = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBucket30Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBucket60Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBucket90Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBucket120Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnClose = new DevExpress.XtraEditors.SimpleButton();
      this.grpFilters = new DevExpress.XtraEditors.GroupControl();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.chkUntagged = new DevExpress.XtraEditors.CheckEdit();
      this.chk15DTP = new DevExpress.XtraEditors.CheckEdit();
      this.chkCurrent = new DevExpress.XtraEditors.CheckEdit();
      this.chkPaid = new DevExpress.XtraEditors.CheckEdit();
      this.chk90Days = new DevExpress.XtraEditors.CheckEdit();
      this.chkQuestions = new DevExpress.XtraEditors.CheckEdit();
      this.chk60Days = new DevExpress.XtraEditors.CheckEdit();
      this.chkSecondCall = new DevExpress.XtraEditors.CheckEdit();
      this.chkOver90 = new DevExpress.XtraEditors.CheckEdit();
      this.chk30Days = new DevExpress.XtraEditors.CheckEdit();
      this.chkThirdCall = new DevExpress.XtraEditors.CheckEdit();
      this.chkFirstCall = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.btnImportTags = new DevExpress.XtraEditors.SimpleButton();
      this.pnlInfo = new DevExpress.XtraEditors.PanelControl();
      this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
      this.cboInfoTagType = new DevExpress.XtraEditors.GridLookUpEdit();
      this.gvInfoTagTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcInfoTagTypesValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.grdOtherResponsibleParties = new DevExpress.XtraGrid.GridControl();
      this.bsOtherRespParties = new System.Windows.Forms.BindingSource(this.components);
      this.gvOtherRespParties = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRelationship = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnGotoPatient = new DevExpress.XtraEditors.SimpleButton();
      this.btnHideInfo = new DevExpress.XtraEditors.SimpleButton();
      this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
      this.grdNotes = new DevExpress.XtraGrid.GridControl();
      this.bsNotes = new System.Windows.Forms.BindingSource(this.components);
      this.gvNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colARRecordDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
      this.txtNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.cboFamilyMembers = new DevExpress.XtraEditors.LookUpEdit();
      this.bsFamilyMembers = new System.Windows.Forms.BindingSource(this.components);
      this.btnAddOfficeNote = new DevExpress.XtraEditors.SimpleButton();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.txtBPWork = new DPMS.Controls.TextEdits.PhoneNumberEdit();
      this.txtBPCell = new DPMS.Controls.TextEdits.PhoneNumberEdit();
      this.txtBPHome = new DPMS.Controls.TextEdits.PhoneNumberEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.txtBPWorkExt = new DPMS.Controls.TextEdits.PhoneNumberEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.txtBPEmail = new DPMS.Controls.TextEdits.PhoneNumberEdit();
      this.grdTotals = new DevExpress.XtraGrid.GridControl();
      this.gvTotals = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcTotalsType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTotalsDueNow = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTotalsCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTotals30Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTotals60Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTotals90Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTotals120Day = new DevExpress.XtraGrid.Columns.GridColumn();
      this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
      ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdAgeing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsCollections)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvCollections)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboTagType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).BeginInit();
      this.grpFilters.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkUntagged.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk15DTP.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCurrent.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPaid.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk90Days.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkQuestions.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk60Days.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSecondCall.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOver90.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk30Days.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkThirdCall.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFirstCall.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).BeginInit();
      this.pnlInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
      this.groupControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboInfoTagType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvInfoTagTypes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdOtherResponsibleParties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsOtherRespParties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvOtherRespParties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
      this.groupControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdNotes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsNotes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvNotes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboFamilyMembers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsFamilyMembers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPWork.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPCell.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPHome.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkExt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPEmail.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdTotals)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvTotals)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
      this.groupControl4.SuspendLayout();
      this.SuspendLayout();
      // 
      // gvDetails
      // 
      this.gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
      this.gvDetails.GridControl = this.grdAgeing;
      this.gvDetails.Name = "gvDetails";
      this.gvDetails.OptionsBehavior.Editable = false;
      this.gvDetails.OptionsView.ShowGroupPanel = false;
      this.gvDetails.OptionsView.ShowIndicator = false;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "Bill Party Home Phone";
      this.gridColumn1.FieldName = "BillPartyHomePhone";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 0;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "Bill Party Work Phone";
      this.gridColumn2.FieldName = "BillPartyWorkPhone";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 1;
      // 
      // gridColumn3
      // 
      this.gridColumn3.Caption = "Pats Home Phone";
      this.gridColumn3.FieldName = "PatsHomePhone";
      this.gridColumn3.Name = "gridColumn3";
      this.gridColumn3.Visible = true;
      this.gridColumn3.VisibleIndex = 2;
      // 
      // gridColumn4
      // 
      this.gridColumn4.Caption = "Pats Work Phone";
      this.gridColumn4.FieldName = "PatsWorkPhone";
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.Visible = true;
      this.gridColumn4.VisibleIndex = 3;
      // 
      // gridColumn5
      // 
      this.gridColumn5.Caption = "Chart";
      this.gridColumn5.FieldName = "Chart";
      this.gridColumn5.Name = "gridColumn5";
      this.gridColumn5.Visible = true;
      this.gridColumn5.VisibleIndex = 4;
      // 
      // gridColumn6
      // 
      this.gridColumn6.Caption = "Next Appt";
      this.gridColumn6.DisplayFormat.FormatString = "d";
      this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn6.FieldName = "NextAppt";
      this.gridColumn6.Name = "gridColumn6";
      this.gridColumn6.Visible = true;
      this.gridColumn6.VisibleIndex = 5;
      // 
      // gridColumn7
      // 
      this.gridColumn7.Caption = "Last Paid";
      this.gridColumn7.DisplayFormat.FormatString = "d";
      this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn7.FieldName = "LastPdDate";
      this.gridColumn7.Name = "gridColumn7";
      this.gridColumn7.Visible = true;
      this.gridColumn7.VisibleIndex = 6;
      // 
      // gridColumn8
      // 
      this.gridColumn8.Caption = "Last Amount";
      this.gridColumn8.DisplayFormat.FormatString = "c2";
      this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gridColumn8.FieldName = "LastPdAmt";
      this.gridColumn8.Name = "gridColumn8";
      this.gridColumn8.Visible = true;
      this.gridColumn8.VisibleIndex = 7;
      // 
      // grdAgeing
      // 
      this.grdAgeing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdAgeing.DataSource = this.bsCollections;
      this.grdAgeing.Location = new System.Drawing.Point(12, 12);
      this.grdAgeing.MainView = this.gvCollections;
      this.grdAgeing.Name = "grdAgeing";
      this.grdAgeing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboTagType});
      this.grdAgeing.Size = new System.Drawing.Size(994, 158);
      this.grdAgeing.TabIndex = 1;
      this.grdAgeing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCollections,
            this.gvDetails});
      // 
      // bsCollections
      // 
      this.bsCollections.DataSource = typeof(DPMS.Business.Financial.Ageing.AgeingCollectionsSnapshotDetail);
      // 
      // gvCollections
      // 
      this.gvCollections.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTagType,
            this.colLastTagged,
            this.colBillPartyName,
            this.colStatus,
            this.colDueNow,
            this.colCurrent,
            this.colBucket30Day,
            this.colBucket60Day,
            this.colBucket90Day,
            this.colBucket120Day});
      this.gvCollections.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gvCollections.GridControl = this.grdAgeing;
      this.gvCollections.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "summary", null, "")});
      this.gvCollections.Name = "gvCollections";
      this.gvCollections.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvCollections.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvCollections.OptionsDetail.ShowDetailTabs = false;
      this.gvCollections.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvCollections.OptionsSelection.EnableAppearanceFocusedRow = false;
      this.gvCollections.OptionsView.ShowFooter = true;
      this.gvCollections.OptionsView.ShowIndicator = false;
      this.gvCollections.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCollections_RowClick);
      this.gvCollections.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvCollections_RowStyle);
      this.gvCollections.EndGrouping += new System.EventHandler(this.gvCollections_EndGrouping);
      // 
      // colTagType
      // 
      this.colTagType.Caption = "Tag";
      this.colTagType.ColumnEdit = this.cboTagType;
      this.colTagType.FieldName = "TagType";
      this.colTagType.Name = "colTagType";
      this.colTagType.Visible = true;
      this.colTagType.VisibleIndex = 0;
      // 
      // cboTagType
      // 
      this.cboTagType.AutoHeight = false;
      this.cboTagType.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.cboTagType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboTagType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name1")});
      this.cboTagType.Name = "cboTagType";
      this.cboTagType.ShowFooter = false;
      this.cboTagType.ShowHeader = false;
      this.cboTagType.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.cboTagType_Closed);
      // 
      // colLastTagged
      // 
      this.colLastTagged.Caption = "Tag Date";
      this.colLastTagged.DisplayFormat.FormatString = "d";
      this.colLastTagged.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colLastTagged.FieldName = "LastTagged";
      this.colLastTagged.Name = "colLastTagged";
      this.colLastTagged.OptionsColumn.AllowEdit = false;
      this.colLastTagged.OptionsColumn.ReadOnly = true;
      this.colLastTagged.Visible = true;
      this.colLastTagged.VisibleIndex = 1;
      // 
      // colBillPartyName
      // 
      this.colBillPartyName.Caption = "Bill Party Name";
      this.colBillPartyName.FieldName = "BillPartyName";
      this.colBillPartyName.Name = "colBillPartyName";
      this.colBillPartyName.OptionsColumn.AllowEdit = false;
      this.colBillPartyName.OptionsColumn.ReadOnly = true;
      this.colBillPartyName.Visible = true;
      this.colBillPartyName.VisibleIndex = 2;
      // 
      // colStatus
      // 
      this.colStatus.Caption = "Status";
      this.colStatus.FieldName = "Status";
      this.colStatus.Name = "colStatus";
      this.colStatus.OptionsColumn.AllowEdit = false;
      this.colStatus.OptionsColumn.ReadOnly = true;
      this.colStatus.Visible = true;
      this.colStatus.VisibleIndex = 3;
      // 
      // colDueNow
      // 
      this.colDueNow.Caption = "Due Now";
      this.colDueNow.DisplayFormat.FormatString = "c2";
      this.colDueNow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.colDueNow.FieldName = "DueNow";
      this.colDueNow.Name = "colDueNow";
      this.colDueNow.OptionsColumn.AllowEdit = false;
      this.colDueNow.OptionsColumn.ReadOnly = true;
      this.colDueNow.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DueNow", "{0:c2}")});
      this.colDueNow.Visible = true;
      this.colDueNow.VisibleIndex = 4;
      // 
      // colCurrent
      // 
      this.colCurrent.Caption = "Current";
      this.colCurrent.DisplayFormat.FormatString = "c2";
      this.colCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.colCurrent.FieldName = "Current";
      this.colCurrent.Name = "colCurrent";
      this.colCurrent.OptionsColumn.AllowEdit = false;
      this.colCurrent.OptionsColumn.ReadOnly = true;
      this.colCurrent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Current", "{0:c2}")});
      this.colCurrent.Visible = true;
      this.colCurrent.VisibleIndex = 5;
      // 
      // colBucket30Day
      // 
      this.colBucket30Day.Caption = "30 Day";
      this.colBucket30Day.DisplayFormat.FormatString = "c2";
      this.colBucket30Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.colBucket30Day.FieldName = "Bucket30Day";
      this.colBucket30Day.Name = "colBucket30Day";
      this.colBucket30Day.OptionsColumn.AllowEdit = false;
      this.colBucket30Day.OptionsColumn.ReadOnly = true;
      this.colBucket30Day.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bucket30Day", "{0:c2}")});
      this.colBucket30Day.Visible = true;
      this.colBucket30Day.VisibleIndex = 6;
      // 
      // colBucket60Day
      // 
      this.colBucket60Day.Caption = "60 Day";
      this.colBucket60Day.DisplayFormat.FormatString = "c2";
      this.colBucket60Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.colBucket60Day.FieldName = "Bucket60Day";
      this.colBucket60Day.Name = "colBucket60Day";
      this.colBucket60Day.OptionsColumn.AllowEdit = false;
      this.colBucket60Day.OptionsColumn.ReadOnly = true;
      this.colBucket60Day.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bucket60Day", "{0:c2}")});
      this.colBucket60Day.Visible = true;
      this.colBucket60Day.VisibleIndex = 7;
      // 
      // colBucket90Day
      // 
      this.colBucket90Day.Caption = "90 Day";
      this.colBucket90Day.DisplayFormat.FormatString = "c2";
      this.colBucket90Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.colBucket90Day.FieldName = "Bucket90Day";
      this.colBucket90Day.Name = "colBucket90Day";
      this.colBucket90Day.OptionsColumn.AllowEdit = false;
      this.colBucket90Day.OptionsColumn.ReadOnly = true;
      this.colBucket90Day.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bucket90Day", "{0:c2}")});
      this.colBucket90Day.Visible = true;
      this.colBucket90Day.VisibleIndex = 8;
      // 
      // colBucket120Day
      // 
      this.colBucket120Day.Caption = "120 Day";
      this.colBucket120Day.DisplayFormat.FormatString = "c2";
      this.colBucket120Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.colBucket120Day.FieldName = "Bucket120Day";
      this.colBucket120Day.Name = "colBucket120Day";
      this.colBucket120Day.OptionsColumn.AllowEdit = false;
      this.colBucket120Day.OptionsColumn.ReadOnly = true;
      this.colBucket120Day.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bucket120Day", "{0:c2}")});
      this.colBucket120Day.Visible = true;
      this.colBucket120Day.VisibleIndex = 9;
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.Location = new System.Drawing.Point(931, 705);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 0;
      this.btnClose.Text = "&Close";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // grpFilters
      // 
      this.grpFilters.Controls.Add(this.layoutControl1);
      this.grpFilters.Location = new System.Drawing.Point(12, 12);
      this.grpFilters.Name = "grpFilters";
      this.grpFilters.Size = new System.Drawing.Size(994, 75);
      this.grpFilters.TabIndex = 2;
      this.grpFilters.Text = "Filters";
      this.grpFilters.Visible = false;
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.chkUntagged);
      this.layoutControl1.Controls.Add(this.chk15DTP);
      this.layoutControl1.Controls.Add(this.chkCurrent);
      this.layoutControl1.Controls.Add(this.chkPaid);
      this.layoutControl1.Controls.Add(this.chk90Days);
      this.layoutControl1.Controls.Add(this.chkQuestions);
      this.layoutControl1.Controls.Add(this.chk60Days);
      this.layoutControl1.Controls.Add(this.chkSecondCall);
      this.layoutControl1.Controls.Add(this.chkOver90);
      this.layoutControl1.Controls.Add(this.chk30Days);
      this.layoutControl1.Controls.Add(this.chkThirdCall);
      this.layoutControl1.Controls.Add(this.chkFirstCall);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(2, 21);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(585, 352, 250, 350);
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(990, 52);
      this.layoutControl1.TabIndex = 14;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // chkUntagged
      // 
      this.chkUntagged.Enabled = false;
      this.chkUntagged.Location = new System.Drawing.Point(448, 12);
      this.chkUntagged.Name = "chkUntagged";
      this.chkUntagged.Properties.Caption = "Untagged";
      this.chkUntagged.Size = new System.Drawing.Size(84, 19);
      this.chkUntagged.StyleController = this.layoutControl1;
      this.chkUntagged.TabIndex = 16;
      this.chkUntagged.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chk15DTP
      // 
      this.chk15DTP.Enabled = false;
      this.chk15DTP.Location = new System.Drawing.Point(738, 12);
      this.chk15DTP.Name = "chk15DTP";
      this.chk15DTP.Properties.Caption = "15 Days to Pay";
      this.chk15DTP.Size = new System.Drawing.Size(96, 19);
      this.chk15DTP.StyleController = this.layoutControl1;
      this.chk15DTP.TabIndex = 15;
      this.chk15DTP.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chkCurrent
      // 
      this.chkCurrent.EditValue = true;
      this.chkCurrent.Location = new System.Drawing.Point(12, 12);
      this.chkCurrent.Name = "chkCurrent";
      this.chkCurrent.Properties.Caption = "Current";
      this.chkCurrent.Size = new System.Drawing.Size(97, 19);
      this.chkCurrent.StyleController = this.layoutControl1;
      this.chkCurrent.TabIndex = 8;
      this.chkCurrent.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chkPaid
      // 
      this.chkPaid.Enabled = false;
      this.chkPaid.Location = new System.Drawing.Point(913, 12);
      this.chkPaid.Name = "chkPaid";
      this.chkPaid.Properties.Caption = "Paid";
      this.chkPaid.Size = new System.Drawing.Size(65, 19);
      this.chkPaid.StyleController = this.layoutControl1;
      this.chkPaid.TabIndex = 12;
      this.chkPaid.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chk90Days
      // 
      this.chk90Days.EditValue = true;
      this.chk90Days.Location = new System.Drawing.Point(276, 12);
      this.chk90Days.Name = "chk90Days";
      this.chk90Days.Properties.Caption = "90 Days";
      this.chk90Days.Size = new System.Drawing.Size(74, 19);
      this.chk90Days.StyleController = this.layoutControl1;
      this.chk90Days.TabIndex = 5;
      this.chk90Days.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chkQuestions
      // 
      this.chkQuestions.Enabled = false;
      this.chkQuestions.Location = new System.Drawing.Point(838, 12);
      this.chkQuestions.Name = "chkQuestions";
      this.chkQuestions.Properties.Caption = "Questions";
      this.chkQuestions.Size = new System.Drawing.Size(71, 19);
      this.chkQuestions.StyleController = this.layoutControl1;
      this.chkQuestions.TabIndex = 11;
      this.chkQuestions.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chk60Days
      // 
      this.chk60Days.EditValue = true;
      this.chk60Days.Location = new System.Drawing.Point(198, 12);
      this.chk60Days.Name = "chk60Days";
      this.chk60Days.Properties.Caption = "60 Days";
      this.chk60Days.Size = new System.Drawing.Size(74, 19);
      this.chk60Days.StyleController = this.layoutControl1;
      this.chk60Days.TabIndex = 6;
      this.chk60Days.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chkSecondCall
      // 
      this.chkSecondCall.Enabled = false;
      this.chkSecondCall.Location = new System.Drawing.Point(607, 12);
      this.chkSecondCall.Name = "chkSecondCall";
      this.chkSecondCall.Properties.Caption = "2nd Call";
      this.chkSecondCall.Size = new System.Drawing.Size(64, 19);
      this.chkSecondCall.StyleController = this.layoutControl1;
      this.chkSecondCall.TabIndex = 13;
      this.chkSecondCall.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chkOver90
      // 
      this.chkOver90.EditValue = true;
      this.chkOver90.Location = new System.Drawing.Point(354, 12);
      this.chkOver90.Name = "chkOver90";
      this.chkOver90.Properties.Caption = "120+ Days";
      this.chkOver90.Size = new System.Drawing.Size(90, 19);
      this.chkOver90.StyleController = this.layoutControl1;
      this.chkOver90.TabIndex = 4;
      this.chkOver90.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chk30Days
      // 
      this.chk30Days.EditValue = true;
      this.chk30Days.Location = new System.Drawing.Point(113, 12);
      this.chk30Days.Name = "chk30Days";
      this.chk30Days.Properties.Caption = "30 Days";
      this.chk30Days.Size = new System.Drawing.Size(81, 19);
      this.chk30Days.StyleController = this.layoutControl1;
      this.chk30Days.TabIndex = 7;
      this.chk30Days.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chkThirdCall
      // 
      this.chkThirdCall.Enabled = false;
      this.chkThirdCall.Location = new System.Drawing.Point(675, 12);
      this.chkThirdCall.Name = "chkThirdCall";
      this.chkThirdCall.Properties.Caption = "3rd Call";
      this.chkThirdCall.Size = new System.Drawing.Size(59, 19);
      this.chkThirdCall.StyleController = this.layoutControl1;
      this.chkThirdCall.TabIndex = 10;
      this.chkThirdCall.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // chkFirstCall
      // 
      this.chkFirstCall.Enabled = false;
      this.chkFirstCall.Location = new System.Drawing.Point(536, 12);
      this.chkFirstCall.Name = "chkFirstCall";
      this.chkFirstCall.Properties.Caption = "1st Call";
      this.chkFirstCall.Size = new System.Drawing.Size(67, 19);
      this.chkFirstCall.StyleController = this.layoutControl1;
      this.chkFirstCall.TabIndex = 9;
      this.chkFirstCall.EditValueChanged += new System.EventHandler(this.chk_EditValueChanged);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "Root";
      this.layoutControlGroup1.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Vertical;
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Size = new System.Drawing.Size(990, 52);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.chk60Days;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(186, 0);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(78, 32);
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.chk90Days;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(264, 0);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(78, 32);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.chkOver90;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(342, 0);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(94, 32);
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.chk30Days;
      this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
      this.layoutControlItem5.Location = new System.Drawing.Point(101, 0);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(85, 32);
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.chkFirstCall;
      this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
      this.layoutControlItem6.Location = new System.Drawing.Point(524, 0);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(71, 32);
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.chkThirdCall;
      this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
      this.layoutControlItem7.Location = new System.Drawing.Point(663, 0);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(63, 32);
      this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem7.TextVisible = false;
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.chkQuestions;
      this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
      this.layoutControlItem8.Location = new System.Drawing.Point(826, 0);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(75, 32);
      this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem8.TextVisible = false;
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.Control = this.chkPaid;
      this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
      this.layoutControlItem9.Location = new System.Drawing.Point(901, 0);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new System.Drawing.Size(69, 32);
      this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem9.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.chkCurrent;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(101, 32);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.Control = this.chkSecondCall;
      this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
      this.layoutControlItem10.Location = new System.Drawing.Point(595, 0);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(68, 32);
      this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem10.TextVisible = false;
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this.chk15DTP;
      this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
      this.layoutControlItem11.Location = new System.Drawing.Point(726, 0);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(100, 32);
      this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem11.TextVisible = false;
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.chkUntagged;
      this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
      this.layoutControlItem12.Location = new System.Drawing.Point(436, 0);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(88, 32);
      this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem12.TextVisible = false;
      // 
      // btnImportTags
      // 
      this.btnImportTags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnImportTags.Location = new System.Drawing.Point(12, 705);
      this.btnImportTags.Name = "btnImportTags";
      this.btnImportTags.Size = new System.Drawing.Size(75, 23);
      this.btnImportTags.TabIndex = 7;
      this.btnImportTags.Text = "&Import Tags";
      this.btnImportTags.Click += new System.EventHandler(this.btnImportTags_Click);
      // 
      // pnlInfo
      // 
      this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlInfo.Controls.Add(this.groupControl5);
      this.pnlInfo.Controls.Add(this.groupControl1);
      this.pnlInfo.Controls.Add(this.btnGotoPatient);
      this.pnlInfo.Controls.Add(this.btnHideInfo);
      this.pnlInfo.Controls.Add(this.groupControl3);
      this.pnlInfo.Controls.Add(this.groupControl2);
      this.pnlInfo.Location = new System.Drawing.Point(12, 176);
      this.pnlInfo.Name = "pnlInfo";
      this.pnlInfo.Size = new System.Drawing.Size(994, 461);
      this.pnlInfo.TabIndex = 9;
      this.pnlInfo.Visible = false;
      // 
      // groupControl5
      // 
      this.groupControl5.Controls.Add(this.cboInfoTagType);
      this.groupControl5.Location = new System.Drawing.Point(5, 87);
      this.groupControl5.Name = "groupControl5";
      this.groupControl5.Size = new System.Drawing.Size(106, 50);
      this.groupControl5.TabIndex = 8;
      this.groupControl5.Text = "Tag";
      // 
      // cboInfoTagType
      // 
      this.cboInfoTagType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCollections, "TagType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cboInfoTagType.Location = new System.Drawing.Point(5, 24);
      this.cboInfoTagType.Name = "cboInfoTagType";
      this.cboInfoTagType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboInfoTagType.Properties.PopupSizeable = false;
      this.cboInfoTagType.Properties.ShowFooter = false;
      this.cboInfoTagType.Properties.View = this.gvInfoTagTypes;
      this.cboInfoTagType.Size = new System.Drawing.Size(96, 20);
      this.cboInfoTagType.TabIndex = 7;
      this.cboInfoTagType.EditValueChanged += new System.EventHandler(this.cboInfoTagType_EditValueChanged);
      // 
      // gvInfoTagTypes
      // 
      this.gvInfoTagTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcInfoTagTypesValue});
      this.gvInfoTagTypes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gvInfoTagTypes.Name = "gvInfoTagTypes";
      this.gvInfoTagTypes.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvInfoTagTypes.OptionsView.ShowColumnHeaders = false;
      this.gvInfoTagTypes.OptionsView.ShowGroupPanel = false;
      this.gvInfoTagTypes.OptionsView.ShowIndicator = false;
      this.gvInfoTagTypes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvInfoTagTypes_RowStyle);
      // 
      // gcInfoTagTypesValue
      // 
      this.gcInfoTagTypesValue.FieldName = "Value";
      this.gcInfoTagTypesValue.Name = "gcInfoTagTypesValue";
      this.gcInfoTagTypesValue.Visible = true;
      this.gcInfoTagTypesValue.VisibleIndex = 0;
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.grdOtherResponsibleParties);
      this.groupControl1.Location = new System.Drawing.Point(452, 5);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(528, 132);
      this.groupControl1.TabIndex = 7;
      this.groupControl1.Text = "Other Responsible Parties";
      // 
      // grdOtherResponsibleParties
      // 
      this.grdOtherResponsibleParties.DataSource = this.bsOtherRespParties;
      this.grdOtherResponsibleParties.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdOtherResponsibleParties.Location = new System.Drawing.Point(2, 21);
      this.grdOtherResponsibleParties.MainView = this.gvOtherRespParties;
      this.grdOtherResponsibleParties.Name = "grdOtherResponsibleParties";
      this.grdOtherResponsibleParties.Size = new System.Drawing.Size(524, 109);
      this.grdOtherResponsibleParties.TabIndex = 0;
      this.grdOtherResponsibleParties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherRespParties});
      // 
      // bsOtherRespParties
      // 
      this.bsOtherRespParties.DataSource = typeof(DPMS.Business.Personal.TPatsRespParty);
      // 
      // gvOtherRespParties
      // 
      this.gvOtherRespParties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFullName,
            this.colRelationship});
      this.gvOtherRespParties.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gvOtherRespParties.GridControl = this.grdOtherResponsibleParties;
      this.gvOtherRespParties.Name = "gvOtherRespParties";
      this.gvOtherRespParties.OptionsBehavior.Editable = false;
      this.gvOtherRespParties.OptionsBehavior.ReadOnly = true;
      this.gvOtherRespParties.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvOtherRespParties.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this.gvOtherRespParties.OptionsView.ShowGroupPanel = false;
      // 
      // colFullName
      // 
      this.colFullName.FieldName = "FullName";
      this.colFullName.Name = "colFullName";
      this.colFullName.OptionsColumn.ReadOnly = true;
      this.colFullName.Visible = true;
      this.colFullName.VisibleIndex = 0;
      // 
      // colRelationship
      // 
      this.colRelationship.FieldName = "Relationship";
      this.colRelationship.Name = "colRelationship";
      this.colRelationship.Visible = true;
      this.colRelationship.VisibleIndex = 1;
      // 
      // btnGotoPatient
      // 
      this.btnGotoPatient.Location = new System.Drawing.Point(5, 5);
      this.btnGotoPatient.Name = "btnGotoPatient";
      this.btnGotoPatient.Size = new System.Drawing.Size(106, 23);
      this.btnGotoPatient.TabIndex = 3;
      this.btnGotoPatient.Text = "&Open Account";
      this.btnGotoPatient.Click += new System.EventHandler(this.btnOpenAccount_Click);
      // 
      // btnHideInfo
      // 
      this.btnHideInfo.Location = new System.Drawing.Point(5, 34);
      this.btnHideInfo.Name = "btnHideInfo";
      this.btnHideInfo.Size = new System.Drawing.Size(106, 23);
      this.btnHideInfo.TabIndex = 2;
      this.btnHideInfo.Text = "&Hide Info";
      this.btnHideInfo.Click += new System.EventHandler(this.btnHideInfo_Click);
      // 
      // groupControl3
      // 
      this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl3.Controls.Add(this.grdNotes);
      this.groupControl3.Controls.Add(this.labelControl5);
      this.groupControl3.Controls.Add(this.cboFamilyMembers);
      this.groupControl3.Controls.Add(this.btnAddOfficeNote);
      this.groupControl3.Location = new System.Drawing.Point(5, 143);
      this.groupControl3.Name = "groupControl3";
      this.groupControl3.Size = new System.Drawing.Size(984, 313);
      this.groupControl3.TabIndex = 1;
      this.groupControl3.Text = "Notes";
      // 
      // grdNotes
      // 
      this.grdNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdNotes.DataSource = this.bsNotes;
      this.grdNotes.Location = new System.Drawing.Point(2, 53);
      this.grdNotes.MainView = this.gvNotes;
      this.grdNotes.Name = "grdNotes";
      this.grdNotes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtNote});
      this.grdNotes.Size = new System.Drawing.Size(980, 258);
      this.grdNotes.TabIndex = 0;
      this.grdNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNotes});
      // 
      // bsNotes
      // 
      this.bsNotes.DataSource = typeof(DPMS.Business.Financial.TAR);
      // 
      // gvNotes
      // 
      this.gvNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colARRecordDate,
            this.colNote});
      this.gvNotes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gvNotes.GridControl = this.grdNotes;
      this.gvNotes.Name = "gvNotes";
      this.gvNotes.OptionsBehavior.Editable = false;
      this.gvNotes.OptionsBehavior.ReadOnly = true;
      this.gvNotes.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvNotes.OptionsView.RowAutoHeight = true;
      this.gvNotes.OptionsView.ShowGroupPanel = false;
      this.gvNotes.OptionsView.ShowIndicator = false;
      this.gvNotes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colARRecordDate, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.gvNotes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvNotes_RowStyle);
      // 
      // colARRecordDate
      // 
      this.colARRecordDate.Caption = "Date";
      this.colARRecordDate.DisplayFormat.FormatString = "d";
      this.colARRecordDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colARRecordDate.FieldName = "ARRecordDate";
      this.colARRecordDate.Name = "colARRecordDate";
      this.colARRecordDate.OptionsColumn.FixedWidth = true;
      this.colARRecordDate.Visible = true;
      this.colARRecordDate.VisibleIndex = 0;
      // 
      // colNote
      // 
      this.colNote.ColumnEdit = this.txtNote;
      this.colNote.FieldName = "Note";
      this.colNote.Name = "colNote";
      this.colNote.Visible = true;
      this.colNote.VisibleIndex = 1;
      this.colNote.Width = 681;
      // 
      // txtNote
      // 
      this.txtNote.Name = "txtNote";
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(9, 30);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(80, 13);
      this.labelControl5.TabIndex = 6;
      this.labelControl5.Text = "Family Members:";
      // 
      // cboFamilyMembers
      // 
      this.cboFamilyMembers.Location = new System.Drawing.Point(95, 27);
      this.cboFamilyMembers.Name = "cboFamilyMembers";
      this.cboFamilyMembers.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.cboFamilyMembers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboFamilyMembers.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NameLF", "Name", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
      this.cboFamilyMembers.Properties.DataSource = this.bsFamilyMembers;
      this.cboFamilyMembers.Properties.DisplayMember = "NameLF";
      this.cboFamilyMembers.Properties.ShowFooter = false;
      this.cboFamilyMembers.Properties.ShowHeader = false;
      this.cboFamilyMembers.Properties.ValueMember = "PatsNumber";
      this.cboFamilyMembers.Size = new System.Drawing.Size(308, 20);
      this.cboFamilyMembers.TabIndex = 5;
      this.cboFamilyMembers.EditValueChanged += new System.EventHandler(this.cboFamilyMembers_EditValueChanged);
      // 
      // bsFamilyMembers
      // 
      this.bsFamilyMembers.DataSource = typeof(DPMS.Business.Personal.TPat);
      // 
      // btnAddOfficeNote
      // 
      this.btnAddOfficeNote.Location = new System.Drawing.Point(409, 24);
      this.btnAddOfficeNote.Name = "btnAddOfficeNote";
      this.btnAddOfficeNote.Size = new System.Drawing.Size(106, 23);
      this.btnAddOfficeNote.TabIndex = 4;
      this.btnAddOfficeNote.Text = "&Add Office Note";
      this.btnAddOfficeNote.Click += new System.EventHandler(this.btnAddOfficeNote_Click);
      // 
      // groupControl2
      // 
      this.groupControl2.Controls.Add(this.txtBPWork);
      this.groupControl2.Controls.Add(this.txtBPCell);
      this.groupControl2.Controls.Add(this.txtBPHome);
      this.groupControl2.Controls.Add(this.labelControl6);
      this.groupControl2.Controls.Add(this.txtBPWorkExt);
      this.groupControl2.Controls.Add(this.labelControl4);
      this.groupControl2.Controls.Add(this.labelControl3);
      this.groupControl2.Controls.Add(this.labelControl2);
      this.groupControl2.Controls.Add(this.labelControl1);
      this.groupControl2.Controls.Add(this.txtBPEmail);
      this.groupControl2.Location = new System.Drawing.Point(117, 5);
      this.groupControl2.Name = "groupControl2";
      this.groupControl2.Size = new System.Drawing.Size(329, 132);
      this.groupControl2.TabIndex = 0;
      this.groupControl2.Text = "Bill Party Information";
      // 
      // txtBPWork
      // 
      this.txtBPWork.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCollections, "WorkPhone", true));
      this.txtBPWork.DefaultAreaCode = "";
      this.txtBPWork.EditValue = "";
      this.txtBPWork.Location = new System.Drawing.Point(95, 78);
      this.txtBPWork.Name = "txtBPWork";
      this.txtBPWork.Properties.Mask.SaveLiteral = false;
      this.txtBPWork.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txtBPWork.Properties.NullValuePrompt = "(___)___-____";
      this.txtBPWork.Properties.ReadOnly = true;
      this.txtBPWork.Size = new System.Drawing.Size(100, 20);
      this.txtBPWork.TabIndex = 12;
      // 
      // txtBPCell
      // 
      this.txtBPCell.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCollections, "CellPhone", true));
      this.txtBPCell.DefaultAreaCode = "";
      this.txtBPCell.EditValue = "";
      this.txtBPCell.Location = new System.Drawing.Point(95, 52);
      this.txtBPCell.Name = "txtBPCell";
      this.txtBPCell.Properties.Mask.SaveLiteral = false;
      this.txtBPCell.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txtBPCell.Properties.NullValuePrompt = "(___)___-____";
      this.txtBPCell.Properties.ReadOnly = true;
      this.txtBPCell.Size = new System.Drawing.Size(100, 20);
      this.txtBPCell.TabIndex = 11;
      // 
      // txtBPHome
      // 
      this.txtBPHome.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCollections, "HomePhone", true));
      this.txtBPHome.DefaultAreaCode = "";
      this.txtBPHome.EditValue = "";
      this.txtBPHome.Location = new System.Drawing.Point(95, 26);
      this.txtBPHome.Name = "txtBPHome";
      this.txtBPHome.Properties.Mask.SaveLiteral = false;
      this.txtBPHome.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txtBPHome.Properties.NullValuePrompt = "(___)___-____";
      this.txtBPHome.Properties.ReadOnly = true;
      this.txtBPHome.Size = new System.Drawing.Size(100, 20);
      this.txtBPHome.TabIndex = 10;
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(201, 81);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(16, 13);
      this.labelControl6.TabIndex = 9;
      this.labelControl6.Text = "Ext";
      // 
      // txtBPWorkExt
      // 
      this.txtBPWorkExt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCollections, "WorkExt", true));
      this.txtBPWorkExt.DefaultAreaCode = "";
      this.txtBPWorkExt.EditValue = "";
      this.txtBPWorkExt.Location = new System.Drawing.Point(223, 78);
      this.txtBPWorkExt.Name = "txtBPWorkExt";
      this.txtBPWorkExt.Properties.Mask.SaveLiteral = false;
      this.txtBPWorkExt.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.txtBPWorkExt.Properties.NullValuePrompt = "(___)___-____";
      this.txtBPWorkExt.Properties.ReadOnly = true;
      this.txtBPWorkExt.Size = new System.Drawing.Size(36, 20);
      this.txtBPWorkExt.TabIndex = 8;
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(5, 105);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(24, 13);
      this.labelControl4.TabIndex = 7;
      this.labelControl4.Text = "Email";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(5, 53);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(50, 13);
      this.labelControl3.TabIndex = 6;
      this.labelControl3.Text = "Cell Phone";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(5, 79);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(58, 13);
      this.labelControl2.TabIndex = 5;
      this.labelControl2.Text = "Work Phone";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(5, 27);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(60, 13);
      this.labelControl1.TabIndex = 4;
      this.labelControl1.Text = "Home Phone";
      // 
      // txtBPEmail
      // 
      this.txtBPEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCollections, "Email", true));
      this.txtBPEmail.DefaultAreaCode = "";
      this.txtBPEmail.EditValue = "";
      this.txtBPEmail.Location = new System.Drawing.Point(95, 104);
      this.txtBPEmail.Name = "txtBPEmail";
      this.txtBPEmail.Properties.Mask.SaveLiteral = false;
      this.txtBPEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
      this.txtBPEmail.Properties.Mask.UseMaskAsDisplayFormat = false;
      this.txtBPEmail.Properties.NullValuePrompt = "(___)___-____";
      this.txtBPEmail.Properties.ReadOnly = true;
      this.txtBPEmail.Size = new System.Drawing.Size(229, 20);
      this.txtBPEmail.TabIndex = 3;
      // 
      // grdTotals
      // 
      this.grdTotals.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grdTotals.Location = new System.Drawing.Point(2, 21);
      this.grdTotals.MainView = this.gvTotals;
      this.grdTotals.Name = "grdTotals";
      this.grdTotals.Size = new System.Drawing.Size(828, 62);
      this.grdTotals.TabIndex = 10;
      this.grdTotals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTotals});
      // 
      // gvTotals
      // 
      this.gvTotals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTotalsType,
            this.gcTotalsDueNow,
            this.gcTotalsCurrent,
            this.gcTotals30Day,
            this.gcTotals60Day,
            this.gcTotals90Day,
            this.gcTotals120Day});
      this.gvTotals.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gvTotals.GridControl = this.grdTotals;
      this.gvTotals.Name = "gvTotals";
      this.gvTotals.OptionsBehavior.Editable = false;
      this.gvTotals.OptionsBehavior.ReadOnly = true;
      this.gvTotals.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvTotals.OptionsView.ShowGroupPanel = false;
      this.gvTotals.OptionsView.ShowIndicator = false;
      // 
      // gcTotalsType
      // 
      this.gcTotalsType.Caption = "Type";
      this.gcTotalsType.FieldName = "Type";
      this.gcTotalsType.Name = "gcTotalsType";
      this.gcTotalsType.Visible = true;
      this.gcTotalsType.VisibleIndex = 0;
      // 
      // gcTotalsDueNow
      // 
      this.gcTotalsDueNow.Caption = "Due Now";
      this.gcTotalsDueNow.DisplayFormat.FormatString = "c2";
      this.gcTotalsDueNow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gcTotalsDueNow.FieldName = "DueNow";
      this.gcTotalsDueNow.Name = "gcTotalsDueNow";
      this.gcTotalsDueNow.Visible = true;
      this.gcTotalsDueNow.VisibleIndex = 1;
      // 
      // gcTotalsCurrent
      // 
      this.gcTotalsCurrent.Caption = "Current";
      this.gcTotalsCurrent.DisplayFormat.FormatString = "c2";
      this.gcTotalsCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gcTotalsCurrent.FieldName = "Current";
      this.gcTotalsCurrent.Name = "gcTotalsCurrent";
      this.gcTotalsCurrent.Visible = true;
      this.gcTotalsCurrent.VisibleIndex = 2;
      // 
      // gcTotals30Day
      // 
      this.gcTotals30Day.Caption = "30 Day";
      this.gcTotals30Day.DisplayFormat.FormatString = "c2";
      this.gcTotals30Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gcTotals30Day.FieldName = "Bucket30Day";
      this.gcTotals30Day.Name = "gcTotals30Day";
      this.gcTotals30Day.Visible = true;
      this.gcTotals30Day.VisibleIndex = 3;
      // 
      // gcTotals60Day
      // 
      this.gcTotals60Day.Caption = "60 Day";
      this.gcTotals60Day.DisplayFormat.FormatString = "c2";
      this.gcTotals60Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gcTotals60Day.FieldName = "Bucket60Day";
      this.gcTotals60Day.Name = "gcTotals60Day";
      this.gcTotals60Day.Visible = true;
      this.gcTotals60Day.VisibleIndex = 4;
      // 
      // gcTotals90Day
      // 
      this.gcTotals90Day.Caption = "90 Day";
      this.gcTotals90Day.DisplayFormat.FormatString = "c2";
      this.gcTotals90Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gcTotals90Day.FieldName = "Bucket90Day";
      this.gcTotals90Day.Name = "gcTotals90Day";
      this.gcTotals90Day.Visible = true;
      this.gcTotals90Day.VisibleIndex = 5;
      // 
      // gcTotals120Day
      // 
      this.gcTotals120Day.Caption = "120 Day";
      this.gcTotals120Day.DisplayFormat.FormatString = "c2";
      this.gcTotals120Day.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.gcTotals120Day.FieldName = "Bucket120Day";
      this.gcTotals120Day.Name = "gcTotals120Day";
      this.gcTotals120Day.Visible = true;
      this.gcTotals120Day.VisibleIndex = 6;
      // 
      // groupControl4
      // 
      this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupControl4.Controls.Add(this.grdTotals);
      this.groupControl4.Location = new System.Drawing.Point(93, 643);
      this.groupControl4.Name = "groupControl4";
      this.groupControl4.Size = new System.Drawing.Size(832, 85);
      this.groupControl4.TabIndex = 11;
      this.groupControl4.Text = "Snapshot Totals (values when this snapshot was created)";
      // 
      // frmCollectionsUtility
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1018, 740);
      this.Controls.Add(this.groupControl4);
      this.Controls.Add(this.grdAgeing);
      this.Controls.Add(this.pnlInfo);
      this.Controls.Add(this.btnImportTags);
      this.Controls.Add(this.grpFilters);
      this.Controls.Add(this.btnClose);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MinimumSize = new System.Drawing.Size(1014, 758);
      this.Name = "frmCollectionsUtility";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Collections Utility";
      this.Load += new System.EventHandler(this.frmCollectionsUtility_Load);
      this.Shown += new System.EventHandler(this.frmCollectionsUtility_Shown);
      this.Resize += new System.EventHandler(this.frmCollectionsUtility_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdAgeing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsCollections)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvCollections)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboTagType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpFilters)).EndInit();
      this.grpFilters.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkUntagged.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk15DTP.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCurrent.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkPaid.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk90Days.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkQuestions.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk60Days.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSecondCall.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOver90.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chk30Days.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkThirdCall.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFirstCall.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).EndInit();
      this.pnlInfo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
      this.groupControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cboInfoTagType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvInfoTagTypes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdOtherResponsibleParties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsOtherRespParties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvOtherRespParties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
      this.groupControl3.ResumeLayout(false);
      this.groupControl3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdNotes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsNotes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvNotes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboFamilyMembers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bsFamilyMembers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      this.groupControl2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPWork.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPCell.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPHome.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPWorkExt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBPEmail.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdTotals)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvTotals)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
      this.groupControl4.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraGrid.GridControl grdAgeing;
    private DevExpress.XtraEditors.GroupControl grpFilters;
    private DevExpress.XtraEditors.CheckEdit chkCurrent;
    private DevExpress.XtraEditors.CheckEdit chk30Days;
    private DevExpress.XtraEditors.CheckEdit chk60Days;
    private DevExpress.XtraEditors.CheckEdit chk90Days;
    private DevExpress.XtraEditors.CheckEdit chkOver90;
    private System.Windows.Forms.BindingSource bsCollections;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraEditors.SimpleButton btnImportTags;
    private DevExpress.XtraEditors.PanelControl pnlInfo;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPEmail;
    private DevExpress.XtraEditors.SimpleButton btnHideInfo;
    private DevExpress.XtraGrid.GridControl grdNotes;
    private DevExpress.XtraGrid.Views.Grid.GridView gvNotes;
    private System.Windows.Forms.BindingSource bsNotes;
    private DevExpress.XtraGrid.Columns.GridColumn colARRecordDate;
    private DevExpress.XtraGrid.Columns.GridColumn colNote;
    private DevExpress.XtraEditors.SimpleButton btnAddOfficeNote;
    private DevExpress.XtraEditors.SimpleButton btnGotoPatient;
    private DevExpress.XtraGrid.Views.Grid.GridView gvCollections;
    private DevExpress.XtraGrid.Columns.GridColumn colTagType;
    private DevExpress.XtraGrid.Columns.GridColumn colLastTagged;
    private DevExpress.XtraGrid.Columns.GridColumn colBillPartyName;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colDueNow;
    private DevExpress.XtraGrid.Columns.GridColumn colCurrent;
    private DevExpress.XtraGrid.Columns.GridColumn colBucket30Day;
    private DevExpress.XtraGrid.Columns.GridColumn colBucket60Day;
    private DevExpress.XtraGrid.Columns.GridColumn colBucket90Day;
    private DevExpress.XtraGrid.Columns.GridColumn colBucket120Day;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboTagType;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.CheckEdit chk15DTP;
    private DevExpress.XtraEditors.CheckEdit chkSecondCall;
    private DevExpress.XtraEditors.CheckEdit chkPaid;
    private DevExpress.XtraEditors.CheckEdit chkQuestions;
    private DevExpress.XtraEditors.CheckEdit chkThirdCall;
    private DevExpress.XtraEditors.CheckEdit chkFirstCall;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.CheckEdit chkUntagged;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraGrid.GridControl grdOtherResponsibleParties;
    private DevExpress.XtraGrid.Views.Grid.GridView gvOtherRespParties;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LookUpEdit cboFamilyMembers;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPWorkExt;
    private System.Windows.Forms.BindingSource bsFamilyMembers;
    private System.Windows.Forms.BindingSource bsOtherRespParties;
    private DevExpress.XtraGrid.Columns.GridColumn colFullName;
    private DevExpress.XtraGrid.Columns.GridColumn colRelationship;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtNote;
    private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPWork;
    private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPCell;
    private DPMS.Controls.TextEdits.PhoneNumberEdit txtBPHome;
    private DevExpress.XtraGrid.GridControl grdTotals;
    private DevExpress.XtraGrid.Views.Grid.GridView gvTotals;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraGrid.Columns.GridColumn gcTotalsType;
    private DevExpress.XtraGrid.Columns.GridColumn gcTotalsDueNow;
    private DevExpress.XtraGrid.Columns.GridColumn gcTotalsCurrent;
    private DevExpress.XtraGrid.Columns.GridColumn gcTotals30Day;
    private DevExpress.XtraGrid.Columns.GridColumn gcTotals60Day;
    private DevExpress.XtraGrid.Columns.GridColumn gcTotals90Day;
    private DevExpress.XtraGrid.Columns.GridColumn gcTotals120Day;
    private DevExpress.XtraEditors.GroupControl groupControl5;
    private DevExpress.XtraEditors.GridLookUpEdit cboInfoTagType;
    private DevExpress.XtraGrid.Views.Grid.GridView gvInfoTagTypes;
    private DevExpress.XtraGrid.Columns.GridColumn gcInfoTagTypesValue;
  }
}
