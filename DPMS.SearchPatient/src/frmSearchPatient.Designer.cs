namespace DPMS.SearchPatient
{
    partial class frmSearchPatient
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchPatient));
            this.grdPatient = new DevExpress.XtraGrid.GridControl();
            this.bsPatientList = new System.Windows.Forms.BindingSource(this.components);
            this.gvPatient = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateOfBirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExactMatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.btnAdvance = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenPatient = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gcQuickFind = new DevExpress.XtraEditors.GroupControl();
            this.btnOpenRecent = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboRecent = new DevExpress.XtraEditors.LookUpEdit();
            this.bsRecentSearchList = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatientList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuickFind)).BeginInit();
            this.gcQuickFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecentSearchList)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPatient
            // 
            this.grdPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPatient.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdPatient.DataSource = this.bsPatientList;
            this.grdPatient.Location = new System.Drawing.Point(5, 72);
            this.grdPatient.MainView = this.gvPatient;
            this.grdPatient.Name = "grdPatient";
            this.grdPatient.Size = new System.Drawing.Size(706, 573);
            this.grdPatient.TabIndex = 1;
            this.grdPatient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPatient});
            this.grdPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPatient_KeyPress);
            // 
            // bsPatientList
            // 
            this.bsPatientList.DataSource = typeof(DPMS.Business.Caching.Digest.PatientDigest);
            // 
            // gvPatient
            // 
            this.gvPatient.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPatientID,
            this.gcLastName,
            this.gcFirstName,
            this.gcChartNumber,
            this.gcDateOfBirth,
            this.gcExactMatch});
            this.gvPatient.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPatient.GridControl = this.grdPatient;
            this.gvPatient.Name = "gvPatient";
            this.gvPatient.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPatient.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPatient.OptionsBehavior.Editable = false;
            this.gvPatient.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvPatient.OptionsBehavior.ReadOnly = true;
            this.gvPatient.OptionsCustomization.AllowColumnMoving = false;
            this.gvPatient.OptionsCustomization.AllowFilter = false;
            this.gvPatient.OptionsCustomization.AllowGroup = false;
            this.gvPatient.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvPatient.OptionsCustomization.AllowSort = false;
            this.gvPatient.OptionsMenu.EnableColumnMenu = false;
            this.gvPatient.OptionsMenu.EnableFooterMenu = false;
            this.gvPatient.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvPatient.OptionsNavigation.UseTabKey = false;
            this.gvPatient.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPatient.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPatient.OptionsView.ShowGroupPanel = false;
            this.gvPatient.OptionsView.ShowIndicator = false;
            this.gvPatient.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLastName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcExactMatch, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvPatient.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvPatient_RowCellStyle);
            this.gvPatient.StartSorting += new System.EventHandler(this.gvPatient_StartSorting);
            this.gvPatient.DoubleClick += new System.EventHandler(this.gvPatient_DoubleClick);
            // 
            // gcPatientID
            // 
            this.gcPatientID.Caption = "Patient ID";
            this.gcPatientID.FieldName = "PatientID";
            this.gcPatientID.Name = "gcPatientID";
            this.gcPatientID.Width = 161;
            // 
            // gcLastName
            // 
            this.gcLastName.Caption = "Last Name";
            this.gcLastName.FieldName = "LastName";
            this.gcLastName.Name = "gcLastName";
            this.gcLastName.Visible = true;
            this.gcLastName.VisibleIndex = 0;
            this.gcLastName.Width = 227;
            // 
            // gcFirstName
            // 
            this.gcFirstName.Caption = "First Name";
            this.gcFirstName.FieldName = "FirstName";
            this.gcFirstName.Name = "gcFirstName";
            this.gcFirstName.Visible = true;
            this.gcFirstName.VisibleIndex = 1;
            this.gcFirstName.Width = 227;
            // 
            // gcChartNumber
            // 
            this.gcChartNumber.Caption = "Chart Number";
            this.gcChartNumber.FieldName = "ChartNumber";
            this.gcChartNumber.Name = "gcChartNumber";
            this.gcChartNumber.Visible = true;
            this.gcChartNumber.VisibleIndex = 2;
            this.gcChartNumber.Width = 227;
            // 
            // gcDateOfBirth
            // 
            this.gcDateOfBirth.Caption = "Date of Birth";
            this.gcDateOfBirth.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcDateOfBirth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateOfBirth.FieldName = "DateOfBirth";
            this.gcDateOfBirth.Name = "gcDateOfBirth";
            this.gcDateOfBirth.Visible = true;
            this.gcDateOfBirth.VisibleIndex = 3;
            this.gcDateOfBirth.Width = 232;
            // 
            // gcExactMatch
            // 
            this.gcExactMatch.Caption = "Exact Match Sorting";
            this.gcExactMatch.FieldName = "SortOrder";
            this.gcExactMatch.Name = "gcExactMatch";
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Interval = 3000;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(51, 45);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(306, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(12, 48);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(33, 13);
            this.lblSearch.TabIndex = 2;
            this.lblSearch.Text = "Search";
            // 
            // btnAdvance
            // 
            this.btnAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdvance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdvance.ImageOptions.Image")));
            this.btnAdvance.Location = new System.Drawing.Point(616, 43);
            this.btnAdvance.Name = "btnAdvance";
            this.btnAdvance.Size = new System.Drawing.Size(95, 23);
            this.btnAdvance.TabIndex = 4;
            this.btnAdvance.Text = "&Advanced";
            this.btnAdvance.Click += new System.EventHandler(this.btnAdvance_Click);
            // 
            // btnOpenPatient
            // 
            this.btnOpenPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenPatient.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenPatient.ImageOptions.Image")));
            this.btnOpenPatient.Location = new System.Drawing.Point(528, 659);
            this.btnOpenPatient.Name = "btnOpenPatient";
            this.btnOpenPatient.Size = new System.Drawing.Size(95, 23);
            this.btnOpenPatient.TabIndex = 2;
            this.btnOpenPatient.Text = "Open &Patient";
            this.btnOpenPatient.Click += new System.EventHandler(this.btnOpenPatient_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(629, 659);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcQuickFind
            // 
            this.gcQuickFind.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gcQuickFind.CaptionImageOptions.Image")));
            this.gcQuickFind.Controls.Add(this.btnOpenRecent);
            this.gcQuickFind.Controls.Add(this.labelControl1);
            this.gcQuickFind.Controls.Add(this.cboRecent);
            this.gcQuickFind.Controls.Add(this.lblSearch);
            this.gcQuickFind.Controls.Add(this.btnCancel);
            this.gcQuickFind.Controls.Add(this.txtSearch);
            this.gcQuickFind.Controls.Add(this.btnOpenPatient);
            this.gcQuickFind.Controls.Add(this.btnAdvance);
            this.gcQuickFind.Controls.Add(this.grdPatient);
            this.gcQuickFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcQuickFind.Location = new System.Drawing.Point(0, 0);
            this.gcQuickFind.Name = "gcQuickFind";
            this.gcQuickFind.Size = new System.Drawing.Size(716, 694);
            this.gcQuickFind.TabIndex = 6;
            this.gcQuickFind.Text = "Quick Find";
            this.gcQuickFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseDown);
            this.gcQuickFind.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseMove);
            this.gcQuickFind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveForm_MouseUp);
            // 
            // btnOpenRecent
            // 
            this.btnOpenRecent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenRecent.ImageOptions.Image")));
            this.btnOpenRecent.Location = new System.Drawing.Point(296, 659);
            this.btnOpenRecent.Name = "btnOpenRecent";
            this.btnOpenRecent.Size = new System.Drawing.Size(95, 23);
            this.btnOpenRecent.TabIndex = 7;
            this.btnOpenRecent.Text = "Open &Recent";
            this.btnOpenRecent.Click += new System.EventHandler(this.btnOpenRecent_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 664);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Recent:";
            // 
            // cboRecent
            // 
            this.cboRecent.Location = new System.Drawing.Point(56, 661);
            this.cboRecent.Name = "cboRecent";
            this.cboRecent.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboRecent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRecent.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LastName", "Last Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FirstName", "First Name", 61, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ChartNumber", "Chart Number", 77, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DateOfBirth", "Date of Birth", 73, DevExpress.Utils.FormatType.DateTime, "MM/dd/yyyy", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Age", "Age", 29, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cboRecent.Properties.DataSource = this.bsRecentSearchList;
            this.cboRecent.Properties.NullText = "";
            this.cboRecent.Properties.ShowFooter = false;
            this.cboRecent.Properties.ValueMember = "PatientID";
            this.cboRecent.Size = new System.Drawing.Size(234, 20);
            this.cboRecent.TabIndex = 5;
            this.cboRecent.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cboRecent_CustomDisplayText);
            // 
            // bsRecentSearchList
            // 
            this.bsRecentSearchList.DataSource = typeof(DPMS.Business.Caching.Digest.PatientDigest);
            // 
            // frmSearchPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(716, 694);
            this.ControlBox = false;
            this.Controls.Add(this.gcQuickFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSearchPatient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSearchPatient_Load);
            this.VisibleChanged += new System.EventHandler(this.frmSearchPatient_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.grdPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPatientList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuickFind)).EndInit();
            this.gcQuickFind.ResumeLayout(false);
            this.gcQuickFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecentSearchList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdPatient;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPatient;
        private System.Windows.Forms.Timer tmrUpdate;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.SimpleButton btnAdvance;
        private DevExpress.XtraEditors.SimpleButton btnOpenPatient;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn gcPatientID;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastName;
        private DevExpress.XtraGrid.Columns.GridColumn gcFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gcChartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateOfBirth;
        private DevExpress.XtraEditors.GroupControl gcQuickFind;
        private System.Windows.Forms.BindingSource bsPatientList;
        private DevExpress.XtraGrid.Columns.GridColumn gcExactMatch;
        private DevExpress.XtraEditors.SimpleButton btnOpenRecent;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cboRecent;
        private System.Windows.Forms.BindingSource bsRecentSearchList;
    }
}
