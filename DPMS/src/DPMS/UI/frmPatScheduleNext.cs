/*
 * Runs a modal dialog that finds open schedule slots for one patient and books the chosen slot as
 * that patient's next appointment. LoadForm sets the patient number and preselected treatment
 * numbers, shows the search frame, then calls Setup. Setup lays out chair labels, fills the filter
 * combos, and sets a date window around a default date. LoadAvailableAppoints queries slots in
 * that window and filters them by the combos and the visible chairs. DoBookAppt books the focused
 * grid row and passes the new appointment on to the treatment update. DoButton switches between
 * the search, notes and treatment frames.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;
using DevExpress.XtraGrid.Columns;
using DPMS.Business.Letters;
using DPMS.Business.Maint;
using System.Drawing;

namespace DPMS.UI
{
    public partial class frmPatScheduleNext : XtraForm
    {
        #region Variables

        /// <summary>
        /// Kept as text and turned into a number with Convert.ToInt32 in LoadPatsInfo,
        /// LoadUnscheduledTx and DoBookAppt, so it must hold digits by the time Setup runs.
        /// </summary>
        string _patsNumber = string.Empty;
        DateTime _selectedDate = DateTime.MinValue;
        /// <summary>
        /// Replaced in LoadPatsInfo by the patient's primary insurance policy and later passed to
        /// the treatment update after booking.
        /// </summary>
        int? _patsInsPolicyID = 0;
        /// <summary>
        /// Captured once when the form is built; SetFromToDate counts weeks or months forward from
        /// this instant, not from the time of the call.
        /// </summary>
        DateTime dt = DateTimer.Now;
        /// <summary>
        /// LoadForm overwrites this with its argument, which defaults to null, so LoadUnscheduledTx
        /// checks for null before using it.
        /// </summary>
        List<int> _TransNumbers = new List<int>();

        /// <summary>
        /// SetupChairs sets entries 0 to MaxChairs-1 to true; it never sets one back to false.
        /// </summary>
        bool[] _chairState = new bool[25];
        /// <summary>
        /// Keyed by zero-based chair index; the label at key n shows chair number n+1.
        /// </summary>
        SortedList<int, LabelControl> txtChair;
        frameType _currentFrame;
        bool _isLoading;
        /// <summary>
        /// Once true, SetFromToDate stops moving the centre date and only recomputes the from/to
        /// window.
        /// </summary>
        bool _DefaultDateSet;
        bool _nextAvailable;
        /// <summary>
        /// Days added to today to find the earliest allowed date. Setup calls SetDefaultDate before
        /// LoadPatsInfo, so that first call sees 0; LoadPatsInfo then sets it to 7.
        /// </summary>
        int _interval;
        int _maxChairs;
        /// <summary>
        /// Matches the 24 labels registered in the constructor, keys 0 to 23.
        /// </summary>
        const int MAX_CHAIRS = 24;
        /// <summary>
        /// Holds the ID of the appointment that DoBookAppt saved last.
        /// </summary>
        int _newApptID;
        int _FocusedRowHandle;

        #endregion

        #region Constructors

        /// <summary>
        /// SortedList orders entries by key, so the descending order of the Add calls does not
        /// matter, and txtChair[n] looks a label up by key, not by position.
        /// </summary>
        public frmPatScheduleNext()
        {
            InitializeComponent();
            txtChair = new SortedList<int, LabelControl>();
            txtChair.Add(23, _txtChair_23);
            txtChair.Add(22, _txtChair_22);
            txtChair.Add(21, _txtChair_21);
            txtChair.Add(20, _txtChair_20);
            txtChair.Add(19, _txtChair_19);
            txtChair.Add(18, _txtChair_18);
            txtChair.Add(17, _txtChair_17);
            txtChair.Add(16, _txtChair_16);
            txtChair.Add(15, _txtChair_15);
            txtChair.Add(14, _txtChair_14);
            txtChair.Add(13, _txtChair_13);
            txtChair.Add(12, _txtChair_12);
            txtChair.Add(11, _txtChair_11);
            txtChair.Add(10, _txtChair_10);
            txtChair.Add(9, _txtChair_9);
            txtChair.Add(8, _txtChair_8);
            txtChair.Add(7, _txtChair_7);
            txtChair.Add(6, _txtChair_6);
            txtChair.Add(5, _txtChair_5);
            txtChair.Add(4, _txtChair_4);
            txtChair.Add(3, _txtChair_3);
            txtChair.Add(2, _txtChair_2);
            txtChair.Add(1, _txtChair_1);
            txtChair.Add(0, _txtChair_0);
            // With multi-select on, SetLabelInFrameTx reads the first selected row, while
            // DoBookAppt books the focused row.
            gvAppointments.OptionsSelection.MultiSelect = true;
        }

        /// <summary>
        /// The fields are set before Setup because LoadPatsInfo and LoadUnscheduledTx read them.
        /// The using block disposes the form once the modal dialog closes.
        /// </summary>
        public static void LoadForm(string PatsNum, List<int> transNumbers = null)
        {
            using (frmPatScheduleNext form = new frmPatScheduleNext())
            {
                form._patsNumber = PatsNum;
                form._TransNumbers = transNumbers;
                form.lblApptFound.Text = string.Empty;
                form.txtFutureNotes.Text = string.Empty;
                form.btnBook.Enabled = false;
                form.DoButton(frameType.FRAME_SEARCH);
                form.Setup();
                form.ShowDialog();
            }
        }
        #endregion

        #region Clean-up

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events

        /// <summary>
        /// Setup always returns true, even when SetDefaultDate finds no schedule date and leaves
        /// the date editor unchanged.
        /// </summary>
        private bool Setup()
        {
            _isLoading = false;
            gcAppointments.DataSource = null;
            cboDayRange.SelectedIndex = 5;
            SetDefaultDate();
            SetupChairs();
            LoadPatsInfo();
            LoadCboWeek();
            LoadCboTimeOfDay();
            LoadCboDayOfWeek();
            LoadNumberOfAppt();
            LoadCboTaskCode();
            LoadCboDoctor();
            LoadUnscheduledTx();
            // The selected range item must read as a whole number of days. For example, if it
            // reads 7, the window runs from 7 days before the date editor's value to 7 days after
            // it.
            int dr = Convert.ToInt32(cboDayRange.SelectedItem.ToString());
            txtFromDate.Text = ssdtCombo.DateTime.AddDays(-dr).ToString("MM/dd/yyyy");
            txtToDate.Text = ssdtCombo.DateTime.AddDays(dr).ToString("MM/dd/yyyy");
            _isLoading = false;
            return true;
        }

        /// <summary>
        /// cboWeeks supplies one number that is read two ways. If its value is 3 and lblGoOutWeeks
        /// is checked, the date moves 21 days past dt; if it is not checked, the date moves 3
        /// months past dt.
        /// </summary>
        private void SetFromToDate()
        {
            int weeks = Convert.ToInt32(cboWeeks.SelectedValue) * 7;
            int months = Convert.ToInt32(cboWeeks.SelectedValue);
            int dr = Convert.ToInt32(cboDayRange.SelectedItem.ToString());
            if (_DefaultDateSet == false)
            {
                ssdtCombo.Text = !lblGoOutWeeks.Checked ? dt.AddMonths(months).ToString("MM/dd/yyyy") : dt.AddDays(weeks).ToString("MM/dd/yyyy");
                _DefaultDateSet = true;
            }
            txtFromDate.Text = ssdtCombo.DateTime.AddDays(-dr).ToString("MM/dd/yyyy");
            txtToDate.Text = ssdtCombo.DateTime.AddDays(dr).ToString("MM/dd/yyyy");
        }

        /// <summary>
        /// Returns whether any schedule date exists after today plus _interval; if none does, the
        /// date editor's limits and text stay as they were.
        /// </summary>
        private bool SetDefaultDate()
        {
            DateTime minApptDate = DateTimer.Today.AddDays(_interval);
            // The query runs twice, once for the count and once to take its first element.
            TSchedule firstSchedDateWithinMinApptDate = TScheduleList.GetByGreaterDate(minApptDate).Count > 0 ? TScheduleList.GetByGreaterDate(minApptDate)[0] : null;
            if (firstSchedDateWithinMinApptDate != null)
            {
                ssdtCombo.Properties.MinValue = firstSchedDateWithinMinApptDate.Apptdate;
                // Subtracting Day-1 moves the earliest date back to the first of its month, so the
                // upper limit is that first day plus 20 months. For example, a date on the 17th
                // loses 16 days.
                ssdtCombo.Properties.MaxValue = minApptDate.AddDays(-(minApptDate.Day - 1)).AddMonths(20);
                ssdtCombo.Text = firstSchedDateWithinMinApptDate.Apptdate.ToString();
                _selectedDate = firstSchedDateWithinMinApptDate.Apptdate;
            }
            return firstSchedDateWithinMinApptDate != null;
        }

        /// <summary>
        /// Reads the largest chair count of any template in use by a schedule and falls back to 10
        /// when no row comes back. It then shows that many labels in a grid six wide.
        /// </summary>
        private void SetupChairs()
        {
            Cursor.Current = Cursors.WaitCursor;
            int MaxChairs;
            DAO.Recordset oRs = null;
            string sSQl = "";

            sSQl = "SELECT MAX(tmplchairs) as 'tmplchairs' FROM dbo.tTemplates t INNER JOIN dbo.tSchedule s ON t.tmplid =s.tmplid";
            oRs = GlobalDeclarations.gobjScheduler.db.OpenRecordset(sSQl);
            if (!oRs.EOF)
            {
                MaxChairs = Convert.ToInt32(oRs.Fields["tmplchairs"].Value);
            }
            else
            {
                MaxChairs = 10;
            }

            int top = txtChair[0].Top;
            int left = txtChair[0].Left;
            int height = txtChair[0].Height;
            int width = txtChair[0].Width;

            int displttop = 2;
            // Only 24 labels exist, so any chair count above 24 still shows 24 chairs.
            for (int n = 0; n < MAX_CHAIRS; n++)
            {

                txtChair[n].Visible = false;
                txtChair[n].Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                if (n < MaxChairs)
                {
                    txtChair[n].Visible = true;
                    txtChair[n].Text = Convert.ToString(n + 1);
                    _chairState[n] = true;

                    // For example, n=7 gives row 1 and column 1, so the label sits one label
                    // height plus 2 pixels down and one label width plus 2 pixels right of chair
                    // 1.
                    int nRow = (n / 6);
                    int nColumn = (n % 6);
                    txtChair[n].Top = top + nRow * (height + displttop);
                    txtChair[n].Left = left + nColumn * (width + displttop);
                }
            }
            _maxChairs = MaxChairs;
            Cursor.Current = Cursors.Default;
        }

        private void LoadPatsInfo()
        {
            _interval = 0;
            lblPatsName.Text = "";
            lblLastApptInfo.Text = "";
            // Takes the first match, so at least one patient must have this number.
            TPat selectedPat = TPatList.GetByPatsNumber(Convert.ToInt32(_patsNumber))[0];
            _patsInsPolicyID = selectedPat.PatsPrimaryInsPolID;
            lblPatsName.Text = $"{selectedPat.PatsLastName}, {selectedPat.PatsFirstName}";
            DateTime dtNow = DateTimer.Now;
            // Because && binds tighter than ||, this keeps status 1 visits on or before today,
            // plus any status 7 visit whatever its date; the newest of these wins.
            TAppt lastAppointment = selectedPat.Appointments.OrderByDescending(x => x.Dtappt).FirstOrDefault(appt => (appt.Dtappt <= dtNow.Date && appt.Statcd == 1) || appt.Statcd == 7);
            if (lastAppointment != null)
            {
                lblLastApptInfo.Text = $"Last Appt: {lastAppointment.TaskCode.Taskdescshort} - {lastAppointment.Dtappt.ToString("MM/dd/yy hh:mm:ss tt")}";
            }
            // This value takes effect on later SetDefaultDate calls, not on the one Setup has
            // already made.
            _interval = 7;
        }

        /// <summary>
        /// The next-available mode ignores the date boxes and the doctor, day and time filters. It
        /// searches from today to two months ahead and keeps the first 20 slots from now on, in
        /// start order.
        /// </summary>
        private void LoadAvailableAppoints()
        {
            DateTime dtNow = DateTimer.Now;
            DateTime dtFrom = Convert.ToDateTime(txtFromDate.Text), dtTo = Convert.ToDateTime(txtToDate.Text);

            gcAppointments.BeginUpdate();
            gcAppointments.DataSource = null;
            if (nextAvailableAppointment.Checked)
            {
                dtFrom = dtNow.Date;
                dtTo = dtNow.Date.AddMonths(2);
            }
            List<TApptAvailableAppointment> tappts = TApptAvailableAppointmentList.GetByDateRangeTaskCode(dtFrom, dtTo, Convert.ToInt32(cboTaskCode.SelectedValue)).ToList();

            int doctor = Convert.ToInt32(cboDoctor.SelectedValue);
            int day = Convert.ToInt32(cboDayOfWeek.SelectedValue);
            int time = Convert.ToInt32(cboTimeOfDay.SelectedValue);
            List<int> chairList = new List<int>();
            // Chair ids in the slot data are one-based, so label key i stands for chair i+1; only
            // shown, labelled chairs are searched.
            for (int i = 0; i < txtChair.Count; i++)
            {
                if (txtChair[i].Text != string.Empty && txtChair[i].Visible)
                {
                    chairList.Add(i + 1);
                }
            }
            if (nextAvailableAppointment.Checked)
            {
                // Status -2 slots are always accepted; status 5 slots are accepted only when the
                // configuration flag allows it.
                tappts = tappts.OrderBy(x => x.StartDate).Where(x => x.StartDate >= dtNow).Where(x => DPMS.Business.Maint.TConfig.Current.AllowApptOnDNS ? new[] { -2, 5 }.Contains(x.Statcd) : x.Statcd == -2).Where(x => chairList.Contains(x.Chairid)).Take(20).ToList();
            }
            else
            {
                tappts = tappts
                .Where(appt => { if (doctor != 0) { return appt.Provider == doctor; } return true; })
                .Where(appt => { return (day != -1 && (Int32)Convert.ToDateTime(appt.StartDate).DayOfWeek == day || (day == -1)); })
                .Where(appt =>
                {
                    // Time options: 1 keeps slots starting before 12:01 PM, 2 keeps slots after
                    // 11:59 AM, 3 keeps an exact match to txtSpecificTime, and 4 keeps slots at or
                    // after it. Any other value rejects every slot.
                    if (time != -1)
                    {
                        if (time == 1 && Convert.ToDateTime(appt.StartDate).TimeOfDay < Convert.ToDateTime("12:01:00 PM").TimeOfDay) { return true; }
                        if (time == 2 && Convert.ToDateTime(appt.StartDate).TimeOfDay > Convert.ToDateTime("11:59:00 AM").TimeOfDay) { return true; }
                        if (time == 3 && Convert.ToDateTime(appt.StartDate).TimeOfDay == Convert.ToDateTime(txtSpecificTime.Text).TimeOfDay) { return true; }
                        return time == 4 && Convert.ToDateTime(appt.StartDate).TimeOfDay >= Convert.ToDateTime(txtSpecificTime.Text).TimeOfDay;
                    }
                    return true;
                }).Where(x => chairList.Contains(x.Chairid)).ToList();
            }
            // If fewer slots match than the chosen minimum, the grid stays empty and the label
            // reads 0. For example, with a minimum of 3 and 2 matches, "Found: 0" is shown.
            if (tappts.Count >= Convert.ToInt32(cboNumberOfAppt.SelectedValue))
            {
                gcAppointments.DataSource = tappts;
                btnBook.Enabled = tappts.Count > 0;
                lblApptFound.Text = nextAvailableAppointment.Checked ? $"Found: Next {tappts.Count}" : $"Found: {tappts.Count}";
            }
            else
            {
                btnBook.Enabled = false;
                lblApptFound.Text = nextAvailableAppointment.Checked ? "Found: Next 0" : "Found: 0";
            }
            lblApptFound.Visible = true;
            gcAppointments.EndUpdate();
        }

        /// <summary>
        /// lblApptID receives the grid row handle, not an appointment ID. Nothing changes when no
        /// row is selected.
        /// </summary>
        private void SetLabelInFrameTx()
        {
            int[] ints = gvAppointments.GetSelectedRows();
            if (ints != null && ints.Length > 0)
            {
                int rowHandle = ints[0];
                lblApptDate.Text = Convert.ToDateTime(gvAppointments.GetRowCellValue(rowHandle, "StartDate")).ToString("dddd, MM/dd/yy");
                lblApptTime.Text = Convert.ToDateTime(gvAppointments.GetRowCellValue(rowHandle, "StartDate")).ToString("hh:mm tt");
                lblChair.Text = gvAppointments.GetRowCellValue(rowHandle, "Chairid").ToString();
                lblApptTask.Text = gvAppointments.GetRowCellValue(rowHandle, "Taskdesclong").ToString();
                lblApptID.Text = rowHandle.ToString();
                lblDate.Text = gvAppointments.GetRowCellValue(rowHandle, "StartDate").ToString();
            }
        }

        /// <summary>
        /// Both the notes and treatment frames enable Back and turn Book into Finish with image 1;
        /// the search frame restores Book with image 0.
        /// </summary>
        private void DoButton(frameType NewFrame)
        {
            frameSearch.Visible = (NewFrame == frameType.FRAME_SEARCH);
            FrameNotes.Visible = (NewFrame == frameType.FRAME_NOTES);
            frameTx.Visible = (NewFrame == frameType.FRAME_Tx);

            btnBack.Enabled = ((NewFrame == frameType.FRAME_NOTES) || NewFrame == frameType.FRAME_Tx);
            if (NewFrame == frameType.FRAME_Tx)
            {
                btnBook.Text = "Finish";
                btnBook.ImageIndex = 1;
            }
            else if (NewFrame == frameType.FRAME_NOTES)
            {
                btnBook.Text = "Finish";
                btnBook.ImageIndex = 1;
            }
            else
            {
                btnBook.Text = "Book";
                btnBook.ImageIndex = 0;
            }
            _currentFrame = NewFrame;
        }

        /// <summary>
        /// Lists the patient's treatment-plan entries with status 0 and ticks those whose numbers
        /// were passed to LoadForm. A null surface is treated as 0 before it is described.
        /// </summary>
        private void LoadUnscheduledTx()
        {
            scgridTxControl.BeginUpdate();
            var _txs = TDentalTreatmentPlanList.GetByPatsNumber(Convert.ToInt32(_patsNumber)).Where(x => x.TxStatus == 0);
            List<int> txNumber = new List<int>();
            if (_TransNumbers != null)
            {
                txNumber = _TransNumbers;
            }
            var txCollection = _txs.Select(tx => new TxGridHelper()
            {
                TxSelected = txNumber.Contains(tx.TxNumber),
                TxDate = tx.TxDate,
                TxTooth = tx.TxTooth,
                TxVisit = Convert.ToInt32(tx.TxVisit),
                TxProviderId = Convert.ToInt32(tx.TxProvider),
                TxProcedureCodeDesc = tx.ProcedureCodeDesc,
                TxProcedureCode = tx.ProcedureCode,
                TxProviderName = tx.ProviderName,
                TxSurface = TDentalTreatmentPlan.GetToothSurfaceDesc((ToothSurfaces)(tx.TxSurface ?? 0)),
                TxNumber = tx.TxNumber,
                TxAmount = tx.TxAmount,
                TxProcNumber = Convert.ToInt32(tx.TxProcNumber)
            });
            scgridTxControl.DataSource = txCollection.ToList();
            scgridTxControl.EndUpdate();
        }

        /// <summary>
        /// Returns true only when an appointment was saved. The focused row must exist, because it
        /// is cast and used without a null check.
        /// </summary>
        private bool DoBookAppt()
        {
            bool flag = false;

            TApptAvailableAppointment row = gvAppointments.GetFocusedRow() as TApptAvailableAppointment;
            var dtNow = Convert.ToDateTime(row.StartDate);

            var chairid = Convert.ToInt16(row.Chairid);
            var minutes = Convert.ToInt16(row.Minutes);
            // Another appointment at the same start time and chair blocks the booking, and the
            // user is told why.
            TApptList confList = TApptList.GetConflictingAppointments_ByDateChair(dtNow, chairid);

            if (confList.Count > 0)
            {
                MessageBox.Show("Appointment slot has already been scheduled.");
                flag = false;
            }
            else
            {
                var dockedAppts = TDockingList.GetByDockPatsNumber(Convert.ToInt32(_patsNumber));
                if (dockedAppts.Count > 0)
                {
                    // If the user answers No, the docked appointment stays and booking still goes
                    // ahead.
                    if (XtraMessageBox.Show($"This patient's last appointment is currently docked and is" +
                        $" awaiting reschedule.  If you continue, that docked appointment will be removed.  Do you wish to continue and use the" +
                        $" appointment you are attemping to create now?\r\nProceed?", Application.ProductName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dockedAppts[0].Delete();
                        dockedAppts[0].Save();
                    }
                }
                var appts = TAppt.CreateNewAppointment(null, dtNow, chairid, minutes, row.Provider, row.Taskcd, string.Empty, row.TaskSubType, Convert.ToInt32(_patsNumber));
                // The instance returned by Save is used from here on, so Apptid and the other
                // values come from the saved record.
                appts = appts.Save();
                _newApptID = appts.Apptid;
                // A filler slot with the same time, chair and length is marked Reserved so it is
                // not offered again.
                var tempAppts = TApptList.GetByDateStatusChairMinutes(appts.Dtappt, (int)TApptStatus.FillerSlot, (Int32)appts.Chairid, (Int32)appts.Minutes);
                if (tempAppts.Count > 0)
                {
                    tempAppts[0].Statcd = (short)TApptStatus.Reserved;
                    tempAppts[0].Save();
                }

                UpdateDentalTxEntry(appts);
                // Slot locks held under this computer's name are released only after a successful
                // booking.
                ApptLocker.UnLockSlots(Global.ComputerName);
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Clears the slot grid first, then hands the appointment, treatment grid, estimate choice
        /// and policy ID to the scheduler module.
        /// </summary>
        private void UpdateDentalTxEntry(TAppt tappt)
        {
            gcAppointments.DataSource = null;
            DPMS.UI.mdlScheduler.UpdateDentalTxEntry(tappt, scgridTx, chkGenerateEstimate.CheckState == CheckState.Checked, _patsInsPolicyID);
        }

        /// <summary>
        /// Search filters are tab stops only in the search frame. Book and Cancel are always tab
        /// stops, and the notes and treatment frames share one tab order.
        /// </summary>
        private void DoTabOrder(frameType NewFrame)
        {
            cboTaskCode.TabStop = (NewFrame == frameType.FRAME_SEARCH);
            btnSearch.TabStop = (NewFrame == frameType.FRAME_SEARCH);
            cboWeeks.TabStop = (NewFrame == frameType.FRAME_SEARCH);
            cboDayRange.TabStop = (NewFrame == frameType.FRAME_SEARCH);
            cboTimeOfDay.TabStop = (NewFrame == frameType.FRAME_SEARCH);
            txtSpecificTime.TabStop = (NewFrame == frameType.FRAME_SEARCH);
            cboDayOfWeek.TabStop = (NewFrame == frameType.FRAME_SEARCH);
            cboDoctor.TabStop = (NewFrame == frameType.FRAME_SEARCH);

            btnBack.TabStop = (NewFrame == frameType.FRAME_Tx);
            txtTreatment.TabStop = (NewFrame == frameType.FRAME_Tx);

            txtFutureNotes.TabStop = (NewFrame == frameType.FRAME_Tx);
            btnBook.TabStop = true;
            btnCancel.TabStop = true;

            if (NewFrame == frameType.FRAME_SEARCH)
            {
                cboTaskCode.TabIndex = 0;
                btnSearch.TabIndex = 1;
                this.nextAvailableAppointment.TabIndex = 2;
                cboWeeks.TabIndex = 3;
                lblGoOutWeeks.TabIndex = 4;
                lblGoOutMonths.TabIndex = 5;
                cboDayRange.TabIndex = 6;
                cboTimeOfDay.TabIndex = 7;
                txtSpecificTime.TabIndex = 8;
                cboDayOfWeek.TabIndex = 9;
                cboDoctor.TabIndex = 10;
                btnBook.TabIndex = 12;
                btnCancel.TabIndex = 13;
                cboTaskCode.Focus();
            }
            else
            {
                txtTreatment.TabIndex = 0;
                txtFutureNotes.TabIndex = 1;
                btnBack.TabIndex = 2;
                btnBook.TabIndex = 3;
                btnCancel.TabIndex = 4;
            }
        }

        private void ClearAllWarnings()
        {
            cboTaskCode.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Returns the first control that fails the check so the caller can act on it, or null when
        /// the task code is filled. Warnings are cleared first so an old highlight does not linger.
        /// </summary>
        private Control CheckControls(bool IsWarning)
        {
            ClearAllWarnings();

            if (cboTaskCode.Text == string.Empty)
            {
                if (IsWarning)
                {
                    cboTaskCode.BackColor = Color.Yellow;
                }
                else
                {
                    cboTaskCode.BackColor = Color.Red;
                }
                return cboTaskCode;
            }
            return null;
        }

        /// <summary>
        /// "None" carries value 0, which LoadAvailableAppoints reads as any provider. Deleted
        /// doctors are skipped and the rest are sorted by their initials name.
        /// </summary>
        private void LoadCboDoctor()
        {
            cboDoctor.DataSource = null;
            List<object> docList = new List<object>();
            docList.Add(new { OCADocsName = "None", OCADocPrimary = 0 });
            foreach (TOCADoc doc in TOCADocList.GetAll().OrderBy(x => x.OCADocsNameInitial).ToList())
            {
                if (!doc.Deleted)
                {
                    docList.Add(new { OCADocsName = doc.OCADocsNameInitial, OCADocPrimary = doc.OCADocPrimary });
                }
            }

            cboDoctor.DisplayMember = "OCADocsName";
            cboDoctor.ValueMember = "OCADocPrimary";
            cboDoctor.DataSource = docList;
            cboDoctor.SelectedIndex = 0;
        }

        /// <summary>
        /// IDs 0 to 6 follow DayOfWeek numbering so the slot filter can compare them directly.
        /// "Any" carries -1 and is selected by default.
        /// </summary>
        private void LoadCboDayOfWeek()
        {
            cboDayOfWeek.DataSource = null;
            List<object> dayOfWeek = new List<object>()
            {
                new { Text = "Any",    ID = -1},
                new { Text = "Sunday", ID =  0},
                new { Text = "Monday", ID =  1},
                new { Text = "Tuesday", ID =  2},
                new { Text = "Wednesday", ID =  3},
                new { Text = "Thursday", ID =  4},
                new { Text = "Friday", ID =  5},
                new { Text = "Saturday", ID =  6}
            };
            cboDayOfWeek.DisplayMember = "Text";
            cboDayOfWeek.ValueMember = "ID";
            cboDayOfWeek.DataSource = dayOfWeek;
            cboDayOfWeek.SelectedIndex = 0;
        }
        #endregion
    }
}
