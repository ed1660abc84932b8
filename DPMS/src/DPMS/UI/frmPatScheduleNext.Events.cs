/*
 * Event handlers and list loaders for a dialog that searches for a future appointment slot and
 * then books it. The loaders fill the combos with fixed choices and filtered task codes. Changes
 * to the weeks/months option, week count, day range or start date recompute the search window
 * through SetFromToDate, and they skip this while _isLoading is set. Search validates the inputs
 * with CheckControls and fills gvAppointments through LoadAvailableAppoints. Book first moves from
 * the search frame to the treatment frame; a later press calls DoBookAppt, may print a card, and
 * closes with OK. Shared state includes _currentFrame, _FocusedRowHandle, _chairState and
 * _nextAvailable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Appointment = DevExpress.XtraScheduler.Appointment;
using DPMS.Controls;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;

namespace DPMS.UI
{
    public partial class frmPatScheduleNext : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Groups a date with an appointment count and a whole-number percentage for that date.
        /// </summary>
        public struct mStats
        {
            public DateTime StatDate;
            public int StatApptCount;
            public int StatApptPercent;
        }

        #region GridHelper
        /// <summary>
        /// Row shape for a treatment line: a selection flag plus date, tooth, surface, visit,
        /// provider, procedure and amount fields.
        /// </summary>
        private class TxGridHelper
        {
            public bool TxSelected { get; set; }
            public DateTime TxDate { get; set; }
            public string TxTooth { get; set; }
            public int TxVisit { get; set; }
            public int TxProviderId { get; set; }
            public string TxProcedureCodeDesc { get; set; }
            public string TxProcedureCode { get; set; }

            public string TxProviderName { get; set; }
            public string TxSurface { get; set; }
            public int TxNumber { get; set; }
            public decimal TxAmount { get; set; }
            public int TxProcNumber { get; set; }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Panels the dialog can show; Book, Back and the scheduler menu compare _currentFrame
        /// against these values to decide what to do.
        /// </summary>
        private enum frameType
        {
            FRAME_SEARCH,
            FRAME_NOTES,
            FRAME_Tx
        }
        #endregion

        #region Events

        #region Load
        /// <summary>
        /// Offers 1 to 8 appointments, with the shown text and the bound value equal, and
        /// preselects the first entry (1).
        /// </summary>
        private void LoadNumberOfAppt()
        {
            // Unbinding first lets the display and value members be set before the new list is
            // bound, so the combo shows the Text property from the start.
            cboNumberOfAppt.DataSource = null;
            List<object> numberItems = new List<object>()
            {
                new ComboEntry<string, int>("1", 1),
                new ComboEntry<string, int>("2", 2),
                new ComboEntry<string, int>("3", 3),
                new ComboEntry<string, int>("4", 4),
                new ComboEntry<string, int>("5", 5),
                new ComboEntry<string, int>("6", 6),
                new ComboEntry<string, int>("7", 7),
                new ComboEntry<string, int>("8", 8)
            };
            cboNumberOfAppt.DisplayMember = "Text";
            cboNumberOfAppt.ValueMember = "ID";
            cboNumberOfAppt.DataSource = numberItems;
            cboNumberOfAppt.SelectedIndex = 0;
        }

        private void LoadCboWeek()
        {
            cboWeeks.DataSource = null;
            List<object> weekItems = new List<object>();
            // Builds weeks 1 to 12 as integer entries; cboWeeks_SelectedValueChanged reads the
            // selected value as a week count or a month count.
            for (int week = 1; week <= 12; week++)
            {
                weekItems.Add(new ComboEntry<int, int>(week, week));
            }
            cboWeeks.DisplayMember = "Text";
            cboWeeks.ValueMember = "ID";
            cboWeeks.DataSource = weekItems;
            cboWeeks.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads task codes for the configured center type, passing fixed, flex and free-form
        /// scheduling as three flags, then sorts them by TaskLongShortName.
        /// </summary>
        private void LoadCboTaskCode()
        {
            cboTaskCode.DataSource = null;
            // Handlers in this form that check _isLoading skip their work while this list is
            // rebound.
            _isLoading = true;
            List<TTaskcode> taskCodes = TTaskcodeList.GetByType(TConfig.Current.ConfigCenterType == ConfigCenterTypeEnum.Fixed,
                                                                TConfig.Current.ConfigCenterType == ConfigCenterTypeEnum.Flex,
                                                                TConfig.Current.ConfigFreeFormScheduler)
                .Where(t => t.Taskcd > 0 && t.Taskcd != 898 && t.Taskcd != -2 && t.Taskcd != -1)
                .ToList();
            cboTaskCode.DataSource = taskCodes.OrderBy(x => x.TaskLongShortName).ToList();
            cboTaskCode.DisplayMember = "TaskLongShortName";
            cboTaskCode.ValueMember = "Taskcd";
            _isLoading = false;
        }

        /// <summary>
        /// All Day has value -1; the others are 1 to 4, and their positions 3 and 4 are the
        /// specific-time choices that cboTimeOfDay_SelectedIndexChanged tests by index.
        /// </summary>
        private void LoadCboTimeOfDay()
        {
            cboTimeOfDay.DataSource = null;
            List<object> timeItems = new List<object>()
            {
                new ComboEntry<string, int>("All Day", -1),
                new ComboEntry<string, int>("Morning", 1),
                new ComboEntry<string, int>("Afternoon", 2),
                new ComboEntry<string, int>("Specific Time", 3),
                new ComboEntry<string, int>("After Specific Time", 4)
            };
            cboTimeOfDay.DisplayMember = "Text";
            cboTimeOfDay.ValueMember = "ID";
            cboTimeOfDay.DataSource = timeItems;
            cboTimeOfDay.SelectedIndex = 0;
        }
        #endregion

        #region combobox
        /// <summary>
        /// Turns the selected count into a target start date from the base date dt. With the weeks
        /// option checked, selecting 3 gives dt plus 21 days; otherwise it gives dt plus 3 months.
        /// The date is written to ssdtCombo as MM/dd/yyyy, then the from/to window is rebuilt.
        /// </summary>
        private void cboWeeks_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_isLoading == false)
            {
                int myWeek = Convert.ToInt32(cboWeeks.SelectedValue);
                int myweek = myWeek * 7;
                int MyMonth = Convert.ToInt32(cboWeeks.SelectedValue);
                int range = Convert.ToInt32(cboDayRange.SelectedItem.ToString());
                if (lblGoOutWeeks.Checked == true)
                {
                    ssdtCombo.Text = dt.AddDays(myweek).ToString("MM/dd/yyyy");
                }
                else
                {
                    ssdtCombo.Text = dt.AddMonths(MyMonth).ToString("MM/dd/yyyy");
                }
                SetFromToDate();
            }
        }

        private void lblGoOutWeeks_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading == false)
            {
                // Recomputes only when this option becomes checked; unchecking does nothing here,
                // and the date in ssdtCombo is not re-derived from cboWeeks.
                if (lblGoOutWeeks.Checked == true)
                {
                    SetFromToDate();
                }
            }
        }

        private void lblGoOutMonths_CheckedChanged(object sender, EventArgs e)
        {
            // Cleared before the loading check, so the flag resets on every change of this option,
            // even during loading.
            _DefaultDateSet = false;
            if (_isLoading == false)
            {
                if (lblGoOutMonths.Checked == true)
                {
                    SetFromToDate();
                }
            }
        }

        private void cboDayRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading == false)
            {
                SetFromToDate();
            }
        }
        #endregion
        #region Check Box
        /// <summary>
        /// cboTaskCode.DropDown Event handles setting the backcolor back to its original color if it had turned red due to missing a selection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboTaskCode_DropDown(object sender, EventArgs e)
        {
            cboTaskCode.BackColor = SystemColors.Window;
        }
        #endregion
        #region Button
        /// <summary>
        /// "SEARCH" button - search and see if there is an appointment slot available in the future.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gvAppointments).ClearSelection();
            //this is to handle any invalid entries...
            Control cmpErr = null;
            // A non-null result is the control holding an invalid entry; it gets the focus and no
            // search runs.
            cmpErr = CheckControls(false);


            if (cmpErr == null)
            {
                // Both buttons are disabled while slots load. Only Cancel is re-enabled
                // afterwards, so Book stays disabled after a search.
                btnCancel.Enabled = false;
                btnBook.Enabled = false;

                LoadAvailableAppoints();
                btnCancel.Enabled = true;
            }
            else
            {
                cmpErr.Focus();
            }

            // After a load, row 0 is unselected and the focus handle is set to -1. No slot is
            // chosen by default, so the user must pick one before Book or the scheduler menu will
            // accept it.
            if (gcAppointments.DataSource != null)
            {
                gvAppointments.UnselectRow(0);
                gvAppointments.Columns.View.FocusedRowHandle = -1;
            }
        }

        /// <summary>
        /// "BOOK" button - this is where the execution takes place.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdBook_Click(object sender, EventArgs e)
        {
            if (_currentFrame == frameType.FRAME_SEARCH)
            {
                // The first stage needs at least one selected row; otherwise the grid turns red
                // and a message is shown. The red color is reset once a valid selection moves on.
                if (gvAppointments.RowCount == 0 || gvAppointments.SelectedRowsCount == 0)
                {
                    gcAppointments.BackColor = Color.Red;
                    XtraMessageBox.Show("Please select an appointment!", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
                }
                else
                {
                    // Moves to the treatment frame; cmdBack_Click reverses this.
                    SetLabelInFrameTx();
                    DoButton(frameType.FRAME_Tx);
                    DoTabOrder(frameType.FRAME_Tx);
                    lblApptFound.Visible = false;
                    gcAppointments.BackColor = SystemColors.Window;
                }
            }
            else
            {
                // Any frame other than search books the appointment. The print uses the StartDate
                // of the row at _FocusedRowHandle and the new appointment id, and the form is
                // hidden before the print dialog opens.
                if (DoBookAppt())
                {
                    if (chkPrintApptCard.CheckState == CheckState.Checked)
                    {
                        this.Hide();
                        fdlgPrint.OpenPrintDialog(Convert.ToInt32(_patsNumber),
                                                  Convert.ToDateTime(gvAppointments.GetRowCellValue(_FocusedRowHandle, "StartDate")),
                                                  0,
                                                  _newApptID,
                                                  string.Empty);
                    }
                    // OK is set before closing so the caller can tell a booking was made.
                    this.DialogResult = DialogResult.OK;

                    this.Close();
                }
            }

        }

        /// <summary>
        /// NEXT AVAILABLE APPOINTMENT button - search for the next available appointment slot from now on.
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void nextAvailableAppointment_Click(object Sender, EventArgs e)
        {
            // Checked mode searches from now on: it disables every filter control, resets time of
            // day and day of week to their first entries (All Day for time), and resets the chairs
            // through SetupChairs.
            if (nextAvailableAppointment.CheckState == CheckState.Checked)
            {
                _nextAvailable = true;
                cboWeeks.Enabled = false;
                ssdtCombo.Enabled = false;
                cboDayRange.Enabled = false;
                txtFromDate.Enabled = false;
                txtToDate.Enabled = false;
                cboTimeOfDay.Enabled = false;
                txtSpecificTime.Enabled = false;
                cboDayOfWeek.Enabled = false;
                cboDoctor.Enabled = false;
                pnlChairs.Enabled = false;

                lblGoOutWeeks.Enabled = false;
                lblGoOutMonths.Enabled = false;

                cboTimeOfDay.SelectedIndex = 0;
                cboDayOfWeek.SelectedIndex = 0;
                SetupChairs();
            }
            else
            {
                _nextAvailable = false;
                ssdtCombo.Enabled = true;
                cboDayRange.Enabled = true;
                txtFromDate.Enabled = true;
                txtToDate.Enabled = true;
                cboTimeOfDay.Enabled = true;
                txtSpecificTime.Enabled = true;
                cboDayOfWeek.Enabled = true;
                cboDoctor.Enabled = true;
                pnlChairs.Enabled = true;

                lblGoOutWeeks.Enabled = true;
                lblGoOutMonths.Enabled = true;
                cboWeeks.Enabled = true;
            }
            // Both paths drop the current results and disable Book, so slots found in one mode
            // cannot be booked after switching modes.
            gcAppointments.DataSource = null;
            lblApptFound.Text = "Found: ";
            btnBook.Enabled = false;
        }
        /// <summary>
        /// "BACK" button - while in the treatment section and moving back to the "SEARCH" section, this function makes the search section visible again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdBack_Click(System.Object sender, System.EventArgs e)
        {
            // From treatment, goes back to search and shows the found count again; from notes,
            // goes back to treatment; in the search frame nothing happens.
            if (_currentFrame == frameType.FRAME_Tx)
            {
                lblApptFound.Visible = true;
                DoButton(frameType.FRAME_SEARCH);
                DoTabOrder(frameType.FRAME_SEARCH);
            }
            else
            {
                if (_currentFrame == frameType.FRAME_NOTES)
                {
                    DoButton(frameType.FRAME_Tx);
                    DoTabOrder(frameType.FRAME_Tx);
                }
            }
        }

        /// <summary>
        /// "CLOSE" button - close the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Form

        /// <summary>
        /// To distinguish whether the key pressed is ENTER or ESC.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int KeyAscii = e.KeyChar;

            // Enter (13) is turned into a Tab keystroke so it moves focus to the next field; Esc
            // (27) closes the form through the Close handler.
            if (KeyAscii == 13)
            {
                SendKeys.SendWait("{TAB}");
            }
            else if (KeyAscii == 27)
            {
                btnCancel_Click(null, new System.EventArgs());
            }

        }

        /// <summary>
        /// Once a chair is clicked, its state is toggled and its text is set to either the chair number or the empty string.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtChair_Click(System.Object sender, System.EventArgs e)
        {
            LabelControl _subtxtChair = (LabelControl)sender;
            // txtChair maps chair indexes to their labels, so the clicked label is found by value
            // and its key gives the index into _chairState.
            int _chairIndex = txtChair.Keys[txtChair.IndexOfValue(_subtxtChair)];
            _chairState[_chairIndex] = !_chairState[_chairIndex];

            // A selected chair shows its one-based number (index 0 shows "1"); a cleared chair
            // shows empty text.
            _subtxtChair.Text = _chairState[_chairIndex] ? Convert.ToString(_chairIndex + 1) : "";
        }
        #endregion

        #region MaskedTextBox

        private void spinEdit1_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Parses the current start date from ssdtCombo; the lower stop is today plus 7 days in
            // weeks mode, or today plus one month otherwise.
            DateTime dtStartDate = Convert.ToDateTime(ssdtCombo.Text);
            DateTime dtCurrentDate = DateTime.Now;

            if (lblGoOutWeeks.Checked == true)
            {
                dtCurrentDate = DateTime.Now.AddDays(7);
            }
            else
            {
                dtCurrentDate = DateTime.Now.AddMonths(1);
            }

            // Spinning up adds one day with no upper limit.
            if (e.IsSpinUp)
            {
                dtStartDate = dtStartDate.AddDays(1);
                ssdtCombo.Text = dtStartDate.ToShortDateString();
            }
            else
            {
                // Spinning down subtracts a day unless the shown date already equals the lower
                // stop, compared as short date strings. Because the test is equality, it stops
                // only on that exact day.
                if (dtStartDate.ToShortDateString() != dtCurrentDate.ToShortDateString())
                {
                    dtStartDate = dtStartDate.AddDays(-1);
                    ssdtCombo.Text = dtStartDate.ToShortDateString();
                }
            }
        }

        #endregion

        #endregion

        private void gvAppointments_RowClick(object sender, RowClickEventArgs e)
        {
            // Clicking a row clears the grid selection; vbalAppts_MouseDown selects the single row
            // under the pointer.
            gvAppointments.ClearSelection();
        }

        private void gvAppointments_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Remembers the focused row; cmdBook_Click uses it to read the start date for the
            // printed card.
            _FocusedRowHandle = e.FocusedRowHandle;
        }

        private void scgridTx_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Visit 0 is shown as blank in the treatment grid's visit column.
            if (e.Column == TxVisit)
            {
                if (e.DisplayText == "0")
                {
                    e.DisplayText = String.Empty;
                }
            }
        }

        private void ssdtCombo_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the start date rebuilds the from/to window unless the form is loading.
            if (_isLoading == false)
            {
                SetFromToDate();
            }
        }

        private void cboTimeOfDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Positions 3 and 4 are "Specific Time" and "After Specific Time" in LoadCboTimeOfDay,
            // the only choices that need the time box.
            if (cboTimeOfDay.SelectedIndex == 3 || cboTimeOfDay.SelectedIndex == 4)
            {
                txtSpecificTime.Visible = true;
            }
            else
            {
                txtSpecificTime.Visible = false;
            }
        }

        private void vbalAppts_MouseDown(object sender, MouseEventArgs e)
        {
            // Keeps a single selection: whatever was selected is dropped and only the row under
            // the pointer is selected.
            gvAppointments.ClearSelection();

            GridView mView = (GridView)sender;
            GridHitInfo hitinfo = mView.CalcHitInfo(new Point(e.X, e.Y));
            gvAppointments.SelectRow(hitinfo.RowHandle);
        }

        private void gvAppointments_EndSorting(object sender, EventArgs e)
        {
            // Columns are looked up by name so the sort can be rebuilt across start time, start
            // date and chair.
            var StartTime = gvAppointments.Columns.Where(x => x.Name == "StartTime").FirstOrDefault();
            var StartDate = gvAppointments.Columns.Where(x => x.Name == "StartDate").FirstOrDefault();
            var Chair = gvAppointments.Columns.Where(x => x.Name == "Chair").FirstOrDefault();

            // When the user sorts on StartTime alone, the sort is rebuilt as StartTime, then
            // StartDate, then Chair, all ascending. BeginSort and EndSort apply it as one change.
            // StartDate ends up sorted, so the next EndSorting pass matches neither branch and
            // this does not repeat.
            if (StartTime.SortOrder == ColumnSortOrder.Ascending && StartDate.SortOrder == ColumnSortOrder.None)
            {
                gvAppointments.BeginSort();
                try
                {
                    gvAppointments.ClearSorting();
                    if (StartTime != null)
                        StartTime.SortOrder = ColumnSortOrder.Ascending;
                    if (StartDate != null)
                        StartDate.SortOrder = ColumnSortOrder.Ascending;
                    if (Chair != null)
                        Chair.SortOrder = ColumnSortOrder.Ascending;
                }
                finally
                {
                    gvAppointments.EndSort();
                }
            }
            // Same rebuild for a descending StartTime sort, with all three columns descending.
            if (StartTime.SortOrder == ColumnSortOrder.Descending && StartDate.SortOrder == ColumnSortOrder.None)
            {
                gvAppointments.BeginSort();
                try
                {
                    gvAppointments.ClearSorting();
                    if (StartTime != null)
                        StartTime.SortOrder = ColumnSortOrder.Descending;
                    if (StartDate != null)
                        StartDate.SortOrder = ColumnSortOrder.Descending;
                    if (Chair != null)
                        Chair.SortOrder = ColumnSortOrder.Descending;
                }
                finally
                {
                    gvAppointments.EndSort();
                }
            }
        }

        private void mnuGoToScheduler_Click(object sender, EventArgs e)
        {
            // Acts only in the search frame, and it needs a selected row just as Book does.
            if (_currentFrame == frameType.FRAME_SEARCH)
            {
                if (gvAppointments.RowCount == 0 || gvAppointments.SelectedRowsCount == 0)
                {
                    gcAppointments.BackColor = Color.Red;
                    XtraMessageBox.Show("Please select an appointment!", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
                }
                else
                {
                    // Uses the focused row's slot. If no stored appointment matches its ApptID, a
                    // new unsaved appointment is built from the slot's start, minutes, status,
                    // chair and task code.
                    var _fr = gvAppointments.GetFocusedRow() as TApptAvailableAppointment;
                    var _ap = TApptList.GetByApptid(_fr.ApptID).FirstOrDefault();
                    if (_ap == null)
                    {
                        _ap = TAppt.NewTAppt();
                        //New Appt
                        _ap.Dtappt = _fr.StartDate.Value;
                        _ap.Minutes = _fr.Minutes;
                        _ap.Statcd = Convert.ToInt16(_fr.Statcd);
                        _ap.Chairid = _fr.Chairid;
                        _ap.Taskcd = _fr.Taskcd;
                    }
                    // The dialog is hidden, not closed, before the scheduler jumps to that
                    // appointment.
                    this.Hide();
                    frmScheduleNew.JumpToAppt(_ap);
                    _ap = null;
                }
            }
        }
    }
}
