/*
 * Shows a list of recall notices in a grid grouped by billing party, and either processes them or
 * prints them as a history report. The first constructor fetches notices for a recall type,
 * listing, date range and collections flag; the second fetches them through GetPastRecalls for one
 * RecallHistoryID. Load binds the fetched list to the grid, fills the three lookups and then shows
 * one of two control sets, chosen by the collection's NotificationsMode. In Recall mode, the
 * selection combo sets each notice's Selected flag and the process-by combo sets the corporate
 * flag. The Process button then copies that state onto the collection before calling Process.
 */
using System.Linq;
using DevExpress.XtraReports.UI;
using RecallNotification = DPMS.Business.Personal.RecallNotification;

namespace DPMS.UI.Forms.Personal {
    public partial class frmRecallNotificationsListings : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Filled by either constructor before the form loads, then bound in Load and read by every
        /// handler; the Selected flags on its items are written by the selection combo and read by
        /// the Process step.
        /// </summary>
        DPMS.Business.Personal.RecallNotification.RecallNotifications _Notifications;
        /// <summary>
        /// Written only by the process-by combo handler, which sets it true for Postcard and Email
        /// only, and copied to SendToCorp when Process is clicked; it stays false until that
        /// handler runs.
        /// </summary>
        bool _SendToCorporate;

        /// <summary>
        /// The fetch runs here, before the form is shown, so an exception from Get comes out of the
        /// constructor and no form is created.
        /// </summary>
        public frmRecallNotificationsListings(DPMS.Business.Personal.RecallNotification.RecallTypes RecallType, 
                                              DPMS.Business.Personal.RecallNotification.RecallListings RecallListing, 
                                              System.DateTime StartDate, 
                                              System.DateTime EndDate,
                                              bool ExcludeCollections) {
            this.InitializeComponent();
            this._Notifications = DPMS.Business.Personal.RecallNotification.RecallNotifications.Get(RecallType, RecallListing, StartDate, EndDate, ExcludeCollections);
        }

        public frmRecallNotificationsListings(int RecallHistoryID) {
            this.InitializeComponent();
            this._Notifications = DPMS.Business.Personal.RecallNotification.RecallNotifications.GetPastRecalls(RecallHistoryID);
        }

        /// <summary>
        /// LoadDropDowns runs before SetupControls; its EditValue = 0 assignments raise both
        /// EditValueChanged handlers, and selection key 0 marks every notice Selected. The count
        /// shows every fetched notice, not only the selected ones.
        /// </summary>
        private void frmRecallNotificationsListings_Load(object sender, System.EventArgs e) {
            this.bsRecallNotifications.DataSource = this._Notifications.Notifications;
            this.lblCount.Text = string.Format("Total: {0}", this._Notifications.Notifications.Count);

            LoadDropDowns();
            SetupControls();
        }

        /// <summary>
        /// Only Recall mode shows the selection, process-by and Process controls; any other mode
        /// shows Print and Preview and hides the Selected column. The label checkbox is hidden in
        /// both branches, and the Selected column keeps its designer visibility in Recall mode.
        /// </summary>
        private void SetupControls() {
            if (this._Notifications.NotificationsMode == DPMS.Business.Personal.RecallNotification.RecallNotifications.Mode.Recall) {
                this.lblRecallSelection.Visible = true;
                this.lblProcessRecallBy.Visible = true;
                this.cboRecallSelection.Visible = true;
                this.cboProcessRecallBy.Visible = true;
                this.btnProcess.Visible = true;
                this.chkIncludeLabels.Visible = false;
                this.btnPrint.Visible = false;
                this.btnPreview.Visible = false;
            } else {
                this.lblRecallSelection.Visible = false;
                this.lblProcessRecallBy.Visible = false;
                this.cboRecallSelection.Visible = false;
                this.cboProcessRecallBy.Visible = false;
                this.chkIncludeLabels.Visible = false;
                this.btnProcess.Visible = false;
                this.btnPrint.Visible = true;
                this.btnPreview.Visible = true;
                this.colSelected.Visible = false;
            }
        }

