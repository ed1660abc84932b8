using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DPMS.Business;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Extensions;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Business.Utilities;
using DPMS.Extensions;
using DPMS.Reports;
using DPMS.SearchPatient;
using DPMS.Security;
using DPMS.UI.Forms;
using DPMS.UI.Forms.Schedule;

namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {
        /// <summary>Toggles the view name full.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuViewNameFull_Click(object sender, EventArgs e)
        {
            // make sure config is the latest version
            TConfig.RefreshCache();

            // toggle the highlight style
            mnuViewNameFull.Checked = !mnuViewNameFull.Checked;
            // The two name options are kept opposite, so exactly one is checked; the saved setting
            // follows the full-name item.
            mnuViewNameInitial.Checked = !mnuViewNameFull.Checked;

            // save the latest version
            TConfig.Current.ConfigSchedulerDisplayPatFullName = mnuViewNameFull.Checked;
            // Save returns the stored config, which replaces Current so later reads see the saved
            // copy.
            TConfig.Current = TConfig.Current.Save();
        }

        /// <summary>Toggles the view name initial.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuViewNameInitial_Click(object sender, EventArgs e)
        {
            // make sure config is the latest version
            TConfig.RefreshCache();

            // toggle the highlight style
            mnuViewNameInitial.Checked = !mnuViewNameInitial.Checked;
            // Same rule as the full-name handler: the items stay opposite and the full-name state
            // is what gets saved.
            mnuViewNameFull.Checked = !mnuViewNameInitial.Checked;

            // save the latest version
            TConfig.Current.ConfigSchedulerDisplayPatFullName = mnuViewNameFull.Checked;
            TConfig.Current = TConfig.Current.Save();
        }

        /// <summary>Mnus the design new appt type click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuDesignNewApptType_Click(object sender, EventArgs e)
        {
            // Only an administrator login may open appointment type design; a cancelled login
            // leaves the timers running.
            var credential = frmLogin.GetCredential(Userlevel.Administrator, "Appointment Types");
            if (credential is null) return;

            EnableDisableTimers(false);
            using (var frm = new frmNewApptTypes()) frm.ShowDialog();
            // The reload shows any appointment type changes.
            LoadScheduler();
            EnableDisableTimers(true);
        }

        /// <summary>Offers if schedule maint.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuSchedulerMaintenance_Click(object sender, EventArgs e)
        {
            // Timers are stopped while the modal dialog is open and started again after the
            // reload.
            EnableDisableTimers(false);
            using (frmSchedulerAdjustments frmAdj = new frmSchedulerAdjustments())
                frmAdj.ShowDialog();
            LoadScheduler();
            EnableDisableTimers(true);
        }

        /// <summary>Menus the design new schedule.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuDesignNew_Click(object sender, EventArgs e)
        {
            EnableDisableTimers(false);
            // The template designer is not modal; the reload happens in template_FormClosed when
            // it closes.
            frmScheduleTemplate frm = new frmScheduleTemplate(mode: frmScheduleTemplate.mode.create);
            frm.FormClosed += template_FormClosed;
            frm.MdiParent = MdiParent;
            frm.Show(this);
        }

        /// <summary>Menus the show open schedule .</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuDesignOpen_Click(object sender, EventArgs e)
        {
            EnableDisableTimers(false);
            int templateid = frmSaveTemplateDialog.LoadExistingTemplate();

            // A zero id means no template was chosen, and nothing is opened.
            if (templateid != 0)
            {
                frmScheduleTemplate frm = new frmScheduleTemplate(mode: frmScheduleTemplate.mode.open, templateid: templateid);
                frm.FormClosed += template_FormClosed;
                frm.Show(this);
            }
            else
                EnableDisableTimers(true);
        }

        /// <summary>Templates the form closed.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="FormClosedEventArgs"/>.</param>
        private void template_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadScheduler();
            EnableDisableTimers(true);
        }

        /// <summary>Mnus the show template click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuShowTemplate_Click(object sender, EventArgs e)
        {
            ShowTemplate();

        }

        /// <summary>Shows the template.</summary>
        private void ShowTemplate()
        {
            EnableDisableTimers(false);
            ocaUtilities.Rect rc = default(ocaUtilities.Rect);
            ocaUtilities.GetWindowRect(calDate.Handle, ref rc);

            // Timers are stopped while the template picker is open.
            DateTime? selectedDate = frmShowTemplates.ShowTemplates(calDate.DateTime);
            EnableDisableTimers(true);

            if (selectedDate != null)
            {
                // The date is cut to its day.
                calDate.HotDate = selectedDate.Value.Date;
                calDate.DateTime = selectedDate.Value.Date;
                devScheduler.Start = calDate.DateTime;
                LoadScheduler();
            }

            EnableDisableTimers(true);
        }

        /// <summary>Mnus the template setup click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuTemplateSetup_Click(object sender, EventArgs e)
        {
            showTemplateSetup();
        }

        private void showTemplateSetup()
        {
            EnableDisableTimers(false);
            using (fdlgTemplateSetup frm = new fdlgTemplateSetup())
            {
                frm.ShowDialog();
                // The schedule is reloaded only when setup ends with OK.
                if (frm.DialogResult == DialogResult.OK)
                    LoadScheduler();
            }
            EnableDisableTimers(true);
        }

        private int GetSelectedPatsNumber()
        {
            // set default PatsNumber
            int iPatsNumber = 0;
            Appointment apt = GetAppointmentScheduler();
            if (apt != null)
            {
                // With an appointment selected its PatsNumber is used, otherwise the current
                // patient's number.
                iPatsNumber = Convert.ToInt32(apt.CustomFields["PatsNumber"]);
            }
            else
                iPatsNumber = frmMain.DefInstance.CurrentPatient.PatsNumber;
            return iPatsNumber;
        }

        /// <summary>Mnus the coll bar 0 click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void _mnu_CoolBar_0_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_FINANCIAL, this.GetSelectedPatsNumber().ToString());
        }

        /// <summary>Mnus the coll bar 1 click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void _mnu_CoolBar_1_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_PERSONAL, this.GetSelectedPatsNumber().ToString());
        }

        /// <summary>Mnus the coll bar 2 click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void _mnu_CoolBar_2_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_CLINICAL, this.GetSelectedPatsNumber().ToString());
        }

        /// <summary>Mnus the coll bar 3 click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void _mnu_CoolBar_3_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_INSURANCE, this.GetSelectedPatsNumber().ToString());
        }

        /// <summary>Mnus the coll bar 4 click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void _mnu_CoolBar_4_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_PAT_DATABASE, this.GetSelectedPatsNumber().ToString());
        }

        /// <summary>Mnus the coll bar 5 click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void _mnu_CoolBar_5_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_FINANCIAL, this.GetSelectedPatsNumber().ToString());
        }

        /// <summary>Mnus the coll bar 7 click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void _mnu_CoolBar_7_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_CHARTING, this.GetSelectedPatsNumber().ToString());
        }

        private void _mnu_CoolBar_9_Click(object sender, EventArgs e)
        {
            frmQueuing.LoadQueuingForm();
        }

        /// <summary>Mnus the f print click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuFPrint_Click(object sender, EventArgs e)
        {
            using (frmSchedulerPrintOption frmprint = new frmSchedulerPrintOption())
            {
                if (frmprint.ShowDialog() == DialogResult.OK)
                {
                    if (PrinterSettings.InstalledPrinters.Count < 1) _logger.Debug("User clicked mnuFPrint_Click in frmScheduleNew when PrinterSettings.InstalledPrinters.Count < 1");

                    // PatientsToPrint is filtered to patients who have an appointment in the
                    // storage.
                    var tempPatNumberList = schedulerStorage.Appointments.Items
                        .Select(x => Convert.ToInt32(x.CustomFields["PatsNumber"]))
                        .ToArray();

                    DigestManager.Current.UpdatePatientDigestList(_printingConfiguration.PatientsToPrint,
                        x => tempPatNumberList.Contains(x.PatientID));

                    // The chart number flag and patient list apply to this print only and are
                    // reset afterwards.
                    _ShowChartNumber = frmprint.ShowChartNumber;
                    _printingConfiguration.ShowAttachedTxs = frmprint.ShowAdvanced;
                    PrintScheduler(!frmprint.ShowGraphical, frmprint.ShowAdvanced);
                    _ShowChartNumber = false;
                    _printingConfiguration.PatientsToPrint.Clear();
                }
            }
        }

        /// <summary>Mnus the f print appts list click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuFPrintApptsList_Click(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count < 1) _logger.Debug("User clicked mnuFPrintApptsList_Click in frmScheduleNew when PrinterSettings.InstalledPrinters.Count < 1");
            using (frmNextPrt frmPrt = new frmNextPrt())
            {
                frmPrt.ShowDialog();
            }
        }

        /// <summary>Method to set different background of dock grid rows .</summary>
        /// <param name="sender">Current row sender.</param>
        /// <param name="e">Row style event args.</param>
        private void grdDock_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles are group or special rows with no RGBVal, so they keep the
            // default look.
            if (e.RowHandle >= 0)
            {
                // RGBVal holds an OLE colour value; both gradient colours are set to it so the row
                // is a solid fill.
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "RGBVal")));
                e.Appearance.BackColor2 = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "RGBVal")));
            }
        }

        /// <summary>Method to set different background of Patient grid rows .</summary>
        /// <param name="sender">Current row sender.</param>
        /// <param name="e">Row style event args.</param>
        private void grdPatient_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // A bad or missing RGBVal is logged so styling one row does not break drawing the
            // grid.
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (e.RowHandle >= 0)
                {
                    e.Appearance.BackColor =
                        System.Drawing.ColorTranslator.FromOle(
                            Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "RGBVal")));
                    e.Appearance.BackColor2 =
                        System.Drawing.ColorTranslator.FromOle(
                            Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "RGBVal")));

                }
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
            }
        }

        /// <summary>Method to set different background of needs Appt grid rows .</summary>
        /// <param name="sender">Current row sender.</param>
        /// <param name="e">Row style event args.</param>
        private void grvNeedsAppt_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                e.Appearance.BackColor = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "RGBVal")));
                e.Appearance.BackColor2 = System.Drawing.ColorTranslator.FromOle(Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "RGBVal")));
            }
        }

        /// <summary>Tmrs the refresh display tick.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void tmrRefreshDisplay_Tick(object sender, EventArgs e)
        {
            if (devScheduler.IsDisposed) return;
            // A refresh starts only when the scheduler allows it, and each worker starts only when
            // idle, so ticks that come while a load is running are skipped.
            if (devScheduler.Services.SchedulerState.IsDataRefreshAllowed)
            {
                if (!workerLoadAppts.IsBusy)
                {
                    workerLoadAppts.RunWorkerAsync();
                }
                if (!workerDock.IsBusy)
                {
                    workerDock.RunWorkerAsync();
                }
            }
        }

        /// <summary>Handles the Click event of the Cal_Date control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        /// <exception cref="Exception">Returns if exception occurs.</exception>
        private void calDate_Click(object sender, EventArgs e)
        {
            // _InitialLoading stays true while the click is handled so exit menus return early and
            // the template time scale is reapplied during the reload.
            this._InitialLoading = true;
            // step marks how far the handler got; its value goes into the error mail.
            int step = 10;
            try
            {
                calDate.BeginUpdate();
                DevExpress.XtraEditors.Calendar.CalendarHitInfo hitInfo = calDate.GetHitInfo(e as System.Windows.Forms.MouseEventArgs);
                _CalHitMonth = this.devScheduler.Start;
                bool FlagChangedDateTime = false;

                step = 30;
                // A date click counts only inside the month shown; clicks on days of the
                // neighbouring months fall through and change nothing.
                if ((hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.DateTime) && (calDate.DateTime.Year == hitInfo.HitDate.Year) && (calDate.DateTime.Month == hitInfo.HitDate.Month))
                {
                    calDate.HotDate = hitInfo.HitDate;
                    calDate.DateTime = hitInfo.HitDate;
                    FlagChangedDateTime = true;
                    step = 40;
                }
                else
                {
                    if ((hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.NextMonth) || (hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.PrevMonth))
                    {
                        int factor = (hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.PrevMonth) ? -1 : 1;
                        // Moving by month or year keeps the selected day where it exists;
                        // AddMonths clamps to the last day, so 31 Jan becomes 28 or 29 Feb.
                        calDate.HotDate = calDate.DateTime.Date.AddMonths(factor);
                        calDate.DateTime = calDate.DateTime.Date.AddMonths(factor);
                        FlagChangedDateTime = true;
                    }
                    else
                    {
                        if ((hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.PrevYear) || (hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.NextYear))
                        {
                            int factor = (hitInfo.InfoType == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.PrevYear) ? -1 : 1;
                            calDate.HotDate = calDate.DateTime.Date.AddYears(factor);
                            calDate.DateTime = calDate.DateTime.Date.AddYears(factor);
                            FlagChangedDateTime = true;
                        }
                    }
                }
                if (FlagChangedDateTime)
                {
                    this.LoadScheduler(calDate.DateTime);
                }
                step = 50;
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("calDate_Click", string.Format("calDate_Click: {0}{1}{2}", step.ToString(), Environment.NewLine, ex.ToString()));
                _logger.Error(ex.Message);
            }
            finally
            {
                this._InitialLoading = false;
                // _CalHitMonth is reset to the shown date even on error, so
                // calDate_DisableCalendarDate greys out days of other months.
                _CalHitMonth = calDate.DateTime;
                calDate.EndUpdate();
            }

            devScheduler.Focus();
        }

        /// <summary>Handles the DisableCalendarDate event of the CalDate control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraEditors.Calendar.DisableCalendarDateEventArgs"/> instance containing the event data.</param>
        private void calDate_DisableCalendarDate(object sender, DevExpress.XtraEditors.Calendar.DisableCalendarDateEventArgs e)
        {
            // Only the month number is compared, so a date in the same month of a different year
            // is not disabled.
            if (e.Date.Month != _CalHitMonth.Month) e.IsDisabled = true;
        }

        /// <summary>Workers the forecast do work.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DoWorkEventArgs"/>.</param>
        private void workerForecast_DoWork(object sender, DoWorkEventArgs e)
        {
                // The time part is dropped so the forecast is for the whole selected day.
                var forecastDate = new DateTime(calDate.DateTime.Year, calDate.DateTime.Month, calDate.DateTime.Day);
                e.Result = BLL.NetProductionForecast(forecastDate);
        }

        /// <summary>Workers the forecast run worker completed.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="RunWorkerCompletedEventArgs"/>.</param>
        private void workerForecast_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Data portal errors are only logged; any other error is mailed.
            if (e.Error is not null)
            {
                if (e.Error is Csla.DataPortalException )
                {
                    _logger.Error(e.Error);
                }
                else
                {
                    string subject = "Forecast Worker on Scheduler returned an error";
                    SendRTEmail(subject, e.Error.Message);
                }
            }
            else if (e.Cancelled is false)
            {
                var netForecast = (decimal)e.Result;

                // The result arrives on the UI thread after the form may have closed, so the title
                // is set only while the form still exists.
                if(!IsDisposed) 
                    this.Text = "Scheduler - " + TConfig.Current.ConfigECODE + " - Remaining Est. Prod: " + netForecast.ToString("c");

            }
        }

        /// <summary>Mnus the exit scheduler click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuExitScheduler_Click(object sender, EventArgs e)
        {
            // Exiting is refused while a calendar click is reloading the schedule.
            if (this._InitialLoading) return; 
            EnableDisableTimers(false);

            // Timers and the scheduler are disposed before Close so no tick or refresh runs
            // against a closing form.
            this.tmrRefreshDisplay?.Dispose();
            this.tmrRefreshNeedsAppt?.Dispose();
            this.tmrRefreshProduction?.Dispose();
            this.devScheduler?.Dispose();

            this.Close();
            CloseScheduler();
        }

        /// <summary>Mnus the f exit dpms click.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="EventArgs"/>.</param>
        private void mnuFExitDPMS_Click(object sender, EventArgs e)
        {
            if (this._InitialLoading) return;
            EnableDisableTimers(false);
            this.Close();
            DPMS.UI.frmMain.DefInstance.Close();
        }

        /// <summary>The Resize.</summary>
        public new void Resize()
        {
            this.Dock = DockStyle.Fill;
            this.Top = 0;
            this.Left = 0;
        }

        /// <summary>Sets the scheduler storage default.</summary>
        /// <param name="selectedDate">The selected date<see cref="DateTime"/>.</param>
        private void SetSchedulerStorageDefault(DateTime selectedDate)
        {
            devScheduler.Start = selectedDate;
            calDate.HotDate = selectedDate;
            calDate.DateTime = selectedDate;
            devScheduler.GroupType = SchedulerGroupType.Resource;
            devScheduler.DayView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            devScheduler.DayView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            devScheduler.DayView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Never;
            devScheduler.WeekView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Never;
            devScheduler.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
            devScheduler.DayView.ShowWorkTimeOnly = true;

            LoadScheduleTemplate(selectedDate);
        }

        /// <summary>Loads the schedule template.</summary>
        /// <param name="selectedDate">The selected date<see cref="DateTime"/>.</param>
        private void LoadScheduleTemplate(DateTime selectedDate)
        {
            // Example: for 14 Feb the range is 1 Feb to 28 Feb (29 in a leap year); the last day
            // is the first of the next month minus one day.
            DateTime monthFirstDay = new DateTime(selectedDate.Year, selectedDate.Month, 01);
            DateTime monthLastDay = monthFirstDay.AddMonths(1).AddDays(-1);

            //Caching the tschedules for all days within the selected month to limit db call
            _ScheduleList = TScheduleList.GetByDateRange(monthFirstDay, monthLastDay)
                .Where(a => a.Delid == 0).ToList();
        }

        /// <summary>Loads the scheduler.</summary>
        /// <param name="ScheduleDate">The schedule date<see cref="DateTime?"/>.</param>
        private void LoadScheduler(DateTime? ScheduleDate = null)
        {
            // The date is kept in _scheduleDate as well as passed to the worker, and a call made
            // while a worker is busy does not start another run.
            _scheduleDate = ScheduleDate;

            if (workerLoadAppts.IsBusy == false)
            {
                workerLoadAppts.RunWorkerAsync(ScheduleDate);
            }
            if (workerForecast.IsBusy == false)
            {
                workerForecast.RunWorkerAsync(ScheduleDate);
            }
        }

        /// <summary>Gets the template settings.</summary>
        /// <param name="apptDate">The appt date<see cref="DateTime"/>.</param>
        /// <param name="tapptTempList">The tappt temp list<see cref="TApptTempList"/>.</param>
        private void GetTemplateSettings(DateTime apptDate, TApptTempList tapptTempList)
        {
            // get template record in use
            var StartTime = new DateTime(apptDate.Year, apptDate.Month, apptDate.Day, 08, 00, 00);
            var ClosedTime = new DateTime(apptDate.Year, apptDate.Month, apptDate.Day, 17, 00, 00);
            int TmplChairs = 10;

            // Matching uses the calendar's date, not apptDate, and reads only the first live
            // schedule for that day from the month cache.
            var tschedule = _ScheduleList.Where(a => a.Apptdate.Date == calDate.DateTime.Date && a.Delid == 0).ToList(); 
            if (tschedule.Count != 0)
            {
                var templateRows = TTemplateList.GetByTmplid(tschedule[0].Tmplid);

                // A 15-minute scale is used when the template has no rows.
                int defaultScale = 15;

                if (templateRows.Count != 0)
                {
                    defaultScale = templateRows[0].Tmplminutesperunit;
                    TmplChairs = templateRows[0].Tmplchairs;
                }

                // Only the time-of-day part of the schedule's start and end is kept; parsing it
                // back gives today's date at that time, and only TimeOfDay is read from these
                // values below.
                ClosedTime = DateTime.Parse(tschedule[0].Timeend.TimeOfDay.ToString());
                StartTime = DateTime.Parse(tschedule[0].Timestart.TimeOfDay.ToString());
                ppuContainNoTemplate.Visible = false;
                devScheduler.BringToFront();
                devScheduler.Enabled = true;

                // The time scale and its slot are set only during initial loading, so a scale the
                // user picked later is not reset on every reload.
                if (_InitialLoading)
                {
                    // A TimeSlot for the template scale is added only if none with that length
                    // exists, so repeated loads do not add duplicates.
                    if (devScheduler.DayView.TimeSlots.Where(a => a.Value == TimeSpan.FromMinutes(defaultScale)).FirstOrDefault() == null)
                        devScheduler.DayView.TimeSlots.Add(new TimeSlot(TimeSpan.FromMinutes(defaultScale), string.Format("{0} Minutes", defaultScale)));

                    // The first scale set is kept in _TimeScale and reused afterwards even if a
                    // later template uses a different scale.
                    if (_TimeScale == null) _TimeScale = new TimeSpan(0, defaultScale, 0);
                    devScheduler.DayView.TimeScale = (TimeSpan)_TimeScale;
                }
            }
            else
            {
                // With no schedule for the day, the no-template panel covers the scheduler and the
                // scheduler is disabled.
                ppuContainNoTemplate.Visible = true;
                ppuContainNoTemplate.BringToFront();
                devScheduler.Enabled = false;
            }

            var StartCloseTime = ClosedTime;

            if (tapptTempList != null && tapptTempList.Count != 0)
            {
                var tSchedulesList = tapptTempList.Where(a => a.ApptType == "S").ToList();
                if (tSchedulesList.Count > 0)
                {
                    // Each entry ends at its start plus its Minutes; the latest of those ends is
                    // kept.
                    StartCloseTime = tSchedulesList.Select(a => a.Dtappt.AddMinutes(a.Minutes)).Max();
                }
            }

            // set visible time
            devScheduler.DayView.VisibleTime.Start = StartTime.TimeOfDay;
            // Visible time runs to the later of the template close and the end of the last "S"
            // entry, so an entry that runs past closing stays on screen. Example: close 17:00, an
            // entry at 16:30 for 60 minutes ends 17:30, so 17:30 is used.
            devScheduler.DayView.VisibleTime.End = StartCloseTime.TimeOfDay > ClosedTime.TimeOfDay ? StartCloseTime.TimeOfDay : ClosedTime.TimeOfDay;
            devScheduler.DayView.WorkTime = new TimeOfDayInterval(StartTime.TimeOfDay, StartCloseTime.TimeOfDay > ClosedTime.TimeOfDay ? StartCloseTime.TimeOfDay : ClosedTime.TimeOfDay);

            AddSourcesToScheduler(TmplChairs);
        }

        /// <summary>Adds the sources to scheduler.</summary>
        /// <param name="maxChair">The max chair<see cref="int"/>.</param>
        private void AddSourcesToScheduler(int maxChair)
        {
            // Resource ids and captions run from 1 to maxChair; zero or fewer chairs adds nothing.
            for (int i = 1; i <= maxChair; i++)
            {
                Resource resource = schedulerStorage.CreateResource(i);
                resource.Caption = i.ToString();
                if (TConfig.Current.UseColorblindSafePaletteOnSchedule)
                {
                    // Resource colours cycle through the palette minus its last entry, since the
                    // modulus is Count - 1. Example: with 5 colours, chairs 1 to 4 take colours 0
                    // to 3 and chair 5 takes colour 0 again.
                    resource.Color = this._ColorblindSafePaletteLight[(i - 1) % (_ColorblindSafePaletteLight.Count - 1)];
                }
                else
                {
                    resource.Color = System.Drawing.Color.LightGray;
                }
                schedulerStorage.Resources.Add(resource);
            }
        }

        /// <summary>Workers the dock do work.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="DoWorkEventArgs"/>.</param>
        private void workerDock_DoWork(object sender, DoWorkEventArgs e)
        {
            // The dock list is sorted by patient name before binding.
            e.Result = DockItemInfoList.Get().DockItems.OrderBy(a => a.DockPatsName);
        }

        /// <summary>Workers the dock run worker completed.</summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="RunWorkerCompletedEventArgs"/>.</param>
        private void workerDock_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error is not null)
            {
                if (e.Error is Csla.DataPortalException)
                {
                    _logger.Error(e.Error);
                }
                else
                {
                    string subject = "Dock Worker on Scheduler returned an error";
                    SendRTEmail(subject, e.Error.Message);
                }
            }
            else if (e.Cancelled is false)
            {
                // The dock grid may be disposed by the time the worker completes, so the result is
                // bound only while it still exists.
                if (!grdDockControl.IsDisposed)
                    grdDockControl.DataSource = e.Result;
            }
        }
    }
}
