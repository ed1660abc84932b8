/*
 * Loads one day's appointment and template rows into the DevExpress scheduler storage, prints the
 * schedule, opens the matching dialog for a scheduler click, and checks chairs for overlaps.
 * SetAllTodaysTemplateAppts clears the storage and filters the rows. AddAppointmentToScheduler
 * then turns each row into a scheduler Appointment through CreateAppointmentsForSchedule, adding a
 * template block only where no real appointment on the same chair overlaps it.
 * RebuildAppointmentList repeats that filtering on a fresh database read without touching the
 * storage, and GetConflictAppointment searches its result. Each Appointment carries its source row
 * in CustomFields, which PropertiesCall and the conflict check read back (Taskcd, PatsNumber,
 * Apptid).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Tools;
using DPMS.Business.Maint;
using DPMS.Business.Queuing;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Business.Utilities;
using DPMS.Extensions;
using DPMS.Reports.Services;
using NLog;
using Color = System.Drawing.Color;
using DateTimer = DPMS.Business.DateTimer;
using LabelControl = DevExpress.XtraEditors.LabelControl;
using Padding = System.Windows.Forms.Padding;

namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {
        #region Scheduler Set Data
        /// <summary>
        ///     Main settings for showing appoinments at the Scheduler
        ///     Steps:  1. Clear all appointments. 2. Bring the select appoinments from the database. 3. filter the appointments that are
        ///     going to be displayed. 4. Sync the grid view
        /// </summary>
        /// <param name="Apptlist">TApptTemp simple list</param>
        /// <param name="dateUsed">Date working on devexpress Scheduler Control</param>
        private void SetAllTodaysTemplateAppts(TApptTempList Apptlist, DateTime dateUsed)
        {
            // to clear all the appointments to renew the daily appointment list
            schedulerStorage.Appointments.Clear();
            // Rows for the patient grid only: scheduled rows with a last name whose status is 0,
            // or status 1 when neither the pending nor the recall flag is set. Convert.ToBoolean
            // turns a null flag into false.
            List<TApptTemp> appts = Apptlist.Where(a =>
                    a.ApptType == "S" && !string.IsNullOrWhiteSpace(a.PatslastName) &&
                    (a.Statcd == 0 ||
                     (a.Statcd == 1 && !Convert.ToBoolean(a.NeedsApptPending) && !Convert.ToBoolean(a.RecallEnabled)) ||
                     (a.Statcd == 1 && !Convert.ToBoolean(a.RecallEnabled) && a.Taskcd == 3)))
                .ToList();
            // The grid is refilled only when the scheduler shows today; other dates leave the grid
            // as it was. This second filter drops the Taskcd 3 branch above, so a status 1 row
            // with the pending flag set never reaches the grid.
            if (dateUsed == DateTime.Today)
                grdPatientControl.DataSource = appts.Where(a => a.Statcd == 0 || (a.Statcd == 1 && !(a.NeedsApptPending ?? false) && !(a.RecallEnabled ?? false))).OrderBy(a => a.PatsLastFirstName).ToList();

            // Rows shown on the scheduler. This is a wider set than the grid's, since it has no
            // last-name test and also takes statuses -2 and -1.
            var filteredApptsList = new List<TApptTemp>();
            // When AllowApptOnDNS is on, status 5 rows are left out; when it is off they are shown
            // as well.
            if (TConfig.Current.AllowApptOnDNS)
                filteredApptsList = Apptlist.Where(a => a.ApptType == "S" && (a.Statcd == -2 || a.Statcd == -1 || a.Statcd == 0 || a.Statcd == 1)).ToList();
            else
                filteredApptsList = Apptlist.Where(a => a.ApptType == "S" && (a.Statcd == -2 || a.Statcd == -1 || a.Statcd == 0 || a.Statcd == 1 || a.Statcd == 5)).ToList();
            // Template rows are taken whatever their status; AddAppointmentToScheduler decides
            // which of them are drawn.
            var tTempList = Apptlist.Where(a => a.ApptType == "T").ToList();

            AddAppointmentToScheduler(filteredApptsList, tTempList);
        }

        private void AddAppointmentToScheduler(List<TApptTemp> newApptList, List<TApptTemp> newTempList)
        {
            // The lock list is read once per refresh and shared by every
            // CreateAppointmentsForSchedule call below.
            var lockLst = TSchedulerLockList.GetAll();

            // Real appointments are added first, and every one of them is added.
            foreach (var tApptTemp in newApptList) AddAppointments(CreateAppointmentsForSchedule(tApptTemp, lockLst));

            // A template is added only when no real appointment on the same chair overlaps it.
            // Example: a template at 9:00 for 60 minutes is skipped by an appointment at 9:30 for
            // 15 minutes, because its start falls inside the template. It is kept next to an
            // appointment at 8:30 for 30 minutes, which ends at exactly 9:00 and so is not
            // strictly after the template's start.
            foreach (var tTemp in newTempList)
                if (newApptList.Where(a => a.Chairid == tTemp.Chairid
                                           && ((a.Dtappt >= tTemp.Dtappt && a.Dtappt < tTemp.Dtappt.AddMinutes(tTemp.Minutes))
                                               || (a.Dtappt.AddMinutes(a.Minutes) > tTemp.Dtappt
                                                   && a.Dtappt < tTemp.Dtappt.AddMinutes(tTemp.Minutes))
                                               || (a.Dtappt < tTemp.Dtappt && a.Dtappt.AddMinutes(a.Minutes) >
                                                   tTemp.Dtappt.AddMinutes(tTemp.Minutes))))
                        .Distinct().ToList().Count == 0)
                    AddAppointments(CreateAppointmentsForSchedule(tTemp, lockLst));
        }

        /// <summary>
        ///     Creates new instance of Appointment/Template for Scheduler but it does not process to add it at the Scheduler
        /// </summary>
        /// <param name="tApptTemp">object created by Local Procedure</param>
        /// <param name="lockLst">the current Lock List</param>
        /// <returns></returns>
        private Appointment CreateAppointmentsForSchedule(TApptTemp tApptTemp, TSchedulerLockList lockLst = null)
        {
            // The appointment is built but not added here; callers either add it to storage or
            // collect it in a list.
            var apt = schedulerStorage.CreateAppointment(AppointmentType.Normal);
            apt.Start = tApptTemp.Dtappt;
            // Math.Abs makes the end follow the start even for a negative length: -30 minutes
            // still gives a 30-minute block.
            apt.End = apt.Start.AddMinutes(Math.Abs(tApptTemp.Minutes));

            // Template tasks show their notes as the subject. Patient rows show "Last, First", or
            // "Last, F" when the full-name menu item is unchecked. Rows with neither keep the
            // default subject.
            if (tApptTemp.Taskcd == Convert.ToInt16(TTaskcode.SchedTaskType.TemplateTask)
                || tApptTemp.Taskcd == Convert.ToInt16(TTaskcode.SchedTaskType.TemplateLine))
            {
                apt.Subject = tApptTemp.Apptnotes;
            }
            else if (string.IsNullOrEmpty(tApptTemp.PatslastName) == false)
            {
                apt.Subject = tApptTemp.PatslastName.Trim() + ", " +
                              (mnuViewNameFull.Checked
                                  ? tApptTemp.PatsFirstName.Trim()
                                  : tApptTemp.PatsFirstName.Trim().Left(1));
            }

            // An empty subject is replaced with a single space.
            if (apt.Subject == string.Empty) apt.Subject = " ";

            apt.ResourceId = Convert.ToInt32(tApptTemp.Chairid);
            apt.StatusId = Convert.ToInt32(tApptTemp.Statcd);
            // A patient number whose text is blank is stored as 0. PropertiesCall treats 0 as "no
            // patient" when it picks a dialog.
            apt.CustomFields["PatsNumber"] = string.IsNullOrWhiteSpace(tApptTemp.PatsNumber.ToString())
                ? 0
                : Convert.ToInt32(tApptTemp.PatsNumber);
            apt.CustomFields["Taskcd"] = Convert.ToInt32(tApptTemp.Taskcd);
            apt.CustomFields["Chairid"] = Convert.ToInt32(tApptTemp.Chairid);
            apt.CustomFields["Minutes"] = Convert.ToInt32(tApptTemp.Minutes);
            apt.CustomFields["Statcd"] = Convert.ToInt32(tApptTemp.Statcd);
            apt.CustomFields["Apptnotes"] = tApptTemp.Apptnotes;
            apt.CustomFields["Provider"] = tApptTemp.Provider;
            apt.CustomFields["Tasksubtype"] = Convert.ToInt32(tApptTemp.Tasksubtype);
            apt.CustomFields["Apptid"] = Convert.ToInt32(tApptTemp.Apptid);
            apt.CustomFields["ApptType"] = tApptTemp.ApptType;
            apt.CustomFields["ConfirmStatus"] = Convert.ToInt32(tApptTemp.ConfirmStatus);
            apt.CustomFields["OCADocsColor"] = Convert.ToInt32(tApptTemp.OCADocsColor);
            apt.CustomFields["OCADocsName"] = tApptTemp.OCADocsName;
            apt.CustomFields["HasAlerts"] = Convert.ToBoolean(tApptTemp.HasAlerts);
            apt.CustomFields["Taskdescshort"] = tApptTemp.Taskdescshort;
            apt.CustomFields["PatsAge"] = tApptTemp.PatsAge;
            // Always starts empty for a freshly loaded appointment.
            apt.CustomFields["OldApptId"] = ""; // Control the flow auto/manual change chair , wing and time overlap
            apt.CustomFields["PatsHomePhone"] = tApptTemp.PatsHomePhone;
            // Always the full first name, whatever the short-name setting used for the subject.
            apt.CustomFields["PatFullName"] = tApptTemp.PatslastName.Trim() + ", " + tApptTemp.PatsFirstName.Trim();
            // With lock mode off, the && stops evaluation, so IsApptLock is not called and the
            // flag is false.
            apt.CustomFields["IsLock"] = TConfig.Current.SchedulerLockMode && IsApptLock(apt, lockLst);
            apt.CustomFields["AttachedTxs"] = tApptTemp.AttachedTxs;

            if (TConfig.Current.UseColorblindSafePaletteOnSchedule)
            {
                // The colour comes from the chair number and cycles through the palette. Example:
                // with 8 colours, chair 1 takes index 0 and chair 8 takes (8-1) % 7 = 0 again.
                // ToWin32 stores it as an int, the same type as the database colour in the other
                // branch.
                apt.CustomFields["RGBVal"] = ColorTranslator.ToWin32(_ColorblindSafePalette[(tApptTemp.Chairid - 1) % (_ColorblindSafePalette.Count - 1)]);
            }
            else
            {
                apt.CustomFields["RGBVal"] = Convert.ToInt32(tApptTemp.RGBVal);
            }

            return apt;
        }

        /// <summary>
        /// Add a full appointment to the scheduler
        /// </summary>
        /// <param name="apt">appointment object</param>
        private void AddAppointments(Appointment apt)
        {
            // Goes straight to the storage collection, so each add is visible to the scheduler and
            // to FreeTimeCalculator.
            schedulerStorage.Appointments.Add(apt);
        }

        #endregion
        
        #region Shared Methods
        /// <summary>
        ///     Close the Scheduler but processing auto refreshing the patient button
        /// </summary>
        /// <param name="button"></param>
        private void CloseScheduler(Global.MDIChildForms? button = null)
        {
            // With no button given, the main form refreshes the patient for the current global
            // button.
            frmMain.RefreshPatient(button ?? Global.CurrentButton);
        }

        private void CloseScheduler(Global.MDIChildForms CoolBarButtons, string strPatsNumber)
        {
            // Looks up the open scheduler form by name and minimises it before the main form
            // switches to the given patient and button.
            Application.OpenForms["frmScheduleNew"].WindowState = FormWindowState.Minimized;
            frmMain.DefInstance.SetPatient(CoolBarButtons, strPatsNumber);
        }

        #endregion

        #region Scheduler Print Methods
        /// <summary>
        ///     Process of printing, builds the configuration and send the output to printer or preview; if no template advance was
        ///     used
        /// </summary>
        /// <param name="isBlackAndWhite">tell the view which template advance to be used for black and white scheme</param>
        /// <param name="useAdvanced">True = use Template. False = Use Native</param>
        private void PrintScheduler(bool isBlackAndWhite, bool useAdvanced)
        {
            // Redraw is suspended, the timers are stopped and the printing flag is raised before
            // either print path runs. The finally block undoes all three even when printing
            // throws.
            try
            {
                devScheduler.BeginUpdate();
                EnableDisableTimers(false);
                _printingConfiguration.IsPrinting = true;

                if (useAdvanced)
                    AdvancedPrint();
                else
                    PclPrint();
            }
            catch (Exception ex)
            {
                // A failure is shown to the user, mailed with the full exception and logged. It is
                // not rethrown.
                XtraMessageBox.Show("Error trying to generate the report. Please try again!", Application.ProductName, MessageBoxButtons.OK);
                RTEmailer.SendMail("PrintScheduler", $"PrintScheduler:\n\n{ex}");
                _logger.Error(ex.Message);
            }
            finally
            {
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
                _printingConfiguration.IsPrinting = false;
                devScheduler.ResumeDrawing();
            }

            #region Methods

            /// <summary>
            ///     Not documented functionality that was fixed by Devexpress people
            /// </summary>
            void AdvancedPrint()
            {
                // The print range is the day view's visible hours. Custom resource collection
                // printing is switched on, and DevExpress's own print options dialog is opened.
                SetStyle(devScheduler.ActivePrintStyle, new TimeOfDayInterval(devScheduler.DayView.VisibleTime.Start, devScheduler.DayView.VisibleTime.End));
                ((PrintStyleWithResourceOptions)devScheduler.ActivePrintStyle).ResourceOptions.PrintCustomCollection = true;
                devScheduler.ShowPrintOptionsForm();
            }

            /// <summary>
            ///     Let the application uses PclPrintProcessor to generate the report and the Print Dialog be displayed
            ///     to select the printer the user wants
            /// </summary>
            void PclPrint()
            {
                // The PCL path switches custom resource collection printing off. It builds a
                // full-schedule printable from the calendar date and _DtNow, then shows it in a
                // preview dialog.
                var printService = new SchedulerPrintingService();

                ((PrintStyleWithResourceOptions)SetStyle(devScheduler.ActivePrintStyle, new TimeOfDayInterval(devScheduler.DayView.VisibleTime.Start, devScheduler.DayView.VisibleTime.End))).ResourceOptions.PrintCustomCollection = false;
                var printable = printService.CreatePrintableFullSchedule(devScheduler, calDate.DateTime, _DtNow);
                printable.ShowPreviewDialog();
            }

            /// <summary>
            ///     To process the DailyPrintStyle for the configuration
            /// </summary>
            /// <param name="style"></param>
            /// <param name="interval"></param>
            /// <returns></returns>
            DailyPrintStyle SetStyle(SchedulerPrintStyle style, TimeOfDayInterval interval)
            {
                // Changes the active print style object in place and returns it, so both callers
                // keep the same instance. isBlackAndWhite is captured from the enclosing
                // PrintScheduler call.
                var dayStyle = style as DailyPrintStyle;

                if (isBlackAndWhite)
                    dayStyle.ColorConverter = new BlackAndWhitePrintColorConverter();
                else
                    dayStyle.ColorConverter = PrintColorConverter.FullColor;

                // Prints in 8-point Arial with no calendar header, limited to the given time of
                // day, on the active view's time scale.
                dayStyle.AppointmentFont = new Font("Arial", 8f, FontStyle.Regular);
                dayStyle.CalendarHeaderVisible = false;
                dayStyle.PrintTime = interval;
                dayStyle.PrintAllAppointments = false;
                dayStyle.UseActiveViewTimeScale = true;

                return dayStyle;
            }

            #endregion Methods
        }

        #endregion

        #region Scheduler Context Menu Call Methods
        /// <summary>
        ///     Creates an appointment instance pre-set with values like time and provider
        /// </summary>
        private Appointment CreateNewAppointment()
        {
            // Builds an unsaved block from the current selection: the selected cell range and the
            // selected chair. Status SCHD_CELL_TEMPLATE and type "T" mark it as empty. Zero ids
            // and blank fields make the CustomFields keys exist for later readers.
            var apt = schedulerStorage.CreateAppointment(AppointmentType.Normal);
            apt.End = devScheduler.SelectedInterval.End;
            apt.Start = devScheduler.SelectedInterval.Start;
            apt.Duration = devScheduler.SelectedInterval.Duration;
            apt.ResourceId = devScheduler.SelectedResource.Id;
            apt.CustomFields["Chairid"] = Convert.ToInt32(devScheduler.SelectedResource.Id);
            // The length in minutes is taken from the selection. Example: selecting 10:00 to 10:45
            // stores 45.
            apt.CustomFields["Minutes"] = Convert.ToInt32(devScheduler.SelectedInterval.Duration.TotalMinutes);
            apt.CustomFields["PatsNumber"] = 0;
            apt.CustomFields["Taskcd"] = 0;
            apt.CustomFields["Statcd"] = TAppt.SCHD_CELL_TEMPLATE;
            apt.CustomFields["Apptnotes"] = string.Empty;
            apt.CustomFields["Provider"] = 0;
            apt.CustomFields["Tasksubtype"] = 0;
            apt.CustomFields["Apptid"] = 0;
            apt.CustomFields["ApptType"] = "T";
            apt.CustomFields["Taskdescshort"] = "";
            apt.CustomFields["PatsAge"] = 0;
            apt.CustomFields["OldApptId"] = "";

            return apt;
        }

        /// <summary>
        ///     To set the appropriate form to be showed, depending on the selection on the Scheduler area
        /// </summary>
        private void PropertiesCall()
        {
            // Progress tag sent in the error email. It stays 10 if the failure happens before a
            // selected appointment's dialog returns, and becomes 20 after that.
            var subRoutine = 10;

            try
            {
                devScheduler.BeginUpdate();
                WaitStatus.Show("Loading...");

                if (devScheduler.SelectedAppointments.Count > 0)
                {
                    // get the selected appointment
                    var apt = devScheduler.SelectedAppointments[0];

                    var today = DateTimer.Now;

                    // An End in year 1 means the appointment has no real time set. The early
                    // return still runs the finally block, which ends the update and hides the
                    // wait message.
                    if (apt.End.Year == 1) return;

                    // Template tasks open template properties. A block with no patient opens the
                    // new-appointment dialog if it starts after now, or template properties if it
                    // started before now. Everything else, including a patient-less block starting
                    // exactly now, opens the patient appointment properties.
                    if (Convert.ToInt32(apt.CustomFields["Taskcd"]) == Convert.ToInt32(TTaskcode.SchedTaskType.TemplateTask)
                        || Convert.ToInt32(apt.CustomFields["Taskcd"]) == Convert.ToInt32(TTaskcode.SchedTaskType.TemplateLine))
                        mnuTemplateProperties(apt);
                    else if (Convert.ToInt32(apt.CustomFields["PatsNumber"]) == 0 && apt.Start > today)
                        mnuNewAppointment(apt);
                    else if (Convert.ToInt32(apt.CustomFields["PatsNumber"]) == 0 && apt.Start < today)
                        mnuTemplateProperties(apt);
                    else
                        mnuPropertiesScreen(apt);

                    subRoutine = 20;
                }
                else
                {
                    // With nothing selected, the mouse position is hit-tested. A click outside any
                    // cell does nothing. A cell opens a new-appointment dialog only when its whole
                    // range is free on that chair.
                    var pt = devScheduler.PointToClient(MousePosition);
                    var info = devScheduler.ActiveView.ViewInfo.CalcHitInfo(pt, true);

                    if (info.HitTest == SchedulerHitTest.None) return;

                    var conflict = IsConflict(info.ViewInfo.Interval, info.ViewInfo.Resource);

                    if (!conflict)
                    {
                        var apt = CreateNewAppointment();

                        mnuNewAppointment(apt);
                    }
                }
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("PropertiesCall", string.Format("PropertiesCall: {0}{1}{2}", subRoutine, Environment.NewLine, ex));
                _logger.Error(ex.Message);
            }
            finally
            {
                devScheduler.EndUpdate();
                WaitStatus.Hide();
            }
        }

        #endregion
        
        #region Scheduler Print Methods
        private void AddQueueColorsLegend()
        {
            // Each station other than "Not Here" gets a bold label. Labels are stacked 21 pixels
            // apart from the top of the nav bar container.
            var intRowVert = 0;
            foreach (TQueuingStation tStationStatusList in TQueuingStationList.ActiveStations)
            {
                if (tStationStatusList.StationName != "Not Here")
                {
                    var label = new LabelControl();
                    label.Name = tStationStatusList.StationName;
                    label.Size = new Size(200, 20);
                    label.Location = new Point(6, intRowVert);
                    label.Visible = true;
                    label.AutoSizeMode = LabelAutoSizeMode.Horizontal;
                    label.BorderStyle = BorderStyles.Office2003;
                    label.Text = tStationStatusList.StationName;
                    label.AllowDrop = true;
                    label.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    label.Font = new Font("Verdana", 13f, FontStyle.Bold);
                    // StationColor is parsed as an integer OLE colour; int.Parse throws on text
                    // that is not a number.
                    label.BackColor = ColorTranslator.FromOle(int.Parse(tStationStatusList.StationColor));
                    navBarGroupControlContainer1.Controls.Add(label);
                    intRowVert += 21;
                }
            }
        }
        #endregion

        #region Validate, Conflict , Overlapping Methods
        /// <summary>
        ///     To get the appointment that is overlaping  on the Current Appointment.
        /// </summary>
        /// <param name="newAppt"></param>
        /// <returns></returns>
        private List<Appointment> GetConflictAppointment(Appointment newAppt)
        {
            // Reloads the day from the database on each call. It then keeps appointments on the
            // same chair with a different Apptid (compared as text) that overlap the new one.
            // Example: a new 10:00 to 10:30 block conflicts with an existing 10:15 to 10:45, which
            // ends after 10:00 and starts before 10:30.
            return RebuildAppointmentList().Where(a => (int)a.ResourceId == (int)newAppt.ResourceId && a.CustomFields["Apptid"].ToString() != newAppt.CustomFields["Apptid"].ToString()
                                                                                                    && ((a.Start >= newAppt.Start && a.Start < newAppt.End) || (a.End > newAppt.Start && a.Start < newAppt.End) || (a.Start < newAppt.Start && a.End > newAppt.End))).ToList();
        }

        private List<Appointment> RebuildAppointmentList()
        {
            var apts = new List<Appointment>();
            // The time part of the calendar date is dropped, so the query and the today test use
            // midnight.
            var workingDate = new DateTime(calDate.DateTime.Year, calDate.DateTime.Month, calDate.DateTime.Day);

            var tApptList = TApptTempList.GetByDateRange(workingDate);
            var locklst = TSchedulerLockList.GetAll();
            var appts = tApptList.Where(a =>
                    a.ApptType == "S" && !string.IsNullOrWhiteSpace(a.PatslastName) &&
                    (a.Statcd == 0 ||
                     (a.Statcd == 1 && !Convert.ToBoolean(a.NeedsApptPending) && !Convert.ToBoolean(a.RecallEnabled)) ||
                     (a.Statcd == 1 && !Convert.ToBoolean(a.RecallEnabled) && a.Taskcd == 3)))
                .ToList();
            // Rebuilding also refreshes the patient grid when the working date is today, as
            // SetAllTodaysTemplateAppts does.
            if (workingDate == DateTime.Today)
                grdPatientControl.DataSource = appts.Where(a =>
                        a.Statcd == 0 || (a.Statcd == 1 && !(a.NeedsApptPending ?? false) && !(a.RecallEnabled ?? false)))
                    .OrderBy(a => a.PatsLastFirstName).ToList();

            // Same status set as SetAllTodaysTemplateAppts: -2, -1, 0 and 1, plus 5 when
            // appointments on DNS are not allowed.
            var apptStatCds = new List<int>();
            apptStatCds.Add(-2);
            apptStatCds.Add(-1);
            apptStatCds.Add(0);
            apptStatCds.Add(1);
            if (!TConfig.Current.AllowApptOnDNS)
                apptStatCds.Add(5);

            // Copied from SetAllTodaysTemplateAppts

            var actualAppointments = tApptList.Where(a => a.ApptType == "S" && apptStatCds.Contains(a.Statcd));
            var tTempList = tApptList.Where(a => a.ApptType == "T").ToList();

            // actualAppointments is a deferred query. It is enumerated here and again inside the
            // template loop for each template.
            foreach (var tApptTemp in actualAppointments) apts.Add(CreateAppointmentsForSchedule(tApptTemp, locklst));

            // The same overlap rule as AddAppointmentToScheduler: a template is kept only if no
            // real appointment on its chair overlaps it.
            foreach (var tTemp in tTempList)
                if (actualAppointments.Where(a => a.Chairid == tTemp.Chairid
                                                  && ((a.Dtappt >= tTemp.Dtappt &&
                                                       a.Dtappt < tTemp.Dtappt.AddMinutes(tTemp.Minutes))
                                                      || (a.Dtappt.AddMinutes(a.Minutes) > tTemp.Dtappt
                                                          && a.Dtappt < tTemp.Dtappt.AddMinutes(tTemp.Minutes))
                                                      || (a.Dtappt < tTemp.Dtappt && a.Dtappt.AddMinutes(a.Minutes) >
                                                          tTemp.Dtappt.AddMinutes(tTemp.Minutes))))
                        .Distinct().ToList().Count == 0)
                    apts.Add(CreateAppointmentsForSchedule(tTemp, locklst));
            // The list is returned without being added to the scheduler storage.
            return apts;
        }

        /// <summary>
        ///     To decide if the selected appointment does not have overlaps on other appointments or Free Time
        /// </summary>
        /// <param name="interval"></param>
        /// <param name="resource"></param>
        /// <returns></returns>
        private bool IsConflict(TimeInterval interval, Resource resource)
        {
            // With no storage attached there is nothing to check, and the method reports no
            // conflict.
            var conflict = false;

            if (devScheduler.Storage != null)
            {
                // Asks the scheduler's free-time calculator for a free slot as long as the whole
                // interval on that resource. A zero-length result means no such slot exists, which
                // counts as a conflict.
                var calculator = new FreeTimeCalculator(devScheduler.Storage);
                var freeTimeInterval = new TimeInterval();

                freeTimeInterval = calculator.FindFreeTimeInterval(interval, resource, interval.Duration, true);

                if (freeTimeInterval.Duration == TimeSpan.Zero)
                    conflict = true;
                else
                    conflict = false;
            }
            return conflict;
        }
        #endregion
    }
}