        /// <summary>
        /// One invalidActions list is shared by both lookups, so the process-by list excludes
        /// everything the selection list does, plus OnHold. For example, with house calls turned
        /// off in config, NoAction, HouseCall and AutoDial are dropped from both lists, and OnHold
        /// is dropped from the second only. Keys are stored as int so the handlers can read
        /// EditValue back as an int or as RecallActions.
        /// </summary>
        private void LoadDropDowns() {
            System.Collections.Generic.List<DPMS.Business.Personal.RecallNotification.RecallActions> invalidActions = new System.Collections.Generic.List<DPMS.Business.Personal.RecallNotification.RecallActions>() { DPMS.Business.Personal.RecallNotification.RecallActions.NoAction };
            if (!DPMS.Business.Maint.TConfig.Current.ConfigHouseCalls) { invalidActions.Add(DPMS.Business.Personal.RecallNotification.RecallActions.HouseCall); }
            invalidActions.Add(DPMS.Business.Personal.RecallNotification.RecallActions.AutoDial);
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> listings =
                DPMS.Business.Personal.RecallNotification.RecallStrings.RecallActionsFilterStrings
                .Where(kvp => !invalidActions.Contains(kvp.Key))
                .ToDictionary(kvp => (int)kvp.Key, kvp => kvp.Value)
                .ToList();
            // The extra entry uses key -1, which the selection handler treats as a filter for
            // notices that have an email address rather than as an action.
            listings.Add(new System.Collections.Generic.KeyValuePair<int, string>(-1, "Patients with Email Addresses"));
            this.cboRecallSelection.Properties.DataSource = listings;
            // Sorting ascending by key puts the -1 email entry first in the drop-down.
            this.cboRecallSelection.Properties.Columns["Key"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // Making the row count equal to the item count shows every entry without a scroll bar.
            this.cboRecallSelection.Properties.DropDownRows = listings.Count;
            this.cboRecallSelection.EditValue = 0;

            invalidActions.Add(DPMS.Business.Personal.RecallNotification.RecallActions.OnHold);
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> listings2 =
                DPMS.Business.Personal.RecallNotification.RecallStrings.RecallActionsStrings
                .Where(kvp => !invalidActions.Contains(kvp.Key))
                .ToDictionary(kvp => (int)kvp.Key, kvp => kvp.Value)
                .ToList();
            this.cboProcessRecallBy.Properties.DataSource = listings2;
            this.cboProcessRecallBy.Properties.DropDownRows = listings2.Count;
            this.cboProcessRecallBy.EditValue = 0;

            // Gives the read-only DefaultAction column its text, by mapping each notice's int
            // option to its label from RecallOptionsStrings.
            this.cboPatientDefaultAction.DataSource = DPMS.Business.Personal.RecallNotification.RecallStrings.RecallOptionsStrings
                .ToDictionary(kvp => (int)kvp.Key, kvp => kvp.Value)
                .ToList();
        }

        private void btnClose_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// A null credential from the login prompt means nothing happens and the form stays open.
        /// Otherwise, the corporate flag, the label choice and the user are copied onto the
        /// collection, and Process runs with the chosen action.
        /// </summary>
        private void btnProcess_Click(object sender, System.EventArgs e) {
            DPMS.Business.Security.Credential credential = frmLogin.GetCredential(null, "Recall Notifications", false);
            if (credential != null) {
                DPMS.Business.Personal.RecallNotification.RecallActions action = (DPMS.Business.Personal.RecallNotification.RecallActions)this.cboProcessRecallBy.EditValue;
                this._Notifications.SendToCorp = this._SendToCorporate;
                this._Notifications.IncludeLabels = this.chkIncludeLabels.Checked;
                this._Notifications.User = credential;

                try {
                    if (action == Business.Personal.RecallNotification.RecallActions.Postcard) {
                        // Choosing Cancel at either prompt returns before Process runs and before
                        // the Close call, so the form stays open.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Postcards will be processed at the corporate office.", "Postcards", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) { return; }
                    } else if (action == Business.Personal.RecallNotification.RecallActions.Email) {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Emails will be processed at the corporate office.", "Emails", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel) { return; }
                    }

                    if (action == DPMS.Business.Personal.RecallNotification.RecallActions.Labelprinted) {
                        // The label options dialog gets the PatsNumber of every fetched notice,
                        // not only the selected ones, and it is closed before Process runs.
                        using (DPMS.Reports.frmLabelsOption f = new DPMS.Reports.frmLabelsOption(this._Notifications.Notifications.Select(x => x.PatsNumber), false)) {
                            f.ShowDialog();
                        }
                    }

                    // The total is counted after Process, so it reflects the Selected flags as
                    // they stand once Process returns. For example, with count 3 and total 5 the
                    // message reads "3 out of 5 notices"; with a total of 0 or 1 it says "notice".
                    int count = this._Notifications.Process(action);
                    int total = this._Notifications.Notifications.Count(n => n.Selected);

                    if (action != DPMS.Business.Personal.RecallNotification.RecallActions.Labelprinted) {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} out of {1} notice{2} met the selected criteria and were processed.",
                                                                                 count,
                                                                                 total,
                                                                                 total > 1 ? "s" : ""));
                    }
                } catch {
                    // Any exception is reduced to this generic message, and the form still closes
                    // below.
                    DevExpress.XtraEditors.XtraMessageBox.Show("There was an error processing recall notifications.");
                }
                this.Close();
            }
        }

        /// <summary>
        /// Applies one rule to every notice from the chosen key: 0 selects all, OnHold selects
        /// none, and -1 selects notices with HasEmail. Any other key not listed selects none. For
        /// Postcard, AutoDial, Email and HouseCall, a notice is selected when its DefaultAction is
        /// the matching option, or when it is UseDefault and the configured default recall option
        /// is that option. For example, with PrintPostcard as the configured default, a UseDefault
        /// notice is selected under Postcard.
        /// </summary>
        private void cboRecallSelection_EditValueChanged(object sender, System.EventArgs e) {
            int recall = (int)this.cboRecallSelection.EditValue;
            foreach (DPMS.Business.Personal.RecallNotification.RecallNotification notification in this._Notifications.Notifications) {
                if (recall == 0) {
                    notification.Selected = true;
                } else if (recall == (int)DPMS.Business.Personal.RecallNotification.RecallActions.OnHold) {
                    notification.Selected = false;
                } else if (recall == (int)DPMS.Business.Personal.RecallNotification.RecallActions.Postcard) {
                    notification.Selected = notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.PrintPostcard 
                                         || (notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.UseDefault && DPMS.Business.Personal.TConfigRecall.Current.ConfigDefaultRecallOption == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.PrintPostcard );
                } else if (recall == (int)DPMS.Business.Personal.RecallNotification.RecallActions.AutoDial) {
                    notification.Selected = notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.AutoDial
                                         || (notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.UseDefault && DPMS.Business.Personal.TConfigRecall.Current.ConfigDefaultRecallOption == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.AutoDial);
                } else if (recall == (int)DPMS.Business.Personal.RecallNotification.RecallActions.Email) {
                    notification.Selected = notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.SendEmail
                                         || (notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.UseDefault && DPMS.Business.Personal.TConfigRecall.Current.ConfigDefaultRecallOption == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.SendEmail);
                } else if (recall == (int)DPMS.Business.Personal.RecallNotification.RecallActions.HouseCall) {
                    notification.Selected = notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.HouseCall
                                         || (notification.DefaultAction == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.UseDefault && DPMS.Business.Personal.TConfigRecall.Current.ConfigDefaultRecallOption == (int)DPMS.Business.Personal.RecallNotification.RecallOptions.HouseCall);
                } else if (recall == -1) {
                    notification.Selected = notification.HasEmail;
                } else {
                    notification.Selected = false;
                }
            }

            // The flags are changed on the bound objects directly, so the view has to re-read its
            // data before the check column shows them.
            this.gvRecallNotifications.RefreshData();
        }


        /// <summary>
        /// Each choice clears the label checkbox and decides whether it can be ticked:
        /// Labelprinted, Postcard, Email and HouseCall disable it, while AutoDial and any other
        /// value enable it. Only Postcard and Email set the corporate flag.
        /// </summary>
        private void cboProcessRecallBy_EditValueChanged(object sender, System.EventArgs e) {
            DPMS.Business.Personal.RecallNotification.RecallActions recallAction = (DPMS.Business.Personal.RecallNotification.RecallActions)this.cboProcessRecallBy.EditValue;
            if (recallAction == DPMS.Business.Personal.RecallNotification.RecallActions.Labelprinted) {
                this.chkIncludeLabels.Enabled = false;
                this.chkIncludeLabels.Checked = false;
                this._SendToCorporate = false;
            } else if (recallAction == DPMS.Business.Personal.RecallNotification.RecallActions.Postcard) {
                this.chkIncludeLabels.Enabled = false;
                this.chkIncludeLabels.Checked = false;
                this._SendToCorporate = true;
            } else if (recallAction == DPMS.Business.Personal.RecallNotification.RecallActions.Email) {
                this.chkIncludeLabels.Enabled = false;
                this.chkIncludeLabels.Checked = false;
                this._SendToCorporate = true;
            } else if (recallAction == DPMS.Business.Personal.RecallNotification.RecallActions.HouseCall) {
                this.chkIncludeLabels.Enabled = false;
                this.chkIncludeLabels.Checked = false;
                this._SendToCorporate = false;
            } else if (recallAction == DPMS.Business.Personal.RecallNotification.RecallActions.AutoDial) {
                this.chkIncludeLabels.Enabled = true;
                this.chkIncludeLabels.Checked = false;
                this._SendToCorporate = false;
            } else {
                this.chkIncludeLabels.Enabled = true;
                this.chkIncludeLabels.Checked = false;
                this._SendToCorporate = false;
            }
        }

        /// <summary>
        /// The grid is grouped by billing party, so rows sit under group rows until they are
        /// expanded; this opens every group at once.
        /// </summary>
        private void btnExpand_Click(object sender, System.EventArgs e) {
            this.gvRecallNotifications.ExpandAllGroups();
        }

        /// <summary>
        /// The report data is rebuilt from the current collection on each click, and the report is
        /// disposed once the preview dialog closes.
        /// </summary>
        private void btnPreview_Click(object sender, System.EventArgs e) {
            using (DPMS.Reports.rptRecallNotificationHistory report = new Reports.rptRecallNotificationHistory(Reports.Classes.Recalls.RecallHistoryInfo.FromRecallNotifications(this._Notifications))) {
                report.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Builds the report the same way as Preview, but goes straight to the print dialog instead
        /// of a preview.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e) {
            using (DPMS.Reports.rptRecallNotificationHistory report = new Reports.rptRecallNotificationHistory(Reports.Classes.Recalls.RecallHistoryInfo.FromRecallNotifications(this._Notifications))) {
                report.PrintDialog();
            }
        }
    }
}
