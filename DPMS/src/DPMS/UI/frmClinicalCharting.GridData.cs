/*
 * Loads and formats the treatment plan grid (gridChart) and the treatment history grid
 * (gridHistory), and keeps the action buttons in step with the status of whichever rows are
 * focused or selected. BindGrid picks the loader for the tab screen. Each loader fetches the
 * patient's rows and binds lookup editors that turn stored IDs into procedure codes, descriptions,
 * provider initials, status text, recall dates and appointment text. The focus, selection and
 * popup-menu handlers read each row's TxStatus to enable or disable buttons and to block the
 * context menu. Hotkeys only fire a button's click handler while the button is enabled, so they
 * follow the same state. The file also saves a captioned tooth chart snapshot to the patient's
 * file cabinet, prints a report for the visible tab and tracks whether the form is in front.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DPMS.Business;
using DPMS.Business.OnlineServices;
using DPMS.Business.Schedule;
using DPMS.Business.Services.Storage;
using DPMS.Controls;
using DPMS.Business.Maint;
using DPMS.Business.Treatment;
using DPMS.Business.Personal;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Reports;
using NLog;

namespace DPMS.UI
{
    public partial class frmClinicalCharting : DevExpress.XtraEditors.XtraForm, ISavable
    {
        private void gridChart_Load(object sender, EventArgs e)
        {
            var gridLinesPen = new Pen(gridLinesBrush);
            gvTreatmentPlan.OptionsView.ShowVertLines = false;
            gvTreatmentPlan.Appearance.HorzLine.BackColor = gridLinesPen.Color;

            gvTreatmentHistory.OptionsView.ShowVertLines = false;
            gvTreatmentHistory.Appearance.HorzLine.BackColor = gridLinesPen.Color;

            gvHistoryComments.BorderStyle = BorderStyles.NoBorder;
            gvComments.BorderStyle = BorderStyles.NoBorder;

            // These assignments run after the pen-color ones above, so black is the horizontal
            // line color all four views end up with.
            gvTreatmentPlan.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
            gvComments.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
            gvHistoryComments.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
            gvTreatmentHistory.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;

            // The two comment views show bare cells: no column headers, group panel or row
            // indicator, and columns stretch to fill the view width.
            gvHistoryComments.OptionsView.ColumnAutoWidth = true;
            gvHistoryComments.OptionsView.ShowColumnHeaders = false;
            gvHistoryComments.OptionsView.ShowGroupPanel = false;
            gvHistoryComments.OptionsView.ShowIndicator = false;

            gvComments.OptionsView.ColumnAutoWidth = true;
            gvComments.OptionsView.ShowColumnHeaders = false;
            gvComments.OptionsView.ShowGroupPanel = false;
            gvComments.OptionsView.ShowIndicator = false;
        }

        private void gvTreatmentHistory_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Delete is disabled only for status 17. When no data row is focused, the button state
            // is left as it is.
            var row = (TDentalTreatmentPlan)gvTreatmentHistory.GetFocusedRow();
            if (row == null)
            {
                return;
            }

            if (row.TxStatus == (int)TxStatusENUM.STATUS_NOTES_ARCHIVED)
            {
                btnDeleteTx.Enabled = false;
            }
            else
            {
                btnDeleteTx.Enabled = true; ;
            }
        }

        private void gvTreatmentPlan_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedRows = gvTreatmentPlan.GetSelectedRows();

            // With one row or none selected, the focused row decides the button state. A focused
            // group row or an empty grid falls back to the default button state.
            if (selectedRows.Count() > 1)
            {
                // Two or more selected rows go through the combined-status rules, so the focused
                // row alone does not decide.
                MultipleSelectionEnableDisableButton(selectedRows);
            }
            else
            {
                // The single-selection path re-enables groupControl1 each time it runs.
                groupControl1.Enabled = true;
                TDentalTreatmentPlan row = (TDentalTreatmentPlan)gvTreatmentPlan.GetRow(gvTreatmentPlan.FocusedRowHandle);
                if (row != null)
                {
                    EnableDisableButtons(row.TxStatus);
                }
                else EnableDisableButtons();
            }
        }

        /// <summary>
        /// Enables every listed button, then disables some based on the selected data rows. GetRow
        /// gives null for handles that are not data rows, such as group rows, and those are
        /// skipped. If every collected row has STATUS_NOTES, only add plan, new notes and archive
        /// stay enabled. Otherwise view notes, edit notes and archive are disabled. Example: three
        /// rows with two notes gives 3 != 2, so the second rule applies. If no data rows are
        /// collected, 0 == 0 and the notes-only rule applies.
        /// </summary>
        private void MultipleSelectionEnableDisableButton(int[] selectedRows)
        {
            btnScheduleAppt.Enabled = true;
            btnCompleted.Enabled = true;
            btnDeclined.Enabled = true;
            btnDelete.Enabled = true;
            btnAddNewPlan.Enabled = true;
            btnPropose.Enabled = true;
            btnEditPlan.Enabled = true;
            btnViewNotes.Enabled = true;
            btnEditNotes.Enabled = true;
            btnNewNotes.Enabled = true;
            btnArchive.Enabled = true;

            var selectRowList = new List<TDentalTreatmentPlan>();

            foreach (var id in selectedRows)
            {
                var rw = (TDentalTreatmentPlan)gvTreatmentPlan.GetRow(id);
                if (rw != null)
                {
                    selectRowList.Add(rw);
                }
            }

            var notes = selectRowList.Where(x => x.TxStatus == (int)TxStatusENUM.STATUS_NOTES);

            if (selectRowList.Count == notes.Count())
            {
                btnScheduleAppt.Enabled = false;
                btnCompleted.Enabled = false;
                btnDeclined.Enabled = false;
                btnDelete.Enabled = false;
                btnPropose.Enabled = false;
                btnEditPlan.Enabled = false;
                btnViewNotes.Enabled = false;
                btnEditNotes.Enabled = false;
                return;
            }

            btnViewNotes.Enabled = false; ;
            btnEditNotes.Enabled = false; ;
            btnArchive.Enabled = false;
        }

        /// <summary>
        /// Both buttons start enabled and each rule below can only disable them, so any one
        /// matching row is enough to turn a button off. Negative handles (group rows) are filtered
        /// out before the loop.
        /// </summary>
        private void gvTreatmentHistory_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            btnUndoComplete.Enabled = true;
            btnDeleteTx.Enabled = true;

            var selectedRows = gvTreatmentHistory.GetSelectedRows().Where(x => x >= 0).ToArray();

            var selectRowList = new List<TDentalTreatmentPlan>();
            foreach (var id in selectedRows)
            {
                var row = (TDentalTreatmentPlan)gvTreatmentHistory.GetRow(id);
                if (row != null)
                {
                    selectRowList.Add(row);
                }

                // A voided row disables both undo-complete and delete.
                if (row.TxStatus == (int)TxStatusENUM.STATUS_VOIDED)
                {
                    btnUndoComplete.Enabled = false;
                    btnDeleteTx.Enabled = false;
                }

                // Existing-out-of-office and condition rows can still be deleted, but they cannot
                // have completion undone.
                if (row.TxStatus == (int)TxStatusENUM.STATUS_EXISTING_OUT_OF_OFFICE || row.TxStatus == (int)TxStatusENUM.STATUS_CONDITION)
                {
                    btnUndoComplete.Enabled = false;
                }
            }

            // Archived notes mixed with other rows disable both buttons. Example: two archived
            // plus one completed gives 3 != 2. When every row is archived, only delete is disabled
            // and undo keeps whatever the loop left. With no data rows selected, nothing matches
            // and both stay enabled.
            var archivedNotes = selectRowList.Where(x => x.TxStatus == (int)TxStatusENUM.STATUS_NOTES_ARCHIVED);

            if (archivedNotes.Any() && selectRowList.Count != archivedNotes.Count())
            {
                btnUndoComplete.Enabled = false;
                btnDeleteTx.Enabled = false;
            }
            else if (archivedNotes.Any())
            {
                btnDeleteTx.Enabled = false;
            }
        }

        /// <summary>
        /// Suppresses the history context menu when any selected data row is voided. The loop stops
        /// at the first voided row it finds.
        /// </summary>
        private void gvTreatmentHistory_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var selectedRows = gvTreatmentHistory.GetSelectedRows().Where(x => x >= 0).ToArray();

            foreach (var id in selectedRows)
            {
                var row = (TDentalTreatmentPlan)gvTreatmentHistory.GetRow(id);

                if (row.TxStatus == (int)TxStatusENUM.STATUS_VOIDED)
                {
                    e.Allow = false;
                    break;
                }
            }
        }

        private void btnAddSnapshotToFileCabinet_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the chart is captured and stored. It is reset to the
            // default cursor before the confirmation box appears.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // The description and the caption date both use a 12-hour clock with an AM/PM marker.
            var description = $"Tooth Chart - {DateTimer.Now.ToString("yyyy-MM-dd hh:mm tt")}";
            var patientName = frmMain.DefInstance.CurrentPatient.NameFL;
            var chartNumber = frmMain.DefInstance.CurrentPatient.PatsOfficeAccount;
            var date = DateTimer.Now.ToString("yyyy-MM-dd hh:mm tt").ToString();
            var displayText = $"Patient Name: {patientName} \n\rChart#: {chartNumber}\n\rDate: {date}";

            var imageSnapshot = tcChart.TakeSnapshot();

            // The canvas is 100 pixels taller than the snapshot. The chart is drawn at y = 50,
            // which leaves a 50-pixel gray band above and below it. The caption text starts at (5,
            // 5) in the top band.
            var imageWithPadding = new Bitmap(imageSnapshot.Width, imageSnapshot.Height + 100);
            Graphics g1 = Graphics.FromImage(imageWithPadding);
            g1.Clear(System.Drawing.Color.FromArgb(150, 145, 152));
            g1.DrawImage(imageSnapshot, 0, 50, imageSnapshot.Width, imageSnapshot.Height);
            Font font = new Font(this.Font.FontFamily, 12);
            var rectf = new Rectangle(new Point(5, 5), imageSnapshot.Size);
            Graphics g = Graphics.FromImage(imageWithPadding);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.DrawString(displayText, this.Font, Brushes.White, rectf);

            // The composed image is stored as bytes in a file cabinet file, placed in a "Tooth
            // Chart" folder and attached to the current patient's cabinet by PatsNumber.
            var image = _imageService.ToBytes(imageWithPadding);

            FileCabinetFile file = _fileCabinetFileService.CreateFile(image, FileCabinetFileType.Image, description, SpecialFileType.NONE, "");
            _fileCabinetFileService.AddFolder(file, "Tooth Chart");
            _fileCabinetService.AddFile(FileCabinetDemographicType.Patient, _pat.PatsNumber, file);
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            XtraMessageBox.Show("Tooth Chart has been saved to patient's file cabinet.", "Tooth Chart", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Clears the in-front flag the form keeps. FormInFront below sets it again.
        /// </summary>
        public void FormNotInFront()
        {
            _inFront = false;
        }
        public void FormInFront()
        {
            _inFront = true;
        }

        /// <summary>
        /// Shows the report for the visible treatment tab. Any other tab index shows nothing. Tab 0
        /// passes the plan grid's list as it is. Tab 1 copies the history rows into a
        /// TDentalTreatmentPlanList first, and LoadDentalHistory sets that grid's source to a
        /// List&lt;TDentalTreatmentPlan&gt;.
        /// </summary>
        public void PrintTxReport()
        {
            if (tabControlTreatment.SelectedTabPageIndex == 0)
            {
                var dataSource = (List<TDentalTreatmentPlan>)gvTreatmentPlan.DataSource;
                using (frmTreatmentReport f = new frmTreatmentReport(_pat.PatsNumber, dataSource, false, true))
                {
                    f.ShowDialog();
                }
            }

            if (tabControlTreatment.SelectedTabPageIndex == 1)
            {
                var dataSource = (List<TDentalTreatmentPlan>)gvTreatmentHistory.DataSource;
                var history = TDentalTreatmentPlanList.NewList();
                foreach (var item in dataSource)
                {
                    history.Add(item);
                }
                using (frmTreatmentReport f = new frmTreatmentReport(_pat.PatsNumber, history, false, true))
                {
                    f.ShowDialog();
                }
            }
        }

        #region Save Form
        /// <summary>
        /// Satisfies ISavable. Nothing is written here and the result is always true.
        /// </summary>
        public bool SaveForm()
        {
            return true;
        }
        #endregion

        #region "hotkeys"
        /// <summary>
        /// Maps A, V and E to add plan, propose and edit plan, using a null sender. Each shortcut
        /// runs only while its button is enabled, so it obeys the state set by the selection
        /// handlers. Other keys are ignored.
        /// </summary>
        private void CheckHotKeys(int PressedKey)
        {
            switch (PressedKey)
            {
                case (int)Keys.A:
                    if (btnAddNewPlan.Enabled)
                        btnAddNewPlan_Click(null, new EventArgs());
                    break;
                case (int)Keys.V:
                    if (btnPropose.Enabled)
                        btnPropose_Click(null, new EventArgs());
                    break;
                case (int)Keys.E:
                    if (btnEditPlan.Enabled)
                        btnEditPlan_Click(null, new EventArgs());
                    break;
            }
        }
        #endregion

        private void BindGrid(mdlClinicalCharting.TabScreenType screenType)
        {
            // set default button state
            switch (screenType)
            {
                case mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART:
                    LoadDentalTreatment();

                    // A negative handle (no row, or a group row) gets the default button state. A
                    // non-negative handle whose row is null leaves the buttons unchanged.
                    if (gvTreatmentPlan.FocusedRowHandle >= 0)
                    {
                        var row = (TDentalTreatmentPlan)gvTreatmentPlan.GetRow(gvTreatmentPlan.FocusedRowHandle);

                        if (row != null)
                        {
                            EnableDisableButtons(row.TxStatus);
                        }
                    }
                    else EnableDisableButtons();

                    break;
                case mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTAL_HISTORY:
                    // The history screen only reloads here. Its buttons are driven by the history
                    // focus and selection handlers.
                    LoadDentalHistory();

                    break;
            }
        }

        #region LoadDentalHistory

        private void LoadDentalHistory()
        {
            var patid = _pat.PatsNumber;
            // Fetches the patient's full treatment history together with the lists the lookup
            // editors need for display.
            TDentalTreatmentPlanList txhistory = TreatmentHistory.PatientTreatmentHistory(patid, true, true, true);
            var history = TDentalTreatmentPlanList.NewList();

            var procCodes = TInsProcCodeList.All;
            var provList = TOCADocList.All;
            var statusList = TDentalTreatmentStatusList.All;
            var apptList = TApptList.GetAllApptForPats(patid);
            TRecallList recallDates = TRecallList.Get(new TRecallCriteria { RecallPatsNumber = patid });

            // Only rows with one of these seven statuses reach the history grid. Any other status
            // from PatientTreatmentHistory is dropped.
            var txstatus = new int[] { (int)TxStatusENUM.STATUS_COMPLETED, (int)TxStatusENUM.STATUS_VOIDED, (int)TxStatusENUM.STATUS_PAT_CANCELLED, (int)TxStatusENUM.STATUS_PRESCRIPTION, (int)TxStatusENUM.STATUS_NOTES_ARCHIVED, (int)TxStatusENUM.STATUS_EXISTING_OUT_OF_OFFICE, (int)TxStatusENUM.STATUS_CONDITION };

            var items = txhistory.Where(a => txstatus.Contains(a.TxStatus)).ToList();
            foreach (var t in txhistory.Where(a => txstatus.Contains(a.TxStatus)).ToList())
            {
                history.Add(t);
            }

            // this is hidden because by default in this list the group mode is date completed
            historyDate.DisplayFormat.FormatString = TConfig.Current.EnableTxDateEntryTimeStamp ? "MM/dd/yy h:mm tt" : "MM/dd/yyyy";
            historyDate.DisplayFormat.FormatType = FormatType.DateTime;
            // The wider 110 width is used only when time stamps are on and the list is not grouped
            // by date of service. Otherwise it is 75.
            historyDate.Width = (TConfig.Current.TreatmentHistoryGroupByDOS == false && TConfig.Current.EnableTxDateEntryTimeStamp) ? 110 : 75;

            // this one is for the group by date of service we may or may not need proper time stamp
            historyDate2.DisplayFormat.FormatString = TConfig.Current.EnableTxDateEntryTimeStamp ? "MM/dd/yy h:mm tt" : "MM/dd/yyyy";
            historyDate2.DisplayFormat.FormatType = FormatType.DateTime;

            // The second date column is visible only when grouping by date of service and time
            // stamps are both enabled.
            historyDate2.Visible = (TConfig.Current.TreatmentHistoryGroupByDOS && TConfig.Current.EnableTxDateEntryTimeStamp);

            // In each lookup, ValueMember is the ID stored in the row and DisplayMember is the
            // text shown. The code and description columns share the same procedure code list.
            historyCodeLookUpEdit.DataSource = procCodes;
            historyCodeLookUpEdit.ValueMember = "ProcedureCodeID";
            historyCodeLookUpEdit.DisplayMember = "ProcedureCode";

            historyProcedureLookUpEdit.DataSource = procCodes;
            historyProcedureLookUpEdit.ValueMember = "ProcedureCodeID";
            historyProcedureLookUpEdit.DisplayMember = "ProcedureCodeDesc";

            historyProviderLookUpEdit.DataSource = provList;
            historyProviderLookUpEdit.ValueMember = "OCADocPrimary";
            historyProviderLookUpEdit.DisplayMember = "OCADocsInitials";

            historyStatusLookUpEdit.DataSource = statusList;
            historyStatusLookUpEdit.ValueMember = "StatusID";
            historyStatusLookUpEdit.DisplayMember = "StatusShortDesc";

            historyRecallDateLookUpEdit.DataSource = recallDates;
            historyRecallDateLookUpEdit.ValueMember = "RecallRecord";
            historyRecallDateLookUpEdit.DisplayMember = "RecallDate";

            historyApptDateLookUpEdit.DataSource = apptList;
            historyApptDateLookUpEdit.ValueMember = "Apptid";
            historyApptDateLookUpEdit.DisplayMember = "ApptLongDesc";

            // Rows sort by history date descending, then by TxNumber descending. Between the two,
            // status sorts descending when grouping by date of service and ascending otherwise,
            // which changes the order of rows that share a date.
            var historyData = TConfig.Current.TreatmentHistoryGroupByDOS ? items.OrderByDescending(x => x.TxHistDateToSort).ThenByDescending(x => x.TxStatus).ThenByDescending(x => x.TxNumber).ToList()
                : items.OrderByDescending(x => x.TxHistDateToSort).ThenBy(x => x.TxStatus).ThenByDescending(x => x.TxNumber).ToList();

            gridHistory.DataSource = historyData;

            // extra handling when group by Date of Service is enabled
            if (TConfig.Current.TreatmentHistoryGroupByDOS == true)
            {
                // Grouping and sorting on historyDate descending puts the newest date-of-service
                // group first.
                historyDate.GroupIndex = 0; // group by txDate
                historyDate.SortOrder = ColumnSortOrder.Descending;
                historyDate.SortIndex = 0; // sort by txDate
            }
        }
        #endregion

        #region LoadDentalTreatment

        private void LoadDentalTreatment()
        {
            // Clears the binding before the new rows are fetched and assigned below.
            gridChart.DataSource = null;
            var tx = TreatmentHistory.PatientTreatment(_pat.PatsNumber, true, true).ToList();

            if (tx == null)
            {
                Logger logger = LogManager.GetCurrentClassLogger();
                logger.Debug($"frmClinicalCharting.LoadDentalTreatment() the data source is null linenumber=478");

                logger.Debug($"frmClinicalCharting.LoadDentalTreatment() PatsNumber:{_pat.PatsNumber.ToString()}");
            }

            Date.DisplayFormat.FormatString = TConfig.Current.EnableTxDateEntryTimeStamp ? "MM/dd/yy h:mm tt" : "MM/dd/yyyy";
            Date.DisplayFormat.FormatType = FormatType.DateTime;
            // The date column widens from 75 to 110 when time stamps are shown, to fit the longer
            // format.
            Date.Width = TConfig.Current.EnableTxDateEntryTimeStamp ? 110 : 75;

            TRecallList recallDates = TRecallList.Get(new TRecallCriteria { RecallPatsNumber = _pat.PatsNumber });
            var apptList = TApptList.GetAllApptForPats(_pat.PatsNumber);
            TDentalTreatmentStatusList statusList = TDentalTreatmentStatusList.All;
            var procCodes = TInsProcCodeList.All;
            var provList = TOCADocList.All;

            treatmentCodeLookupEdit.DataSource = procCodes;
            treatmentCodeLookupEdit.ValueMember = "ProcedureCodeID";
            treatmentCodeLookupEdit.DisplayMember = "ProcedureCode";

            treatmentProcedureLookUpEdit.DataSource = procCodes;
            treatmentProcedureLookUpEdit.ValueMember = "ProcedureCodeID";
            treatmentProcedureLookUpEdit.DisplayMember = "ProcedureCodeDesc";

            treatmentProviderLookUpEdit.DataSource = provList;
            treatmentProviderLookUpEdit.ValueMember = "OCADocPrimary";
            treatmentProviderLookUpEdit.DisplayMember = "OCADocsInitials";

            treatmentStatusLookUpEdit.DataSource = statusList;
            treatmentStatusLookUpEdit.ValueMember = "StatusID";
            treatmentStatusLookUpEdit.DisplayMember = "StatusShortDesc";

            // Recall lookup values are RecallRecord IDs shown as RecallDate, the same pairing the
            // history grid uses.
            repositoryItemLookUpEdit5.DataSource = recallDates;
            repositoryItemLookUpEdit5.ValueMember = "RecallRecord";
            repositoryItemLookUpEdit5.DisplayMember = "RecallDate";

            tcApptDateLookUpEdit.DataSource = apptList;
            tcApptDateLookUpEdit.ValueMember = "Apptid";
            tcApptDateLookUpEdit.DisplayMember = "ApptLongDesc";

            // Binds the fetched rows, refreshes the grid and then calls ShowMasterRowExpanded.
            gridChart.DataSource = tx;
            gridChart.RefreshDataSource();
            ShowMasterRowExpanded();
        }
        #endregion
    }
}
