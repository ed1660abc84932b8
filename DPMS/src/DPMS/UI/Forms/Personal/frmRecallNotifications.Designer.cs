namespace DPMS.UI.Forms.Personal
{
    partial class frmRecallNotifications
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecallNotifications));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rdgRecallOptions = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblLastRun2 = new DevExpress.XtraEditors.LabelControl();
            this.lblLastRun1 = new DevExpress.XtraEditors.LabelControl();
            this.grpDateRange = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFrom = new DevExpress.XtraEditors.DateEdit();
            this.txtTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboRecallTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.btnList = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkExcludeCollectionPatients = new DevExpress.XtraEditors.CheckEdit();
            this.grdRecallHistory = new DevExpress.XtraGrid.GridControl();
            this.bsRecallHistory = new System.Windows.Forms.BindingSource();
            this.gvRecallHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colActionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRecallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcboRecallType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcListingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcboListingType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgRecallOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDateRange)).BeginInit();
            this.grpDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecallTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeCollectionPatients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecallHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecallHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboRecallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboListingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rdgRecallOptions);
            this.groupControl1.Location = new System.Drawing.Point(5, 84);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(276, 100);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Options";
            // 
            // rdgRecallOptions
            // 
            this.rdgRecallOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdgRecallOptions.Location = new System.Drawing.Point(2, 21);
            this.rdgRecallOptions.Name = "rdgRecallOptions";
            this.rdgRecallOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Option 1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Option 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Option 3")});
            this.rdgRecallOptions.Size = new System.Drawing.Size(272, 77);
            this.rdgRecallOptions.TabIndex = 0;
            this.rdgRecallOptions.EditValueChanged += new System.EventHandler(this.rdgRecallOptions_EditValueChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblLastRun2);
            this.groupControl2.Controls.Add(this.lblLastRun1);
            this.groupControl2.Location = new System.Drawing.Point(5, 190);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(276, 75);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Last Run";
            // 
            // lblLastRun2
            // 
            this.lblLastRun2.Location = new System.Drawing.Point(5, 47);
            this.lblLastRun2.Name = "lblLastRun2";
            this.lblLastRun2.Size = new System.Drawing.Size(6, 13);
            this.lblLastRun2.TabIndex = 1;
            this.lblLastRun2.Text = "2";
            // 
            // lblLastRun1
            // 
            this.lblLastRun1.Location = new System.Drawing.Point(5, 28);
            this.lblLastRun1.Name = "lblLastRun1";
            this.lblLastRun1.Size = new System.Drawing.Size(6, 13);
            this.lblLastRun1.TabIndex = 0;
            this.lblLastRun1.Text = "1";
            // 
            // grpDateRange
            // 
            this.grpDateRange.Controls.Add(this.labelControl3);
            this.grpDateRange.Controls.Add(this.txtFrom);
            this.grpDateRange.Controls.Add(this.txtTo);
            this.grpDateRange.Controls.Add(this.labelControl4);
            this.grpDateRange.Location = new System.Drawing.Point(5, 271);
            this.grpDateRange.Name = "grpDateRange";
            this.grpDateRange.Size = new System.Drawing.Size(276, 57);
            this.grpDateRange.TabIndex = 3;
            this.grpDateRange.Text = "Recall Appt Date Range";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(141, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "To";
            // 
            // txtFrom
            // 
            this.txtFrom.EditValue = null;
            this.txtFrom.Location = new System.Drawing.Point(35, 24);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtFrom.Size = new System.Drawing.Size(100, 20);
            this.txtFrom.TabIndex = 2;
            // 
            // txtTo
            // 
            this.txtTo.EditValue = null;
            this.txtTo.Location = new System.Drawing.Point(159, 24);
            this.txtTo.Name = "txtTo";
            this.txtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtTo.Size = new System.Drawing.Size(100, 20);
            this.txtTo.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "From";
            // 
            // cboRecallTypes
            // 
            this.cboRecallTypes.Location = new System.Drawing.Point(5, 24);
            this.cboRecallTypes.Name = "cboRecallTypes";
            this.cboRecallTypes.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboRecallTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRecallTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "RecallOption")});
            this.cboRecallTypes.Properties.DisplayMember = "Value";
            this.cboRecallTypes.Properties.ShowFooter = false;
            this.cboRecallTypes.Properties.ShowHeader = false;
            this.cboRecallTypes.Properties.ValueMember = "Key";
            this.cboRecallTypes.Size = new System.Drawing.Size(266, 20);
            this.cboRecallTypes.TabIndex = 0;
            this.cboRecallTypes.EditValueChanged += new System.EventHandler(this.cboRecallTypes_EditValueChanged);
            // 
            // btnList
            // 
            this.btnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnList.Image = ((System.Drawing.Image)(resources.GetObject("btnList.Image")));
            this.btnList.Location = new System.Drawing.Point(868, 382);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(75, 23);
            this.btnList.TabIndex = 2;
            this.btnList.Text = "&List";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(949, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkExcludeCollectionPatients
            // 
            this.chkExcludeCollectionPatients.Location = new System.Drawing.Point(5, 334);
            this.chkExcludeCollectionPatients.Name = "chkExcludeCollectionPatients";
            this.chkExcludeCollectionPatients.Properties.Caption = "Exclude Collection Patients";
            this.chkExcludeCollectionPatients.Size = new System.Drawing.Size(202, 19);
            this.chkExcludeCollectionPatients.TabIndex = 4;
            // 
            // grdRecallHistory
            // 
            this.grdRecallHistory.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdRecallHistory.DataSource = this.bsRecallHistory;
            this.grdRecallHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecallHistory.Location = new System.Drawing.Point(2, 21);
            this.grdRecallHistory.MainView = this.gvRecallHistory;
            this.grdRecallHistory.Name = "grdRecallHistory";
            this.grdRecallHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rcboListingType,
            this.rcboRecallType});
            this.grdRecallHistory.Size = new System.Drawing.Size(723, 339);
            this.grdRecallHistory.TabIndex = 0;
            this.grdRecallHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecallHistory});
            // 
            // bsRecallHistory
            // 
            this.bsRecallHistory.DataSource = typeof(DPMS.Business.Personal.TRecallHistoryHeader);
            // 
            // gvRecallHistory
            // 
            this.gvRecallHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colActionDate,
            this.colUserID,
            this.colActionSummary,
            this.gcRecallType,
            this.gcListingType,
            this.gcFrom,
            this.gcTo});
            this.gvRecallHistory.GridControl = this.grdRecallHistory;
            this.gvRecallHistory.Name = "gvRecallHistory";
            this.gvRecallHistory.OptionsBehavior.Editable = false;
            this.gvRecallHistory.OptionsBehavior.ReadOnly = true;
            this.gvRecallHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecallHistory.OptionsView.ShowGroupPanel = false;
            this.gvRecallHistory.OptionsView.ShowIndicator = false;
            this.gvRecallHistory.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvRecallHistory_PopupMenuShowing);
            // 
            // colActionDate
            // 
            this.colActionDate.Caption = "Date Sent";
            this.colActionDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colActionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colActionDate.FieldName = "ActionDate";
            this.colActionDate.Name = "colActionDate";
            this.colActionDate.OptionsColumn.AllowEdit = false;
            this.colActionDate.OptionsColumn.FixedWidth = true;
            this.colActionDate.Visible = true;
            this.colActionDate.VisibleIndex = 0;
            // 
            // colUserID
            // 
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.OptionsColumn.FixedWidth = true;
            this.colUserID.Visible = true;
            this.colUserID.VisibleIndex = 1;
            // 
            // colActionSummary
            // 
            this.colActionSummary.FieldName = "ActionSummary";
            this.colActionSummary.Name = "colActionSummary";
            this.colActionSummary.Visible = true;
            this.colActionSummary.VisibleIndex = 2;
            // 
            // gcRecallType
            // 
            this.gcRecallType.Caption = "Recall Type";
            this.gcRecallType.ColumnEdit = this.rcboRecallType;
            this.gcRecallType.FieldName = "RecallType";
            this.gcRecallType.Name = "gcRecallType";
            this.gcRecallType.OptionsColumn.FixedWidth = true;
            this.gcRecallType.Visible = true;
            this.gcRecallType.VisibleIndex = 3;
            // 
            // rcboRecallType
            // 
            this.rcboRecallType.AutoHeight = false;
            this.rcboRecallType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcboRecallType.DisplayMember = "Value";
            this.rcboRecallType.Name = "rcboRecallType";
            this.rcboRecallType.ValueMember = "Key";
            // 
            // gcListingType
            // 
            this.gcListingType.Caption = "Listing Type";
            this.gcListingType.ColumnEdit = this.rcboListingType;
            this.gcListingType.FieldName = "ListingType";
            this.gcListingType.Name = "gcListingType";
            this.gcListingType.Visible = true;
            this.gcListingType.VisibleIndex = 4;
            // 
            // rcboListingType
            // 
            this.rcboListingType.AutoHeight = false;
            this.rcboListingType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcboListingType.DisplayMember = "Value";
            this.rcboListingType.Name = "rcboListingType";
            this.rcboListingType.ValueMember = "Key";
            // 
            // gcFrom
            // 
            this.gcFrom.Caption = "From";
            this.gcFrom.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcFrom.FieldName = "FromDate";
            this.gcFrom.Name = "gcFrom";
            this.gcFrom.OptionsColumn.FixedWidth = true;
            this.gcFrom.Visible = true;
            this.gcFrom.VisibleIndex = 5;
            // 
            // gcTo
            // 
            this.gcTo.Caption = "To";
            this.gcTo.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcTo.FieldName = "ToDate";
            this.gcTo.Name = "gcTo";
            this.gcTo.OptionsColumn.FixedWidth = true;
            this.gcTo.Visible = true;
            this.gcTo.VisibleIndex = 6;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.grdRecallHistory);
            this.groupControl4.Location = new System.Drawing.Point(304, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(727, 362);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "History";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.groupControl6);
            this.groupControl5.Controls.Add(this.groupControl1);
            this.groupControl5.Controls.Add(this.chkExcludeCollectionPatients);
            this.groupControl5.Controls.Add(this.groupControl2);
            this.groupControl5.Controls.Add(this.grpDateRange);
            this.groupControl5.Location = new System.Drawing.Point(12, 12);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(286, 362);
            this.groupControl5.TabIndex = 0;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.cboRecallTypes);
            this.groupControl6.Location = new System.Drawing.Point(5, 24);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(276, 54);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.Text = "Recall Types";
            // 
            // frmRecallNotifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 417);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmRecallNotifications";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recall Notification";
            this.Load += new System.EventHandler(this.frmRecallNotification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgRecallOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDateRange)).EndInit();
            this.grpDateRange.ResumeLayout(false);
            this.grpDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecallTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeCollectionPatients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecallHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecallHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboRecallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboListingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl grpDateRange;
        private DevExpress.XtraEditors.LookUpEdit cboRecallTypes;
        private DevExpress.XtraEditors.SimpleButton btnList;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkExcludeCollectionPatients;
        private DevExpress.XtraGrid.GridControl grdRecallHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecallHistory;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.RadioGroup rdgRecallOptions;
        private DevExpress.XtraEditors.LabelControl lblLastRun2;
        private DevExpress.XtraEditors.LabelControl lblLastRun1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.BindingSource bsRecallHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colActionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colActionSummary;
        private DevExpress.XtraEditors.DateEdit txtFrom;
        private DevExpress.XtraEditors.DateEdit txtTo;
        private DevExpress.XtraGrid.Columns.GridColumn gcFrom;
        private DevExpress.XtraGrid.Columns.GridColumn gcTo;
        private DevExpress.XtraGrid.Columns.GridColumn gcListingType;
        private DevExpress.XtraGrid.Columns.GridColumn gcRecallType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcboRecallType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcboListingType;
    }
}
