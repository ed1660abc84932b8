using System.Linq;

namespace DPMS.UI.Forms.DocumentManager
{
    partial class frmFileCabinet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFilter;
        private DevExpress.XtraBars.BarEditItem bbiRibbonAppointments;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboRibbonAppointments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCommand;
        private DevExpress.XtraBars.BarButtonItem bbiUpload;
        private DevExpress.XtraBars.BarButtonItem bbiOpenSelected;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backStageDocument1;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem viewTabDummy;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem viewTabAll;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.BarButtonItem barButtonOpenAll;
        private DevExpress.XtraBars.BarButtonItem barButtonClose;
        private System.Windows.Forms.ContextMenuStrip mnuAction;
        private System.Windows.Forms.ToolStripMenuItem tsiActionCopy;
        private System.Windows.Forms.ToolStripMenuItem tsiActionMove;
        private System.Windows.Forms.ToolStripMenuItem tsiActionRemove;
        private System.Windows.Forms.BindingSource bsAppointment;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private System.Windows.Forms.ContextMenuStrip mnuDocumentAction;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRename;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenameDocument;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteDocument;
        private DevExpress.XtraTab.XtraTabControl xtcDocuments;
        private DevExpress.XtraTab.XtraTabPage tabAll;
        private DevExpress.XtraEditors.GroupControl gcGallery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRotate;
        private DevExpress.XtraBars.BarButtonItem btnRotateLeft;
        private DevExpress.XtraBars.BarButtonItem btnRotateRight;
        private System.Windows.Forms.ToolStripMenuItem tsiActionAppointment;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcquire;
        private DevExpress.XtraBars.BarButtonItem bbiScan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsiActionProperties;
        private System.Windows.Forms.ToolStripMenuItem mnuIconChooser;
        private System.Windows.Forms.ToolStripMenuItem tsiActionSetPatientImage;
        private System.Windows.Forms.PictureBox pbPatTabPatientImage;
        private DevExpress.XtraBars.BarButtonItem barButtonQuickFind;
        private System.Windows.Forms.ToolStripMenuItem tsiActionMoveToAnotherPatient;
        private System.Windows.Forms.ToolStripMenuItem tsiActionDelete;
        private DevExpress.XtraBars.BarStaticItem bsiPaitentName;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClose;
        private DevExpress.XtraBars.BarButtonItem barButtonRefresh;
        private System.Windows.Forms.ContextMenuStrip mnuNonItemClick;
        private System.Windows.Forms.ToolStripMenuItem mnuAddFreeFormLetter;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonView;
        private DevExpress.XtraBars.PopupMenu mnuView;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarCheckItem bciDetail;
        private DevExpress.XtraBars.BarCheckItem bciThumnail;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.Timer tmrHoverEnable;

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

