/*
 * Shows one patient's appointments in a read-only modal grid, newest first, and offers a
 * right-click item that un-checks-in the focused appointment. ShowHistory places the dialog at a
 * given screen point, binds the list and blocks until OK hides it. Opening the context menu calls
 * TAppt.UnCheckIn with true, and the item is added only if that returns Success. The item calls it
 * again with false and reloads the list. The result field holds whichever of these calls ran last,
 * and the OK button reads it to decide whether the main patient view is refreshed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Schedule;
using NLog;

namespace DPMS.UI.Schedule
{
    public class frmApptHistory : XtraForm
    {
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components;
        public ToolTip ToolTip1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private GroupControl groupControl1;
        private GridControl grdApptHistory;
        private GridView gvApptHistory;
        private GridColumn ApptDate;
        private GridColumn Procedure;
        private GridColumn Status;
        private ContextMenuStrip contextMenu;
        private SimpleButton btnOK;
        private GridColumn ApptResolvedDate;
        /// <summary>
        /// Set both when the context menu opens and when its item runs, so btnOK_Click sees the
        /// outcome of the latest of those calls, even if the menu was only opened.
        /// </summary>
        private UnCheckInResult result;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApptHistory));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.grdApptHistory = new DevExpress.XtraGrid.GridControl();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gvApptHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ApptDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Procedure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApptResolvedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdApptHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApptHistory)).BeginInit();
            this.SuspendLayout();
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "Appointment Date";
            this.columnHeader1.Width = 150;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Procedure";
            this.columnHeader2.Width = 150;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 120;
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.btnOK);
            this.groupControl1.Controls.Add(this.grdApptHistory);
            this.groupControl1.Location = new System.Drawing.Point(0, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(570, 259);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Appointment History";
            //
            // btnOK
            //
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(486, 229);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(btnOK_Click);
            //
            // grdApptHistory
            //
            this.grdApptHistory.ContextMenuStrip = this.contextMenu;
            this.grdApptHistory.Location = new System.Drawing.Point(5, 24);
            this.grdApptHistory.MainView = this.gvApptHistory;
            this.grdApptHistory.Name = "grdApptHistory";
            this.grdApptHistory.Size = new System.Drawing.Size(556, 199);
            this.grdApptHistory.TabIndex = 1;
            this.grdApptHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvApptHistory});
            //
            // contextMenu
            //
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(61, 4);
            //
            // gvApptHistory
            //
            this.gvApptHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.Navy;
            this.gvApptHistory.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvApptHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvApptHistory.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvApptHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ApptDate,
            this.Procedure,
            this.Status,
            this.ApptResolvedDate});
            this.gvApptHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvApptHistory.GridControl = this.grdApptHistory;
            this.gvApptHistory.Name = "gvApptHistory";
            this.gvApptHistory.OptionsBehavior.Editable = false;
            this.gvApptHistory.OptionsCustomization.AllowColumnMoving = false;
            this.gvApptHistory.OptionsCustomization.AllowColumnResizing = false;
            this.gvApptHistory.OptionsCustomization.AllowFilter = false;
            this.gvApptHistory.OptionsCustomization.AllowGroup = false;
            this.gvApptHistory.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvApptHistory.OptionsCustomization.AllowSort = false;
            this.gvApptHistory.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvApptHistory.OptionsFilter.AllowFilterEditor = false;
            this.gvApptHistory.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gvApptHistory.OptionsFilter.AllowMRUFilterList = false;
            this.gvApptHistory.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gvApptHistory.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvApptHistory.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.gvApptHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvApptHistory.OptionsView.ShowGroupPanel = false;
            this.gvApptHistory.OptionsView.ShowIndicator = false;
            this.gvApptHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ApptDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvApptHistory.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvApptHistory_PopupMenuShowing);
            this.gvApptHistory.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gvApptHistory_CustomColumnDisplayText);
            //
            // ApptDate
            //
            this.ApptDate.Caption = "Appointment Date";
            this.ApptDate.DisplayFormat.FormatString = "MM/dd/yyy hh:mm:ss tt";
            this.ApptDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ApptDate.FieldName = "Dtappt";
            this.ApptDate.Name = "ApptDate";
            this.ApptDate.Visible = true;
            this.ApptDate.VisibleIndex = 0;
            this.ApptDate.Width = 171;
            //
            // Procedure
            //
            this.Procedure.Caption = "Procedure";
            this.Procedure.FieldName = "Taskdesclong";
            this.Procedure.Name = "Procedure";
            this.Procedure.Visible = true;
            this.Procedure.VisibleIndex = 1;
            this.Procedure.Width = 171;
            //
            // Status
            //
            this.Status.Caption = "Status";
            this.Status.FieldName = "ApptStatusCdDescWithResolution";
            this.Status.Name = "Status";
            this.Status.Visible = true;
            this.Status.VisibleIndex = 2;
            this.Status.Width = 171;
            //
            // ApptResolvedDate
            //
            this.ApptResolvedDate.Caption = "Check In";
            this.ApptResolvedDate.DisplayFormat.FormatString = "hh:mm tt";
            this.ApptResolvedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ApptResolvedDate.FieldName = "Dtresolved";
            this.ApptResolvedDate.Name = "ApptResolvedDate";
            this.ApptResolvedDate.Visible = true;
            this.ApptResolvedDate.VisibleIndex = 3;
            this.ApptResolvedDate.Width = 60;
            //
            // frmApptHistory
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 265);
            this.ControlBox = false;
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApptHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdApptHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvApptHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        /// <summary>
        /// Private, so callers get the dialog only through ShowHistory.
        /// </summary>
        private frmApptHistory()
        {
            //
            // required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public static void ShowHistory(TApptList apptList, Point point)
        {
            // Left and Top are honoured because InitializeComponent sets StartPosition to Manual;
            // otherwise Windows would choose the position.
            using (frmApptHistory f = new frmApptHistory { Left = point.X, Top = point.Y })
            {
                f.grdApptHistory.DataSource = apptList;
                // ControlBox is false and btnOK_Click hides the form, so this call returns when OK
                // is clicked; the using block then disposes the form.
                f.ShowDialog();
                f.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only a Success result from the last UnCheckIn call triggers the main window refresh;
            // a failure or no call at all just hides the dialog.
            if (result == UnCheckInResult.Success)
            {
                frmMain.RefreshPatient(true, false);
            }
                
            this.Hide();
        }

        private void gvApptHistory_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu is rebuilt on every right-click, so an item offered for a different row
            // never lingers; with no focused row, or no Success, the menu stays empty.
            contextMenu.Items.Clear();

            TAppt appt = gvApptHistory.GetFocusedRow() as TAppt;

            if (appt != null)
            {
               // The call made with true decides whether the item is offered, before any change is
               // requested with false.
               result = TAppt.UnCheckIn(appt, true);
                if (result == UnCheckInResult.Success)
                {
                    contextMenu.Items.Add("Mark Appointment Back To Future", null, new EventHandler(DoUnCheckInAppointment));
                }
            }
        }

        private void DoUnCheckInAppointment(object sender, EventArgs e)
        {
            // Acts on the row that is focused when the item is clicked.
            TAppt appt = gvApptHistory.GetFocusedRow() as TAppt;
            result = TAppt.UnCheckIn(appt, false);

            if (result == UnCheckInResult.Success)
            {
                XtraMessageBox.Show("Update Successful", "Appointment History Update", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);

                // Reloads every appointment for the same patient number and rebinds the grid, so
                // the changed status shows at once.
                TApptList list = TApptList.Get(new TApptCriteria() {PatsNumber = appt.PatsNumber});
                grdApptHistory.DataSource = list;
                grdApptHistory.RefreshDataSource();
            }
            else
            {
                XtraMessageBox.Show("Update UnSuccessful - " + result.ToString(), "Appointment History Update",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void gvApptHistory_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView view = (GridView) sender;

                // Only the Check In column is altered: its text is blanked for any appointment
                // whose Statcd is not Unresolved, so a time shows only on Unresolved rows.
                if (e.Column == ApptResolvedDate)
                {
                    // The list index is mapped to a row handle; negative handles are skipped and
                    // keep their default text.
                    int r = view.GetRowHandle(e.ListSourceRowIndex);
                    if(r >= 0)
                    { 
                        TAppt appt = (TAppt)view.GetRow(r);
                        if (appt != null && appt.Statcd != (int) AppointmentStatus.Unresolved)
                        {
                            e.DisplayText = String.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged with its message only, and the cell keeps its default text.
                LogManager.GetCurrentClassLogger().Error("frmApptHistory in gvApptHistory_CustomColumDisplayText: {0}", ex.Message);
            }
        }
    }
}
