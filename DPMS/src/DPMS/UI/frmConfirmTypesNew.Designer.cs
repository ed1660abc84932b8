using System.ComponentModel;
using System.Windows.Forms;
using DPMS.Controls.TextEdits;
using DPMS.Controls;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DPMS.UI
{
    partial class frmConfirmTypesNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private GroupControl groupControl1;
        private SimpleButton simpleButton1;
        private BindingSource confirmApptControllerBindingSource;
        private BindingSource confirmApptInfoFactoryBindingSource;
        private DateEdit startDateDateEdit;
        private DateEdit endDateDateEdit;
        private DevExpress.XtraGrid.GridControl confirmApptLinesGridControl;
        private GridView gvConfirmApps;
        private DevExpress.XtraGrid.Columns.GridColumn colPatsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colButtonCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colApptTime;
        private DevExpress.XtraGrid.Columns.GridColumn colChair;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientName;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colPatientType;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmation;
        private DevExpress.XtraGrid.Columns.GridColumn colApptID;
		private DevExpress.XtraGrid.Columns.GridColumn colApptNotes;
		private DevExpress.XtraGrid.Columns.GridColumn colBillingPartyName;
        private DevExpress.XtraGrid.Columns.GridColumn colTaskcd;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksubtype;
        private DevExpress.XtraGrid.Columns.GridColumn colapptType;
        private BindingSource confirmApptLinesBindingSource;
        private RepositoryItemButtonEdit btnAction;
        private SimpleButton simpleButton2;
        private GroupControl groupControl2;
		private RepositoryItemPhoneNumberEdit repositoryItemPhoneNumberEdit1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;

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
			DevExpress.XtraEditors.LabelControl endDateLabel;
			DevExpress.XtraEditors.LabelControl startDateLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirmTypesNew));
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
			endDateLabel = new DevExpress.XtraEditors.LabelControl();
			startDateLabel = new DevExpress.XtraEditors.LabelControl();
			this.confirmApptControllerBindingSource = new System.Windows.Forms.BindingSource();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.confirmApptInfoFactoryBindingSource = new System.Windows.Forms.BindingSource();
			this.confirmApptLinesGridControl = new DevExpress.XtraGrid.GridControl();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.confirmApptLinesBindingSource = new System.Windows.Forms.BindingSource();
			this.gvConfirmApps = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPatsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colButtonCaption = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colApptTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colChair = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPatientName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPatientType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colApptID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillingPartyName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPatientHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPhoneNumberEdit1 = new DPMS.Controls.TextEdits.RepositoryItemPhoneNumberEdit();
			this.colConfirmation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaskcd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTasksubtype = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colapptType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colApptNotes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmApptControllerBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmApptInfoFactoryBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmApptLinesGridControl)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.confirmApptLinesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConfirmApps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPhoneNumberEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(startDateLabel);
			this.groupControl1.Controls.Add(this.startDateDateEdit);
			this.groupControl1.Controls.Add(endDateLabel);
			this.groupControl1.Controls.Add(this.endDateDateEdit);
			this.groupControl1.Controls.Add(this.simpleButton1);
			this.groupControl1.Location = new System.Drawing.Point(3, 3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(354, 98);
			this.groupControl1.TabIndex = 2;
			this.groupControl1.Text = "Appointment Dates";
			// 
			// endDateDateEdit
			// 
			this.endDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.confirmApptControllerBindingSource, "EndDate", true));
			this.endDateDateEdit.EditValue = null;
			this.endDateDateEdit.Location = new System.Drawing.Point(83, 62);
			this.endDateDateEdit.Name = "endDateDateEdit";
			this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.endDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.endDateDateEdit.Size = new System.Drawing.Size(146, 20);
			this.endDateDateEdit.TabIndex = 1;
			// 
			// startDateDateEdit
			// 
			this.startDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.confirmApptControllerBindingSource, "StartDate", true));
			this.startDateDateEdit.EditValue = null;
			this.startDateDateEdit.Location = new System.Drawing.Point(83, 27);
			this.startDateDateEdit.Name = "startDateDateEdit";
			this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.startDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.startDateDateEdit.Size = new System.Drawing.Size(146, 20);
			this.startDateDateEdit.TabIndex = 0;
			// 
			// endDateLabel
			// 
			endDateLabel.Location = new System.Drawing.Point(22, 65);
			endDateLabel.Name = "endDateLabel";
			endDateLabel.Size = new System.Drawing.Size(48, 13);
			endDateLabel.TabIndex = 4;
			endDateLabel.Text = "End Date:";
			// 
			// startDateLabel
			// 
			startDateLabel.Location = new System.Drawing.Point(16, 30);
			startDateLabel.Name = "startDateLabel";
			startDateLabel.Size = new System.Drawing.Size(54, 13);
			startDateLabel.TabIndex = 5;
			startDateLabel.Text = "Start Date:";
			// 
			// confirmApptControllerBindingSource
			// 
			this.confirmApptControllerBindingSource.DataSource = typeof(DPMS.Business.Schedule.Controllers.ConfirmApptController);
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(255, 43);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(75, 23);
			this.simpleButton1.TabIndex = 2;
			this.simpleButton1.Text = "&Display";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// confirmApptInfoFactoryBindingSource
			// 
			this.confirmApptInfoFactoryBindingSource.DataMember = "ConfirmApptInfo";
			this.confirmApptInfoFactoryBindingSource.DataSource = this.confirmApptControllerBindingSource;
			// 
			// confirmApptLinesGridControl
			// 
			this.confirmApptLinesGridControl.ContextMenuStrip = this.contextMenuStrip1;
			this.confirmApptLinesGridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.confirmApptLinesGridControl.DataSource = this.confirmApptLinesBindingSource;
			this.confirmApptLinesGridControl.Location = new System.Drawing.Point(5, 24);
			this.confirmApptLinesGridControl.MainView = this.gvConfirmApps;
			this.confirmApptLinesGridControl.Name = "confirmApptLinesGridControl";
			this.confirmApptLinesGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnAction,
            this.repositoryItemPhoneNumberEdit1});
			this.confirmApptLinesGridControl.Size = new System.Drawing.Size(930, 504);
			this.confirmApptLinesGridControl.TabIndex = 12;
			this.confirmApptLinesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConfirmApps});
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(187, 26);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(186, 22);
			this.toolStripMenuItem1.Text = "Modify Appointment";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
			// 
			// confirmApptLinesBindingSource
			// 
			this.confirmApptLinesBindingSource.DataMember = "ConfirmApptLines";
			this.confirmApptLinesBindingSource.DataSource = this.confirmApptInfoFactoryBindingSource;
			// 
			// gvConfirmApps
			// 
			this.gvConfirmApps.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
			this.gvConfirmApps.Appearance.HorzLine.Options.UseBackColor = true;
			this.gvConfirmApps.Appearance.VertLine.BackColor = System.Drawing.Color.Black;
			this.gvConfirmApps.Appearance.VertLine.Options.UseBackColor = true;
			this.gvConfirmApps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPatsNumber,
            this.colButtonCaption,
            this.colApptTime,
            this.colChair,
            this.colPatientName,
            this.colPatientType,
            this.colApptID,
            this.colBillingPartyName,
            this.colPatientHomePhone,
            this.colConfirmation,
            this.colTaskcd,
            this.colTasksubtype,
            this.colapptType,
			this.colApptNotes});
			this.gvConfirmApps.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gvConfirmApps.GridControl = this.confirmApptLinesGridControl;
			this.gvConfirmApps.Name = "gvConfirmApps";
			this.gvConfirmApps.OptionsBehavior.ImmediateUpdateRowPosition = false;
			this.gvConfirmApps.OptionsBehavior.KeepFocusedRowOnUpdate = false;
			this.gvConfirmApps.OptionsCustomization.AllowColumnMoving = false;
			this.gvConfirmApps.OptionsCustomization.AllowColumnResizing = false;
			this.gvConfirmApps.OptionsCustomization.AllowFilter = false;
			this.gvConfirmApps.OptionsMenu.EnableColumnMenu = false;
			this.gvConfirmApps.OptionsMenu.EnableFooterMenu = false;
			this.gvConfirmApps.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvConfirmApps.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvConfirmApps.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvConfirmApps.OptionsView.ShowGroupPanel = false;
			this.gvConfirmApps.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colApptTime, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvConfirmApps.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvConfirmApps_CustomDrawCell);
			this.gvConfirmApps.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvConfirmApps_RowStyle);
			this.gvConfirmApps.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvConfirmApps_CustomRowCellEdit);
			this.gvConfirmApps.TopRowChanged += new System.EventHandler(this.gvConfirmApps_TopRowChanged);
			this.gvConfirmApps.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvConfirmApps_PopupMenuShowing);
			this.gvConfirmApps.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvConfirmApps_FocusedRowChanged);
			this.gvConfirmApps.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvConfirmApps_MouseDown);
			this.gvConfirmApps.GotFocus += new System.EventHandler(this.gvConfirmApps_GotFocus);
			// 
			// colPatsNumber
			// 
			this.colPatsNumber.FieldName = "PatsNumber";
			this.colPatsNumber.Name = "colPatsNumber";
			// 
			// colButtonCaption
			// 
			this.colButtonCaption.Caption = "Action";
			this.colButtonCaption.ColumnEdit = this.btnAction;
			this.colButtonCaption.FieldName = "ButtonCaption";
			this.colButtonCaption.Name = "colButtonCaption";
			this.colButtonCaption.Visible = true;
			this.colButtonCaption.VisibleIndex = 0;
			this.colButtonCaption.Width = 50;
			// 
			// btnAction
			// 
			this.btnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.btnAction.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.btnAction.Name = "btnAction";
			this.btnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
			// 
			// colApptTime
			// 
			this.colApptTime.DisplayFormat.FormatString = "g";
			this.colApptTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colApptTime.FieldName = "ApptTime";
			this.colApptTime.Name = "colApptTime";
			this.colApptTime.OptionsColumn.AllowEdit = false;
			this.colApptTime.Visible = true;
			this.colApptTime.VisibleIndex = 1;
			this.colApptTime.Width = 120;
			// 
			// colChair
			// 
			this.colChair.FieldName = "Chair";
			this.colChair.Name = "colChair";
			this.colChair.OptionsColumn.AllowEdit = false;
			this.colChair.Visible = true;
			this.colChair.VisibleIndex = 2;
			this.colChair.Width = 35;
			// 
			// colPatientName
			// 
			this.colPatientName.Caption = "Patient Name";
			this.colPatientName.FieldName = "PatientName";
			this.colPatientName.Name = "colPatientName";
			this.colPatientName.OptionsColumn.AllowEdit = false;
			this.colPatientName.Visible = true;
			this.colPatientName.VisibleIndex = 3;
			this.colPatientName.Width = 123;
			// 
			// colPatientType
			// 
			this.colPatientType.FieldName = "PatientType";
			this.colPatientType.Name = "colPatientType";
			this.colPatientType.OptionsColumn.AllowEdit = false;
			this.colPatientType.Width = 76;
			// 
			// colApptID
			// 
			this.colApptID.FieldName = "ApptID";
			this.colApptID.Name = "colApptID";
			this.colApptID.OptionsColumn.AllowEdit = false;
			this.colApptID.Width = 76;
			// 
			// colBillingPartyName
			// 
			this.colBillingPartyName.Caption = "Billing Party";
			this.colBillingPartyName.FieldName = "BillingPartyName";
			this.colBillingPartyName.Name = "colBillingPartyName";
			this.colBillingPartyName.OptionsColumn.AllowEdit = false;
			this.colBillingPartyName.Visible = true;
			this.colBillingPartyName.VisibleIndex = 4;
			this.colBillingPartyName.Width = 94;
			// 
			// colPatientHomePhone
			// 
			this.colPatientHomePhone.Caption = "Home Phone";
			this.colPatientHomePhone.ColumnEdit = this.repositoryItemPhoneNumberEdit1;
			this.colPatientHomePhone.FieldName = "PatientHomePhone";
			this.colPatientHomePhone.Name = "colPatientHomePhone";
			this.colPatientHomePhone.OptionsColumn.AllowEdit = false;
			this.colPatientHomePhone.Visible = true;
			this.colPatientHomePhone.VisibleIndex = 5;
			this.colPatientHomePhone.Width = 94;
			// 
			// repositoryItemPhoneNumberEdit1
			// 
			this.repositoryItemPhoneNumberEdit1.AutoHeight = false;
			this.repositoryItemPhoneNumberEdit1.Mask.SaveLiteral = false;
			this.repositoryItemPhoneNumberEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemPhoneNumberEdit1.Name = "repositoryItemPhoneNumberEdit1";
			// 
			// colConfirmation
			// 
			this.colConfirmation.Caption = "Status";
			this.colConfirmation.FieldName = "Confirmation";
			this.colConfirmation.Name = "colConfirmation";
			this.colConfirmation.OptionsColumn.AllowEdit = false;
			this.colConfirmation.Visible = true;
			this.colConfirmation.VisibleIndex = 6;
			this.colConfirmation.Width = 94;
			// 
			// colTaskcd
			// 
			this.colTaskcd.FieldName = "Taskcd";
			this.colTaskcd.Name = "colTaskcd";
			this.colTaskcd.OptionsColumn.AllowEdit = false;
			// 
			// colTasksubtype
			// 
			this.colTasksubtype.FieldName = "Tasksubtype";
			this.colTasksubtype.Name = "colTasksubtype";
			this.colTasksubtype.OptionsColumn.AllowEdit = false;
			// 
			// colapptType
			// 
			this.colapptType.Caption = "Appt";
			this.colapptType.FieldName = "apptType";
			this.colapptType.Name = "colapptType";
			this.colapptType.OptionsColumn.AllowEdit = false;
			this.colapptType.OptionsColumn.ReadOnly = true;
			this.colapptType.Visible = true;
			this.colapptType.VisibleIndex = 7;
			this.colapptType.Width = 94;
			// 
			// colApptNotes
			// 
			this.colApptNotes.Caption = "Notes";
			this.colApptNotes.FieldName = "ApptNotes";
			this.colApptNotes.Name = "colApptNotes";
			this.colApptNotes.OptionsColumn.AllowEdit = false;
			this.colApptNotes.Visible = true;
			this.colApptNotes.VisibleIndex = 8;
			this.colApptNotes.Width = 116;
			// 
			// simpleButton2
			// 
			this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
			this.simpleButton2.Location = new System.Drawing.Point(863, 657);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(75, 23);
			this.simpleButton2.TabIndex = 13;
			this.simpleButton2.Text = "Close";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.confirmApptLinesGridControl);
			this.groupControl2.Location = new System.Drawing.Point(3, 107);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(940, 533);
			this.groupControl2.TabIndex = 14;
			this.groupControl2.Text = "Appointments Confirmation Status";
			// 
			// frmConfirmTypesNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(945, 692);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.simpleButton2);
			this.Controls.Add(this.groupControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmConfirmTypesNew";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Confirm Appointments List";
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmApptControllerBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmApptInfoFactoryBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.confirmApptLinesGridControl)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.confirmApptLinesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConfirmApps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPhoneNumberEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        

        #endregion

    }
}