            if (disposing && _images.Any())
            {
                ClearImageCache();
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
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation1 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFileCabinet));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bsiPaitentName = new DevExpress.XtraBars.BarStaticItem();
            this.bbiRibbonAppointments = new DevExpress.XtraBars.BarEditItem();
            this.cboRibbonAppointments = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsAppointment = new System.Windows.Forms.BindingSource(this.components);
            this.rpgCommand = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonOpenAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbiOpenSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonQuickFind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.rpgRotate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnRotateLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnRotateRight = new DevExpress.XtraBars.BarButtonItem();
            this.rpgAcquire = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiUpload = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScan = new DevExpress.XtraBars.BarButtonItem();
            this.rpgClose = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonClose = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonView = new DevExpress.XtraBars.BarButtonItem();
            this.mnuView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bciThumnail = new DevExpress.XtraBars.BarCheckItem();
            this.bciDetail = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemRenameDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backStageDocument1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewButtonItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewTabItem5 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.viewTabDummy = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.mnuDocumentAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIconChooser = new System.Windows.Forms.ToolStripMenuItem();
            this.galleryControl = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.viewTabAll = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.mnuAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiActionAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiActionCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiActionMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiActionMoveToAnotherPatient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiActionRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiActionDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiActionSetPatientImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiActionProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.xtcDocuments = new DevExpress.XtraTab.XtraTabControl();
            this.tabAll = new DevExpress.XtraTab.XtraTabPage();
            this.gcGallery = new DevExpress.XtraEditors.GroupControl();
            this.pbPatTabPatientImage = new System.Windows.Forms.PictureBox();
            this.mnuNonItemClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddFreeFormLetter = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrHoverEnable = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboRibbonAppointments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.mnuDocumentAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl)).BeginInit();
            this.galleryControl.SuspendLayout();
            this.mnuAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDocuments)).BeginInit();
            this.xtcDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGallery)).BeginInit();
            this.gcGallery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPatTabPatientImage)).BeginInit();
            this.mnuNonItemClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgFilter,
            this.rpgCommand,
            this.rpgRotate,
            this.rpgAcquire,
            this.rpgClose});
            this.ribbonPage1.Name = "ribbonPage1";
            reduceOperation1.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Single;
            reduceOperation1.GroupName = null;
            reduceOperation1.ItemLinkIndex = 0;
            reduceOperation1.ItemLinksCount = 0;
            reduceOperation1.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.CollapseGroup;
            this.ribbonPage1.ReduceOperations.Add(reduceOperation1);
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rpgFilter
            // 
            this.rpgFilter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rpgFilter.ImageOptions.Image")));
            this.rpgFilter.ItemLinks.Add(this.bsiPaitentName);
            this.rpgFilter.ItemLinks.Add(this.bbiRibbonAppointments);
            this.rpgFilter.Name = "rpgFilter";
            this.rpgFilter.Text = "Filter";
            // 
            // bsiPaitentName
            // 
            this.bsiPaitentName.Caption = "Patient Name";
            this.bsiPaitentName.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bsiPaitentName.Id = 2;
            this.bsiPaitentName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.bsiPaitentName.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiPaitentName.Name = "bsiPaitentName";
            // 
            // bbiRibbonAppointments
            // 
            this.bbiRibbonAppointments.Caption = "Appointment";
            this.bbiRibbonAppointments.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbiRibbonAppointments.Edit = this.cboRibbonAppointments;
            this.bbiRibbonAppointments.EditWidth = 200;
            this.bbiRibbonAppointments.Id = 2;
            this.bbiRibbonAppointments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiRibbonAppointments.ImageOptions.Image")));
            this.bbiRibbonAppointments.Name = "bbiRibbonAppointments";
            this.bbiRibbonAppointments.EditValueChanged += new System.EventHandler(this.bbiRibbonAppointments_EditValueChanged);
            // 
            // cboRibbonAppointments
            // 
            this.cboRibbonAppointments.ActionButtonIndex = 1;
            this.cboRibbonAppointments.AutoHeight = false;
            this.cboRibbonAppointments.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRibbonAppointments.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ApptLongDesc", "Appointment", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Dtappt", "Dtappt", 35, DevExpress.Utils.FormatType.DateTime, "MM/dd/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Descending, DevExpress.Utils.DefaultBoolean.Default)});
            this.cboRibbonAppointments.DataSource = this.bsAppointment;
            this.cboRibbonAppointments.DisplayMember = "Dtappt";
            this.cboRibbonAppointments.Name = "cboRibbonAppointments";
            this.cboRibbonAppointments.NullText = "All";
            this.cboRibbonAppointments.NullValuePromptShowForEmptyValue = true;
            this.cboRibbonAppointments.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboRibbonAppointment_ButtonPressed);
            // 
            // bsAppointment
            // 
            // (Sort = "dtappt DESC" left out: the appointments come as a List, which does not sort; Windows Forms
            // ignores the sort there, Mono's BindingSource refuses it)
            // 
            // rpgCommand
            // 
            this.rpgCommand.AllowTextClipping = false;
            this.rpgCommand.ItemLinks.Add(this.barButtonOpenAll);
            this.rpgCommand.ItemLinks.Add(this.bbiOpenSelected);
            this.rpgCommand.ItemLinks.Add(this.barButtonQuickFind);
            this.rpgCommand.ItemLinks.Add(this.barButtonRefresh);
            this.rpgCommand.Name = "rpgCommand";
            this.rpgCommand.Text = "Command";
            // 
            // barButtonOpenAll
            // 
            this.barButtonOpenAll.Caption = "Open All";
            this.barButtonOpenAll.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonOpenAll.Id = 18;
            this.barButtonOpenAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonOpenAll.ImageOptions.Image")));
            this.barButtonOpenAll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonOpenAll.ImageOptions.LargeImage")));
            this.barButtonOpenAll.Name = "barButtonOpenAll";
            this.barButtonOpenAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpenAll_ItemClick);
            // 
            // bbiOpenSelected
            // 
            this.bbiOpenSelected.Caption = "Open Selected";
            this.bbiOpenSelected.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbiOpenSelected.Enabled = false;
            this.bbiOpenSelected.Id = 5;
            this.bbiOpenSelected.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiOpenSelected.ImageOptions.Image")));
            this.bbiOpenSelected.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiOpenSelected.ImageOptions.LargeImage")));
            this.bbiOpenSelected.Name = "bbiOpenSelected";
            this.bbiOpenSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpenSelected_ItemClick);
            // 
            // barButtonQuickFind
            // 
            this.barButtonQuickFind.Caption = "Quick Find";
            this.barButtonQuickFind.Id = 1;
            this.barButtonQuickFind.ImageOptions.Image = global::DPMS.UI.Properties.Resources.IC_PatientSearch_32x32;
            this.barButtonQuickFind.ImageOptions.LargeImage = global::DPMS.UI.Properties.Resources.IC_PatientSearch_32x32;
            this.barButtonQuickFind.Name = "barButtonQuickFind";
            this.barButtonQuickFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonQuickFind_ItemClick);
            // 
            // barButtonRefresh
            // 
            this.barButtonRefresh.Caption = "Refresh";
            this.barButtonRefresh.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonRefresh.Id = 5;
            this.barButtonRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonRefresh.ImageOptions.Image")));
            this.barButtonRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonRefresh.ImageOptions.LargeImage")));
            this.barButtonRefresh.Name = "barButtonRefresh";
            this.barButtonRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRefresh_ItemClick);
            // 
            // rpgRotate
            // 
            this.rpgRotate.AllowTextClipping = false;
            this.rpgRotate.ItemLinks.Add(this.btnRotateLeft);
            this.rpgRotate.ItemLinks.Add(this.btnRotateRight);
            this.rpgRotate.Name = "rpgRotate";
            this.rpgRotate.Text = "Rotate";
            // 
            // btnRotateLeft
            // 
            this.btnRotateLeft.Caption = "Rotate Left";
            this.btnRotateLeft.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRotateLeft.Id = 26;
            this.btnRotateLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRotateLeft.ImageOptions.Image")));
            this.btnRotateLeft.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRotateLeft.ImageOptions.LargeImage")));
            this.btnRotateLeft.Name = "btnRotateLeft";
            this.btnRotateLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRotateLeft_ItemClick);
            // 
            // btnRotateRight
            // 
            this.btnRotateRight.Caption = "Rotate Right";
            this.btnRotateRight.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRotateRight.Id = 25;
            this.btnRotateRight.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRotateRight.ImageOptions.Image")));
            this.btnRotateRight.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRotateRight.ImageOptions.LargeImage")));
            this.btnRotateRight.Name = "btnRotateRight";
            this.btnRotateRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRotateRight_ItemClick);
            // 
            // rpgAcquire
            // 
            this.rpgAcquire.AllowTextClipping = false;
            this.rpgAcquire.ItemLinks.Add(this.bbiUpload);
            this.rpgAcquire.ItemLinks.Add(this.bbiScan);
            this.rpgAcquire.Name = "rpgAcquire";
            this.rpgAcquire.Text = "Acquire";
            // 
            // bbiUpload
            // 
            this.bbiUpload.Caption = "Upload";
            this.bbiUpload.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbiUpload.Id = 4;
            this.bbiUpload.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiUpload.ImageOptions.Image")));
            this.bbiUpload.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiUpload.ImageOptions.LargeImage")));
            this.bbiUpload.Name = "bbiUpload";
            this.bbiUpload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpload_ItemClick);
            // 
            // bbiScan
            // 
            this.bbiScan.Caption = "Scan";
            this.bbiScan.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbiScan.Id = 27;
            this.bbiScan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiScan.ImageOptions.Image")));
            this.bbiScan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbiScan.ImageOptions.LargeImage")));
            this.bbiScan.Name = "bbiScan";
            this.bbiScan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScan_ItemClick);
            // 
            // rpgClose
            // 
            this.rpgClose.AllowTextClipping = false;
            this.rpgClose.ItemLinks.Add(this.barButtonClose);
            this.rpgClose.Name = "rpgClose";
            this.rpgClose.Text = "Close";
            // 
            // barButtonClose
            // 
            this.barButtonClose.Caption = "Close";
            this.barButtonClose.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonClose.Id = 19;
            this.barButtonClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonClose.ImageOptions.Image")));
            this.barButtonClose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonClose.ImageOptions.LargeImage")));
            this.barButtonClose.Name = "barButtonClose";
            this.barButtonClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonClose_ItemClick);
            // 
            // barButtonView
            // 
            this.barButtonView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonView.Caption = "View";
            this.barButtonView.DropDownControl = this.mnuView;
            this.barButtonView.Id = 8;
            this.barButtonView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonView.ImageOptions.Image")));
            this.barButtonView.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonView.ImageOptions.LargeImage")));
            this.barButtonView.Name = "barButtonView";
            this.barButtonView.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // mnuView
            // 
            this.mnuView.ItemLinks.Add(this.bciThumnail);
            this.mnuView.ItemLinks.Add(this.bciDetail);
            this.mnuView.Name = "mnuView";
            this.mnuView.Ribbon = this.ribbonControl1;
            // 
            // bciThumnail
            // 
            this.bciThumnail.BindableChecked = true;
            this.bciThumnail.Caption = "Thumbnails";
            this.bciThumnail.Checked = true;
            this.bciThumnail.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.bciThumnail.Id = 12;
            this.bciThumnail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bciThumnail.ImageOptions.Image")));
            this.bciThumnail.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bciThumnail.ImageOptions.LargeImage")));
            this.bciThumnail.Name = "bciThumnail";
            this.bciThumnail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bciDetail
            // 
            this.bciDetail.Caption = "Details";
            this.bciDetail.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            this.bciDetail.Id = 11;
            this.bciDetail.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bciDetail.ImageOptions.Image")));
            this.bciDetail.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bciDetail.ImageOptions.LargeImage")));
            this.bciDetail.Name = "bciDetail";
            this.bciDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.backstageViewControl1;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.bbiRibbonAppointments,
            this.bbiUpload,
            this.bbiOpenSelected,
            this.barSubItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonOpenAll,
            this.barButtonClose,
            this.barStaticItem1,
            this.barButtonItemRenameDocument,
            this.barButtonItemDeleteDocument,
            this.btnRotateRight,
            this.btnRotateLeft,
            this.bbiScan,
            this.barButtonQuickFind,
            this.bsiPaitentName,
            this.barHeaderItem1,
            this.barButtonRefresh,
            this.barButtonView,
            this.barButtonItem2,
            this.barButtonItem5,
            this.bciDetail,
            this.bciThumnail});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 46;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboRibbonAppointments,
            this.repositoryItemButtonEdit1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1367, 122);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Location = new System.Drawing.Point(185, 69);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.OwnerControl = this.ribbonControl1;
            this.backstageViewControl1.Size = new System.Drawing.Size(618, 357);
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControl1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Documents";
            this.barSubItem2.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barSubItem2.Id = 15;
            this.barSubItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.Image")));
            this.barSubItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.LargeImage")));
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Testing";
            this.barButtonItem3.Id = 16;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Documents";
            this.barButtonItem4.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem4.Id = 17;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Appointment";
            this.barStaticItem1.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem1.Id = 20;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItemRenameDocument
            // 
            this.barButtonItemRenameDocument.Id = 23;
            this.barButtonItemRenameDocument.Name = "barButtonItemRenameDocument";
            // 
            // barButtonItemDeleteDocument
            // 
            this.barButtonItemDeleteDocument.Id = 24;
            this.barButtonItemDeleteDocument.Name = "barButtonItemDeleteDocument";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barHeaderItem1.Id = 3;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem2.Caption = "Thumbnails";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem5.Caption = "Detail";
            this.barButtonItem5.Id = 10;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "backstageViewTabItem1";
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Visible = false;
            // 
            // backStageDocument1
            // 
            this.backStageDocument1.Caption = "Charting";
            this.backStageDocument1.ContentControl = null;
            this.backStageDocument1.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backStageDocument1.ImageOptions.ItemNormal.Image")));
            this.backStageDocument1.Name = "backStageDocument1";
            // 
            // ribbonGalleryBarItem2
            // 
            this.ribbonGalleryBarItem2.Caption = "InplaceGallery1";
            galleryItemGroup1.Caption = "Group1";
            this.ribbonGalleryBarItem2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItem2.Id = 8;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            // 
            // backstageViewTabItem2
            // 
            this.backstageViewTabItem2.Caption = "Financial";
            this.backstageViewTabItem2.ContentControl = null;
            this.backstageViewTabItem2.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem2.ImageOptions.ItemNormal.Image")));
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            // 
            // backstageViewTabItem3
            // 
            this.backstageViewTabItem3.Caption = "InsuranceBook1";
            this.backstageViewTabItem3.ContentControl = null;
            this.backstageViewTabItem3.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem3.ImageOptions.ItemNormal.Image")));
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            // 
            // backstageViewTabItem4
            // 
            this.backstageViewTabItem4.Caption = "backstageViewTabItem4";
            this.backstageViewTabItem4.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem4.ImageOptions.ItemNormal.Image")));
            this.backstageViewTabItem4.Name = "backstageViewTabItem4";
            // 
            // backstageViewButtonItem1
            // 
            this.backstageViewButtonItem1.Caption = "backstageViewButtonItem1";
            this.backstageViewButtonItem1.Name = "backstageViewButtonItem1";
            // 
            // backstageViewTabItem5
            // 
            this.backstageViewTabItem5.Caption = "backstageViewTabItem5";
            this.backstageViewTabItem5.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem5.ImageOptions.ItemNormal.Image")));
            this.backstageViewTabItem5.Name = "backstageViewTabItem5";
            this.backstageViewTabItem5.Visible = false;
            // 
            // viewTabDummy
            // 
            this.viewTabDummy.Caption = "backstageViewTabItem6";
            this.viewTabDummy.Name = "viewTabDummy";
            // 
            // mnuDocumentAction
            // 
            this.mnuDocumentAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemRename,
            this.mnuItemDelete,
            this.mnuIconChooser});
            this.mnuDocumentAction.Name = "mnuDocumentAction";
            this.mnuDocumentAction.Size = new System.Drawing.Size(151, 70);
            // 
            // mnuItemRename
            // 
            this.mnuItemRename.Name = "mnuItemRename";
            this.mnuItemRename.Size = new System.Drawing.Size(150, 22);
            this.mnuItemRename.Text = "Rename";
            this.mnuItemRename.Click += new System.EventHandler(this.FolderActionRename_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.Size = new System.Drawing.Size(150, 22);
            this.mnuItemDelete.Text = "Delete";
            this.mnuItemDelete.Click += new System.EventHandler(this.FolderActionDelete_Click);
            // 
            // mnuIconChooser
            // 
            this.mnuIconChooser.Name = "mnuIconChooser";
            this.mnuIconChooser.Size = new System.Drawing.Size(150, 22);
            this.mnuIconChooser.Text = "Change Icon...";
            this.mnuIconChooser.Visible = false;
            this.mnuIconChooser.Click += new System.EventHandler(this.mnuIconChooser_Click);
            // 
            // galleryControl
            // 
            this.galleryControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.galleryControl.Controls.Add(this.galleryControlClient1);
            // 
            // 
            // 
            this.galleryControl.Gallery.AllowFilter = false;
            this.galleryControl.Gallery.AllowHoverImages = true;
            this.galleryControl.Gallery.AllowMarqueeSelection = true;
            this.galleryControl.Gallery.ClearSelectionOnClickEmptySpace = true;
            this.galleryControl.Gallery.FixedHoverImageSize = false;
            this.galleryControl.Gallery.ImageSize = new System.Drawing.Size(200, 200);
            this.galleryControl.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.galleryControl.Gallery.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.galleryControl.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl_Gallery_ItemRightClick);
            this.galleryControl.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl_Gallery_ItemDoubleClick);
            this.galleryControl.Location = new System.Drawing.Point(304, 21);
            this.galleryControl.Name = "galleryControl";
            this.galleryControl.Size = new System.Drawing.Size(1062, 603);
            this.galleryControl.TabIndex = 0;
            this.galleryControl.Text = "galleryControl1";
            this.galleryControl.Click += new System.EventHandler(this.galleryControl_Click);
            this.galleryControl.Paint += new System.Windows.Forms.PaintEventHandler(this.galleryControl_Paint);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(1041, 599);
            // 
            // viewTabAll
            // 
            this.viewTabAll.Caption = "All";
            this.viewTabAll.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("viewTabAll.ImageOptions.ItemNormal.Image")));
            this.viewTabAll.Name = "viewTabAll";
            // 
            // mnuAction
            // 
            this.mnuAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiActionAppointment,
            this.tsiActionCopy,
            this.tsiActionMove,
            this.tsiActionMoveToAnotherPatient,
            this.tsiActionRemove,
            this.tsiActionDelete,
            this.tsiActionSetPatientImage,
            this.toolStripSeparator1,
            this.tsiActionProperties});
            this.mnuAction.Name = "mnuAction";
            this.mnuAction.Size = new System.Drawing.Size(205, 186);
            // 
            // tsiActionAppointment
            // 
            this.tsiActionAppointment.Name = "tsiActionAppointment";
            this.tsiActionAppointment.Size = new System.Drawing.Size(204, 22);
            this.tsiActionAppointment.Text = "Appointment";
            // 
            // tsiActionCopy
            // 
            this.tsiActionCopy.Name = "tsiActionCopy";
            this.tsiActionCopy.Size = new System.Drawing.Size(204, 22);
            this.tsiActionCopy.Text = "Copy";
            // 
            // tsiActionMove
            // 
            this.tsiActionMove.Name = "tsiActionMove";
            this.tsiActionMove.Size = new System.Drawing.Size(204, 22);
            this.tsiActionMove.Text = "Move";
            // 
            // tsiActionMoveToAnotherPatient
            // 
            this.tsiActionMoveToAnotherPatient.Name = "tsiActionMoveToAnotherPatient";
            this.tsiActionMoveToAnotherPatient.Size = new System.Drawing.Size(204, 22);
            this.tsiActionMoveToAnotherPatient.Text = "Move to Another Patient";
            this.tsiActionMoveToAnotherPatient.Click += new System.EventHandler(this.tsiActionMoveToAnotherPatient_Click);
            // 
            // tsiActionRemove
            // 
            this.tsiActionRemove.Name = "tsiActionRemove";
            this.tsiActionRemove.Size = new System.Drawing.Size(204, 22);
            this.tsiActionRemove.Text = "Remove";
            // 
            // tsiActionDelete
            // 
            this.tsiActionDelete.Name = "tsiActionDelete";
            this.tsiActionDelete.Size = new System.Drawing.Size(204, 22);
            this.tsiActionDelete.Text = "Delete";
            this.tsiActionDelete.Click += new System.EventHandler(this.tsiActionDelete_Click);
            // 
            // tsiActionSetPatientImage
            // 
            this.tsiActionSetPatientImage.Name = "tsiActionSetPatientImage";
            this.tsiActionSetPatientImage.Size = new System.Drawing.Size(204, 22);
            this.tsiActionSetPatientImage.Text = "Set Patient Image";
            this.tsiActionSetPatientImage.Click += new System.EventHandler(this.mnuSetPatientImage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(201, 6);
            // 
            // tsiActionProperties
            // 
            this.tsiActionProperties.Name = "tsiActionProperties";
            this.tsiActionProperties.Size = new System.Drawing.Size(204, 22);
            this.tsiActionProperties.Text = "Properties";
            this.tsiActionProperties.Click += new System.EventHandler(this.tsiActionProperties_Click);
            // 
            // xtcDocuments
            // 
            this.xtcDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xtcDocuments.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.xtcDocuments.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtcDocuments.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtcDocuments.Location = new System.Drawing.Point(2, 21);
            this.xtcDocuments.Name = "xtcDocuments";
            this.xtcDocuments.SelectedTabPage = this.tabAll;
            this.xtcDocuments.Size = new System.Drawing.Size(303, 605);
            this.xtcDocuments.TabIndex = 12;
            this.xtcDocuments.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAll});
            this.xtcDocuments.TabPageWidth = 285;
            this.xtcDocuments.Click += new System.EventHandler(this.xtcDocuments_Click);
            // 
            // tabAll
            // 
            this.tabAll.FireScrollEventOnMouseWheel = true;
            this.tabAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAll.ImageOptions.Image")));
            this.tabAll.Name = "tabAll";
            this.tabAll.Size = new System.Drawing.Size(0, 599);
            this.tabAll.Text = "All";
            this.tabAll.Tooltip = "All";
            // 
            // gcGallery
            // 
            this.gcGallery.Controls.Add(this.xtcDocuments);
            this.gcGallery.Controls.Add(this.galleryControl);
            this.gcGallery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGallery.Location = new System.Drawing.Point(0, 122);
            this.gcGallery.Name = "gcGallery";
            this.gcGallery.Size = new System.Drawing.Size(1367, 629);
            this.gcGallery.TabIndex = 13;
            // 
            // pbPatTabPatientImage
            // 
            this.pbPatTabPatientImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPatTabPatientImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.pbPatTabPatientImage.Location = new System.Drawing.Point(1268, 34);
            this.pbPatTabPatientImage.Name = "pbPatTabPatientImage";
            this.pbPatTabPatientImage.Size = new System.Drawing.Size(98, 87);
            this.pbPatTabPatientImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPatTabPatientImage.TabIndex = 17;
            this.pbPatTabPatientImage.TabStop = false;
            // 
            // mnuNonItemClick
            // 
            this.mnuNonItemClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddFreeFormLetter});
            this.mnuNonItemClick.Name = "mnuNonItemClick";
            this.mnuNonItemClick.Size = new System.Drawing.Size(186, 26);
            // 
            // mnuAddFreeFormLetter
            // 
            this.mnuAddFreeFormLetter.Name = "mnuAddFreeFormLetter";
            this.mnuAddFreeFormLetter.Size = new System.Drawing.Size(185, 22);
            this.mnuAddFreeFormLetter.Text = "Add Free Form Letter";
            this.mnuAddFreeFormLetter.Click += new System.EventHandler(this.mnuAddFreeFormLetter_Click);
            // 
            // tmrHoverEnable
            // 
            this.tmrHoverEnable.Interval = 1000;
            this.tmrHoverEnable.Tick += new System.EventHandler(this.tmrHoverEnable_Tick);
            // 
            // frmFileCabinet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1367, 751);
            this.Controls.Add(this.pbPatTabPatientImage);
            this.Controls.Add(this.gcGallery);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFileCabinet";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Cabinet";
            this.Resize += new System.EventHandler(this.frmFileCabinet_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.cboRibbonAppointments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAppointment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.mnuDocumentAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl)).EndInit();
            this.galleryControl.ResumeLayout(false);
            this.mnuAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcDocuments)).EndInit();
            this.xtcDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGallery)).EndInit();
            this.gcGallery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPatTabPatientImage)).EndInit();
            this.mnuNonItemClick.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
