namespace DPMS.UI.Forms.DocumentManager
{
    partial class frmDocumentScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocumentScan));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barGrpAction = new DevExpress.XtraBars.BarButtonGroup();
            this.barbtnRun = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDateStart = new DevExpress.XtraBars.BarEditItem();
            this.repDateEdit_Start = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barDateEnd = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_Start = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem_End = new DevExpress.XtraBars.BarEditItem();
            this.repDateEdit_End = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem_AmtFrom = new DevExpress.XtraBars.BarEditItem();
            this.repMoneyEdit_From = new DPMS.Controls.TextEdits.RepositoryItemMoneyEdit();
            this.barEditItemAmtTo = new DevExpress.XtraBars.BarEditItem();
            this.repMoneyEdit_To = new DPMS.Controls.TextEdits.RepositoryItemMoneyEdit();
            this.barEditItemRef = new DevExpress.XtraBars.BarEditItem();
            this.repTextEdit_Ref = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem_Code = new DevExpress.XtraBars.BarEditItem();
            this.repLookupEdit_Code = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barbtnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnExportPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnCreateLabels = new DevExpress.XtraBars.BarButtonItem();
            this.chkDeletedFilter = new DevExpress.XtraBars.BarCheckItem();
            this.prbLoading = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribGrpDateCriteria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribGrpMisc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.grdResults = new DevExpress.XtraGrid.GridControl();
            this.grdViewTARItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPageID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUpLoadDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThumbNailData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riluPatient = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.riluCodeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pplLoading = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEdit_Ref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookupEdit_Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTARItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluCodeType)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonImageOptions.Image = global::DevExpress.XtraPrinting.Preview.PrintRibbonControllerResources.RibbonPrintPreview_FindLarge;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barGrpAction,
            this.barbtnRun,
            this.barbtnClose,
            this.barDateStart,
            this.barDateEnd,
            this.barEditItem_Start,
            this.barEditItem_End,
            this.barEditItem_AmtFrom,
            this.barEditItemAmtTo,
            this.barEditItemRef,
            this.barEditItem_Code,
            this.barbtnExportExcel,
            this.barbtnExportPDF,
            this.barbtnCreateLabels,
            this.chkDeletedFilter,
            this.prbLoading,
            this.ribbon.SearchEditItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDateEdit_Start,
            this.repDateEdit_End,
            this.repMoneyEdit_From,
            this.repMoneyEdit_To,
            this.repTextEdit_Ref,
            this.repLookupEdit_Code,
            this.repositoryItemProgressBar1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(837, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barGrpAction
            // 
            this.barGrpAction.Caption = "barButtonGroup1";
            this.barGrpAction.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barGrpAction.Id = 1;
            this.barGrpAction.Name = "barGrpAction";
            // 
            // barbtnRun
            // 
            this.barbtnRun.Caption = "Run";
            this.barbtnRun.Id = 3;
            this.barbtnRun.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barbtnRun.ImageOptions.Image")));
            this.barbtnRun.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barbtnRun.ImageOptions.LargeImage")));
            this.barbtnRun.Name = "barbtnRun";
            this.barbtnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnRun_ItemClick);
            // 
            // barbtnClose
            // 
            this.barbtnClose.Caption = "&Close";
            this.barbtnClose.Id = 4;
            this.barbtnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barbtnClose.ImageOptions.Image")));
            this.barbtnClose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barbtnClose.ImageOptions.LargeImage")));
            this.barbtnClose.Name = "barbtnClose";
            this.barbtnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnClose_ItemClick);
            // 
            // barDateStart
            // 
            this.barDateStart.Caption = "Start Date";
            this.barDateStart.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barDateStart.Edit = this.repDateEdit_Start;
            this.barDateStart.Id = 1;
            this.barDateStart.Name = "barDateStart";
            // 
            // repDateEdit_Start
            // 
            this.repDateEdit_Start.AutoHeight = false;
            this.repDateEdit_Start.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_Start.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_Start.Name = "repDateEdit_Start";
            // 
            // barDateEnd
            // 
            this.barDateEnd.Caption = "End Date";
            this.barDateEnd.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barDateEnd.Edit = this.repDateEdit_Start;
            this.barDateEnd.EditValue = new System.DateTime(2015, 2, 4, 0, 0, 0, 0);
            this.barDateEnd.Id = 2;
            this.barDateEnd.Name = "barDateEnd";
            // 
            // barEditItem_Start
            // 
            this.barEditItem_Start.Caption = "From";
            this.barEditItem_Start.Edit = this.repDateEdit_Start;
            this.barEditItem_Start.EditWidth = 100;
            this.barEditItem_Start.Id = 3;
            this.barEditItem_Start.Name = "barEditItem_Start";
            // 
            // barEditItem_End
            // 
            this.barEditItem_End.Caption = "To    ";
            this.barEditItem_End.Edit = this.repDateEdit_End;
            this.barEditItem_End.EditWidth = 100;
            this.barEditItem_End.Id = 4;
            this.barEditItem_End.Name = "barEditItem_End";
            // 
            // repDateEdit_End
            // 
            this.repDateEdit_End.AutoHeight = false;
            this.repDateEdit_End.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_End.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit_End.Name = "repDateEdit_End";
            // 
            // barEditItem_AmtFrom
            // 
            this.barEditItem_AmtFrom.Caption = "From";
            this.barEditItem_AmtFrom.Edit = this.repMoneyEdit_From;
            this.barEditItem_AmtFrom.EditWidth = 65;
            this.barEditItem_AmtFrom.Id = 7;
            this.barEditItem_AmtFrom.Name = "barEditItem_AmtFrom";
            // 
            // repMoneyEdit_From
            // 
            this.repMoneyEdit_From.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repMoneyEdit_From.AutoHeight = false;
            this.repMoneyEdit_From.DisplayFormat.FormatString = "c2";
            this.repMoneyEdit_From.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMoneyEdit_From.Mask.EditMask = "c2";
            this.repMoneyEdit_From.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repMoneyEdit_From.Name = "repMoneyEdit_From";
            // 
            // barEditItemAmtTo
            // 
            this.barEditItemAmtTo.Caption = "To    ";
            this.barEditItemAmtTo.Edit = this.repMoneyEdit_To;
            this.barEditItemAmtTo.EditWidth = 65;
            this.barEditItemAmtTo.Id = 8;
            this.barEditItemAmtTo.Name = "barEditItemAmtTo";
            // 
            // repMoneyEdit_To
            // 
            this.repMoneyEdit_To.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repMoneyEdit_To.AutoHeight = false;
            this.repMoneyEdit_To.DisplayFormat.FormatString = "c2";
            this.repMoneyEdit_To.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMoneyEdit_To.Mask.EditMask = "c2";
            this.repMoneyEdit_To.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repMoneyEdit_To.Name = "repMoneyEdit_To";
            // 
            // barEditItemRef
            // 
            this.barEditItemRef.Caption = "Comment";
            this.barEditItemRef.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItemRef.Edit = this.repTextEdit_Ref;
            this.barEditItemRef.EditWidth = 150;
            this.barEditItemRef.Id = 10;
            this.barEditItemRef.Name = "barEditItemRef";
            // 
            // repTextEdit_Ref
            // 
            this.repTextEdit_Ref.AutoHeight = false;
            this.repTextEdit_Ref.Name = "repTextEdit_Ref";
            // 
            // barEditItem_Code
            // 
            this.barEditItem_Code.Caption = "Type         ";
            this.barEditItem_Code.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditItem_Code.Edit = this.repLookupEdit_Code;
            this.barEditItem_Code.EditWidth = 150;
            this.barEditItem_Code.Id = 11;
            this.barEditItem_Code.Name = "barEditItem_Code";
            // 
            // repLookupEdit_Code
            // 
            this.repLookupEdit_Code.AutoHeight = false;
            this.repLookupEdit_Code.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLookupEdit_Code.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ArCodeDesc", "Type", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ArCode", "TypeID", 12, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repLookupEdit_Code.DisplayMember = "ArCodeDesc";
            this.repLookupEdit_Code.Name = "repLookupEdit_Code";
            this.repLookupEdit_Code.ValueMember = "ArCode";
            // 
            // barbtnExportExcel
            // 
            this.barbtnExportExcel.Caption = "Export to Excel";
            this.barbtnExportExcel.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnExportExcel.Enabled = false;
            this.barbtnExportExcel.Id = 12;
            this.barbtnExportExcel.Name = "barbtnExportExcel";
            // 
            // barbtnExportPDF
            // 
            this.barbtnExportPDF.Caption = "Export to PDF";
            this.barbtnExportPDF.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnExportPDF.Enabled = false;
            this.barbtnExportPDF.Id = 13;
            this.barbtnExportPDF.Name = "barbtnExportPDF";
            // 
            // barbtnCreateLabels
            // 
            this.barbtnCreateLabels.Caption = "Create Labels";
            this.barbtnCreateLabels.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barbtnCreateLabels.Enabled = false;
            this.barbtnCreateLabels.Id = 14;
            this.barbtnCreateLabels.Name = "barbtnCreateLabels";
            // 
            // chkDeletedFilter
            // 
            this.chkDeletedFilter.Caption = "Include Deleted";
            this.chkDeletedFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.chkDeletedFilter.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkDeletedFilter.Id = 15;
            this.chkDeletedFilter.Name = "chkDeletedFilter";
            this.chkDeletedFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // prbLoading
            // 
            this.prbLoading.Edit = this.repositoryItemProgressBar1;
            this.prbLoading.EditWidth = 175;
            this.prbLoading.Id = 16;
            this.prbLoading.Name = "prbLoading";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribGrpDateCriteria,
            this.ribGrpMisc,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribGrpDateCriteria
            // 
            this.ribGrpDateCriteria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribGrpDateCriteria.ImageOptions.Image")));
            this.ribGrpDateCriteria.ItemLinks.Add(this.barEditItem_Start);
            this.ribGrpDateCriteria.ItemLinks.Add(this.barEditItem_End);
            this.ribGrpDateCriteria.Name = "ribGrpDateCriteria";
            this.ribGrpDateCriteria.ShowCaptionButton = false;
            this.ribGrpDateCriteria.Text = "Date Criteria";
            // 
            // ribGrpMisc
            // 
            this.ribGrpMisc.ItemLinks.Add(this.barEditItemRef);
            this.ribGrpMisc.ItemLinks.Add(this.chkDeletedFilter);
            this.ribGrpMisc.Name = "ribGrpMisc";
            this.ribGrpMisc.Text = "Other Criteria";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnRun);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Action";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 545);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(837, 31);
            // 
            // grdResults
            // 
            this.grdResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResults.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdResults.Location = new System.Drawing.Point(0, 141);
            this.grdResults.MainView = this.grdViewTARItems;
            this.grdResults.MenuManager = this.ribbon;
            this.grdResults.Name = "grdResults";
            this.grdResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riluPatient,
            this.riluCodeType});
            this.grdResults.Size = new System.Drawing.Size(837, 398);
            this.grdResults.TabIndex = 0;
            this.grdResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewTARItems});
            // 
            // grdViewTARItems
            // 
            this.grdViewTARItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPageID,
            this.gcUpLoadDate,
            this.gcPatient,
            this.gcCodeType,
            this.gcComment,
            this.gcThumbNailData});
            this.grdViewTARItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTARItems.GridControl = this.grdResults;
            this.grdViewTARItems.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ARTransNumber", null, "")});
            this.grdViewTARItems.Name = "grdViewTARItems";
            this.grdViewTARItems.OptionsBehavior.Editable = false;
            this.grdViewTARItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTARItems.OptionsView.ShowFooter = true;
            this.grdViewTARItems.OptionsView.ShowGroupPanel = false;
            this.grdViewTARItems.OptionsView.ShowIndicator = false;
            // 
            // gcPageID
            // 
            this.gcPageID.Caption = "ID";
            this.gcPageID.FieldName = "PageID";
            this.gcPageID.Name = "gcPageID";
            this.gcPageID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gcPageID.Visible = true;
            this.gcPageID.VisibleIndex = 0;
            this.gcPageID.Width = 122;
            // 
            // gcUpLoadDate
            // 
            this.gcUpLoadDate.Caption = "Record Date";
            this.gcUpLoadDate.DisplayFormat.FormatString = "d";
            this.gcUpLoadDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcUpLoadDate.FieldName = "UploadDate";
            this.gcUpLoadDate.Name = "gcUpLoadDate";
            this.gcUpLoadDate.Visible = true;
            this.gcUpLoadDate.VisibleIndex = 1;
            this.gcUpLoadDate.Width = 136;
            // 
            // gcPatient
            // 
            this.gcPatient.Caption = "Patient";
            this.gcPatient.FieldName = "Patient";
            this.gcPatient.Name = "gcPatient";
            this.gcPatient.Visible = true;
            this.gcPatient.VisibleIndex = 2;
            this.gcPatient.Width = 201;
            // 
            // gcCodeType
            // 
            this.gcCodeType.Caption = "Desc";
            this.gcCodeType.FieldName = "CodeTypeID";
            this.gcCodeType.Name = "gcCodeType";
            this.gcCodeType.Width = 87;
            // 
            // gcComment
            // 
            this.gcComment.Caption = "Comment";
            this.gcComment.FieldName = "Comment";
            this.gcComment.Name = "gcComment";
            this.gcComment.Visible = true;
            this.gcComment.VisibleIndex = 3;
            this.gcComment.Width = 503;
            // 
            // gcThumbNailData
            // 
            this.gcThumbNailData.Caption = "Thumbnail";
            this.gcThumbNailData.FieldName = "ThumbnailData";
            this.gcThumbNailData.Name = "gcThumbNailData";
            this.gcThumbNailData.Visible = true;
            this.gcThumbNailData.VisibleIndex = 4;
            // 
            // riluPatient
            // 
            this.riluPatient.AutoHeight = false;
            this.riluPatient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riluPatient.DisplayMember = "NameLastFirst";
            this.riluPatient.Name = "riluPatient";
            this.riluPatient.ValueMember = "PatientID";
            // 
            // riluCodeType
            // 
            this.riluCodeType.AutoHeight = false;
            this.riluCodeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riluCodeType.DisplayMember = "FullDesc";
            this.riluCodeType.Name = "riluCodeType";
            this.riluCodeType.ValueMember = "CodeTypeID";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem1";
            this.barEditItem2.Edit = this.repMoneyEdit_From;
            this.barEditItem2.Id = 7;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup2.ImageOptions.Image")));
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem_Start);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem_End);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Date Criteria";
            // 
            // pplLoading
            // 
            this.pplLoading.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pplLoading.Appearance.Options.UseBackColor = true;
            this.pplLoading.BarAnimationElementThickness = 2;
            this.pplLoading.Caption = "Loading results";
            this.pplLoading.Description = "Please wait...";
            this.pplLoading.Location = new System.Drawing.Point(298, 262);
            this.pplLoading.Name = "pplLoading";
            this.pplLoading.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pplLoading.Size = new System.Drawing.Size(194, 86);
            this.pplLoading.TabIndex = 4;
            this.pplLoading.Text = "progressPanel1";
            this.pplLoading.Visible = false;
            // 
            // frmDocumentScan
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 576);
            this.Controls.Add(this.pplLoading);
            this.Controls.Add(this.grdResults);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmDocumentScan";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Document Search";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_Start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit_End)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTextEdit_Ref)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLookupEdit_Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTARItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riluCodeType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonGroup barGrpAction;
        private DevExpress.XtraBars.BarButtonItem barbtnRun;
        private DevExpress.XtraBars.BarButtonItem barbtnClose;
        private DevExpress.XtraGrid.GridControl grdResults;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTARItems;
        private DevExpress.XtraGrid.Columns.GridColumn gcPatient;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riluPatient;
        private DevExpress.XtraGrid.Columns.GridColumn gcUpLoadDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcComment;
        private DevExpress.XtraBars.BarEditItem barDateStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateEdit_Start;
        private DevExpress.XtraBars.BarEditItem barDateEnd;
        private DevExpress.XtraBars.BarEditItem barEditItem_Start;
        private DevExpress.XtraBars.BarEditItem barEditItem_End;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateEdit_End;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribGrpDateCriteria;
        private DevExpress.XtraBars.BarEditItem barEditItem_AmtFrom;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit repMoneyEdit_From;
        private DevExpress.XtraBars.BarEditItem barEditItemAmtTo;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit repMoneyEdit_To;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gcCodeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riluCodeType;
        private DevExpress.XtraGrid.Columns.GridColumn gcPageID;
        private DevExpress.XtraBars.BarEditItem barEditItemRef;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTextEdit_Ref;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribGrpMisc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLookupEdit_Code;
        private DevExpress.XtraBars.BarEditItem barEditItem_Code;
        private DevExpress.XtraBars.BarButtonItem barbtnExportExcel;
        private DevExpress.XtraBars.BarButtonItem barbtnExportPDF;
        private DevExpress.XtraBars.BarButtonItem barbtnCreateLabels;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn gcThumbNailData;
        private DevExpress.XtraBars.BarCheckItem chkDeletedFilter;
        private DevExpress.XtraWaitForm.ProgressPanel pplLoading;
        private DevExpress.XtraBars.BarEditItem prbLoading;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
    }
}
