namespace DICOM_Final_Project
{
    partial class Explorer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (_Logger != null)
                {
                    _Logger.Dispose();
                    _Logger = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Explorer));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.imageListThumbnail = new System.Windows.Forms.ImageList(this.components);
            this.bbtnOriginal = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.rbnExplorer = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnInvert = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBrightPlus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBrightMinus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnContrastPlus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnContrastMinus = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnFilter3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSharpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnGauss = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBack = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNext = new DevExpress.XtraBars.BarButtonItem();
            this.beiSigma = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.beiSize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bbtnMagic = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnUndo = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItemFilters = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem0 = new DevExpress.XtraBars.BarStaticItem();
            this.barListItemFiltersApplied = new DevExpress.XtraBars.BarListItem();
            this.bbtnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.ribOperations = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgFileOps = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgNav = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgOperations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGauss = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgBrightness = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgContrast = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgMagic = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpInfo = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupInformation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFiltersApplied = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            this.bsFilterManager = new System.Windows.Forms.BindingSource(this.components);
            this.imageListFilters = new System.Windows.Forms.ImageList(this.components);
            this.galleryControlThumbnails = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.mpbImages = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.mpbThumbnails = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.rbnExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFilterManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControlThumbnails)).BeginInit();
            this.galleryControlThumbnails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpbImages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbThumbnails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListThumbnail
            // 
            this.imageListThumbnail.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListThumbnail.ImageSize = new System.Drawing.Size(85, 85);
            this.imageListThumbnail.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bbtnOriginal
            // 
            this.bbtnOriginal.Caption = "View Original";
            this.bbtnOriginal.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnOriginal.Id = 3;
            this.bbtnOriginal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnOriginal.ImageOptions.Image")));
            this.bbtnOriginal.Name = "bbtnOriginal";
            this.bbtnOriginal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOriginal_ItemClick);
            // 
            // bbtnCancel
            // 
            this.bbtnCancel.Caption = "Cancel";
            this.bbtnCancel.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnCancel.Id = 2;
            this.bbtnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnCancel.ImageOptions.Image")));
            this.bbtnCancel.Name = "bbtnCancel";
            // 
            // rbnExplorer
            // 
            this.rbnExplorer.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("rbnExplorer.ApplicationIcon")));
            this.rbnExplorer.Enabled = false;
            this.rbnExplorer.ExpandCollapseItem.Id = 0;
            this.rbnExplorer.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnExplorer.ExpandCollapseItem,
            this.bbtnSave,
            this.bbtnCancel,
            this.bbtnOriginal,
            this.bbtnInvert,
            this.bbtnBrightPlus,
            this.bbtnBrightMinus,
            this.bbtnContrastPlus,
            this.bbtnContrastMinus,
            this.bbtnFilter1,
            this.bbtnFilter2,
            this.bbtnFilter3,
            this.bbtnSharpen,
            this.bbtnGauss,
            this.bbtnInfo,
            this.bbtnBack,
            this.bbtnNext,
            this.beiSigma,
            this.beiSize,
            this.bbtnMagic,
            this.bbtnUndo,
            this.ribbonGalleryBarItemFilters,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.barStaticItem5,
            this.barStaticItem6,
            this.barStaticItem7,
            this.barStaticItem8,
            this.barStaticItem9,
            this.barStaticItem0,
            this.barListItemFiltersApplied,
            this.bbtnPrint});
            this.rbnExplorer.Location = new System.Drawing.Point(0, 0);
            this.rbnExplorer.MaxItemId = 45;
            this.rbnExplorer.Name = "rbnExplorer";
            this.rbnExplorer.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribOperations,
            this.rpInfo});
            this.rbnExplorer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.rbnExplorer.Size = new System.Drawing.Size(959, 162);
            this.rbnExplorer.StatusBar = this.ribbonStatusBar1;
            this.rbnExplorer.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbtnSave
            // 
            this.bbtnSave.Caption = "Save";
            this.bbtnSave.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnSave.Id = 1;
            this.bbtnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnSave.ImageOptions.Image")));
            this.bbtnSave.Name = "bbtnSave";
            this.bbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSave_ItemClick);
            // 
            // bbtnInvert
            // 
            this.bbtnInvert.Caption = "Invert";
            this.bbtnInvert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnInvert.Id = 7;
            this.bbtnInvert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnInvert.ImageOptions.Image")));
            this.bbtnInvert.Name = "bbtnInvert";
            this.bbtnInvert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnInvert_ItemClick);
            // 
            // bbtnBrightPlus
            // 
            this.bbtnBrightPlus.Caption = "Brightness +";
            this.bbtnBrightPlus.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnBrightPlus.Id = 8;
            this.bbtnBrightPlus.Name = "bbtnBrightPlus";
            this.bbtnBrightPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBrightPlus_ItemClick);
            // 
            // bbtnBrightMinus
            // 
            this.bbtnBrightMinus.Caption = "Brightness -";
            this.bbtnBrightMinus.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnBrightMinus.Id = 9;
            this.bbtnBrightMinus.Name = "bbtnBrightMinus";
            this.bbtnBrightMinus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBrightMinus_ItemClick);
            // 
            // bbtnContrastPlus
            // 
            this.bbtnContrastPlus.Caption = "Contrast +";
            this.bbtnContrastPlus.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnContrastPlus.Id = 10;
            this.bbtnContrastPlus.Name = "bbtnContrastPlus";
            this.bbtnContrastPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnContrastPlus_ItemClick);
            // 
            // bbtnContrastMinus
            // 
            this.bbtnContrastMinus.Caption = "Contrast -";
            this.bbtnContrastMinus.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnContrastMinus.Id = 11;
            this.bbtnContrastMinus.Name = "bbtnContrastMinus";
            this.bbtnContrastMinus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnContrastMinus_ItemClick);
            // 
            // bbtnFilter1
            // 
            this.bbtnFilter1.Caption = "Filter 1";
            this.bbtnFilter1.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnFilter1.Id = 12;
            this.bbtnFilter1.Name = "bbtnFilter1";
            this.bbtnFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFilter1_ItemClick);
            // 
            // bbtnFilter2
            // 
            this.bbtnFilter2.Caption = "Filter 2";
            this.bbtnFilter2.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnFilter2.Id = 13;
            this.bbtnFilter2.Name = "bbtnFilter2";
            this.bbtnFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFilter2_ItemClick);
            // 
            // bbtnFilter3
            // 
            this.bbtnFilter3.Caption = "Filter 3";
            this.bbtnFilter3.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnFilter3.Id = 14;
            this.bbtnFilter3.Name = "bbtnFilter3";
            this.bbtnFilter3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnFilter3_ItemClick);
            // 
            // bbtnSharpen
            // 
            this.bbtnSharpen.Caption = "Sharpen";
            this.bbtnSharpen.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnSharpen.Id = 15;
            this.bbtnSharpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnSharpen.ImageOptions.Image")));
            this.bbtnSharpen.Name = "bbtnSharpen";
            this.bbtnSharpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSharpen_ItemClick);
            // 
            // bbtnGauss
            // 
            this.bbtnGauss.Caption = "Gauss";
            this.bbtnGauss.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnGauss.Id = 16;
            this.bbtnGauss.Name = "bbtnGauss";
            this.bbtnGauss.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGauss_ItemClick);
            // 
            // bbtnInfo
            // 
            this.bbtnInfo.Caption = "File Info";
            this.bbtnInfo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnInfo.Id = 17;
            this.bbtnInfo.Name = "bbtnInfo";
            // 
            // bbtnBack
            // 
            this.bbtnBack.Caption = "Back";
            this.bbtnBack.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnBack.Enabled = false;
            this.bbtnBack.Id = 18;
            this.bbtnBack.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnBack.ImageOptions.Image")));
            this.bbtnBack.Name = "bbtnBack";
            this.bbtnBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBack_ItemClick);
            // 
            // bbtnNext
            // 
            this.bbtnNext.Caption = "Next";
            this.bbtnNext.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnNext.Enabled = false;
            this.bbtnNext.Id = 19;
            this.bbtnNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnNext.ImageOptions.Image")));
            this.bbtnNext.Name = "bbtnNext";
            this.bbtnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNext_ItemClick);
            // 
            // beiSigma
            // 
            this.beiSigma.Caption = "Sigma";
            this.beiSigma.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.beiSigma.Edit = this.repositoryItemTextEdit1;
            this.beiSigma.Id = 23;
            this.beiSigma.Name = "beiSigma";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // beiSize
            // 
            this.beiSize.Caption = "Size   ";
            this.beiSize.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.beiSize.Edit = this.repositoryItemTextEdit2;
            this.beiSize.Id = 24;
            this.beiSize.Name = "beiSize";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // bbtnMagic
            // 
            this.bbtnMagic.Caption = "Magic Wand";
            this.bbtnMagic.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnMagic.Id = 26;
            this.bbtnMagic.Name = "bbtnMagic";
            // 
            // bbtnUndo
            // 
            this.bbtnUndo.Caption = "Undo";
            this.bbtnUndo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnUndo.Id = 27;
            this.bbtnUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbtnUndo.ImageOptions.Image")));
            this.bbtnUndo.Name = "bbtnUndo";
            this.bbtnUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnUndo_ItemClick);
            // 
            // ribbonGalleryBarItemFilters
            // 
            this.ribbonGalleryBarItemFilters.Caption = "ribbonGalleryBarItem1";
            galleryItemGroup1.Caption = "Group1";
            galleryItemGroup1.CaptionControlSize = new System.Drawing.Size(80, 80);
            this.ribbonGalleryBarItemFilters.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItemFilters.Gallery.Images = this.imageListThumbnail;
            this.ribbonGalleryBarItemFilters.Gallery.ImageSize = new System.Drawing.Size(80, 80);
            this.ribbonGalleryBarItemFilters.Id = 28;
            this.ribbonGalleryBarItemFilters.Name = "ribbonGalleryBarItemFilters";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Text: Value";
            this.barStaticItem1.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem1.Id = 32;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Text: Value";
            this.barStaticItem2.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem2.Id = 34;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Text: Value";
            this.barStaticItem3.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem3.Id = 35;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "Text: Value";
            this.barStaticItem4.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem4.Id = 36;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Text: Value";
            this.barStaticItem5.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem5.Id = 37;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Caption = "Text: Value";
            this.barStaticItem6.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem6.Id = 38;
            this.barStaticItem6.Name = "barStaticItem6";
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Caption = "Text: Value";
            this.barStaticItem7.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem7.Id = 39;
            this.barStaticItem7.Name = "barStaticItem7";
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Caption = "Text: Value";
            this.barStaticItem8.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem8.Id = 40;
            this.barStaticItem8.Name = "barStaticItem8";
            // 
            // barStaticItem9
            // 
            this.barStaticItem9.Caption = "Text: Value";
            this.barStaticItem9.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem9.Id = 41;
            this.barStaticItem9.Name = "barStaticItem9";
            // 
            // barStaticItem0
            // 
            this.barStaticItem0.Caption = "Text: Value";
            this.barStaticItem0.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItem0.Id = 42;
            this.barStaticItem0.Name = "barStaticItem0";
            // 
            // barListItemFiltersApplied
            // 
            this.barListItemFiltersApplied.Caption = "Filter History";
            this.barListItemFiltersApplied.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barListItemFiltersApplied.Id = 43;
            this.barListItemFiltersApplied.Name = "barListItemFiltersApplied";
            // 
            // bbtnPrint
            // 
            this.bbtnPrint.Caption = "Print Preview";
            this.bbtnPrint.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnPrint.Id = 44;
            this.bbtnPrint.Name = "bbtnPrint";
            this.bbtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // ribOperations
            // 
            this.ribOperations.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgFileOps,
            this.rpgNav,
            this.rpgOperations,
            this.rpgGauss,
            this.rpgBrightness,
            this.rpgContrast,
            this.rpgMagic,
            this.ribbonPageGroupFilters});
            this.ribOperations.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribOperations.ImageOptions.Image")));
            this.ribOperations.Name = "ribOperations";
            this.ribOperations.Text = "Image Operations";
            // 
            // rpgFileOps
            // 
            this.rpgFileOps.ItemLinks.Add(this.bbtnSave);
            this.rpgFileOps.ItemLinks.Add(this.bbtnCancel);
            this.rpgFileOps.ItemLinks.Add(this.bbtnPrint);
            this.rpgFileOps.Name = "rpgFileOps";
            this.rpgFileOps.Text = "File";
            // 
            // rpgNav
            // 
            this.rpgNav.ItemLinks.Add(this.bbtnBack);
            this.rpgNav.ItemLinks.Add(this.bbtnNext);
            this.rpgNav.Name = "rpgNav";
            this.rpgNav.Text = "Navigation";
            // 
            // rpgOperations
            // 
            this.rpgOperations.ItemLinks.Add(this.bbtnOriginal);
            this.rpgOperations.ItemLinks.Add(this.bbtnInvert);
            this.rpgOperations.ItemLinks.Add(this.bbtnSharpen);
            this.rpgOperations.ItemLinks.Add(this.bbtnUndo);
            this.rpgOperations.Name = "rpgOperations";
            this.rpgOperations.Text = "Filters";
            // 
            // rpgGauss
            // 
            this.rpgGauss.ItemLinks.Add(this.bbtnGauss);
            this.rpgGauss.ItemLinks.Add(this.beiSigma);
            this.rpgGauss.ItemLinks.Add(this.beiSize);
            this.rpgGauss.Name = "rpgGauss";
            this.rpgGauss.Text = "Gaussian Sharpen";
            // 
            // rpgBrightness
            // 
            this.rpgBrightness.ItemLinks.Add(this.bbtnBrightPlus);
            this.rpgBrightness.ItemLinks.Add(this.bbtnBrightMinus);
            this.rpgBrightness.Name = "rpgBrightness";
            this.rpgBrightness.Text = "Brightness";
            // 
            // rpgContrast
            // 
            this.rpgContrast.ItemLinks.Add(this.bbtnContrastPlus);
            this.rpgContrast.ItemLinks.Add(this.bbtnContrastMinus);
            this.rpgContrast.Name = "rpgContrast";
            this.rpgContrast.Text = "Contrast";
            // 
            // rpgMagic
            // 
            this.rpgMagic.ItemLinks.Add(this.bbtnMagic);
            this.rpgMagic.Name = "rpgMagic";
            this.rpgMagic.Text = "Magic";
            this.rpgMagic.Visible = false;
            // 
            // ribbonPageGroupFilters
            // 
            this.ribbonPageGroupFilters.ItemLinks.Add(this.ribbonGalleryBarItemFilters);
            this.ribbonPageGroupFilters.Name = "ribbonPageGroupFilters";
            this.ribbonPageGroupFilters.Text = "Filters";
            // 
            // rpInfo
            // 
            this.rpInfo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupInformation,
            this.ribbonPageGroupFiltersApplied});
            this.rpInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rpInfo.ImageOptions.Image")));
            this.rpInfo.Name = "rpInfo";
            this.rpInfo.Text = "Information";
            this.rpInfo.Visible = false;
            // 
            // ribbonPageGroupInformation
            // 
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem0);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem2);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem3);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem4);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem5);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem6);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem7);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem8);
            this.ribbonPageGroupInformation.ItemLinks.Add(this.barStaticItem9);
            this.ribbonPageGroupInformation.Name = "ribbonPageGroupInformation";
            this.ribbonPageGroupInformation.Text = "Information";
            // 
            // ribbonPageGroupFiltersApplied
            // 
            this.ribbonPageGroupFiltersApplied.ItemLinks.Add(this.barListItemFiltersApplied);
            this.ribbonPageGroupFiltersApplied.Name = "ribbonPageGroupFiltersApplied";
            this.ribbonPageGroupFiltersApplied.Text = "Filters Applied";
            this.ribbonPageGroupFiltersApplied.Visible = false;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 720);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.rbnExplorer;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(959, 31);
            // 
            // picImage
            // 
            this.picImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picImage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsFilterManager, "CurrentImage", true));
            this.picImage.Location = new System.Drawing.Point(186, 169);
            this.picImage.MenuManager = this.rbnExplorer;
            this.picImage.Name = "picImage";
            this.picImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picImage.Size = new System.Drawing.Size(761, 545);
            this.picImage.TabIndex = 28;
            // 
            // bsFilterManager
            // 
            this.bsFilterManager.DataSource = typeof(DICOM_Final_Project.Filters.FilterManager);
            // 
            // imageListFilters
            // 
            this.imageListFilters.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListFilters.ImageSize = new System.Drawing.Size(80, 80);
            this.imageListFilters.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // galleryControlThumbnails
            // 
            this.galleryControlThumbnails.Controls.Add(this.galleryControlClient1);
            this.galleryControlThumbnails.DesignGalleryGroupIndex = 0;
            this.galleryControlThumbnails.DesignGalleryItemIndex = 0;
            this.galleryControlThumbnails.Dock = System.Windows.Forms.DockStyle.Left;
            this.galleryControlThumbnails.Gallery.ShowItemText = true;
            this.galleryControlThumbnails.Location = new System.Drawing.Point(0, 162);
            this.galleryControlThumbnails.Name = "galleryControlThumbnails";
            this.galleryControlThumbnails.Size = new System.Drawing.Size(180, 558);
            this.galleryControlThumbnails.TabIndex = 31;
            this.galleryControlThumbnails.Text = "galleryControlThumbnails";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControlThumbnails;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(159, 554);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // mpbImages
            // 
            this.mpbImages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mpbImages.EditValue = "Loading Images...";
            this.mpbImages.Location = new System.Drawing.Point(186, 169);
            this.mpbImages.MenuManager = this.rbnExplorer;
            this.mpbImages.Name = "mpbImages";
            this.mpbImages.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.mpbImages.Properties.ShowTitle = true;
            this.mpbImages.Size = new System.Drawing.Size(761, 22);
            this.mpbImages.TabIndex = 38;
            // 
            // mpbThumbnails
            // 
            this.mpbThumbnails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mpbThumbnails.EditValue = "Loading Thumbnails...";
            this.mpbThumbnails.Location = new System.Drawing.Point(186, 190);
            this.mpbThumbnails.MenuManager = this.rbnExplorer;
            this.mpbThumbnails.Name = "mpbThumbnails";
            this.mpbThumbnails.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.mpbThumbnails.Properties.ShowTitle = true;
            this.mpbThumbnails.Size = new System.Drawing.Size(761, 22);
            this.mpbThumbnails.TabIndex = 41;
            // 
            // Explorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 751);
            this.Controls.Add(this.mpbThumbnails);
            this.Controls.Add(this.mpbImages);
            this.Controls.Add(this.galleryControlThumbnails);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.rbnExplorer);
            this.Name = "Explorer";
            this.Ribbon = this.rbnExplorer;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Imaging Explorer";
            this.Load += new System.EventHandler(this.Explorer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFilterManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControlThumbnails)).EndInit();
            this.galleryControlThumbnails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpbImages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpbThumbnails.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageListThumbnail;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnExplorer;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem bbtnSave;
        private DevExpress.XtraBars.BarButtonItem bbtnCancel;
        private DevExpress.XtraBars.BarButtonItem bbtnOriginal;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribOperations;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOperations;
        private DevExpress.XtraBars.BarButtonItem bbtnInvert;
        private DevExpress.XtraBars.BarButtonItem bbtnBrightPlus;
        private DevExpress.XtraBars.BarButtonItem bbtnBrightMinus;
        private DevExpress.XtraBars.BarButtonItem bbtnContrastPlus;
        private DevExpress.XtraBars.BarButtonItem bbtnContrastMinus;
        private DevExpress.XtraBars.BarButtonItem bbtnFilter1;
        private DevExpress.XtraBars.BarButtonItem bbtnFilter2;
        private DevExpress.XtraBars.BarButtonItem bbtnFilter3;
        private DevExpress.XtraBars.BarButtonItem bbtnSharpen;
        private DevExpress.XtraBars.BarButtonItem bbtnGauss;
        private DevExpress.XtraBars.BarButtonItem bbtnInfo;
        private DevExpress.XtraBars.BarButtonItem bbtnBack;
        private DevExpress.XtraBars.BarButtonItem bbtnNext;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgNav;
        private DevExpress.XtraBars.BarEditItem beiSigma;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem beiSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem bbtnMagic;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMagic;
        private DevExpress.XtraEditors.PictureEdit picImage;
        private System.Windows.Forms.BindingSource bsFilterManager;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgFileOps;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGauss;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgBrightness;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgContrast;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInfo;
        private DevExpress.XtraBars.BarButtonItem bbtnUndo;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItemFilters;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFilters;
        private System.Windows.Forms.ImageList imageListFilters;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControlThumbnails;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupInformation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        private DevExpress.XtraBars.BarStaticItem barStaticItem9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem0;
        private DevExpress.XtraBars.BarListItem barListItemFiltersApplied;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFiltersApplied;
        private System.Windows.Forms.PrintDialog printDialog1;
        private DevExpress.XtraBars.BarButtonItem bbtnPrint;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbImages;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mpbThumbnails;
    }
}
