/*
 * Builds a house-calls export dialog: the user ticks patient categories (past recall, future
 * recall, DNS, appointments, birthdays, past-due accounts), sets a From/To date range for each,
 * picks a folder, and gets one text file per ticked category from the HouseCall export methods.
 * The constructor fills default ranges and builds key-indexed lookup lists. cmdExport_Click then
 * adds a trailing backslash to the path, validates through CheckControls, and lets SelectedOptions
 * and ProcessHouseCall dispatch each ticked category by its key. Each export stores HouseCall's
 * boolean result in an _Is flag. ClearAllWarnings resets these flags on every validation, and
 * cmdExport_Click reads them to choose between "Done." and "No results found.".
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Personal;
using Microsoft.VisualBasic;
using DAO;
using DPMS.Controls.TextEdits;

namespace DPMS.UI
{
    public partial class frmHouseCallsExport : XtraForm
    {

        /// <summary>
        /// Filled by ExportHouseCallsBirthDay with a double-quote character and a comma so it can
        /// build a quoted, comma-separated header line; both stay empty until that method runs.
        /// </summary>
        private string Quotes = "";
        private string Comma = "";
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because SetControls writes into the designer-created
        /// editors and stores them in the lookup lists.
        /// </summary>
        public frmHouseCallsExport()
        {
            InitializeComponent();
            this.SetControls();
        }

        /// <summary>
        /// Seeds every range relative to DateTimer.Now. With today as day 15 of a month, the
        /// appointment and future-recall ranges are days 16–18, and the past-recall and DNS ranges
        /// are days 12–14. The birthday range spans the whole current month.
        /// </summary>
        private void SetControls()
        {
            DateTime todaysDate = DateTimer.Now;
            deStartDate.DateValue = todaysDate.AddDays(1);
            deEndDate.DateValue = todaysDate.AddDays(3);
            dtRecallFrom.DateValue = todaysDate.AddDays(-3);
            dtRecallTo.DateValue = todaysDate.AddDays(-1);
            dtRecallFutureFrom.DateValue = todaysDate.AddDays(1);
            dtRecallFutureTo.DateValue = todaysDate.AddDays(3);
            dtDNSFrom.DateValue = todaysDate.AddDays(-3);
            dtDNSTo.DateValue = todaysDate.AddDays(-1);
            dtPatBirthdayFrom.DateValue = new DateTime(todaysDate.Year, todaysDate.Month, 1);
            // Adding one month to day 1 and stepping back a day gives the month's last day, e.g. 1
            // to 30 in a 30-day month or 1 to 29 in a leap February.
            dtPatBirthdayTo.DateValue = dtPatBirthdayFrom.DateValue.Value.AddMonths(1).AddDays(-1);

            // The config must define a HouseCall app setting. If the key is missing the indexer
            // yields null, the ToString call throws, and the form cannot be constructed.
            string exPath = System.Configuration.ConfigurationManager.AppSettings["HouseCall"].ToString();
            txtPath.Text = exPath;

            // The keys are the category codes that ProcessHouseCall switches on. SortedList
            // enumerates by ascending key, so exports run in the order 0 to 5, whatever order the
            // boxes were ticked in.
            chkSelect = new SortedList<int, CheckEdit>();
            chkSelect.Add(0, this.chkRecall);
            chkSelect.Add(1, this.chkDNS);
            chkSelect.Add(2, this.chkAppt);
            chkSelect.Add(3, this.chkDueAccounts);
            chkSelect.Add(4, this.chkPatBirthday);
            chkSelect.Add(5, this.chkRecallFuture);

            // Each range list pairs key 0 with the From editor and key 1 with the To editor.
            dtDNS = new SortedList<int, DPMSDateEdit>();
            dtDNS.Add(0, this.dtDNSFrom);
            dtDNS.Add(1, this.dtDNSTo);

            dtRecall = new SortedList<int, DPMSDateEdit>();
            dtRecall.Add(0, this.dtRecallFrom);
            dtRecall.Add(1, this.dtRecallTo);

            dtAppointment = new SortedList<int, DPMSDateEdit>();
            dtAppointment.Add(0, this.deStartDate);
            dtAppointment.Add(1, this.deEndDate);

            dtBirthDay = new SortedList<int, DPMSDateEdit>();
            dtBirthDay.Add(0, this.dtPatBirthdayFrom);
            dtBirthDay.Add(1, this.dtPatBirthdayTo);

            dtRecallFuture = new SortedList<int, DPMSDateEdit>();
            dtRecallFuture.Add(0, this.dtRecallFutureFrom);
            dtRecallFuture.Add(1, this.dtRecallFutureTo);
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the tooltip and the custom provider
            // created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region cmd Method

        System.Collections.Generic.SortedList<int, DevExpress.XtraEditors.CheckEdit> chkSelect;
        System.Collections.Generic.SortedList<int, DPMS.Controls.TextEdits.DPMSDateEdit> dtDNS;
        System.Collections.Generic.SortedList<int, DPMS.Controls.TextEdits.DPMSDateEdit> dtRecall;
        System.Collections.Generic.SortedList<int, DPMS.Controls.TextEdits.DPMSDateEdit> dtAppointment;
        System.Collections.Generic.SortedList<int, DPMS.Controls.TextEdits.DPMSDateEdit> dtBirthDay;
        System.Collections.Generic.SortedList<int, DPMS.Controls.TextEdits.DPMSDateEdit> dtRecallFuture;

        private void cmbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Puts all ten date editors back to the window background and clears the result flags. It
        /// runs at the start of every CheckControls call, so highlights and results from an earlier
        /// attempt do not carry over.
        /// </summary>
        private void ClearAllWarnings()
        {
            dtRecallFutureFrom.BackColor = System.Drawing.SystemColors.Window;
            dtRecallFutureTo.BackColor = System.Drawing.SystemColors.Window;
            dtRecallFrom.BackColor = System.Drawing.SystemColors.Window;
            dtRecallTo.BackColor = System.Drawing.SystemColors.Window;
            dtDNSFrom.BackColor = System.Drawing.SystemColors.Window;
            dtDNSTo.BackColor = System.Drawing.SystemColors.Window;
            dtPatBirthdayFrom.BackColor = System.Drawing.SystemColors.Window;
            dtPatBirthdayTo.BackColor = System.Drawing.SystemColors.Window;
            deStartDate.BackColor = System.Drawing.SystemColors.Window;
            deEndDate.BackColor = System.Drawing.SystemColors.Window;

            _IsPastDue = false;
            _IsDNS = false;
            _IsFutureRecall = false;
            _IsAppoint = false;
            _IsPastDue = false;
            _IsBirthday = false;
        }

        /// <summary>
        /// For each ticked category, paints any empty date editor in red (Force) or yellow and
        /// returns the first failing category's From editor, in the order past recall, future
        /// recall, DNS, appointment, birthday. The ?? keeps the earliest failure. For example, past
        /// recall ticked with no To date and DNS ticked with no From date colours both editors but
        /// returns dtRecallFrom. Null means every ticked range is complete.
        /// </summary>
        private Control CheckControls(bool Force)
        {
            Control ctrlReturn = null;
            Color color = Force ? Color.Red : Color.Yellow;

            ClearAllWarnings();

            if (chkRecall.Checked)
            {
                dtRecallFrom.BackColor = dtRecallFrom.DateValue == null ? color : dtRecallFrom.BackColor;
                dtRecallTo.BackColor = dtRecallTo.DateValue == null ? color : dtRecallTo.BackColor;
                // This is the first check, so ctrlReturn is still null here and a plain assignment
                // has the same effect as the ?? used below.
                ctrlReturn = (dtRecallFrom.DateValue != null && dtRecallTo.DateValue != null) ? null : dtRecallFrom;
            }

            if (chkRecallFuture.Checked)
            {
                dtRecallFutureFrom.BackColor = dtRecallFutureFrom.DateValue == null ? color : dtRecallFutureFrom.BackColor;
                dtRecallFutureTo.BackColor = dtRecallFutureTo.DateValue == null ? color : dtRecallFutureTo.BackColor;
                ctrlReturn = ctrlReturn ?? ((dtRecallFutureFrom.DateValue != null && dtRecallFutureTo.DateValue != null) ? null : dtRecallFutureFrom);
            }


            if (chkDNS.Checked)
            {
                dtDNSFrom.BackColor = dtDNSFrom.DateValue == null ? color : dtDNSFrom.BackColor;
                dtDNSTo.BackColor = dtDNSTo.DateValue == null ? color : dtDNSTo.BackColor;
                ctrlReturn = ctrlReturn ?? ((dtDNSFrom.DateValue != null && dtDNSTo.DateValue != null) ? null : dtDNSFrom);
            }

            if (chkAppt.Checked)
            {
                deStartDate.BackColor = deStartDate.DateValue == null ? color : deStartDate.BackColor;
                deEndDate.BackColor = deEndDate.DateValue == null ? color : deEndDate.BackColor;
                ctrlReturn = ctrlReturn ?? ((deStartDate.DateValue != null && deEndDate.DateValue != null) ? null : deStartDate);
            }

            if (chkPatBirthday.Checked)
            {
                dtPatBirthdayFrom.BackColor = dtPatBirthdayFrom.DateValue == null ? color : dtPatBirthdayFrom.BackColor;
                dtPatBirthdayTo.BackColor = dtPatBirthdayTo.DateValue == null ? color : dtPatBirthdayTo.BackColor;
                ctrlReturn = ctrlReturn ?? ((dtPatBirthdayFrom.DateValue != null && dtPatBirthdayTo.DateValue != null) ? null : dtPatBirthdayFrom);
            }

            // Past-due accounts has no dates, so ticking only it passes validation. The checkbox
            // is hidden in the designer but still counts here. When nothing is ticked, the
            // chkRecall checkbox itself is returned as the failure.
            if (!chkRecall.Checked &&
                !chkRecallFuture.Checked &&
                !chkDNS.Checked &&
                !chkAppt.Checked &&
                !chkPatBirthday.Checked &&
                !chkDueAccounts.Checked)
            {
                ctrlReturn = chkRecall;
            }

            return ctrlReturn;
        }

        /// <summary>
        /// Each flag records whether the matching HouseCall export reported results;
        /// cmdExport_Click reads them after all exports finish.
        /// </summary>
        bool _IsPastRecall = false;
        bool _IsFutureRecall = false;
        bool _IsDNS = false;
        bool _IsAppoint = false;
        bool _IsPastDue = false;
        bool _IsBirthday = false;

        /// <summary>
        /// Main export path: normalise the folder, validate with red highlighting, run every ticked
        /// export, then report. Validation failures skip the exports entirely and only move focus.
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Control ctrl = null;

            //Make sure path ended with proper ending chracter
            if (!txtPath.Text.EndsWith(@"\"))
            {
                // File names are appended straight onto the path, so the separator is needed:
                // "Exports" becomes "Exports\" and DNS writes "Exports\hcdns.txt" rather than
                // "Exportshcdns.txt".
                txtPath.Text = txtPath.Text + @"\";
            }

            ctrl = CheckControls(true);
            if (ctrl == null)
            {
                try
                {
                    SelectedOptions();

                    // One true flag is enough for "Done."; if every ticked export returned false,
                    // the user sees "No results found.".
                    if (_IsPastDue || _IsDNS || _IsFutureRecall || _IsAppoint || _IsPastDue || _IsBirthday)
                        XtraMessageBox.Show("Done.", "House Calls Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        XtraMessageBox.Show("No results found.", "House Calls Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (UnauthorizedAccessException UAex)
                {
                    // An exception thrown by any export stops the exports after it, and lands here
                    // or in the handlers below. The form stays open so the user can pick another
                    // folder.
                    XtraMessageBox.Show($"The system can't write to the path \"{txtPath.Text}\". Please select another Export location.", "House Calls Export", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (System.IO.DirectoryNotFoundException DNex)
                {
                    XtraMessageBox.Show("Please make sure the directory exists on your computer.");
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            else
            {
                // A returned CheckEdit means no category was ticked, so only that case gets a
                // message. A returned date editor was already highlighted and just receives focus.
                if (ctrl.GetType().ToString() == "DevExpress.XtraEditors.CheckEdit")
                    XtraMessageBox.Show("Select a Category to Export.");
                ctrl.Focus();
            }
            // This runs after the try/catch blocks, so the cursor is restored whether the exports
            // succeeded or an exception was caught.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The folder dialog is rooted at My Computer. Cancelling it leaves txtPath unchanged.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog MyDialog = new System.Windows.Forms.FolderBrowserDialog();
            MyDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            MyDialog.ShowNewFolderButton = true;
            // Show the FolderBrowserDialog.
            if (MyDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtPath.Text = MyDialog.SelectedPath.ToString();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Visits chkSelect in ascending key order and exports only the ticked entries.
        /// CheckControls has already guaranteed that each of these has both dates set.
        /// </summary>
        private void SelectedOptions()
        {
            foreach (KeyValuePair<int, DevExpress.XtraEditors.CheckEdit> itemSelected in chkSelect)
            {
                if (itemSelected.Value.Checked)
                    ProcessHouseCall(itemSelected);
            }
        }

        /// <summary>
        /// Key to export mapping: 0 past recall, 1 DNS, 2 appointments, 3 past-due accounts, 4
        /// birthdays, 5 future recall. An unknown key does nothing.
        /// </summary>
        private void ProcessHouseCall(KeyValuePair<int, DevExpress.XtraEditors.CheckEdit> SelectedItem)
        {
            switch (SelectedItem.Key)
            {
                case 0: ExportPatientOnRecall(); break;
                case 1: ExportDNS(); break;
                case 2: ExportPatientWithAppointment(); break;
                case 3: ExportPastDue(); break;
                case 4: ExportBirthDay(); break;
                case 5: ExportPatientOnFutureRecall(); break;
            }
        }

        /// <summary>
        /// The end passed on is midnight after the chosen To day, so a To of day 14 gives day 15 at
        /// 00:00 and every time on day 14 falls before it. DateValue.Value cannot be null here
        /// because validation ran first.
        /// </summary>
        private void ExportDNS()
        {
            string fileName = ($"{txtPath.Text}hcdns.txt");
            DateTime dateFrom = dtDNSFrom.DateValue.Value.Date;
            DateTime dateTo = dtDNSTo.DateValue.Value.Date.AddDays(1).Date;

            _IsDNS = HouseCall.ExportByDNS(dateFrom, dateTo, fileName);
        }

        /// <summary>
        /// Unlike the other ranges, the birthday To date is passed unshifted. The Active Patient
        /// Only checkbox is forwarded as a filter.
        /// </summary>
        private void ExportBirthDay()
        {
            string fileName = ($"{txtPath.Text}hcbday.txt");
            DateTime dateFrom = dtPatBirthdayFrom.DateValue.Value.Date;
            DateTime dateTo = dtPatBirthdayTo.DateValue.Value.Date;

            _IsBirthday = HouseCall.ExportByPatientBirthday(dateFrom, dateTo, chkActivePatientOnly.Checked, fileName);
        }

        /// <summary>
        /// Past-due accounts takes no date range; only the target file is passed.
        /// </summary>
        private void ExportPastDue()
        {
            string fileName = ($"{txtPath.Text}hcpastdue.txt");

            _IsPastDue = HouseCall.ExportByPastDueAccount(fileName);
        }

        /// <summary>
        /// Shares ExportByRecall with the past-recall export and differs only in the date range and
        /// file name, with the same one-day extension of the To date.
        /// </summary>
        private void ExportPatientOnFutureRecall()
        {
            string fileName = ($"{txtPath.Text}hcfuturerecall.txt");
            DateTime dateFrom = dtRecallFutureFrom.DateValue.Value.Date;
            DateTime dateTo = dtRecallFutureTo.DateValue.Value.Date.AddDays(1).Date;

            _IsFutureRecall = HouseCall.ExportByRecall(dateFrom, dateTo, fileName);
        }

        private void ExportPatientOnRecall()
        {
            string fileName = ($"{txtPath.Text}hcpastrecall.txt");
            DateTime dateFrom = dtRecallFrom.DateValue.Value.Date;
            DateTime dateTo = dtRecallTo.DateValue.Value.Date.AddDays(1).Date;

            _IsPastDue = HouseCall.ExportByRecall(dateFrom, dateTo, fileName);
        }

        /// <summary>
        /// The Ignore New Patient checkbox is forwarded to ExportByAppointment alongside the
        /// day-extended range.
        /// </summary>
        private void ExportPatientWithAppointment()
        {
            string fileName = ($"{txtPath.Text}hcappt.txt");
            DateTime dateFrom = deStartDate.DateValue.Value.Date;
            DateTime dateTo = deEndDate.DateValue.Value.Date.AddDays(1).Date;

            _IsAppoint = HouseCall.ExportByAppointment(dateFrom, dateTo, fileName, chkIgnoreNewPats.Checked);
        }

        private void ExportReminderPro()
        {
            MessageBox.Show("Not Implemented", "WI:5893");
        }

        private enum ExportTypes
        {
            EXPORT_TYPE_HOUSE_CALLS = 0,
            EXPORT_TYPE_REMINDERPRO = 1,
            EXPORT_TYPE_EZCALL = 2,
        }
        /// <summary>
        /// ExportMode is not assigned anywhere in this class, so it keeps the enum's default value
        /// 0, EXPORT_TYPE_HOUSE_CALLS.
        /// </summary>
        ExportTypes ExportMode;
        /// <summary>
        /// Validates like cmdExport_Click, counts the ticked boxes among keys 0–4, and then for
        /// each ticked key 0–3 builds a pass string and a base file name. These go to
        /// ExportHouseCalls or ExportEZCall depending on ExportMode, and any other mode goes to
        /// ExportReminderPro. Every valid run ends by stamping the export date.
        /// </summary>
        private void cmbExport_Click(object sender, EventArgs e)
        {
            Control ctrl = null;
            string sPass = "";
            int i = 0;
            string sFilename = "";
            int ExportCount = 0;
            int NumberOfRecords = 0;
            NumberOfRecords = 0;
            int iMax;
            int iMin;

            ctrl = CheckControls(true);
            if (ctrl == null)
            {
                iMin = 0;
                for (i = 0; i <= 4; i++)
                {
                    if (chkSelect[i].CheckState == CheckState.Checked)
                        ExportCount = ExportCount + 1;
                }

                if (ExportMode == ExportTypes.EXPORT_TYPE_HOUSE_CALLS)
                {
                    {
                        iMin = 0; iMax = 3;
                        for (i = iMin; i <= iMax; i++)
                        {
                            if (chkSelect[i].CheckState == CheckState.Checked)
                            {
                                switch (i)
                                {
                                    case 0:
                                        sPass = LoadApptPats(i);
                                        sFilename = "hc30";
                                        break;
                                    case 1:
                                        sPass = LoadApptPats(i);
                                        sFilename = "hcappt";
                                        break;
                                    case 2:
                                        sPass = LoadApptPats(i);
                                        sFilename = "hcrecall";
                                        break;
                                    case 3:
                                        sPass = LoadApptPats(i);
                                        sFilename = "hcdns";
                                        break;
                                }
                                ExportHouseCalls(sPass, sFilename, i);
                                NumberOfRecords = NumberOfRecords + 1;
                            }
                        }
                    }
                }
                else if (ExportMode == ExportTypes.EXPORT_TYPE_EZCALL)
                {
                    iMin = 0; iMax = 3;
                    for (i = iMin; i <= iMax; i++)
                    {
                        if (chkSelect[i].CheckState == CheckState.Checked)
                        {
                            switch (i)
                            {
                                case 0:
                                    sPass = LoadApptPats(i);
                                    sFilename = "hc30";
                                    break;
                                case 1:
                                    sPass = LoadApptPats(i);
                                    sFilename = "hcappt";
                                    break;
                                case 2:
                                    sPass = LoadApptPats(i);
                                    sFilename = "hcrecall";
                                    break;
                                case 3:
                                    sPass = LoadApptPats(i);
                                    sFilename = "hcdns";
                                    break;
                            }
                            ExportEZCall(sPass, sFilename, i);
                            NumberOfRecords = NumberOfRecords + 1;
                        }
                    }
                }
                else
                {
                    ExportReminderPro();
                }

                SaveExportDate();

            }
            else {
                ctrl.Focus();
            }
        }

        /// <summary>
        /// Uses the Visual Basic FileSystem API with file number 2, which must not already be open.
        /// Output mode creates or truncates the file before the header is written. It then walks
        /// every tPats record without writing a row and closes the file and the recordset.
        /// </summary>
        private void ExportHouseCallsBirthDay()
        {


            Recordset rsExport = null;
            var dbTS = new DAO.Database();
            string sPath = "";
            string sFile = "";
            DateTime dtExport = DateTime.MinValue;
            Cursor.Current = Cursors.WaitCursor;
            Quotes = Convert.ToString('"');
            Comma = ",";

            sFile = sPath + "\\hcbday.txt";
            FileSystem.FileOpen(2, sFile, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
            string headerLine = "";
            headerLine = "";
            // The two concatenations produce the header
            // "Name","HomePhone","WorkPhone","DateOfBirth","Age".
            headerLine = headerLine + Quotes + "Name" + Quotes + Comma + Quotes + "HomePhone" + Quotes + Comma + Quotes + "WorkPhone" + Quotes + Comma;
            headerLine = headerLine + Quotes + "DateOfBirth" + Quotes + Comma + Quotes + "Age" + Quotes;
            FileSystem.PrintLine(2, headerLine);
            rsExport = dbTS.OpenRecordset("tPats", null, null, null);
            while (!rsExport.EOF)
            {
                rsExport.MoveNext();
            }
            FileSystem.FileClose(2);
            rsExport.Close();
            rsExport = null;

            Cursor.Current = Cursors.Default;
        }

        private string LoadApptPats(int lReport)
        {
            return "";
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dirDialog = new System.Windows.Forms.FolderBrowserDialog();
            dirDialog.ShowDialog();
        }

        private void ExportHouseCalls(string sPass, string sFileName, int ReportType)
        {
        }

        private void ExportEZCall(string sPass, string sFileName, int ReportType)
        {
        }

        /// <summary>
        /// Opens tConfirmSetting and overwrites LastExportDate on the recordset's current record
        /// with DateTimer.Now, using an Edit, assign, Update sequence.
        /// </summary>
        private void SaveExportDate()
        {
            DAO.Database db = default(DAO.Database);
            Recordset rsExport = default(Recordset);
            db = new DAO.Database();
            rsExport = db.OpenRecordset("tConfirmSetting", null, null, null);
            rsExport.Edit();
            rsExport.Fields["LastExportDate"].Value = DateTimer.Now;
            rsExport.Update();
            rsExport.Close();
        }
        #endregion

    }
}
