using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DPMS.UI
{
    partial class frmQueueView
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Control Designer Generated Code

		#region Variables

		public System.Windows.Forms.ToolTip ToolTip1;
		private DevExpress.XtraEditors.SimpleButton cmdGo;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.XtraEditors.LabelControl Label1;
        private System.Windows.Forms.MenuStrip mainMenu1;
        private System.Windows.Forms.ToolStripMenuItem m_StationPopUp;
        private System.Windows.Forms.ToolStripMenuItem _mStation_1;
        private SortedList<Int32, System.Windows.Forms.ToolStripMenuItem> m_Station;
        private System.Windows.Forms.ToolStripMenuItem _m_Station_2;
        private System.Windows.Forms.ToolStripMenuItem _m_Station_3;
        private System.Windows.Forms.ToolStripMenuItem _m_Station_4;
        private System.Windows.Forms.ToolStripMenuItem _m_Station_5;
        private System.Windows.Forms.ToolStripMenuItem _m_Station_6;
        private System.Windows.Forms.ToolStripMenuItem _m_Station_7;
        private System.Windows.Forms.ToolStripMenuItem _m_Station_8;
        private System.Windows.Forms.ToolStripMenuItem mnu_ChangeDetails;
        private DevExpress.XtraGrid.GridControl grdQueuing;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQueuing;
        private DevExpress.XtraGrid.Columns.GridColumn PatsName;
        private DevExpress.XtraGrid.Columns.GridColumn Station;
        private DevExpress.XtraGrid.Columns.GridColumn StationTotal;
        private DevExpress.XtraGrid.Columns.GridColumn OfficeTotal;
        private DevExpress.XtraGrid.Columns.GridColumn ApptType;
        private DevExpress.XtraGrid.Columns.GridColumn ApptTime;
        private DevExpress.XtraGrid.Columns.GridColumn CheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn ApptChair;
        private DevExpress.XtraGrid.Columns.GridColumn Prov;
        private DevExpress.XtraGrid.Columns.GridColumn Notes;
        private DevExpress.XtraGrid.Columns.GridColumn Age;
        private DevExpress.XtraGrid.Columns.GridColumn columnApptID;
        private DevExpress.XtraGrid.Columns.GridColumn columnPatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn columnStage;
        private DevExpress.XtraGrid.Columns.GridColumn columnCheckIn;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.Timer tmrRefreshGrid;
        private System.Windows.Forms.PictureBox pbPatientImage;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraGrid.Columns.GridColumn StationTotal2;
        private DevExpress.XtraGrid.Columns.GridColumn columnApptTime;
        private DevExpress.XtraGrid.Columns.GridColumn ConfirmStatus;
		
		#endregion
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueueView));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cmdGo = new DevExpress.XtraEditors.SimpleButton();
			this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.Label1 = new DevExpress.XtraEditors.LabelControl();
			this.mainMenu1 = new System.Windows.Forms.MenuStrip();
			this.m_StationPopUp = new System.Windows.Forms.ToolStripMenuItem();
			this._mStation_1 = new System.Windows.Forms.ToolStripMenuItem();
			this._m_Station_2 = new System.Windows.Forms.ToolStripMenuItem();
			this._m_Station_3 = new System.Windows.Forms.ToolStripMenuItem();
			this._m_Station_4 = new System.Windows.Forms.ToolStripMenuItem();
			this._m_Station_5 = new System.Windows.Forms.ToolStripMenuItem();
			this._m_Station_6 = new System.Windows.Forms.ToolStripMenuItem();
			this._m_Station_7 = new System.Windows.Forms.ToolStripMenuItem();
			this._m_Station_8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnu_ChangeDetails = new System.Windows.Forms.ToolStripMenuItem();
			this.grdQueuing = new DevExpress.XtraGrid.GridControl();
			this.gvQueuing = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.PatsName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Station = new DevExpress.XtraGrid.Columns.GridColumn();
			this.StationTotal2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.StationTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.OfficeTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ApptType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ApptTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ApptChair = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Prov = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Notes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Age = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ConfirmStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnApptID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnStage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnCheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.columnApptTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
			this.barListItem1 = new DevExpress.XtraBars.BarListItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.tmrRefreshGrid = new System.Windows.Forms.Timer(this.components);
			this.pbPatientImage = new System.Windows.Forms.PictureBox();
			this.mainMenu1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdQueuing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvQueuing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPatientImage)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdGo
			// 
			this.cmdGo.Appearance.Font = new System.Drawing.Font("Arial", 8F);
			this.cmdGo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdGo.Appearance.Options.UseFont = true;
			this.cmdGo.Appearance.Options.UseForeColor = true;
			this.cmdGo.Location = new System.Drawing.Point(770, 665);
			this.cmdGo.Name = "cmdGo";
			this.cmdGo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdGo.Size = new System.Drawing.Size(81, 28);
			this.cmdGo.TabIndex = 1;
			this.cmdGo.Text = "Go";
			this.cmdGo.Click += new System.EventHandler(this.cmdGo_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Appearance.Font = new System.Drawing.Font("Arial", 8F);
			this.cmdCancel.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdCancel.Appearance.Options.UseFont = true;
			this.cmdCancel.Appearance.Options.UseForeColor = true;
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(858, 665);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmdCancel.Size = new System.Drawing.Size(81, 28);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// Label1
			// 
			this.Label1.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.Label1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
			this.Label1.Location = new System.Drawing.Point(12, 28);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(389, 14);
			this.Label1.TabIndex = 3;
			this.Label1.Tag = "2066";
			this.Label1.Text = "Click on a patient's name and hit \"Go\" to see that patient\'s information." + '\n' + "Last updated: " + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "";
			// 
			// mainMenu1
			// 
			this.mainMenu1.Dock = System.Windows.Forms.DockStyle.None;
			this.mainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_StationPopUp});
			this.mainMenu1.Location = new System.Drawing.Point(2, 4);
			this.mainMenu1.Name = "mainMenu1";
			this.mainMenu1.Size = new System.Drawing.Size(202, 24);
			this.mainMenu1.TabIndex = 5;
			this.mainMenu1.Visible = false;
			// 
			// m_StationPopUp
			// 
			this.m_StationPopUp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mStation_1,
            this._m_Station_2,
            this._m_Station_3,
            this._m_Station_4,
            this._m_Station_5,
            this._m_Station_6,
            this._m_Station_7,
            this._m_Station_8,
            this.mnu_ChangeDetails});
			this.m_StationPopUp.Name = "m_StationPopUp";
			this.m_StationPopUp.Size = new System.Drawing.Size(108, 20);
			this.m_StationPopUp.Text = "m_StationPopUp";
			this.m_StationPopUp.Visible = false;
			// 
			// _mStation_1
			// 
			this._mStation_1.Name = "_mStation_1";
			this._mStation_1.Size = new System.Drawing.Size(162, 22);
			this._mStation_1.Text = "Station 1";
			this._mStation_1.Visible = false;
			// 
			// _m_Station_2
			// 
			this._m_Station_2.Name = "_m_Station_2";
			this._m_Station_2.Size = new System.Drawing.Size(162, 22);
			this._m_Station_2.Text = "Station 2";
			this._m_Station_2.Visible = false;
			this._m_Station_2.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// _m_Station_3
			// 
			this._m_Station_3.Name = "_m_Station_3";
			this._m_Station_3.Size = new System.Drawing.Size(162, 22);
			this._m_Station_3.Text = "Station 3";
			this._m_Station_3.Visible = false;
			this._m_Station_3.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// _m_Station_4
			// 
			this._m_Station_4.Name = "_m_Station_4";
			this._m_Station_4.Size = new System.Drawing.Size(162, 22);
			this._m_Station_4.Text = "Station 4";
			this._m_Station_4.Visible = false;
			this._m_Station_4.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// _m_Station_5
			// 
			this._m_Station_5.Name = "_m_Station_5";
			this._m_Station_5.Size = new System.Drawing.Size(162, 22);
			this._m_Station_5.Text = "Station 5";
			this._m_Station_5.Visible = false;
			this._m_Station_5.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// _m_Station_6
			// 
			this._m_Station_6.Name = "_m_Station_6";
			this._m_Station_6.Size = new System.Drawing.Size(162, 22);
			this._m_Station_6.Text = "Station 6";
			this._m_Station_6.Visible = false;
			this._m_Station_6.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// _m_Station_7
			// 
			this._m_Station_7.Name = "_m_Station_7";
			this._m_Station_7.Size = new System.Drawing.Size(162, 22);
			this._m_Station_7.Text = "Station 7";
			this._m_Station_7.Visible = false;
			this._m_Station_7.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// _m_Station_8
			// 
			this._m_Station_8.Name = "_m_Station_8";
			this._m_Station_8.Size = new System.Drawing.Size(162, 22);
			this._m_Station_8.Text = "Station 8";
			this._m_Station_8.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// mnu_ChangeDetails
			// 
			this.mnu_ChangeDetails.Name = "mnu_ChangeDetails";
			this.mnu_ChangeDetails.Size = new System.Drawing.Size(162, 22);
			this.mnu_ChangeDetails.Text = "Change &Details...";
			this.mnu_ChangeDetails.Click += new System.EventHandler(this.m_Station_Click);
			// 
			// grdQueuing
			// 
			this.grdQueuing.Cursor = System.Windows.Forms.Cursors.Default;
			this.grdQueuing.Location = new System.Drawing.Point(2, 99);
			this.grdQueuing.MainView = this.gvQueuing;
			this.grdQueuing.Name = "grdQueuing";
			this.grdQueuing.Size = new System.Drawing.Size(937, 560);
			this.grdQueuing.TabIndex = 0;
			this.grdQueuing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQueuing});
			// 
			// gvQueuing
			// 
			this.gvQueuing.Appearance.FocusedRow.BackColor = System.Drawing.Color.MidnightBlue;
			this.gvQueuing.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.gvQueuing.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.gvQueuing.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvQueuing.Appearance.FocusedRow.Options.UseFont = true;
			this.gvQueuing.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvQueuing.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvQueuing.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvQueuing.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.gvQueuing.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.gvQueuing.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
			this.gvQueuing.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvQueuing.Appearance.VertLine.BackColor = System.Drawing.Color.Black;
			this.gvQueuing.Appearance.VertLine.Options.UseBackColor = true;
			this.gvQueuing.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gvQueuing.AppearancePrint.Row.Options.UseFont = true;
			this.gvQueuing.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.gvQueuing.ColumnPanelRowHeight = 35;
			this.gvQueuing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PatsName,
            this.Station,
            this.StationTotal2,
            this.StationTotal,
            this.OfficeTotal,
            this.ApptType,
            this.ApptTime,
            this.CheckIn,
            this.ApptChair,
            this.Prov,
            this.Notes,
            this.Age,
            this.ConfirmStatus,
            this.columnApptID,
            this.columnPatsNumber,
            this.columnStage,
            this.columnCheckIn,
            this.columnApptTime});
			this.gvQueuing.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gvQueuing.GridControl = this.grdQueuing;
			this.gvQueuing.Name = "gvQueuing";
			this.gvQueuing.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvQueuing.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvQueuing.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
			this.gvQueuing.OptionsBehavior.Editable = false;
			this.gvQueuing.OptionsBehavior.ReadOnly = true;
			this.gvQueuing.OptionsCustomization.AllowColumnMoving = false;
			this.gvQueuing.OptionsCustomization.AllowColumnResizing = false;
			this.gvQueuing.OptionsCustomization.AllowFilter = false;
			this.gvQueuing.OptionsCustomization.AllowGroup = false;
			this.gvQueuing.OptionsMenu.EnableColumnMenu = false;
			this.gvQueuing.OptionsMenu.EnableFooterMenu = false;
			this.gvQueuing.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvQueuing.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gvQueuing.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvQueuing.OptionsView.ShowGroupPanel = false;
			this.gvQueuing.OptionsView.ShowIndicator = false;
			this.gvQueuing.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnApptTime, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ApptChair, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvQueuing.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
			this.gvQueuing.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gvQueuing.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvQueuing_CustomColumnSort);
			this.gvQueuing.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp);
			this.gvQueuing.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// PatsName
			// 
			this.PatsName.Caption = "Patient Name";
			this.PatsName.FieldName = "PatsName";
			this.PatsName.Name = "PatsName";
			this.PatsName.Visible = true;
			this.PatsName.VisibleIndex = 0;
			this.PatsName.Width = 146;
			// 
			// Station
			// 
			this.Station.Caption = "Station";
			this.Station.FieldName = "StationName";
			this.Station.Name = "Station";
			this.Station.Visible = true;
			this.Station.VisibleIndex = 1;
			this.Station.Width = 80;
			// 
			// StationTotal2
			// 
			this.StationTotal2.AppearanceCell.Options.UseTextOptions = true;
			this.StationTotal2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.StationTotal2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.StationTotal2.Caption = "Station Total 2";
			this.StationTotal2.FieldName = "MinutesInStage2";
			this.StationTotal2.Name = "StationTotal2";
			this.StationTotal2.Visible = true;
			this.StationTotal2.VisibleIndex = 2;
			this.StationTotal2.Width = 44;
			// 
			// StationTotal
			// 
			this.StationTotal.AppearanceCell.Options.UseTextOptions = true;
			this.StationTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.StationTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.StationTotal.Caption = "Station Total";
			this.StationTotal.FieldName = "MinutesInStage";
			this.StationTotal.Name = "StationTotal";
			this.StationTotal.Visible = true;
			this.StationTotal.VisibleIndex = 3;
			this.StationTotal.Width = 44;
			// 
			// OfficeTotal
			// 
			this.OfficeTotal.AppearanceCell.Options.UseTextOptions = true;
			this.OfficeTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.OfficeTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.OfficeTotal.Caption = "Office Total";
			this.OfficeTotal.FieldName = "MinutesInOffice";
			this.OfficeTotal.Name = "OfficeTotal";
			this.OfficeTotal.Visible = true;
			this.OfficeTotal.VisibleIndex = 4;
			this.OfficeTotal.Width = 40;
			// 
			// ApptType
			// 
			this.ApptType.Caption = "Appointment Type";
			this.ApptType.FieldName = "ApptType";
			this.ApptType.Name = "ApptType";
			this.ApptType.Visible = true;
			this.ApptType.VisibleIndex = 5;
			this.ApptType.Width = 69;
			// 
			// ApptTime
			// 
			this.ApptTime.Caption = "Appointment Time";
			this.ApptTime.FieldName = "ApptTimeShort";
			this.ApptTime.Name = "ApptTime";
			this.ApptTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.ApptTime.Visible = true;
			this.ApptTime.VisibleIndex = 6;
			this.ApptTime.Width = 69;
			// 
			// CheckIn
			// 
			this.CheckIn.Caption = "Check-In Time";
			this.CheckIn.FieldName = "CheckInTimeShort";
			this.CheckIn.Name = "CheckIn";
			this.CheckIn.Visible = true;
			this.CheckIn.VisibleIndex = 7;
			this.CheckIn.Width = 55;
			// 
			// ApptChair
			// 
			this.ApptChair.Caption = "Chair";
			this.ApptChair.FieldName = "Chair";
			this.ApptChair.Name = "ApptChair";
			this.ApptChair.Visible = true;
			this.ApptChair.VisibleIndex = 8;
			this.ApptChair.Width = 36;
			// 
			// Prov
			// 
			this.Prov.Caption = "Provider";
			this.Prov.FieldName = "ProviderInitials";
			this.Prov.Name = "Prov";
			this.Prov.Visible = true;
			this.Prov.VisibleIndex = 9;
			this.Prov.Width = 49;
			// 
			// Notes
			// 
			this.Notes.Caption = "Notes";
			this.Notes.FieldName = "Notes";
			this.Notes.Name = "Notes";
			this.Notes.Visible = true;
			this.Notes.VisibleIndex = 10;
			this.Notes.Width = 258;
			// 
			// Age
			// 
			this.Age.Caption = "Age";
			this.Age.FieldName = "PatsAge";
			this.Age.Name = "Age";
			this.Age.Visible = true;
			this.Age.VisibleIndex = 11;
			this.Age.Width = 45;
			// 
			// ConfirmStatus
			// 
			this.ConfirmStatus.Caption = "Confirm Status";
			this.ConfirmStatus.FieldName = "ConfirmStatus";
			this.ConfirmStatus.Name = "ConfirmStatus";
			this.ConfirmStatus.Visible = true;
			this.ConfirmStatus.VisibleIndex = 12;
			// 
			// columnApptID
			// 
			this.columnApptID.Caption = "ApptID";
			this.columnApptID.FieldName = "ApptID";
			this.columnApptID.Name = "columnApptID";
			// 
			// columnPatsNumber
			// 
			this.columnPatsNumber.Caption = "PatsNumber";
			this.columnPatsNumber.FieldName = "PatsNumber";
			this.columnPatsNumber.Name = "columnPatsNumber";
			// 
			// columnStage
			// 
			this.columnStage.Caption = "Stage";
			this.columnStage.FieldName = "Stage";
			this.columnStage.Name = "columnStage";
			// 
			// columnCheckIn
			// 
			this.columnCheckIn.Caption = "CheckIn";
			this.columnCheckIn.FieldName = "CheckIn";
			this.columnCheckIn.Name = "columnCheckIn";
			// 
			// columnApptTime
			// 
			this.columnApptTime.Caption = "ApptTime";
			this.columnApptTime.FieldName = "ApptTime";
			this.columnApptTime.Name = "columnApptTime";
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(944, 20);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 657);
			// 
			// popupMenu1
			// 
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			this.popupMenu1.CloseUp += new System.EventHandler(this.popupMenu1_CloseUp);
			this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControl1);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.barSubItem4,
            this.barSubItem5,
            this.barSubItem6,
            this.barSubItem7,
            this.barSubItem8,
            this.barStaticItem1,
            this.barButtonItem1,
            this.barToolbarsListItem1,
            this.barListItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barSubItem9});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 41;
			this.barManager1.StatusBar = this.bar3;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.FloatLocation = new System.Drawing.Point(1685, 973);
			this.bar2.FloatSize = new System.Drawing.Size(46, 29);
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			this.bar2.Visible = false;
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.MultiLine = true;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			this.bar3.Visible = false;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(944, 20);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 677);
			this.barDockControlBottom.Size = new System.Drawing.Size(944, 23);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 657);
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl1.Location = new System.Drawing.Point(944, 20);
			this.barDockControl1.Size = new System.Drawing.Size(0, 657);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Id = 20;
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barSubItem2
			// 
			this.barSubItem2.Id = 21;
			this.barSubItem2.Name = "barSubItem2";
			// 
			// barSubItem3
			// 
			this.barSubItem3.Id = 22;
			this.barSubItem3.Name = "barSubItem3";
			// 
			// barSubItem4
			// 
			this.barSubItem4.Id = 23;
			this.barSubItem4.Name = "barSubItem4";
			// 
			// barSubItem5
			// 
			this.barSubItem5.Id = 24;
			this.barSubItem5.Name = "barSubItem5";
			// 
			// barSubItem6
			// 
			this.barSubItem6.Id = 25;
			this.barSubItem6.Name = "barSubItem6";
			// 
			// barSubItem7
			// 
			this.barSubItem7.Id = 26;
			this.barSubItem7.Name = "barSubItem7";
			// 
			// barSubItem8
			// 
			this.barSubItem8.Id = 27;
			this.barSubItem8.Name = "barSubItem8";
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Id = 28;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Id = 29;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barToolbarsListItem1
			// 
			this.barToolbarsListItem1.Id = 30;
			this.barToolbarsListItem1.Name = "barToolbarsListItem1";
			// 
			// barListItem1
			// 
			this.barListItem1.Id = 31;
			this.barListItem1.Name = "barListItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Id = 32;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Id = 33;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Id = 34;
			this.barButtonItem4.Name = "barButtonItem4";
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Id = 35;
			this.barButtonItem5.Name = "barButtonItem5";
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Id = 36;
			this.barButtonItem6.Name = "barButtonItem6";
			// 
			// barButtonItem7
			// 
			this.barButtonItem7.Id = 37;
			this.barButtonItem7.Name = "barButtonItem7";
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Id = 38;
			this.barButtonItem8.Name = "barButtonItem8";
			// 
			// barButtonItem9
			// 
			this.barButtonItem9.Id = 39;
			this.barButtonItem9.Name = "barButtonItem9";
			// 
			// barSubItem9
			// 
			this.barSubItem9.Caption = "test";
			this.barSubItem9.Id = 40;
			this.barSubItem9.Name = "barSubItem9";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Appearance.Font = new System.Drawing.Font("Arial", 8F);
			this.btnRefresh.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnRefresh.Appearance.Options.UseFont = true;
			this.btnRefresh.Appearance.Options.UseForeColor = true;
			this.btnRefresh.Location = new System.Drawing.Point(683, 665);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnRefresh.Size = new System.Drawing.Size(81, 28);
			this.btnRefresh.TabIndex = 18;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// tmrRefreshGrid
			// 
			this.tmrRefreshGrid.Enabled = true;
			this.tmrRefreshGrid.Interval = 17000;
			this.tmrRefreshGrid.Tick += new System.EventHandler(this.tmrRefreshGrid_Tick);
			// 
			// pbPatientImage
			// 
			this.pbPatientImage.Location = new System.Drawing.Point(852, 13);
			this.pbPatientImage.Name = "pbPatientImage";
			this.pbPatientImage.Size = new System.Drawing.Size(80, 80);
			this.pbPatientImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbPatientImage.TabIndex = 24;
			this.pbPatientImage.TabStop = false;
			// 
			// frmQueueView
			// 
			this.AcceptButton = this.cmdGo;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(944, 700);
			this.Controls.Add(this.pbPatientImage);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.grdQueuing);
			this.Controls.Add(this.cmdGo);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.mainMenu1);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControl1);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.mainMenu1;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmQueueView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Upcoming Patients";
			this.Closed += new System.EventHandler(this.Form_Unload);
			this.Load += new System.EventHandler(this.frmQueueView_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_KeyUp);
			this.mainMenu1.ResumeLayout(false);
			this.mainMenu1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdQueuing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvQueuing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPatientImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
