/*
 * Runs the application's startup around a login form. The context starts with the login form as
 * its main form, and when that form closes after a successful login it swaps in the main window
 * instead of ending the message loop. Before the main window is shown, LoadMain starts background
 * loads of cached reference lists and the digest, puts the entity code into the NLog targets, and
 * waits until the configuration cache is loaded. It then checks clock drift and mixed
 * production/development settings, applies the user's skin and maps an Azure file share. When the
 * main window later closes, the cached lists are reset on a background task.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Threading.Tasks;

using DPMS.Business.Security;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DevExpress.XtraEditors;
using DPMS.Business.Letters;
using DPMS.Business.Clinical;
using DPMS.Business.Personal;
using DPMS.Business.Queuing;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;
using System.Configuration;
using NLog;
using DPMS.Reports;
using DPMS.Business;
using NLog.Config;
using DPMS.Business.Utilities;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Notes;
using DPMS.Business.Internal;

namespace DPMS.UI
{
    public class LoginContext : ApplicationContext
    {
        /// <summary>
        /// Window that replaces the login form as the context's main form after a successful login;
        /// it is only stored here until LoadMain assigns it.
        /// </summary>
        private readonly Form _mainForm;
        /// <summary>
        /// Static so other code can read and set it without a reference to this context; the
        /// constructor sets it back to false each time a context is built.
        /// </summary>
        public static bool Reload { get; set; }
        public static Credential ReloadCredential { get; set; }
        /// <summary>
        /// Handle to the background digest load started by Cache; it is static so code elsewhere
        /// can wait on it, since nothing in this class waits on it.
        /// </summary>
        public static Task DigestManagerTask { get; set; }
        /// <summary>
        /// Set by Cache and waited on in LoadMain, because setting the time zone, the office id and
        /// every later startup step read TConfig.Current.
        /// </summary>
        public static Task LoadTConfigCacheTask { get; set; }
        public bool IsAuditor { get; private set; }

        /// <summary>
        /// Collects the other refresh tasks started by Cache; nothing in this class waits on them,
        /// so those lists may still be loading when the main window appears.
        /// </summary>
        private readonly List<Task> _Tasks = new List<Task>();

        /// <summary>
        /// The base constructor makes the login form the initial main form; the main window is
        /// stored but not shown until a login succeeds.
        /// </summary>
        public LoginContext(frmLoginMaster login, frmMain main)
            : base(login)
        {

            _mainForm = main;
            LoginContext.Reload = false;
            LoginContext.ReloadCredential = null;
        }

        /// <summary>
        /// Starts each refresh as its own thread-pool task and returns at once, with each task
        /// writing a trace line when its list has loaded. TConfig's task is kept apart from the
        /// rest so LoadMain can wait on it alone.
        /// </summary>
        void Cache()
        {
           
            LoadTConfigCacheTask = Task.Factory.StartNew(() => { TConfig.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TConfig loaded..."); });
            _Tasks.Add(Task.Factory.StartNew(() => { TInsProcCodeList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TInsProcCodeList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TARSubTypeList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TARSubTypeList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TFeeScheduleList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TFeeScheduleList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TOCADocList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TOCADocList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TAlertCategoryList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TAlertCategoryList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TEmployerList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TEmployerList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TInsuranceCarrierList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TInsuranceCarrierList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TFeeScheduleAmtList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TFeeScheduleAmtList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TLetterList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TLetterList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TMedicalHistoryQuestionList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TMedicalHistoryQuestionList loaded..."); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TInsLetterTypeList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TInsLetterTypeList loaded"); }));
            _Tasks.Add(Task.Factory.StartNew(() => { TQueuingStationList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("TQueuingStationList loaded"); }));
            _Tasks.Add(Task.Factory.StartNew(() => { NoteTemplateList.RefreshCache(); LogManager.GetCurrentClassLogger().Trace("Note Templates loaded"); }));
            
            // The digest is rebuilt from scratch: the manager is reset, then refreshed with the
            // patient, appointment, queuing and needs-appointment flags all set.
            DigestManagerTask = Task.Run(() =>
            {
                DigestManager.ResetManager();
                DigestManager.Current.Refresh(new DigestCriteria() { PatDigestFlag = true, ApptDigestFlag = true, QueuingDigestFlag = true, NeedsApptDigestFlag = true }, false);
                LogManager.GetCurrentClassLogger().Trace("DigestManagerLoaded");
            });
        }

        /// <summary>
        /// Clears a set of cached reference lists and sets AppGlob.Config to null; it runs on a
        /// thread-pool task when the main window closes.
        /// </summary>
        void ResetCache()
        {
            TClinicalImportanceList.ResetCache();
            TFeeScheduleAmtList.ResetCache();
            TCreditReasonList.ResetCache();
            TDentalToothMarkUpList.ResetCache();
            TFeeScheduleTypeList.ResetCache();
            TInsExplosionList.ResetCache();
            TInsLetterTypeList.ResetCache();
            TLetterTriggerList.ResetCache();
            TOCADocSpecialtyList.ResetCache();
            TProfList.ResetCache();
            TUserList.ResetCache();
            NoteTemplateList.ResetCache();
            TNotPayableReasonList.ResetCache();
            ImportTableIndexList.ResetCache();
            TRecallHistoryHeaderList.ResetCache();
            TTitleInfoList.ResetCache();
            TApptCancelReasonList.ResetCache();
            TStatuscodeList.ResetCache();
            TTaskcodeList.ResetCache();
            DPMS.Business.Schedule.TTasklinkList.ResetCache();
            TDentalMacroList.ResetCache();
            TDentalTreatmentStatusList.ResetCache();
            TToothInfoList.ResetCache();
            TToothSurfaceLinkList.ResetCache();
            TToothSurfaceList.ResetCache();
            TApptCancelReasonList.ResetCache();
            TApptCancelReasonList.ResetCache();
            AppGlob.Config = null;
        }


        /// <summary>
        /// Runs whenever the current main form closes. For the login form, a successful login hands
        /// control to LoadMain and returns without calling the base method, which keeps the message
        /// loop alive for the main window. A cancelled or failed login reaches the base method and
        /// ends the context.
        /// </summary>
        protected override void OnMainFormClosed(object sender, EventArgs e)
        {
            if (sender is frmLoginMaster)
            {
                frmLoginMaster lm = sender as frmLoginMaster;
                if (lm.LoginSuccess)
                {
                    this.LoadMain(lm);
                    return;
                }
                base.OnMainFormClosed(sender, e);
                return;
            }
            //clean out the cache on close

            Task.Run(() => { ResetCache(); });
            // Reached when the main window closes; the reset task above is not awaited, so ending
            // the context does not wait for the caches to clear.
            base.OnMainFormClosed(sender, e);
        }
       
        private void LoadMain(frmLoginMaster login)
        {

            LogManager.GetCurrentClassLogger().Info("Loading cache and logging in.");
            Cache();
            TranslateNLogTargets();
            try
            {
            
                // Blocks the UI thread until the config task ends. A failure inside that task
                // comes out here as an AggregateException and is handled by the catch below.
                LoadTConfigCacheTask.Wait();

                //This MUST be after the Config has been loaded.
                DateTimer.SetTimeZone();
                DateTime timeFromServer = DateTimer.Now;
                DateTime cTime = DateTime.Now;
                // Warns when the local clock is outside an inclusive ten-minute window around the
                // time from DateTimer. With 12:00 from DateTimer, a local time from 11:50 to 12:10
                // passes and 12:11 shows the warning. The application carries on in both cases.
                if (!(timeFromServer.AddMinutes(-10) <= cTime && cTime <= timeFromServer.AddMinutes(10)))
                {
                    XtraMessageBox.Show(
                       string.Format("The time on your local machine doesn't coincide with the expected local time ({0} {1}).  The application will continue to function, but you may experience timing issues when viewing time sensitive data like the schedule."
                       , timeFromServer.ToLongDateString(), timeFromServer.ToLongTimeString()),
                       "Invalid local time",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception exc)
            {
                // A failure while loading the config, setting the time zone or reading the time
                // ends the application, because every later step reads that config.
                MessageBox.Show(exc.Message, "Error loading program");
                Application.Exit();
                return;
            }

            // This reads TConfig.Current only after the config load above has succeeded.
            Global.OfficeID = TConfig.Current.OfficeId.ToString();

            // Auditor mode is on only when the login was made in the auditor-or-higher mode.
            ApplicationInformation.AuditorMode = login.CurrentLoginMode == frmLoginMaster.LoginMode.AuditorOrHigher;

            // Assigning MainForm makes the context track the main window, so closing it later
            // routes back through OnMainFormClosed to the cache-reset path.
            MainForm = _mainForm;

            try
            {
                // Production and development are checked separately, so settings where the CC and
                // server values disagree are neither all-production nor all-dev and end up here.
                if (!(ApplicationInformation.IsAllProduction() || ApplicationInformation.IsAllDev()))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Your current configuration is in a mixed state.  (Some settings are production, others or development) \n This could have serious adverse financial affects on your system, you should close the application and contact Tech Support.\n\nMixed Mode settings:").AppendLine();
                    sb.AppendFormat("CC setting is set to {0}.", ApplicationInformation.IsCCProduction() ? "Production" : "Development").AppendLine();
                    sb.AppendFormat("Server setting is set to {0}.", ApplicationInformation.IsServerProduction() ? "Production" : "Development").AppendLine();

                    XtraMessageBox.Show(sb.ToString(), "Mixed Setting Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                    // Button2 makes No the default answer. No calls Application.Exit; Yes goes on
                    // only after an admin-level credential is given, and a null credential from a
                    // cancelled prompt also calls Application.Exit.
                    if (XtraMessageBox.Show("You should really consider exiting the application! Are you sure that you want to throw yourself in harm's way?", "Mixed Setting Mode - Last Chance", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        Credential cred =  DPMS.UI.frmLogin.GetCredential(Userlevel.Admin, "Mixed Mode Login", false);
                        if (cred == null)
                        {
                            //Break to be safe
                            Application.Exit();
                        }
                    }
                    else
                    {
                        Application.Exit();
                    }

                }

                if (MainForm is frmMain)
                {
                    ((frmMain)MainForm).LoggedInUser = login.ValidatedUser;

                    // The skin is looked up by the validated user's id, so each user can keep
                    // their own look.
                    string skinName = TConfig.Current.GetActiveSkinName(login.ValidatedUser.UserID);
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skinName);
                }


                // The drive letter is removed before it is added, so any mapping already on that
                // letter is cleared before the share is mapped from the storage path, entity code
                // and account details.
                if (TConfig.ImagingSettings.Use_Azure)
                {
                    DriveService ds = new DriveService(new ProcessService());
                    ds.RemoveSharedDrive(TConfig.ImagingSettings.Azure_FileShareDriveLetter);
                    ds.AddSharedDrive(TConfig.ImagingSettings.Azure_FileShareDriveLetter, 
                        TConfig.ImagingSettings.Azure_StoragePath,
                        TConfig.Current.ConfigECODE,
                        TConfig.ImagingSettings.Azure_StorageAccountName,
                        TConfig.ImagingSettings.Azure_StorageAccountKey);
                }

                MainForm.Show();
            }
            catch (AggregateException exc)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Unable to populate cached lists.  This is usually a problem with the connection ");

                // The fixed heading is followed by the full text of each inner exception, stack
                // trace included, all in one message box.
                for (int i = 0; i < exc.InnerExceptions.Count; i++)
                {
                    sb.AppendLine(exc.InnerExceptions[i].ToString());
                }

                XtraMessageBox.Show(sb.ToString());
            }
        }

        /// <summary>
        /// Public and static, so it can be called outside the login flow. When NLog has no loaded
        /// configuration, it does nothing.
        /// </summary>
        public static void TranslateNLogTargets()
        {
            LoggingConfiguration loggingConfiguration = NLog.LogManager.Configuration;
            if (loggingConfiguration != null)
            {
                foreach (var target in loggingConfiguration.AllTargets)
                {
                    if (target is NLog.Targets.FileTarget)
                    {
                        // Treats each file target's FileName as a SimpleLayout and replaces the
                        // literal {EntityCode} placeholder in its text with the entity code; a
                        // name without the placeholder stays as it is.
                        NLog.Targets.FileTarget fileTarget = target as NLog.Targets.FileTarget;
                        (fileTarget.FileName as NLog.Layouts.SimpleLayout).Text = (fileTarget.FileName as NLog.Layouts.SimpleLayout).Text.Replace("{EntityCode}", TConfig.Current.ConfigECODE);
                    }

                    if (target is NLog.Targets.DatabaseTarget)
                    {
                        NLog.Targets.DatabaseTarget databaseTarget = target as NLog.Targets.DatabaseTarget;
                        // Adds @entity, set to the entity code, and @slversion, set to the product
                        // version, to each database target's parameters; the string values become
                        // NLog layouts.
                        databaseTarget.Parameters.Add(new NLog.Targets.DatabaseParameterInfo()
                        {
                            Name = "@entity",
                            Layout = TConfig.Current.ConfigECODE
                        });
                        databaseTarget.Parameters.Add(new NLog.Targets.DatabaseParameterInfo()
                        {
                            Name = "@slversion",
                            Layout = Application.ProductVersion
                        });
                    }
                }
            }
        }
    }
}
