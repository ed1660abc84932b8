namespace DPMS.UI.Forms.Financial
{
	partial class frmCorrespondenceNote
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCorrespondenceNote));
			this.bsCorrespondence = new System.Windows.Forms.BindingSource(this.components);
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.rbnCorrespondence = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.bbtnMarkRead = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnMarkUnread = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnArchive = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnUnarchive = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnShowHideArchived = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnSelectToggle = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnClose = new DevExpress.XtraBars.BarButtonItem();
			this.btxtBillPartyName = new DevExpress.XtraBars.BarStaticItem();
			this.bbtnNewNote = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnViewNote = new DevExpress.XtraBars.BarButtonItem();
			this.bbtnAmend = new DevExpress.XtraBars.BarButtonItem();
			this.rpMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgSelection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgDisplay = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgClose = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.gvCorrespondence = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDateAdded = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPatName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdCorrespondence = new DevExpress.XtraGrid.GridControl();
			this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.bsCorrespondence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnCorrespondence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCorrespondence)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCorrespondence)).BeginInit();
			this.SuspendLayout();
			// 
			// bsCorrespondence
			// 
			this.bsCorrespondence.DataSource = typeof(DPMS.Business.Financial.PhoneNote);
			// 
			// toolTipController1
			// 
			this.toolTipController1.ReshowDelay = 500;
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
			// 
			// rbnCorrespondence
			// 
			this.rbnCorrespondence.AllowMinimizeRibbon = false;
			// 
			// 
			// 
			this.rbnCorrespondence.ExpandCollapseItem.Id = 0;
			this.rbnCorrespondence.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCorrespondence.ExpandCollapseItem,
            this.bbtnMarkRead,
            this.bbtnMarkUnread,
            this.bbtnArchive,
            this.bbtnUnarchive,
            this.bbtnShowHideArchived,
            this.bbtnSelectToggle,
            this.bbtnClose,
            this.btxtBillPartyName,
            this.bbtnNewNote,
            this.bbtnViewNote,
            this.bbtnAmend});
			this.rbnCorrespondence.Location = new System.Drawing.Point(0, 0);
			this.rbnCorrespondence.MaxItemId = 13;
			this.rbnCorrespondence.Name = "rbnCorrespondence";
			this.rbnCorrespondence.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMain});
			this.rbnCorrespondence.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.rbnCorrespondence.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this.rbnCorrespondence.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
			this.rbnCorrespondence.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
			this.rbnCorrespondence.ShowToolbarCustomizeItem = false;
			this.rbnCorrespondence.Size = new System.Drawing.Size(914, 144);
			this.rbnCorrespondence.Toolbar.ShowCustomizeItem = false;
			this.rbnCorrespondence.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// bbtnMarkRead
			// 
			this.bbtnMarkRead.Caption = "Mark Read";
			this.bbtnMarkRead.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnMarkRead.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnMarkRead.Glyph")));
			this.bbtnMarkRead.Id = 1;
			this.bbtnMarkRead.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnMarkRead.LargeGlyph")));
			this.bbtnMarkRead.Name = "bbtnMarkRead";
			this.bbtnMarkRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMarkRead_ItemClick);
			// 
			// bbtnMarkUnread
			// 
			this.bbtnMarkUnread.Caption = "Mark Unread";
			this.bbtnMarkUnread.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnMarkUnread.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnMarkUnread.Glyph")));
			this.bbtnMarkUnread.Id = 2;
			this.bbtnMarkUnread.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnMarkUnread.LargeGlyph")));
			this.bbtnMarkUnread.Name = "bbtnMarkUnread";
			this.bbtnMarkUnread.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMarkUnread_ItemClick);
			// 
			// bbtnArchive
			// 
			this.bbtnArchive.Caption = "Archive";
			this.bbtnArchive.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnArchive.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnArchive.Glyph")));
			this.bbtnArchive.Id = 3;
			this.bbtnArchive.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnArchive.LargeGlyph")));
			this.bbtnArchive.Name = "bbtnArchive";
			this.bbtnArchive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnArchive_ItemClick);
			// 
			// bbtnUnarchive
			// 
			this.bbtnUnarchive.Caption = "Unarchive";
			this.bbtnUnarchive.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnUnarchive.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnUnarchive.Glyph")));
			this.bbtnUnarchive.Id = 4;
			this.bbtnUnarchive.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnUnarchive.LargeGlyph")));
			this.bbtnUnarchive.Name = "bbtnUnarchive";
			this.bbtnUnarchive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnUnarchive_ItemClick);
			// 
			// bbtnShowHideArchived
			// 
			this.bbtnShowHideArchived.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.bbtnShowHideArchived.Caption = "Show Archived";
			this.bbtnShowHideArchived.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnShowHideArchived.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnShowHideArchived.Glyph")));
			this.bbtnShowHideArchived.Id = 5;
			this.bbtnShowHideArchived.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnShowHideArchived.LargeGlyph")));
			this.bbtnShowHideArchived.Name = "bbtnShowHideArchived";
			this.bbtnShowHideArchived.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnShowHideArchived_ItemClick);
			// 
			// bbtnSelectToggle
			// 
			this.bbtnSelectToggle.Caption = "Select/Deselect All";
			this.bbtnSelectToggle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnSelectToggle.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnSelectToggle.Glyph")));
			this.bbtnSelectToggle.Id = 6;
			this.bbtnSelectToggle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnSelectToggle.LargeGlyph")));
			this.bbtnSelectToggle.Name = "bbtnSelectToggle";
			this.bbtnSelectToggle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSelectToggle_ItemClick);
			// 
			// bbtnClose
			// 
			this.bbtnClose.Caption = "Close";
			this.bbtnClose.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnClose.Glyph")));
			this.bbtnClose.Id = 7;
			this.bbtnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnClose.LargeGlyph")));
			this.bbtnClose.Name = "bbtnClose";
			this.bbtnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnClose_ItemClick);
			// 
			// btxtBillPartyName
			// 
			this.btxtBillPartyName.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btxtBillPartyName.Id = 9;
			this.btxtBillPartyName.Name = "btxtBillPartyName";
			this.btxtBillPartyName.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// bbtnNewNote
			// 
			this.bbtnNewNote.Caption = "New Note";
			this.bbtnNewNote.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnNewNote.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnNewNote.Glyph")));
			this.bbtnNewNote.Id = 10;
			this.bbtnNewNote.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnNewNote.LargeGlyph")));
			this.bbtnNewNote.Name = "bbtnNewNote";
			this.bbtnNewNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNewNote_ItemClick);
			// 
			// bbtnViewNote
			// 
			this.bbtnViewNote.Caption = "View Note";
			this.bbtnViewNote.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnViewNote.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnViewNote.Glyph")));
			this.bbtnViewNote.Id = 11;
			this.bbtnViewNote.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnViewNote.LargeGlyph")));
			this.bbtnViewNote.Name = "bbtnViewNote";
			this.bbtnViewNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnViewNote_ItemClick);
			// 
			// bbtnAmend
			// 
			this.bbtnAmend.Caption = "Amend";
			this.bbtnAmend.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.bbtnAmend.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnAmend.Glyph")));
			this.bbtnAmend.Id = 12;
			this.bbtnAmend.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnAmend.LargeGlyph")));
			this.bbtnAmend.Name = "bbtnAmend";
			this.bbtnAmend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAmend_ItemClick);
			// 
			// rpMain
			// 
			this.rpMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSelection,
            this.rpgDisplay,
            this.rpgActions,
            this.rpgClose});
			this.rpMain.Name = "rpMain";
			// 
			// rpgSelection
			// 
			this.rpgSelection.ItemLinks.Add(this.bbtnSelectToggle);
			this.rpgSelection.Name = "rpgSelection";
			this.rpgSelection.ShowCaptionButton = false;
			this.rpgSelection.Text = "Selection";
			// 
			// rpgDisplay
			// 
			this.rpgDisplay.ItemLinks.Add(this.bbtnShowHideArchived);
			this.rpgDisplay.Name = "rpgDisplay";
			this.rpgDisplay.ShowCaptionButton = false;
			this.rpgDisplay.Text = "Display";
			// 
			// rpgActions
			// 
			this.rpgActions.ItemLinks.Add(this.bbtnNewNote);
			this.rpgActions.ItemLinks.Add(this.bbtnViewNote);
			this.rpgActions.ItemLinks.Add(this.bbtnAmend);
			this.rpgActions.ItemLinks.Add(this.bbtnMarkRead);
			this.rpgActions.ItemLinks.Add(this.bbtnMarkUnread);
			this.rpgActions.ItemLinks.Add(this.bbtnArchive);
			this.rpgActions.ItemLinks.Add(this.bbtnUnarchive);
			this.rpgActions.Name = "rpgActions";
			this.rpgActions.ShowCaptionButton = false;
			this.rpgActions.Text = "Actions";
			// 
			// rpgClose
			// 
			this.rpgClose.ItemLinks.Add(this.bbtnClose);
			this.rpgClose.Name = "rpgClose";
			this.rpgClose.ShowCaptionButton = false;
			// 
			// gvCorrespondence
			// 
			this.gvCorrespondence.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSkyBlue;
			this.gvCorrespondence.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvCorrespondence.Appearance.Preview.ForeColor = System.Drawing.Color.Black;
			this.gvCorrespondence.Appearance.Preview.Options.UseForeColor = true;
			this.gvCorrespondence.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSkyBlue;
			this.gvCorrespondence.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gvCorrespondence.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colDateAdded,
            this.colPatName,
            this.colType,
            this.colUsername});
			this.gvCorrespondence.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gvCorrespondence.GridControl = this.grdCorrespondence;
			this.gvCorrespondence.Name = "gvCorrespondence";
			this.gvCorrespondence.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvCorrespondence.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvCorrespondence.OptionsBehavior.AutoUpdateTotalSummary = false;
			this.gvCorrespondence.OptionsBehavior.Editable = false;
			this.gvCorrespondence.OptionsBehavior.ReadOnly = true;
			this.gvCorrespondence.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvCorrespondence.OptionsSelection.MultiSelect = true;
			this.gvCorrespondence.OptionsView.AutoCalcPreviewLineCount = true;
			this.gvCorrespondence.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvCorrespondence.OptionsView.ShowGroupPanel = false;
			this.gvCorrespondence.OptionsView.ShowIndicator = false;
			this.gvCorrespondence.OptionsView.ShowPreview = true;
			this.gvCorrespondence.PreviewFieldName = "Message";
			this.gvCorrespondence.PreviewIndent = 50;
			this.gvCorrespondence.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDateAdded, DevExpress.Data.ColumnSortOrder.Descending)});
			this.gvCorrespondence.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCorrespondence_RowClick);
			this.gvCorrespondence.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvCorrespondence_RowStyle);
			this.gvCorrespondence.DoubleClick += new System.EventHandler(this.gvCorrespondence_DoubleClick);
			// 
			// colStatus
			// 
			this.colStatus.Caption = "Status";
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.OptionsColumn.FixedWidth = true;
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 0;
			this.colStatus.Width = 71;
			// 
			// colDateAdded
			// 
			this.colDateAdded.Caption = "Date Added";
			this.colDateAdded.DisplayFormat.FormatString = "MM/dd/yy";
			this.colDateAdded.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDateAdded.FieldName = "DateAdded";
			this.colDateAdded.Name = "colDateAdded";
			this.colDateAdded.OptionsColumn.AllowEdit = false;
			this.colDateAdded.OptionsColumn.FixedWidth = true;
			this.colDateAdded.Visible = true;
			this.colDateAdded.VisibleIndex = 1;
			this.colDateAdded.Width = 83;
			// 
			// colPatName
			// 
			this.colPatName.Caption = "Patient Name";
			this.colPatName.FieldName = "PatientName";
			this.colPatName.Name = "colPatName";
			this.colPatName.OptionsColumn.AllowEdit = false;
			this.colPatName.Visible = true;
			this.colPatName.VisibleIndex = 2;
			this.colPatName.Width = 633;
			// 
			// colType
			// 
			this.colType.Caption = "Type";
			this.colType.FieldName = "TypeDesc";
			this.colType.Name = "colType";
			this.colType.OptionsColumn.AllowEdit = false;
			this.colType.OptionsColumn.FixedWidth = true;
			this.colType.Visible = true;
			this.colType.VisibleIndex = 3;
			this.colType.Width = 125;
			// 
			// colUsername
			// 
			this.colUsername.Caption = "Username";
			this.colUsername.FieldName = "Username";
			this.colUsername.Name = "colUsername";
			this.colUsername.OptionsColumn.AllowEdit = false;
			// 
			// grdCorrespondence
			// 
			this.grdCorrespondence.Cursor = System.Windows.Forms.Cursors.Default;
			this.grdCorrespondence.DataSource = this.bsCorrespondence;
			this.grdCorrespondence.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdCorrespondence.Location = new System.Drawing.Point(0, 144);
			this.grdCorrespondence.MainView = this.gvCorrespondence;
			this.grdCorrespondence.Name = "grdCorrespondence";
			this.grdCorrespondence.Size = new System.Drawing.Size(914, 408);
			this.grdCorrespondence.TabIndex = 0;
			this.grdCorrespondence.ToolTipController = this.toolTipController1;
			this.grdCorrespondence.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCorrespondence});
			this.grdCorrespondence.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdCorrespondence_ProcessGridKey);
			// 
			// colMessage
			// 
			this.colMessage.Caption = "Message";
			this.colMessage.FieldName = "Message";
			this.colMessage.Name = "colMessage";
			this.colMessage.OptionsColumn.AllowEdit = false;
			this.colMessage.Width = 512;
			// 
			// frmCorrespondenceNote
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(914, 552);
			this.Controls.Add(this.grdCorrespondence);
			this.Controls.Add(this.rbnCorrespondence);
			this.Name = "frmCorrespondenceNote";
			this.Ribbon = this.rbnCorrespondence;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Correspondence";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCorrespondenceNote_FormClosing);
			this.Load += new System.EventHandler(this.frmCorrespondenceNote_Load);
			this.Shown += new System.EventHandler(this.frmCorrespondenceNote_Shown);
			((System.ComponentModel.ISupportInitialize)(this.bsCorrespondence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnCorrespondence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCorrespondence)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdCorrespondence)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.BindingSource bsCorrespondence;
		private DevExpress.XtraBars.Ribbon.RibbonControl rbnCorrespondence;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpMain;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgActions;
		private DevExpress.XtraBars.BarButtonItem bbtnMarkRead;
		private DevExpress.XtraBars.BarButtonItem bbtnMarkUnread;
		private DevExpress.XtraBars.BarButtonItem bbtnArchive;
		private DevExpress.XtraBars.BarButtonItem bbtnUnarchive;
		private DevExpress.XtraBars.BarButtonItem bbtnShowHideArchived;
		private DevExpress.XtraBars.BarButtonItem bbtnSelectToggle;
		private DevExpress.XtraBars.BarButtonItem bbtnClose;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDisplay;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSelection;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClose;
		private DevExpress.XtraBars.BarStaticItem btxtBillPartyName;
		private DevExpress.XtraBars.BarButtonItem bbtnNewNote;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraBars.BarButtonItem bbtnViewNote;
		private DevExpress.XtraBars.BarButtonItem bbtnAmend;
		private DevExpress.XtraGrid.Views.Grid.GridView gvCorrespondence;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colDateAdded;
		private DevExpress.XtraGrid.Columns.GridColumn colPatName;
		private DevExpress.XtraGrid.Columns.GridColumn colType;
		private DevExpress.XtraGrid.Columns.GridColumn colUsername;
		private DevExpress.XtraGrid.GridControl grdCorrespondence;
		private DevExpress.XtraGrid.Columns.GridColumn colMessage;
	}
}
