using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using RecallNotification = DPMS.Business.Personal.RecallNotification;

namespace DPMS.UI.Forms.Personal {
    partial class frmRecallNotificationsListings {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecallNotificationsListings));
            this.grdRecallNotifications = new DevExpress.XtraGrid.GridControl();
            this.bsRecallNotifications = new System.Windows.Forms.BindingSource();
            this.gvRecallNotifications = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboPatientDefaultAction = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHasEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillPartyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastNotified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastKeptRecall = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastKeptAppt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextAppt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.cboRecallSelection = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProcessRecallBy = new DevExpress.XtraEditors.LookUpEdit();
            this.chkIncludeLabels = new DevExpress.XtraEditors.CheckEdit();
            this.lblRecallSelection = new DevExpress.XtraEditors.LabelControl();
            this.lblProcessRecallBy = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.btnExpand = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecallNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecallNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPatientDefaultAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecallSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProcessRecallBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeLabels.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdRecallNotifications
            // 
            this.grdRecallNotifications.DataSource = this.bsRecallNotifications;
            this.grdRecallNotifications.Location = new System.Drawing.Point(12, 41);
            this.grdRecallNotifications.MainView = this.gvRecallNotifications;
            this.grdRecallNotifications.Name = "grdRecallNotifications";
            this.grdRecallNotifications.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboPatientDefaultAction});
            this.grdRecallNotifications.Size = new System.Drawing.Size(968, 429);
            this.grdRecallNotifications.TabIndex = 0;
            this.grdRecallNotifications.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecallNotifications});
            // 
            // bsRecallNotifications
            // 
            this.bsRecallNotifications.DataSource = typeof(DPMS.Business.Personal.RecallNotification.RecallNotification);
            // 
            // gvRecallNotifications
            // 
            this.gvRecallNotifications.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colDefaultAction,
            this.colHasEmail,
            this.colAllowConfirm,
            this.colBillPartyName,
            this.colPatientName,
            this.colRecallDate,
            this.colLastNotified,
            this.colLastKeptRecall,
            this.colLastKeptAppt,
            this.colNextAppt});
            this.gvRecallNotifications.GridControl = this.grdRecallNotifications;
            this.gvRecallNotifications.GroupCount = 1;
            this.gvRecallNotifications.Name = "gvRecallNotifications";
            this.gvRecallNotifications.OptionsView.ShowIndicator = false;
            this.gvRecallNotifications.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBillPartyName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.FixedWidth = true;
            this.colSelected.OptionsColumn.ShowCaption = false;
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 30;
            // 
            // colDefaultAction
            // 
            this.colDefaultAction.ColumnEdit = this.cboPatientDefaultAction;
            this.colDefaultAction.FieldName = "DefaultAction";
            this.colDefaultAction.Name = "colDefaultAction";
            this.colDefaultAction.OptionsColumn.AllowEdit = false;
            this.colDefaultAction.OptionsColumn.FixedWidth = true;
            this.colDefaultAction.Visible = true;
            this.colDefaultAction.VisibleIndex = 1;
            this.colDefaultAction.Width = 100;
            // 
            // cboPatientDefaultAction
            // 
            this.cboPatientDefaultAction.AutoHeight = false;
            this.cboPatientDefaultAction.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboPatientDefaultAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPatientDefaultAction.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.cboPatientDefaultAction.DisplayMember = "Value";
            this.cboPatientDefaultAction.Name = "cboPatientDefaultAction";
            this.cboPatientDefaultAction.ShowFooter = false;
            this.cboPatientDefaultAction.ShowHeader = false;
            this.cboPatientDefaultAction.ValueMember = "Key";
            // 
            // colHasEmail
            // 
            this.colHasEmail.Caption = "Email?";
            this.colHasEmail.FieldName = "HasEmail";
            this.colHasEmail.Name = "colHasEmail";
            this.colHasEmail.OptionsColumn.AllowEdit = false;
            this.colHasEmail.OptionsColumn.FixedWidth = true;
            this.colHasEmail.Visible = true;
            this.colHasEmail.VisibleIndex = 2;
            this.colHasEmail.Width = 40;
            // 
            // colAllowConfirm
            // 
            this.colAllowConfirm.Caption = "Allow Confirm?";
            this.colAllowConfirm.FieldName = "AllowConfirm";
            this.colAllowConfirm.Name = "colAllowConfirm";
            this.colAllowConfirm.OptionsColumn.AllowEdit = false;
            this.colAllowConfirm.OptionsColumn.FixedWidth = true;
            this.colAllowConfirm.Visible = true;
            this.colAllowConfirm.VisibleIndex = 3;
            this.colAllowConfirm.Width = 80;
            // 
            // colBillPartyName
            // 
            this.colBillPartyName.Caption = "Billing Party";
            this.colBillPartyName.FieldName = "BillPartyName";
            this.colBillPartyName.Name = "colBillPartyName";
            this.colBillPartyName.Visible = true;
            this.colBillPartyName.VisibleIndex = 4;
            // 
            // colPatientName
            // 
            this.colPatientName.FieldName = "PatientName";
            this.colPatientName.Name = "colPatientName";
            this.colPatientName.OptionsColumn.AllowEdit = false;
            this.colPatientName.Visible = true;
            this.colPatientName.VisibleIndex = 4;
            this.colPatientName.Width = 315;
            // 
            // colRecallDate
            // 
            this.colRecallDate.FieldName = "RecallDate";
            this.colRecallDate.Name = "colRecallDate";
            this.colRecallDate.OptionsColumn.AllowEdit = false;
            this.colRecallDate.OptionsColumn.FixedWidth = true;
            this.colRecallDate.OptionsColumn.ReadOnly = true;
            this.colRecallDate.Visible = true;
            this.colRecallDate.VisibleIndex = 5;
            // 
            // colLastNotified
            // 
            this.colLastNotified.FieldName = "LastNotified";
            this.colLastNotified.Name = "colLastNotified";
            this.colLastNotified.OptionsColumn.AllowEdit = false;
            this.colLastNotified.OptionsColumn.FixedWidth = true;
            this.colLastNotified.Visible = true;
            this.colLastNotified.VisibleIndex = 6;
            // 
            // colLastKeptRecall
            // 
            this.colLastKeptRecall.FieldName = "LastKeptRecall";
            this.colLastKeptRecall.Name = "colLastKeptRecall";
            this.colLastKeptRecall.OptionsColumn.AllowEdit = false;
            this.colLastKeptRecall.OptionsColumn.FixedWidth = true;
            this.colLastKeptRecall.Visible = true;
            this.colLastKeptRecall.VisibleIndex = 7;
            this.colLastKeptRecall.Width = 85;
            // 
            // colLastKeptAppt
            // 
            this.colLastKeptAppt.FieldName = "LastKeptAppt";
            this.colLastKeptAppt.Name = "colLastKeptAppt";
            this.colLastKeptAppt.OptionsColumn.AllowEdit = false;
            this.colLastKeptAppt.OptionsColumn.FixedWidth = true;
            this.colLastKeptAppt.OptionsColumn.ReadOnly = true;
            this.colLastKeptAppt.Visible = true;
            this.colLastKeptAppt.VisibleIndex = 8;
            this.colLastKeptAppt.Width = 80;
            // 
            // colNextAppt
            // 
            this.colNextAppt.FieldName = "NextAppt";
            this.colNextAppt.Name = "colNextAppt";
            this.colNextAppt.OptionsColumn.AllowEdit = false;
            this.colNextAppt.OptionsColumn.FixedWidth = true;
            this.colNextAppt.OptionsColumn.ReadOnly = true;
            this.colNextAppt.Visible = true;
            this.colNextAppt.VisibleIndex = 9;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(905, 521);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.Image")));
            this.btnProcess.Location = new System.Drawing.Point(824, 521);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(75, 23);
            this.btnProcess.TabIndex = 2;
            this.btnProcess.Text = "&Process";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // cboRecallSelection
            // 
            this.cboRecallSelection.Location = new System.Drawing.Point(101, 476);
            this.cboRecallSelection.Name = "cboRecallSelection";
            this.cboRecallSelection.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboRecallSelection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRecallSelection.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.cboRecallSelection.Properties.DisplayMember = "Value";
            this.cboRecallSelection.Properties.ShowFooter = false;
            this.cboRecallSelection.Properties.ShowHeader = false;
            this.cboRecallSelection.Properties.ValueMember = "Key";
            this.cboRecallSelection.Size = new System.Drawing.Size(230, 20);
            this.cboRecallSelection.TabIndex = 3;
            this.cboRecallSelection.EditValueChanged += new System.EventHandler(this.cboRecallSelection_EditValueChanged);
            // 
            // cboProcessRecallBy
            // 
            this.cboProcessRecallBy.Location = new System.Drawing.Point(101, 502);
            this.cboProcessRecallBy.Name = "cboProcessRecallBy";
            this.cboProcessRecallBy.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboProcessRecallBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProcessRecallBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.cboProcessRecallBy.Properties.DisplayMember = "Value";
            this.cboProcessRecallBy.Properties.ShowFooter = false;
            this.cboProcessRecallBy.Properties.ShowHeader = false;
            this.cboProcessRecallBy.Properties.ValueMember = "Key";
            this.cboProcessRecallBy.Size = new System.Drawing.Size(230, 20);
            this.cboProcessRecallBy.TabIndex = 4;
            this.cboProcessRecallBy.EditValueChanged += new System.EventHandler(this.cboProcessRecallBy_EditValueChanged);
            // 
            // chkIncludeLabels
            // 
            this.chkIncludeLabels.Location = new System.Drawing.Point(871, 477);
            this.chkIncludeLabels.Name = "chkIncludeLabels";
            this.chkIncludeLabels.Properties.Caption = "Print Mailing Label";
            this.chkIncludeLabels.Size = new System.Drawing.Size(109, 19);
            this.chkIncludeLabels.TabIndex = 5;
            // 
            // lblRecallSelection
            // 
            this.lblRecallSelection.Location = new System.Drawing.Point(12, 479);
            this.lblRecallSelection.Name = "lblRecallSelection";
            this.lblRecallSelection.Size = new System.Drawing.Size(74, 13);
            this.lblRecallSelection.TabIndex = 6;
            this.lblRecallSelection.Text = "Recall Selection";
            // 
            // lblProcessRecallBy
            // 
            this.lblProcessRecallBy.Location = new System.Drawing.Point(12, 505);
            this.lblProcessRecallBy.Name = "lblProcessRecallBy";
            this.lblProcessRecallBy.Size = new System.Drawing.Size(83, 13);
            this.lblProcessRecallBy.TabIndex = 7;
            this.lblProcessRecallBy.Text = "Process Recall By";
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(12, 531);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(28, 13);
            this.lblCount.TabIndex = 8;
            this.lblCount.Text = "Total:";
            // 
            // btnExpand
            // 
            this.btnExpand.Location = new System.Drawing.Point(12, 12);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(75, 23);
            this.btnExpand.TabIndex = 9;
            this.btnExpand.Text = "Expand All";
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Location = new System.Drawing.Point(662, 521);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 10;
            this.btnPreview.Text = "P&review";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(743, 521);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmRecallNotificationsListings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 556);
            this.ControlBox = false;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnExpand);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblProcessRecallBy);
            this.Controls.Add(this.lblRecallSelection);
            this.Controls.Add(this.chkIncludeLabels);
            this.Controls.Add(this.cboProcessRecallBy);
            this.Controls.Add(this.cboRecallSelection);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdRecallNotifications);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmRecallNotificationsListings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recall Notifications Listing";
            this.Load += new System.EventHandler(this.frmRecallNotificationsListings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecallNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecallNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPatientDefaultAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRecallSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProcessRecallBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeLabels.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdRecallNotifications;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecallNotifications;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private System.Windows.Forms.BindingSource bsRecallNotifications;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colRecallDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastKeptAppt;
        private DevExpress.XtraGrid.Columns.GridColumn colNextAppt;
        private DevExpress.XtraEditors.LookUpEdit cboRecallSelection;
        private DevExpress.XtraEditors.LookUpEdit cboProcessRecallBy;
        private DevExpress.XtraEditors.CheckEdit chkIncludeLabels;
        private DevExpress.XtraEditors.LabelControl lblRecallSelection;
        private DevExpress.XtraEditors.LabelControl lblProcessRecallBy;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultAction;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colLastKeptRecall;
        private DevExpress.XtraGrid.Columns.GridColumn colLastNotified;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientName;
        private DevExpress.XtraGrid.Columns.GridColumn colHasEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colBillPartyName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboPatientDefaultAction;
        private DevExpress.XtraEditors.SimpleButton btnExpand;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
