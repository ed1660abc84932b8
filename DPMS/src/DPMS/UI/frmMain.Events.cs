/*
 * Event handlers for the main window, wired to its menus, toolbar buttons, patient lookup
 * controls, keys and timer. Most handlers follow one of a few patterns: close the child windows
 * and start the end-of-day wizard at a given step, ask for a login at a required user level before
 * opening a dialog, or check that a patient is selected before acting on it. The shared state is
 * the selected patient (`_CurrentPatient`/`CurrentPatient`), the logged-in user, and fields
 * holding the one open new-patient wizard, the one open database-maintenance form and the
 * bulk-reconcile total. Picking a patient always goes through the `SetPatient` overloads, which
 * these handlers and several scanner windows call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using DPMS.Reports;
using DPMS.Business.Schedule;
using DPMS.Business.Services.Storage;
using DPMS.UI.Utilities;
using DPMS.Business.Maint;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Utilities;
using DPMS.UI.Forms.Financial;
using DPMS.UI.Forms.Maintenance;
using DPMS.UI.Forms.Schedule;
using DPMS.UI.Forms.OnlineServices;
using DPMS.WordProcessor;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DPMS.Reports.Forms;
using DPMS.UI.Forms;
using RecallNotification = DPMS.Business.Personal.RecallNotification;

namespace DPMS.UI
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region Menu Click Events

        private void mnuAutoDrafts_Click(object sender, System.EventArgs e)
        {
            // Closes every child window before the wizard starts, then opens the end-of-day wizard
            // at the auto-draft step; the three handlers below do the same for other steps.
            CloseAllFormsExceptFormMain(sender, new global::DPMS.UI.frmMain.CloseChildFormEventArgs(true));

            mdlEndOfDay.RunEODHelper(global::DPMS.UI.mdlEndOfDay.EODWizStates.EOD_AUTODRAFT);
        }

        private void mnuFileInsClaims_Click(object sender, System.EventArgs e)
        {
            this.CloseAllFormsExceptFormMain(sender, new frmMain.CloseChildFormEventArgs(true));

            mdlEndOfDay.RunEODHelper(mdlEndOfDay.EODWizStates.EOD_FILE_INS_CLAIM);
        }

        private void mnuStatements_Click(object sender, System.EventArgs e)
        {
            this.CloseAllFormsExceptFormMain(sender, new frmMain.CloseChildFormEventArgs(true));

            mdlEndOfDay.RunEODHelper(mdlEndOfDay.EODWizStates.EOD_STATEMENTS);
        }

        private void mnuEftReturns_Click(object sender, System.EventArgs e)
        {
            this.CloseAllFormsExceptFormMain(sender, new frmMain.CloseChildFormEventArgs(true));

            mdlEndOfDay.RunEODHelper(mdlEndOfDay.EODWizStates.EOD_EFTRETURNS);
        }
        #endregion

        #region Drop Down Patient

        private void luePatient_EditValueChanged(object sender, EventArgs e)
        {
            // A null value means nothing is picked, and the patient stays as it is.
            if (luePatient.EditValue != null)
            {
                // The value is parsed as a patient number, and the patient is switched only if it
                // differs from the current one, so choosing the patient already shown does
                // nothing.
                if (int.Parse(luePatient.EditValue.ToString()) != CurrentPatient.PatsNumber)
                {
                    SetPatient(int.Parse(luePatient.EditValue.ToString()), true, false, false);
                }
            }
        }

        #endregion

        #region Dashboards and Exports

        private void mnuNetProductionDashboard_Click(object sender, EventArgs e)
        {
           
            // Opens without a parent or owner, so the dashboard runs as its own window beside the
            // MDI children.
            var frmDashboard = new DPMS.UI.Forms.Financial.frmNetProductionDashboard();

            frmDashboard.Show();

        }
        private void mnuHExportToHouseCalls_Click(object sender, EventArgs e)
        {
            frmHouseCallsExport _frmHouseCallsExport = new frmHouseCallsExport();
            _frmHouseCallsExport.ShowDialog();
        }

        #endregion

        #region Small Patient Lookup display Events

        /// <summary>
        /// For now, we want to replicate the behavior of double clicking the search
        /// button when you double click in on the textbox.
        /// </summary>
        private void txtChart_dblclick(object sender, EventArgs e)
        {
            // Passes a null sender, so this acts exactly like pressing the search button, which
            // opens the quick find.
            btnSearch_Click(null, new EventArgs());
        }

        /// <summary>
        /// For now, we want to replicate the behavior of double clicking the search
        /// button when you double click in on the textbox.
        /// </summary>
        private void txtPatient_DblClick(object sender, EventArgs e)
        {
            btnSearch_Click(null, new EventArgs());
        }

        /// <summary>
        /// For the lookup textbox we want to use the up/down
        /// arrow keys to move through the results list, without
        /// having to click into the listbox.
        /// This handles the scenario where the textbox has the focus.
        /// This also handles going to same patient again with the focus still in the
        /// textbox.
        /// </summary>
        private void txtPatient_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                // Down steps to the Previous result and Up steps to Next, so the arrow direction
                // follows the list order on screen.
                case (int)Keys.Down:
                    {
                        SetPatient(SetPatientOptions.Previous);
                        break;
                    }
                case (int)Keys.Up:
                    {
                        SetPatient(SetPatientOptions.Next);
                        break;
                    }
            }
        }
        #endregion

        #region MainForm events

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // set custom menu items based on the user level
            DefInstance.integrityCheckToolStripMenuItem.Visible = LoggedInUser?.UserLevel == Userlevel.Manager || LoggedInUser?.UserLevel == Userlevel.Manager;
            // These four debugging and admin items are shown only when a user is logged in at the
            // Manager level; with no user, the null-conditional makes the test false and hides
            // them.
            DefInstance.eservicesToolStripMenuItem.Visible = LoggedInUser?.UserLevel == Userlevel.Manager || LoggedInUser?.UserLevel == Userlevel.Manager;
            DefInstance.mnuToggleAuditorMode.Visible = LoggedInUser?.UserLevel == Userlevel.Manager || LoggedInUser?.UserLevel == Userlevel.Manager;
            DefInstance.sendTestRTEToolStripMenuItem.Visible = LoggedInUser?.UserLevel == Userlevel.Manager || LoggedInUser?.UserLevel == Userlevel.Manager;
            if (LoggedInUser != null)
            {
                // A user who may edit prescriptions has all the financial report and utility items
                // below hidden; any other logged-in user sees them.
                bool checkAllowed = !LoggedInUser.AllowEditPrescription;
                DefInstance.m_Daysheet.Visible = checkAllowed;
                DefInstance.m_mthjrnl.Visible = checkAllowed;
                DefInstance.m_ProdDaysheet.Visible = checkAllowed;
                DefInstance.m_ProdForecast.Visible = checkAllowed;
                DefInstance.m_DepositSlip.Visible = checkAllowed;
                DefInstance.m_PaymentLedger.Visible = checkAllowed;
                DefInstance.m_Reports_Financial.Visible = checkAllowed;
                DefInstance.m_pranal.Visible = checkAllowed;
                DefInstance.unappliedPaymentToolStripMenuItem.Visible = checkAllowed;
                DefInstance.m_TreatDetailAnalysis.Visible = checkAllowed;
                DefInstance.mnuAgeingUtility.Visible = checkAllowed;
                DefInstance.mnuCollectionsUtility.Visible = checkAllowed;
                DefInstance.mnuNetProductionDashboard.Visible = checkAllowed;
            }
            
            // The pending-merges item is enabled only when the configuration turns on online
            // services support; check-in uses the same setting to decide whether to offer merges.
            pendingMergesToolStripMenuItem.Enabled = TConfig.Current.OnlineServicesSupport;

            // An optional `defaultPatient` app setting loads that patient as soon as the window is
            // shown. `Convert.ToInt32` throws if the value is not a whole number.
            string defaultPatient = ConfigurationManager.AppSettings["defaultPatient"];
            if (!string.IsNullOrWhiteSpace(defaultPatient))
            {
                SetPatient(Convert.ToInt32(defaultPatient), true, true, false);
            }

        }

        void _NewPatientWizard_Canceled(object sender, EventArgs e)
        {
            // Clearing the field lets the next add-patient click create a new wizard instead of
            // bringing the cancelled one forward.
            _NewPatientWizard = null;
        }

        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            // ensure form is not one of the schedule forms
            if (this.ActiveMdiChild != null && !string.Equals(this.ActiveMdiChild.Name, "frmschedulenew", StringComparison.OrdinalIgnoreCase))
            {
                this.Text = Application.ProductName;
            }
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // The background image is set to centre and the form repainted on every resize, so the
            // image stays in the middle.
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Refresh();
        }

        private void mnuLetterRecipient_Click(object sender, EventArgs e)
        {
            if (frmLogin.LoginSucceeded(Userlevel.Administrator, "Letter Recipient Maintenance"))
            {
                using (frmMaintLetterRecipients f = new frmMaintLetterRecipients())
                {
                    f.ShowDialog();
                }
            }
        }

        private void mnuLetterTriggers_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not yet available.");
        }

        /// <summary>
        /// Alt combinations go to the letter triggers first; a key pressed together with Alt can
        /// still match the F4 and F6 checks below.
        /// </summary>
        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            //Filter out alt-* combinations first
            if (e.Alt)
                LetterTriggers.DoKeyPressEvent(e.KeyCode);

            //Filter out the solo key presses now
            if (e.KeyCode == Keys.F4)
            {
                //Unapplied payment is a key factor in opening
                //a mini queue. As such, we need to ensure we are
                //completely logged in before this runs.
                LoginContext.DigestManagerTask.Wait();
                // This blocks the UI thread until the login's digest task finishes, then opens the
                // mini queue.
                frmQueueView.OpenMiniQueue();
            }

            if (e.KeyCode == Keys.F6 && _CurrentPatient != null)
            {
                // F6 opens schedule-next for the current patient and does nothing when no patient
                // is selected.
                frmPatScheduleNext.LoadForm(_CurrentPatient.PatsNumber.ToString(), null);
            }
        }

        private void mnuWordProcessor_Click(object sender, EventArgs e)
        {
            if (_CurrentPatient == null)
            {
                XtraMessageBox.Show("Please select a patient first!");
                return;
            }

            // The wait form stays up while the editor is built and filled with a new empty letter
            // for the current patient, and closes once the editor is shown.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(DPMS.Reports.WaitForm1), true, true, false);

            var ed = new frmEditor(DPMS.Business.Letters.TLetter.NewTLetter(), CurrentPatient.PatsNumber);
            ed.FillForm(false, "");
            ed.Show();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }



        private void mnuReconcileAllAccounts_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you wish to reconcile all accounts?", "Bulk Reconcile all Accounts", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // The second answer picks between reconciling all accounts and the narrower set
                // `BulkReconcile(false)` processes; Cancel is not offered, so "No" still goes
                // ahead with the narrower run.
                bool allAccounts = XtraMessageBox.Show("All accounts?", "Bulk Reconcile all Accounts", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes;

                // Needs a Manager-level credential; cancelling the login ends the action with no
                // work done.
                var cred = frmLogin.GetCredential(Userlevel.Manager, "Bulk Reconciler", true);

                if (cred != null)
                {
                    WaitStatus.Show("Processing Accounts...");

                    AccountReconciler rec = new AccountReconciler(cred);
                    // Both handlers are attached before `BulkReconcile` runs, so the total is
                    // stored by `BeginProcessing` before any progress line divides by it.
                    rec.BeginProcessing += new EventHandler<BeginProcessingEventArgs>(reconciler_BeginProcessing);
                    rec.EntryProcessed += new EventHandler<EntryProcessedEventArgs>(reconciler_EntryProcessed);

                    rec.BulkReconcile(allAccounts);

                    // The wait status is hidden only after `BulkReconcile` returns; its text is
                    // overwritten by each progress update.
                    WaitStatus.Hide();
                }
            }
        }

        void reconciler_EntryProcessed(object sender, EntryProcessedEventArgs e)
        {
            // Shows the share done as a percentage, rounded to four decimals before scaling. For
            // entry 37 of 200: 37/200 = 0.185, rounded 0.1850, times 100 = 18.50, shown as "18.50%
            // complete."
            WaitStatus.Show(string.Format("{0:0.00}% complete.", Math.Round((decimal)e.EntryNumber / (decimal)_BulkReconcilerTotal, 4) * 100));
        }

        void reconciler_BeginProcessing(object sender, BeginProcessingEventArgs e)
        {
            // Stored in a field because each later `EntryProcessed` event carries only its own
            // entry number.
            _BulkReconcilerTotal = e.TotalEntries;
        }

        private void eservicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmLogin.LoginSucceeded(Userlevel.Manager, "Processing Eservices"))
            {
                using (frmEservices f = new frmEservices())
                {
                    f.ShowDialog();
                }
            }

        }

        private void appointmentQueueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmApptQueue f = new frmApptQueue())
            {
                f.ShowDialog();
            }
        }

        private void mnuSendRecallNotificationEmails_Click(object sender, EventArgs e)
        {
            WaitStatus.Show("Sending E-Mails...");
            // The wait status covers the whole synchronous send and is hidden after it returns.
            DPMS.Business.Personal.RecallNotification.RecallNotifications.SendEmails();

            WaitStatus.Hide();
        }

        private void setPatientDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentPatient != null)
            {
                // A directory that already exists is reported as an error, and nothing is created.
                if (DPMS.Business.PatientImagingUtilities.MIRETOPatientDirectoryExists(CurrentPatient))
                {
                    MessageBox.Show("An imaging directory already exists for the selected patient.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The result array holds the success flag as text in element 0; on failure,
                // elements 1 and 2 are joined into the message shown.
                string[] res = DPMS.Business.PatientImagingUtilities.CreateMIRETOPatientDirectory(CurrentPatient);
                if (bool.Parse(res[0]))
                {
                    MessageBox.Show("Directory successfully created.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(res[1] + " ;" + res[2]);
                }
            }

            else
            {
                MessageBox.Show("A patient has not been selected.  Please select a patient before attempting to create a directory", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void launchImagingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same result layout as directory creation: a success flag in element 0, and
            // on failure a message built from elements 1 and 2.
            string[] res = DPMS.Business.PatientImagingUtilities.Launch3DImaging();
            if (!bool.Parse(res[0]))
                MessageBox.Show(res[1] + "; " + res[2]);
        }

        private void mireToPatientImageDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] res = DPMS.Business.PatientImagingUtilities.LaunchKDIDB();
            if (!bool.Parse(res[0]))
                MessageBox.Show(res[1] + "; " + res[2]);
        }

        private void cmdImaging_Click(object sender, EventArgs e)
        {
            if (_CurrentPatient == null)
                XtraMessageBox.Show("Please select a patient first!", "Select Patient", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // `WriteXML` returning false is the only sign of a failed launch; on success
                // nothing is shown.
                if (!ExternalImagingSoftwareUtilities.WriteXML(_CurrentPatient))
                    MessageBox.Show("There was a problem launching your default imaging software.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        private void mnuToggleAuditorMode_Click(object sender, EventArgs e)
        {
            // When auditor mode is on, the user is asked whether to turn it off, and answering
            // "No" leaves it on. Turning it on needs a Manager-level credential, and the
            // credential itself is not kept.
            if (DPMS.Business.ApplicationInformation.AuditorMode)
            {
                if (XtraMessageBox.Show("Auditor mode is enabled.  Would you like to disable?", "Toggle Auditor OFF", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    DPMS.Business.ApplicationInformation.AuditorMode = false;
                    return;
                }
            }
            else
            {
                var credential = frmLogin.GetCredential(Userlevel.Manager, "Login as an auditor or higher to enable auditor mode.");
                if (credential != null)
                {
                    DPMS.Business.ApplicationInformation.AuditorMode = true;
                    XtraMessageBox.Show("Auditor Mode Enabled.", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void mnuCollectionsUtility_Click(object sender, EventArgs e)
        {
            var credential = frmLogin.GetCredential(Userlevel.Manager, "Collections Utility");
            if (credential != null)
            {
                // Ageing is recalculated before the snapshot selector opens, and the Manager
                // credential is passed to that selector.
                Forms.Financial.frmUpdateAgeing.UpdateAgeing();
                using (frmCollectionsUtilitySnapshotSelector f = new frmCollectionsUtilitySnapshotSelector(credential))
                {
                    f.ShowDialog();
                }
            }
        }

        private void mnuAgeingUtility_Click(object sender, EventArgs e)
        {
            // Ageing is recalculated here as well, but no login is asked for, and the utility
            // opens modeless.
            Forms.Financial.frmUpdateAgeing.UpdateAgeing();
            var frm = new frmAgeingUtility();
            frm.Show();
        }

        private void productionForecastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var scheduleForecaster = new frmScheduleForecast())
            {
                scheduleForecaster.ShowDialog();
            }
        }

        private void sendTestRTEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The test email is sent only when the application reports it is running in a
            // development setup; the subject carries the configured entity code and office id.
            if (DPMS.Business.ApplicationInformation.IsAllDev())
            {
                string from = "noreply@vendor.example";
                string to = "development@vendor.example";
                string subject = string.Format("SmileLink RTE - {0}({1}): This is a test RTE Email!", TConfig.Current.ConfigECODE, TConfig.Current.OfficeId);
                string bodyMessage = "This is a test RTE Email!";

                Emailer.SendMail(from, to, subject, bodyMessage);
            }

            // Every path through this handler ends in this exception, whether or not the email was
            // sent, so that the unhandled-error path runs.
            throw new Exception("This is a test RTE.");
        }
        #endregion

        private void mnuLedgerScan_Click(object sender, EventArgs e)
        {
            var scanner = new Forms.Financial.frmLedgerScan();
            // A patient picked in the scanner becomes the main window's current patient through
            // the `SetPatient` handler; the treatment scanner below works the same way.
            scanner.PatientSelected += SetPatient;
            scanner.Show();
        }

        private void mnuTreatmentScanner_Click(object sender, EventArgs e)
        {
            var scanner = new frmTxScan();
            scanner.PatientSelected += SetPatient;
            scanner.Show();
        }

        #region Button Clicks
        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowQuickFind();
        }

        private void btnAddPatient_Click(object sender, EventArgs e)
        {
            // If the active child window cannot be saved, no wizard is opened or brought forward.
            if (!SaveActiveMDIChild())
                return;

            //Checks if wizard is open
            //Wizard in minimized state - bring it to normal state
            //Wizard is in normal state - bring it to the front
            if (_NewPatientWizard != null)
            {
                // Only one new-patient wizard exists at a time. It is tracked in
                // `_NewPatientWizard`, which the Canceled and NewPatientCreated handlers set back
                // to null.
                if (_NewPatientWizard.WindowState == FormWindowState.Minimized)
                {
                    _NewPatientWizard.WindowState = FormWindowState.Normal;
                }
                else
                {
                    _NewPatientWizard.BringToFront();
                }

                return;
            }

            //Must be logged in before allowing to add patient
            var credential = frmLogin.GetCredential(Userlevel.Receptionist, "New Patient Wizard");

            if (credential != null)
            {
                _NewPatientWizard = new frmNewPatientWizard(credential);
                _NewPatientWizard.NewPatientCreated += frm_NewPatientCreated;
                _NewPatientWizard.Canceled += _NewPatientWizard_Canceled;
                _NewPatientWizard.Show();
            }
        }

        private void frm_NewPatientCreated(object sender, PatientCreatedArgs e)
        {
            // Loads the new patient before releasing the wizard field, so a further add-patient
            // click starts a fresh wizard.
            SetPatient(e.PatsNumber, true, false, false);
            _NewPatientWizard = null;
        }

        private void btnCheckin_Click(object sender, EventArgs e)
        {
            // check if patient has an appt for today; 
            var appt = TApptList.GetFutureApptForPats(CurrentPatient.PatsNumber, Global.ServerDate)
                .OrderBy(x => x.Dtappt)
                .FirstOrDefault(x => x.Dtappt < Global.ServerDate.AddDays(1));

            if (appt != null)
            {
                // The button is turned off before check-in runs.
                btnCheckin.Enabled = false;

                //Added July 8, 2019 to be able to resolve any pending merges for those that are being checked in
                if (TConfig.Current.OnlineServicesSupport)
                {
                    // With online services on, an appointment tied to a patient record opens the
                    // merge dialog for the current patient before check-in.
                    if (appt.PatsNumber != null)
                    {
                        using (var frmMerge = new frmMerge(CurrentPatient.PatsNumber))
                        {
                            frmMerge.ShowDialog();
                        }
                    }
                }

                //CheckIn Logic
                ScheduleResolver sch = new ScheduleResolver(appt);
                // The birthday handler is attached before check-in runs, so the greeting can
                // appear while the check-in is being processed.
                sch.BirthdayToday += new EventHandler<global::DPMS.Business.Personal.TPat>(((object s, global::DPMS.Business.Personal.TPat f) =>
                {
                    XtraMessageBox.Show(String.Format("Happy Birthday, {0}!", f.PatsFirstName), "Happy Birthday");
                }));

                sch.tAppt_CheckInAppoint(null);

                // After check-in, any appointment notes pop up, and an open financial window is
                // reloaded for the patient.
                frmScheduleNew.NotePopup(appt);

                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name.ToLower() == "frmfinancial")
                {
                    DefInstance.SetPatient(Global.MDIChildForms.CHILD_FINANCIAL, "", true);
                }
            }
        }

        private void btnInsCheck_Click(object sender, EventArgs e)
        {
            if (!SaveActiveMDIChild())
                return;

            var credential = frmLogin.GetCredential(Userlevel.Receptionist, "Login for Insurance Check Entry");
            if (credential != null)
            {
                // Like adding a patient, this stops if the active child window cannot be saved,
                // and it needs a Receptionist-level login.
                frmInsPayMultiple.Init(credential);
            }
        }

        private void btnUnappliedInsCheck_Click(object sender, EventArgs e)
        {
            var credential = frmLogin.GetCredential(Userlevel.Receptionist, "Login for Unapplied Insurance Check");
            if (credential != null)
            {
                DPMS.UI.Forms.Ins.frmInsUnappliedCheckEntry.NewUnappliedInsCheck(credential);
            }
        }
        #endregion

        private void mainMenu1_MenuActivate(object sender, EventArgs e)
        {
            // Each time the menu opens, this overrides the visibility set when the form was shown:
            // the collections item appears only while auditor mode is on.
            mnuCollectionsUtility.Visible = DPMS.Business.ApplicationInformation.AuditorMode;
        }

        private void tmrServerDateRefresh_Tick(object sender, EventArgs e)
        {
            // Keeps `Global.ServerDate` current; check-in uses that date to find today's
            // appointment.
            Global.RefreshServerDate();
        }
        private void btnDocuments_Click(object sender, System.EventArgs e)
        {
            // With no patient selected, this `SetPatient` call runs first; the document cabinet is
            // then opened for whatever `CurrentPatient` holds after it.
            if (_CurrentPatient == null)
                SetPatient(Global.MDIChildForms.CHILD_DOCUMENT, "", false);

            OpenFormDocuments();
        }

        private void btnOpenNextAppointmentDocuments_Click(object sender, EventArgs e)
        {
            if (_CurrentPatient == null)
                SetPatient(Global.MDIChildForms.CHILD_DOCUMENT, "", false);

            OpenNextAppointmentDocuments();
        }

        private static void OpenFormDocuments()
        {
            try
            {
                bool cabinetOpen = false;
                // An open window whose caption contains the patient's "last, first" name is taken
                // to be that patient's cabinet; it is restored and focused instead of opening a
                // second one.
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.Text.Contains(DefInstance.CurrentPatient.NameLF))
                    {
                        cabinetOpen = true;
                        openForm.WindowState = FormWindowState.Normal;
                        openForm.Focus();
                        break;
                    }
                }
                if (!cabinetOpen)
                {
                    var frm = new DPMS.UI.Forms.DocumentManager.frmFileCabinet(DefInstance.CurrentPatient, false);
                    frm.Show();
                }
            }
            catch (Exception e)
            {
                // Any error here, including one caused by no patient being selected, is shown as a
                // message instead of being raised further.
                XtraMessageBox.Show(e.Message, "Error");
            }
        }

        private void OpenNextAppointmentDocuments()
        {
            int patsNumber = CurrentPatient.PatsNumber;
            var allPatientAppointments = TApptList.GetAllApptForPats(patsNumber);
            // The next appointment is the first one in the returned list dated after midnight
            // today, so an appointment later today also counts.
            var nextAppointment = allPatientAppointments.FirstOrDefault(x => x.Dtappt > DateTime.Today);

            if (nextAppointment != null)
            {
                var fileListing = _fileCabinetService.GetFileListings(patsNumber);

                // Documents are matched to appointments through the appointment id in each
                // listing's metadata; listings without an id are left out.
                IEnumerable<FileCabinetListing> pages = fileListing.Where(x => x.MetaData.AppointmentId.HasValue && x.MetaData.AppointmentId.Value == nextAppointment.Apptid);

                // Documents from the patient's other appointments on the same calendar day are
                // added after those of the next appointment. For example, with the next
                // appointment id 10 and id 11 on the same day, the pages for 10 come first, then
                // those for 11.
                foreach (var appt in allPatientAppointments.Where(x => x.Dtappt.Date == nextAppointment.Dtappt.Date && x.Apptid != nextAppointment.Apptid))
                {
                    pages = pages.Concat(fileListing.Where(x => x.MetaData.AppointmentId.HasValue && x.MetaData.AppointmentId.Value == appt.Apptid));
                }

                // `pages` is a deferred query, so the listing filters run when `Any` is called and
                // again when the viewer reads them.
                if (pages.Any())
                {
                    // The viewer caption reads "(office account) last, first".
                    using (var viewer = new DPMS.UI.Forms.DocumentManager.frmDocumentViewer_2019(pages, $"({CurrentPatient.PatsOfficeAccount}) {CurrentPatient.PatsLastName}, {CurrentPatient.PatsFirstName}"))
                    {
                        viewer.ShowDialog();
                    }
                }
                else
                {
                    frmPopup.Popup("This patient has no documents attached to their next appointment.", "No attached documents found", PopupIconType.Information);
                }
            }
            else
            {
                frmPopup.Popup("This patient is not scheduled for a future appointment.", "No future appointment found", PopupIconType.Information);
            }
        }

        private void mnuPatientDocuments_Click(object sender, System.EventArgs e)
        {
            // Unlike the toolbar button, this always goes through `SetPatient` first, even when a
            // patient is already selected.
            SetPatient(Global.MDIChildForms.CHILD_DOCUMENT, "", false);
            OpenFormDocuments();
        }

        private void ToolStripMenuItemPatientImages_Click(object sender, EventArgs e)
        {
            LaunchPatientImaging(this._CurrentPatient);
        }

        private void possibleProcedureMaintenanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frm = new DPMS.UI.Forms.Maintenance.frmMaintPossibleProcedures())
            {
                frm.ShowDialog();
            }
        }

        private void Alerts_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (NoPatientSelected())
                return;

            // Returns early when no patient is selected; otherwise it shows the patient's alerts
            // for every alert context.
            dlgAlertsList.DoAlertPopup(int.Parse(CurrentPatsNumberString), AlertManager.AllContext(), false);
        }

        private void noteTemplateMaintenanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmLogin.LoginSucceeded(Userlevel.Manager, "Note Template Maintenance"))
            {
                using (var frm = new frmMaintNoteTemplates())
                {
                    frm.ShowDialog();
                }
            }
        }

        private void btnPatientImages_Click(object sender, EventArgs e)
        {
            LaunchPatientImaging(this._CurrentPatient);
        }

        private void btnCorrespondence_Click(object sender, EventArgs e)
        {
            var pat = DefInstance.CurrentPatient;
            // When the patient has a bill party number, the first matching bill party is used.
            var bill = pat.PatsBillPartyNumber.HasValue ? DPMS.Business.Personal.TBillPartyList.GetByBillPartyNumber(pat.PatsBillPartyNumber.Value).FirstOrDefault() : null;
            if (bill == null)
            {
                MessageBox.Show("There is no billing party associated with the current patient.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (var corr = new frmCorrespondenceNote(bill, pat))
            {
                corr.ShowDialog();
            }
        }

        private void declineAutoDraftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmDeclineAutoDraft();
            frm.ShowDialog();
        }

        private void pendingMergesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frm = new frmPendingMerges())
            {
                frm.ShowDialog();
            }
        }

        private void skinSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frm = new DPMS.UI.Forms.Maintenance.frmMaintThemeSettings())
            {
                frm.ShowDialog();
            }
        }

        private void unappliedPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new DPMS.Reports.Forms.frmUnappliedPayment();
            frm.ShowDialog();
        }

        private void patientDatabaseMaintenanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // require admin (== or greater) login..
            if (frmLogin.LoginSucceeded(Userlevel.Administrator, "Patient Database Maintenance"))
            {

                // Only one maintenance window exists at a time. The FormClosed handler clears the
                // field, so the next click creates a new window instead of bringing forward a
                // closed one.
                if (_MaintPatientDatabase == null)
                {
                    _MaintPatientDatabase = new DPMS.UI.Forms.Maintenance.frmMaintPatientDatabase();
                    _MaintPatientDatabase.FormClosed += (s,eArgs) =>
                        {
                            _MaintPatientDatabase = null;
                        };

                    _MaintPatientDatabase.Show();
                }
                else
                {
                    _MaintPatientDatabase.BringToFront();
                }
            }
        }

        private void documentScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var frm = new Forms.DocumentManager.frmDocumentScan())
            {
                frm.ShowDialog();
            }
        }

        private void lblEntityCode_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to change your current office location?", "Change Office Location", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The reload flag and the current user's credential are set before the main form
                // closes, so they are in place when the form shuts down and the office location is
                // chosen again.
                LoginContext.Reload = true;
                LoginContext.ReloadCredential = LoggedInUser;
                this.Close();
            }
        }
    }
}
