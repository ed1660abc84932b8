using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Linq;

namespace DPMS.UI.Forms.Schedule
{
    /// <summary>
    /// Read-only dialog listing the change history of one appointment, newest appointment date
    /// first via the grid's descending sort.
    /// </summary>
    public class frmApptLog : XtraForm
    {
        private IContainer components;
        private GridControl grdApptHistoryLog;
        private GridView gvApptHistoryLog;
        private GridColumn Dtappt;
        private GridColumn LogDate;
        private GridColumn StatDesc;
        private GridColumn ChairId;
        private GridColumn PatsName;
        private GridColumn TaskDesc;
        private GridColumn Minutes;
        private GridColumn ProviderName;
        private GridColumn Apptnotes;
        private GridColumn UserName;
        private System.Windows.Forms.BindingSource bsApptLog;

        public frmApptLog()
        {
            this.InitializeComponent();
        }

        public static void ShowApptLog(int apptId)
        {
            using (frmApptLog appointmentLog = new frmApptLog())
            {
                // ToList materializes the rows before binding, so the grid reads a fixed snapshot;
                // an appointment with no history shows an empty grid.
                var apptLogs = Business.Schedule.Models.AppointmentLogInfoList.GetByApptId(apptId).ToList();

                appointmentLog.bsApptLog.DataSource = apptLogs;
                // Blocks until the user closes the dialog; the using block disposes the form
                // afterwards.
                appointmentLog.ShowDialog();
                appointmentLog.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApptLog));
            this.grdApptHistoryLog = new DevExpress.XtraGrid.GridControl();
            this.gvApptHistoryLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dtappt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PatsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TaskDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChairId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Minutes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProviderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Apptnotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bsApptLog = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdApptHistoryLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApptHistoryLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsApptLog)).BeginInit();
            this.SuspendLayout();
            // 
            // grdApptHistoryLog
            // 
            this.grdApptHistoryLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdApptHistoryLog.DataSource = this.bsApptLog;
            this.grdApptHistoryLog.Location = new System.Drawing.Point(0, 3);
            this.grdApptHistoryLog.MainView = this.gvApptHistoryLog;
            this.grdApptHistoryLog.Name = "grdApptHistoryLog";
            this.grdApptHistoryLog.Size = new System.Drawing.Size(968, 335);
            this.grdApptHistoryLog.TabIndex = 2;
            this.grdApptHistoryLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvApptHistoryLog});
            // 
            // gvApptHistoryLog
            // 
            this.gvApptHistoryLog.Appearance.FocusedRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvApptHistoryLog.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvApptHistoryLog.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvApptHistoryLog.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvApptHistoryLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LogDate,
            this.Dtappt,
            this.PatsName,
            this.TaskDesc,
            this.StatDesc,
            this.ChairId,
            this.Minutes,
            this.ProviderName,
            this.Apptnotes,
            this.UserName});
            this.gvApptHistoryLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvApptHistoryLog.GridControl = this.grdApptHistoryLog;
            this.gvApptHistoryLog.Name = "gvApptHistoryLog";
            this.gvApptHistoryLog.OptionsBehavior.Editable = false;
            this.gvApptHistoryLog.OptionsCustomization.AllowColumnMoving = false;
            this.gvApptHistoryLog.OptionsCustomization.AllowFilter = false;
            this.gvApptHistoryLog.OptionsCustomization.AllowGroup = false;
            this.gvApptHistoryLog.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvApptHistoryLog.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvApptHistoryLog.OptionsFilter.AllowFilterEditor = false;
            this.gvApptHistoryLog.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvApptHistoryLog.OptionsFilter.AllowMRUFilterList = false;
            this.gvApptHistoryLog.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gvApptHistoryLog.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvApptHistoryLog.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.gvApptHistoryLog.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvApptHistoryLog.OptionsView.ShowGroupPanel = false;
            this.gvApptHistoryLog.OptionsView.ShowIndicator = false;
            this.gvApptHistoryLog.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Dtappt, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // LogDate
            // 
            this.LogDate.Caption = "Log Date";
            this.LogDate.DisplayFormat.FormatString = "MM/dd/yyy hh:mm tt";
            this.LogDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.LogDate.FieldName = "LogDate";
            this.LogDate.Name = "LogDate";
            this.LogDate.Visible = true;
            this.LogDate.VisibleIndex = 1;
            this.LogDate.Width = 125;
            // 
            // Dtappt
            // 
            this.Dtappt.Caption = "Appt Date";
            this.Dtappt.DisplayFormat.FormatString = "MM/dd/yyy hh:mm tt";
            this.Dtappt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Dtappt.FieldName = "Dtappt";
            this.Dtappt.Name = "Dtappt";
            this.Dtappt.Visible = true;
            this.Dtappt.VisibleIndex = 0;
            this.Dtappt.Width = 125;
            // 
            // PatsName
            // 
            this.PatsName.Caption = "Patient";
            this.PatsName.FieldName = "PatsName";
            this.PatsName.Name = "PatsName";
            this.PatsName.Visible = true;
            this.PatsName.VisibleIndex = 4;
            this.PatsName.Width = 105;
            // 
            // TaskDesc
            // 
            this.TaskDesc.Caption = "Appointment";
            this.TaskDesc.FieldName = "TaskDesc";
            this.TaskDesc.Name = "TaskDesc";
            this.TaskDesc.Visible = true;
            this.TaskDesc.VisibleIndex = 5;
            this.TaskDesc.Width = 95;
            // 
            // StatDesc
            // 
            this.StatDesc.Caption = "Status";
            this.StatDesc.FieldName = "StatDesc";
            this.StatDesc.Name = "StatDesc";
            this.StatDesc.Visible = true;
            this.StatDesc.VisibleIndex = 2;
            this.StatDesc.Width = 105;
            // 
            // ChairId
            // 
            this.ChairId.Caption = "Chair";
            this.ChairId.FieldName = "ChairId";
            this.ChairId.Name = "ChairId";
            this.ChairId.Visible = true;
            this.ChairId.VisibleIndex = 3;
            this.ChairId.Width = 42;
            // 
            // Minutes
            // 
            this.Minutes.Caption = "Minutes";
            this.Minutes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Minutes.FieldName = "Minutes";
            this.Minutes.Name = "Minutes";
            this.Minutes.Visible = true;
            this.Minutes.VisibleIndex = 6;
            this.Minutes.Width = 48;
            // 
            // ProviderName
            // 
            this.ProviderName.Caption = "Provider";
            this.ProviderName.FieldName = "ProviderName";
            this.ProviderName.Name = "ProviderName";
            this.ProviderName.Visible = true;
            this.ProviderName.VisibleIndex = 7;
            this.ProviderName.Width = 103;
            // 
            // Apptnotes
            // 
            this.Apptnotes.Caption = "Notes";
            this.Apptnotes.FieldName = "Apptnotes";
            this.Apptnotes.Name = "Apptnotes";
            this.Apptnotes.Visible = true;
            this.Apptnotes.VisibleIndex = 9;
            this.Apptnotes.Width = 219;
            // 
            // UserName
            // 
            this.UserName.Caption = "User";
            this.UserName.FieldName = "UserName";
            this.UserName.Name = "UserName";
            this.UserName.Visible = true;
            this.UserName.VisibleIndex = 8;
            this.UserName.Width = 55;
            // 
            // frmApptLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 340);
            this.Controls.Add(this.grdApptHistoryLog);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmApptHistoryLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Appointment Log";
            ((System.ComponentModel.ISupportInitialize)(this.grdApptHistoryLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApptHistoryLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsApptLog)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
