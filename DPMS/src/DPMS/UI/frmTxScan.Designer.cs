namespace DPMS.UI
{
    partial class frmTxScan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTxScan));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bar_But_Run = new DevExpress.XtraBars.BarButtonItem();
            this.bar_DateEdit_CompletionDateFrom = new DevExpress.XtraBars.BarEditItem();
            this.repDI_CompletionDateFrom = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bar_DateEdit_CompletionDateTo = new DevExpress.XtraBars.BarEditItem();
            this.repDI_CompletionDateTo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bar_MoneyEdit_BalanceFrom = new DevExpress.XtraBars.BarEditItem();
            this.repMoneyEdit_TxBalanceFrom = new DPMS.Controls.TextEdits.RepositoryItemMoneyEdit();
            this.bar_MoneyEdit_BalanceTo = new DevExpress.XtraBars.BarEditItem();
            this.repMoneyEdit_TxBalanceTo = new DPMS.Controls.TextEdits.RepositoryItemMoneyEdit();
            this.bar_LkupEdit_Provider = new DevExpress.XtraBars.BarEditItem();
            this.rib_repLkupEdit_Provider = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.keyValueBindingSource = new System.Windows.Forms.BindingSource();
            this.bar_LkupEdit_Status = new DevExpress.XtraBars.BarEditItem();
            this.rib_RepLookupEdit_Status = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bar_CheckItem_IncludeBalance = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageGroup_DateCriteria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpBalance = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageGroup_Balance = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageGroup_OtherCriteria = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageGroup_Action = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.grdTxScanItem = new DevExpress.XtraGrid.GridControl();
            this.txScanInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTxNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLkupEdit_Patient = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTxProcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLkupEdit_ProcCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gCol_CompletionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_DtEdit_TxCompletionDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTxDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_DtEdit_TxDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTxStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLkupItem_TxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTxTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxSurface = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rep_LkupEdit_Surface = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTxProvider = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLkupEdit_Provider = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTxComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.patientDigestBindingSource = new System.Windows.Forms.BindingSource();
            this.tInsProcCodeBindingSource = new System.Windows.Forms.BindingSource();
            this.tDentalTreatmentStatusBindingSource = new System.Windows.Forms.BindingSource();
            this.tOCADocBindingSource = new System.Windows.Forms.BindingSource();
            this.tPatBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateFrom.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateTo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_TxBalanceFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_TxBalanceTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rib_repLkupEdit_Provider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyValueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rib_RepLookupEdit_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTxScanItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txScanInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupEdit_Patient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupEdit_ProcCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxCompletionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxCompletionDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupItem_TxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_LkupEdit_Surface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupEdit_Provider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientDigestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInsProcCodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tDentalTreatmentStatusBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tOCADocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPatBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bar_But_Run,
            this.bar_DateEdit_CompletionDateFrom,
            this.bar_DateEdit_CompletionDateTo,
            this.bar_MoneyEdit_BalanceFrom,
            this.bar_MoneyEdit_BalanceTo,
            this.bar_LkupEdit_Provider,
            this.bar_LkupEdit_Status,
            this.bar_CheckItem_IncludeBalance});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDI_CompletionDateFrom,
            this.repDI_CompletionDateTo,
            this.repMoneyEdit_TxBalanceFrom,
            this.repMoneyEdit_TxBalanceTo,
            this.rib_repLkupEdit_Provider,
            this.rib_RepLookupEdit_Status,
            this.repositoryItemCheckEdit1});
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(907, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bar_But_Run
            // 
            this.bar_But_Run.Caption = "Run";
            this.bar_But_Run.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bar_But_Run.Glyph = ((System.Drawing.Image)(resources.GetObject("bar_But_Run.Glyph")));
            this.bar_But_Run.Id = 3;
            this.bar_But_Run.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bar_But_Run.LargeGlyph")));
            this.bar_But_Run.LargeWidth = 75;
            this.bar_But_Run.Name = "bar_But_Run";
            this.bar_But_Run.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBut_Run_ItemClick);
            // 
            // bar_DateEdit_CompletionDateFrom
            // 
            this.bar_DateEdit_CompletionDateFrom.Caption = "From";
            this.bar_DateEdit_CompletionDateFrom.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bar_DateEdit_CompletionDateFrom.Edit = this.repDI_CompletionDateFrom;
            this.bar_DateEdit_CompletionDateFrom.Id = 4;
            this.bar_DateEdit_CompletionDateFrom.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bar_DateEdit_CompletionDateFrom.LargeGlyph")));
            this.bar_DateEdit_CompletionDateFrom.Name = "bar_DateEdit_CompletionDateFrom";
            this.bar_DateEdit_CompletionDateFrom.Width = 85;
            // 
            // repDI_CompletionDateFrom
            // 
            this.repDI_CompletionDateFrom.AutoHeight = false;
            this.repDI_CompletionDateFrom.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDI_CompletionDateFrom.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDI_CompletionDateFrom.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repDI_CompletionDateFrom.Name = "repDI_CompletionDateFrom";
            // 
            // bar_DateEdit_CompletionDateTo
            // 
            this.bar_DateEdit_CompletionDateTo.Caption = "To    ";
            this.bar_DateEdit_CompletionDateTo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bar_DateEdit_CompletionDateTo.Edit = this.repDI_CompletionDateTo;
            this.bar_DateEdit_CompletionDateTo.Id = 6;
            this.bar_DateEdit_CompletionDateTo.Name = "bar_DateEdit_CompletionDateTo";
            this.bar_DateEdit_CompletionDateTo.Width = 85;
            // 
            // repDI_CompletionDateTo
            // 
            this.repDI_CompletionDateTo.AutoHeight = false;
            this.repDI_CompletionDateTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDI_CompletionDateTo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDI_CompletionDateTo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.repDI_CompletionDateTo.Name = "repDI_CompletionDateTo";
            // 
            // bar_MoneyEdit_BalanceFrom
            // 
            this.bar_MoneyEdit_BalanceFrom.Caption = "From";
            this.bar_MoneyEdit_BalanceFrom.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bar_MoneyEdit_BalanceFrom.Edit = this.repMoneyEdit_TxBalanceFrom;
            this.bar_MoneyEdit_BalanceFrom.Id = 9;
            this.bar_MoneyEdit_BalanceFrom.Name = "bar_MoneyEdit_BalanceFrom";
            // 
            // repMoneyEdit_TxBalanceFrom
            // 
            this.repMoneyEdit_TxBalanceFrom.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repMoneyEdit_TxBalanceFrom.AutoHeight = false;
            this.repMoneyEdit_TxBalanceFrom.DisplayFormat.FormatString = "c2";
            this.repMoneyEdit_TxBalanceFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMoneyEdit_TxBalanceFrom.Name = "repMoneyEdit_TxBalanceFrom";
            // 
            // bar_MoneyEdit_BalanceTo
            // 
            this.bar_MoneyEdit_BalanceTo.Caption = "To    ";
            this.bar_MoneyEdit_BalanceTo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bar_MoneyEdit_BalanceTo.Edit = this.repMoneyEdit_TxBalanceTo;
            this.bar_MoneyEdit_BalanceTo.Id = 10;
            this.bar_MoneyEdit_BalanceTo.Name = "bar_MoneyEdit_BalanceTo";
            // 
            // repMoneyEdit_TxBalanceTo
            // 
            this.repMoneyEdit_TxBalanceTo.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repMoneyEdit_TxBalanceTo.AutoHeight = false;
            this.repMoneyEdit_TxBalanceTo.DisplayFormat.FormatString = "c2";
            this.repMoneyEdit_TxBalanceTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repMoneyEdit_TxBalanceTo.Name = "repMoneyEdit_TxBalanceTo";
            // 
            // bar_LkupEdit_Provider
            // 
            this.bar_LkupEdit_Provider.Caption = "Provider";
            this.bar_LkupEdit_Provider.Edit = this.rib_repLkupEdit_Provider;
            this.bar_LkupEdit_Provider.Id = 11;
            this.bar_LkupEdit_Provider.Name = "bar_LkupEdit_Provider";
            this.bar_LkupEdit_Provider.Width = 100;
            // 
            // rib_repLkupEdit_Provider
            // 
            this.rib_repLkupEdit_Provider.AutoHeight = false;
            this.rib_repLkupEdit_Provider.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rib_repLkupEdit_Provider.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 41, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far)});
            this.rib_repLkupEdit_Provider.DataSource = this.keyValueBindingSource;
            this.rib_repLkupEdit_Provider.DisplayMember = "Value";
            this.rib_repLkupEdit_Provider.Name = "rib_repLkupEdit_Provider";
            this.rib_repLkupEdit_Provider.ValueMember = "Key";
            // 
            // keyValueBindingSource
            // 
            this.keyValueBindingSource.DataSource = typeof(DPMS.Business.KeyValue);
            // 
            // bar_LkupEdit_Status
            // 
            this.bar_LkupEdit_Status.Caption = "Status   ";
            this.bar_LkupEdit_Status.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bar_LkupEdit_Status.Edit = this.rib_RepLookupEdit_Status;
            this.bar_LkupEdit_Status.Id = 12;
            this.bar_LkupEdit_Status.Name = "bar_LkupEdit_Status";
            this.bar_LkupEdit_Status.Width = 100;
            // 
            // rib_RepLookupEdit_Status
            // 
            this.rib_RepLookupEdit_Status.AutoHeight = false;
            this.rib_RepLookupEdit_Status.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rib_RepLookupEdit_Status.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.rib_RepLookupEdit_Status.DataSource = this.keyValueBindingSource;
            this.rib_RepLookupEdit_Status.DisplayMember = "Value";
            this.rib_RepLookupEdit_Status.Name = "rib_RepLookupEdit_Status";
            this.rib_RepLookupEdit_Status.ValueMember = "Key";
            // 
            // bar_CheckItem_IncludeBalance
            // 
            this.bar_CheckItem_IncludeBalance.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.bar_CheckItem_IncludeBalance.BindableChecked = true;
            this.bar_CheckItem_IncludeBalance.Caption = "Include Balance";
            this.bar_CheckItem_IncludeBalance.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bar_CheckItem_IncludeBalance.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.bar_CheckItem_IncludeBalance.Checked = true;
            this.bar_CheckItem_IncludeBalance.Id = 15;
            this.bar_CheckItem_IncludeBalance.Name = "bar_CheckItem_IncludeBalance";
            toolTipTitleItem1.Text = "Include Balance";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.bar_CheckItem_IncludeBalance.SuperTip = superToolTip1;
            this.bar_CheckItem_IncludeBalance.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_CheckItem_IncludeBalance_CheckedChanged);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageGroup_DateCriteria,
            this.grpBalance,
            this.ribPageGroup_Balance,
            this.ribPageGroup_OtherCriteria,
            this.ribPageGroup_Action});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribPageGroup_DateCriteria
            // 
            this.ribPageGroup_DateCriteria.ItemLinks.Add(this.bar_DateEdit_CompletionDateFrom);
            this.ribPageGroup_DateCriteria.ItemLinks.Add(this.bar_DateEdit_CompletionDateTo);
            this.ribPageGroup_DateCriteria.Name = "ribPageGroup_DateCriteria";
            this.ribPageGroup_DateCriteria.ShowCaptionButton = false;
            toolTipTitleItem2.Text = "Date Criteria";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Treatments with either a completion date or an entry date that matches this criteria will be included in the results.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.ribPageGroup_DateCriteria.SuperTip = superToolTip2;
            this.ribPageGroup_DateCriteria.Text = "Date Range";
            // 
            // grpBalance
            // 
            this.grpBalance.ItemLinks.Add(this.bar_CheckItem_IncludeBalance);
            this.grpBalance.Name = "grpBalance";
            this.grpBalance.Text = "Show Balance";
            // 
            // ribPageGroup_Balance
            // 
            this.ribPageGroup_Balance.AllowMinimize = false;
            this.ribPageGroup_Balance.AllowTextClipping = false;
            this.ribPageGroup_Balance.ItemLinks.Add(this.bar_MoneyEdit_BalanceFrom);
            this.ribPageGroup_Balance.ItemLinks.Add(this.bar_MoneyEdit_BalanceTo);
            this.ribPageGroup_Balance.Name = "ribPageGroup_Balance";
            this.ribPageGroup_Balance.ShowCaptionButton = false;
            this.ribPageGroup_Balance.Text = "TX Balance";
            // 
            // ribPageGroup_OtherCriteria
            // 
            this.ribPageGroup_OtherCriteria.ItemLinks.Add(this.bar_LkupEdit_Provider);
            this.ribPageGroup_OtherCriteria.ItemLinks.Add(this.bar_LkupEdit_Status);
            this.ribPageGroup_OtherCriteria.Name = "ribPageGroup_OtherCriteria";
            this.ribPageGroup_OtherCriteria.ShowCaptionButton = false;
            this.ribPageGroup_OtherCriteria.Text = "Other Criteria";
            // 
            // ribPageGroup_Action
            // 
            this.ribPageGroup_Action.Glyph = ((System.Drawing.Image)(resources.GetObject("ribPageGroup_Action.Glyph")));
            this.ribPageGroup_Action.ItemLinks.Add(this.bar_But_Run);
            this.ribPageGroup_Action.Name = "ribPageGroup_Action";
            this.ribPageGroup_Action.ShowCaptionButton = false;
            this.ribPageGroup_Action.Text = "Action";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 647);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(907, 31);
            // 
            // grdTxScanItem
            // 
            this.grdTxScanItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTxScanItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdTxScanItem.DataSource = this.txScanInfoBindingSource;
            this.grdTxScanItem.Location = new System.Drawing.Point(12, 150);
            this.grdTxScanItem.MainView = this.gvItems;
            this.grdTxScanItem.MenuManager = this.ribbon;
            this.grdTxScanItem.Name = "grdTxScanItem";
            this.grdTxScanItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLkupItem_TxStatus,
            this.repLkupEdit_ProcCode,
            this.repLkupEdit_Patient,
            this.repLkupEdit_Provider,
            this.rep_DtEdit_TxDate,
            this.rep_DtEdit_TxCompletionDate,
            this.rep_LkupEdit_Surface});
            this.grdTxScanItem.Size = new System.Drawing.Size(883, 491);
            this.grdTxScanItem.TabIndex = 2;
            this.grdTxScanItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // txScanInfoBindingSource
            // 
            this.txScanInfoBindingSource.DataSource = typeof(DPMS.Business.Treatment.TxScanInfo);
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTxNumber,
            this.colTxPatsNumber,
            this.colTxProcNumber,
            this.gCol_CompletionDate,
            this.colTxDate,
            this.colTxStatus,
            this.colTxTooth,
            this.colTxSurface,
            this.colTxProvider,
            this.colTxComments,
            this.colTxAmount,
            this.colDiscounts,
            this.colPayments,
            this.colBalance});
            this.gvItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvItems.GridControl = this.grdTxScanItem;
            this.gvItems.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", this.colBalance, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TxAmount", this.colTxAmount, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payments", this.colPayments, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discounts", this.colDiscounts, "{0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "TxNumber", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TxAmount", null, "{0:c2}")});
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvItems.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvItems.OptionsBehavior.Editable = false;
            this.gvItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvItems.OptionsView.ShowFooter = true;
            this.gvItems.DoubleClick += new System.EventHandler(this.gvItems_DoubleClick);
            // 
            // colTxNumber
            // 
            this.colTxNumber.Caption = "ID";
            this.colTxNumber.FieldName = "TxNumber";
            this.colTxNumber.Name = "colTxNumber";
            this.colTxNumber.OptionsColumn.ReadOnly = true;
            this.colTxNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colTxNumber.Visible = true;
            this.colTxNumber.VisibleIndex = 0;
            this.colTxNumber.Width = 68;
            // 
            // colTxPatsNumber
            // 
            this.colTxPatsNumber.Caption = "Patient";
            this.colTxPatsNumber.ColumnEdit = this.repLkupEdit_Patient;
            this.colTxPatsNumber.FieldName = "TxPatsNumber";
            this.colTxPatsNumber.Name = "colTxPatsNumber";
            this.colTxPatsNumber.OptionsColumn.ReadOnly = true;
            this.colTxPatsNumber.Visible = true;
            this.colTxPatsNumber.VisibleIndex = 1;
            this.colTxPatsNumber.Width = 68;
            // 
            // repLkupEdit_Patient
            // 
            this.repLkupEdit_Patient.AutoHeight = false;
            this.repLkupEdit_Patient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLkupEdit_Patient.DisplayMember = "Value";
            this.repLkupEdit_Patient.Name = "repLkupEdit_Patient";
            this.repLkupEdit_Patient.ValueMember = "Key";
            // 
            // colTxProcNumber
            // 
            this.colTxProcNumber.Caption = "ADA Code";
            this.colTxProcNumber.ColumnEdit = this.repLkupEdit_ProcCode;
            this.colTxProcNumber.FieldName = "TxProcNumber";
            this.colTxProcNumber.Name = "colTxProcNumber";
            this.colTxProcNumber.OptionsColumn.ReadOnly = true;
            this.colTxProcNumber.Visible = true;
            this.colTxProcNumber.VisibleIndex = 2;
            this.colTxProcNumber.Width = 133;
            // 
            // repLkupEdit_ProcCode
            // 
            this.repLkupEdit_ProcCode.AutoHeight = false;
            this.repLkupEdit_ProcCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLkupEdit_ProcCode.DisplayMember = "Value";
            this.repLkupEdit_ProcCode.Name = "repLkupEdit_ProcCode";
            this.repLkupEdit_ProcCode.ValueMember = "Key";
            // 
            // gCol_CompletionDate
            // 
            this.gCol_CompletionDate.Caption = "Completed";
            this.gCol_CompletionDate.ColumnEdit = this.rep_DtEdit_TxCompletionDate;
            this.gCol_CompletionDate.DisplayFormat.FormatString = "d";
            this.gCol_CompletionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gCol_CompletionDate.FieldName = "TxCompletionDate";
            this.gCol_CompletionDate.Name = "gCol_CompletionDate";
            this.gCol_CompletionDate.Visible = true;
            this.gCol_CompletionDate.VisibleIndex = 3;
            this.gCol_CompletionDate.Width = 60;
            // 
            // rep_DtEdit_TxCompletionDate
            // 
            this.rep_DtEdit_TxCompletionDate.AutoHeight = false;
            this.rep_DtEdit_TxCompletionDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DtEdit_TxCompletionDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DtEdit_TxCompletionDate.Name = "rep_DtEdit_TxCompletionDate";
            this.rep_DtEdit_TxCompletionDate.NullText = " ";
            // 
            // colTxDate
            // 
            this.colTxDate.ColumnEdit = this.rep_DtEdit_TxDate;
            this.colTxDate.FieldName = "TxDate";
            this.colTxDate.Name = "colTxDate";
            this.colTxDate.OptionsColumn.ReadOnly = true;
            this.colTxDate.Visible = true;
            this.colTxDate.VisibleIndex = 4;
            this.colTxDate.Width = 60;
            // 
            // rep_DtEdit_TxDate
            // 
            this.rep_DtEdit_TxDate.AutoHeight = false;
            this.rep_DtEdit_TxDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DtEdit_TxDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DtEdit_TxDate.Name = "rep_DtEdit_TxDate";
            this.rep_DtEdit_TxDate.NullText = " ";
            // 
            // colTxStatus
            // 
            this.colTxStatus.Caption = "Status";
            this.colTxStatus.ColumnEdit = this.repLkupItem_TxStatus;
            this.colTxStatus.FieldName = "TxStatus";
            this.colTxStatus.Name = "colTxStatus";
            this.colTxStatus.OptionsColumn.ReadOnly = true;
            this.colTxStatus.Visible = true;
            this.colTxStatus.VisibleIndex = 5;
            this.colTxStatus.Width = 41;
            // 
            // repLkupItem_TxStatus
            // 
            this.repLkupItem_TxStatus.AutoHeight = false;
            this.repLkupItem_TxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLkupItem_TxStatus.DisplayMember = "Value";
            this.repLkupItem_TxStatus.Name = "repLkupItem_TxStatus";
            this.repLkupItem_TxStatus.ValueMember = "Key";
            // 
            // colTxTooth
            // 
            this.colTxTooth.Caption = "Tooth";
            this.colTxTooth.FieldName = "TxTooth";
            this.colTxTooth.Name = "colTxTooth";
            this.colTxTooth.OptionsColumn.ReadOnly = true;
            this.colTxTooth.Visible = true;
            this.colTxTooth.VisibleIndex = 6;
            this.colTxTooth.Width = 42;
            // 
            // colTxSurface
            // 
            this.colTxSurface.Caption = "Surf.";
            this.colTxSurface.ColumnEdit = this.rep_LkupEdit_Surface;
            this.colTxSurface.FieldName = "TxSurface";
            this.colTxSurface.Name = "colTxSurface";
            this.colTxSurface.OptionsColumn.ReadOnly = true;
            this.colTxSurface.Visible = true;
            this.colTxSurface.VisibleIndex = 7;
            this.colTxSurface.Width = 41;
            // 
            // rep_LkupEdit_Surface
            // 
            this.rep_LkupEdit_Surface.AutoHeight = false;
            this.rep_LkupEdit_Surface.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_LkupEdit_Surface.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.rep_LkupEdit_Surface.DataSource = this.keyValueBindingSource;
            this.rep_LkupEdit_Surface.DisplayMember = "Value";
            this.rep_LkupEdit_Surface.Name = "rep_LkupEdit_Surface";
            this.rep_LkupEdit_Surface.ValueMember = "Key";
            // 
            // colTxProvider
            // 
            this.colTxProvider.ColumnEdit = this.repLkupEdit_Provider;
            this.colTxProvider.FieldName = "TxProvider";
            this.colTxProvider.FieldNameSortGroup = "TxProvider";
            this.colTxProvider.Name = "colTxProvider";
            this.colTxProvider.OptionsColumn.AllowEdit = false;
            this.colTxProvider.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTxProvider.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTxProvider.OptionsColumn.ReadOnly = true;
            this.colTxProvider.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTxProvider.Visible = true;
            this.colTxProvider.VisibleIndex = 8;
            this.colTxProvider.Width = 67;
            // 
            // repLkupEdit_Provider
            // 
            this.repLkupEdit_Provider.AutoHeight = false;
            this.repLkupEdit_Provider.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLkupEdit_Provider.DisplayMember = "Value";
            this.repLkupEdit_Provider.Name = "repLkupEdit_Provider";
            this.repLkupEdit_Provider.ValueMember = "Key";
            // 
            // colTxComments
            // 
            this.colTxComments.FieldName = "TxComments";
            this.colTxComments.Name = "colTxComments";
            this.colTxComments.OptionsColumn.ReadOnly = true;
            this.colTxComments.Width = 55;
            // 
            // colTxAmount
            // 
            this.colTxAmount.Caption = "Amount";
            this.colTxAmount.DisplayFormat.FormatString = "c";
            this.colTxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTxAmount.FieldName = "TxAmount";
            this.colTxAmount.Name = "colTxAmount";
            this.colTxAmount.OptionsColumn.ReadOnly = true;
            this.colTxAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TxAmount", "{0:c2}")});
            this.colTxAmount.Visible = true;
            this.colTxAmount.VisibleIndex = 9;
            this.colTxAmount.Width = 60;
            // 
            // colDiscounts
            // 
            this.colDiscounts.DisplayFormat.FormatString = "c";
            this.colDiscounts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscounts.FieldName = "Discounts";
            this.colDiscounts.Name = "colDiscounts";
            this.colDiscounts.OptionsColumn.ReadOnly = true;
            this.colDiscounts.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discounts", "{0:c2}")});
            this.colDiscounts.Visible = true;
            this.colDiscounts.VisibleIndex = 10;
            this.colDiscounts.Width = 60;
            // 
            // colPayments
            // 
            this.colPayments.DisplayFormat.FormatString = "c";
            this.colPayments.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayments.FieldName = "Payments";
            this.colPayments.Name = "colPayments";
            this.colPayments.OptionsColumn.ReadOnly = true;
            this.colPayments.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payments", "{0:c2}")});
            this.colPayments.Visible = true;
            this.colPayments.VisibleIndex = 11;
            this.colPayments.Width = 60;
            // 
            // colBalance
            // 
            this.colBalance.DisplayFormat.FormatString = "c";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:c2}")});
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 12;
            this.colBalance.Width = 60;
            // 
            // patientDigestBindingSource
            // 
            this.patientDigestBindingSource.DataSource = typeof(DPMS.Business.Caching.Digest.PatientDigest);
            // 
            // tInsProcCodeBindingSource
            // 
            this.tInsProcCodeBindingSource.DataSource = typeof(DPMS.Business.Insurance.TInsProcCode);
            // 
            // tDentalTreatmentStatusBindingSource
            // 
            this.tDentalTreatmentStatusBindingSource.DataSource = typeof(DPMS.Business.Treatment.TDentalTreatmentStatus);
            // 
            // tOCADocBindingSource
            // 
            this.tOCADocBindingSource.DataSource = typeof(DPMS.Business.Letters.TOCADoc);
            // 
            // tPatBindingSource
            // 
            this.tPatBindingSource.DataSource = typeof(DPMS.Business.Personal.TPat);
            // 
            // frmTxScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 678);
            this.Controls.Add(this.grdTxScanItem);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frmTxScan";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Treatment Scanner";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateFrom.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateTo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDI_CompletionDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_TxBalanceFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMoneyEdit_TxBalanceTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rib_repLkupEdit_Provider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyValueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rib_RepLookupEdit_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTxScanItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txScanInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupEdit_Patient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupEdit_ProcCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxCompletionDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxCompletionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DtEdit_TxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupItem_TxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_LkupEdit_Surface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLkupEdit_Provider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientDigestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tInsProcCodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tDentalTreatmentStatusBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tOCADocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tPatBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageGroup_DateCriteria;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl grdTxScanItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraBars.BarButtonItem bar_But_Run;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageGroup_Action;
        private System.Windows.Forms.BindingSource txScanInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTxNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTxPatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTxProcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTxDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTxStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTxTooth;
        private DevExpress.XtraGrid.Columns.GridColumn colTxSurface;
        private DevExpress.XtraGrid.Columns.GridColumn colTxProvider;
        private DevExpress.XtraGrid.Columns.GridColumn colTxComments;
        private DevExpress.XtraGrid.Columns.GridColumn colTxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn colPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn gCol_CompletionDate;
        private DevExpress.XtraBars.BarEditItem bar_DateEdit_CompletionDateFrom;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDI_CompletionDateFrom;
        private DevExpress.XtraBars.BarEditItem bar_DateEdit_CompletionDateTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDI_CompletionDateTo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageGroup_Balance;
        private DevExpress.XtraBars.BarEditItem bar_MoneyEdit_BalanceFrom;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit repMoneyEdit_TxBalanceFrom;
        private DevExpress.XtraBars.BarEditItem bar_MoneyEdit_BalanceTo;
        private DPMS.Controls.TextEdits.RepositoryItemMoneyEdit repMoneyEdit_TxBalanceTo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageGroup_OtherCriteria;
        private System.Windows.Forms.BindingSource tDentalTreatmentStatusBindingSource;
        private System.Windows.Forms.BindingSource tPatBindingSource;
        private System.Windows.Forms.BindingSource tInsProcCodeBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLkupItem_TxStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLkupEdit_ProcCode;
        private System.Windows.Forms.BindingSource patientDigestBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLkupEdit_Patient;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLkupEdit_Provider;
        private System.Windows.Forms.BindingSource tOCADocBindingSource;
        private DevExpress.XtraBars.BarEditItem bar_LkupEdit_Provider;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rib_repLkupEdit_Provider;
        private DevExpress.XtraBars.BarEditItem bar_LkupEdit_Status;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rib_RepLookupEdit_Status;
        private System.Windows.Forms.BindingSource keyValueBindingSource;
        private DevExpress.XtraBars.BarCheckItem bar_CheckItem_IncludeBalance;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_DtEdit_TxCompletionDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_DtEdit_TxDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep_LkupEdit_Surface;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpBalance;
    }
}
