/*
 * Lets the user pick a recall type and a listing option, shows when that pair was last run, then
 * checks a date range and opens a listings dialog for it. Load fills the type dropdown, loads
 * every history header once into _Headers and binds them to the grid. Setting the dropdown value
 * fires its change handler, which rebuilds the radio items for that type, so the radio value is
 * set only afterwards. Both change handlers then refresh the date group caption and the last-run
 * labels from _Headers. Right-clicking a history row offers View, which reopens that past run by
 * header id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DPMS.Business.Personal;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RecallNotification = DPMS.Business.Personal.RecallNotification;

namespace DPMS.UI.Forms.Personal
{
    public partial class frmRecallNotifications : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Pairs each recall type with its display text; the same pairs feed the type dropdown and,
        /// converted to int keys, the grid's Recall Type column.
        /// </summary>
        private static Dictionary<RecallNotification.RecallTypes, string> _RecallTypeNames = new Dictionary<RecallNotification.RecallTypes, string>
        {
            { RecallNotification.RecallTypes.Dental, "Dental" },
            { RecallNotification.RecallTypes.Prophy, "Prophy" },
        };
        /// <summary>
        /// Radio captions used when Dental is chosen; the keys become the radio values read back by
        /// the handlers and btnList_Click.
        /// </summary>
        private static Dictionary<RecallNotification.RecallListings, string> _DentalOptions = new Dictionary<RecallNotification.RecallListings, string>
        {
            { RecallNotification.RecallListings.Scheduled, "Scheduled appointment (non-recare)" },
            { RecallNotification.RecallListings.Future, "Future recall with no appointment" },
            { RecallNotification.RecallListings.Missed, "Missed recall with no appointment" },
        };
        private static Dictionary<RecallNotification.RecallListings, string> _ProphyOptions = new Dictionary<RecallNotification.RecallListings, string>
        {
            { RecallNotification.RecallListings.Scheduled, "Scheduled appointment" },
            { RecallNotification.RecallListings.Future, "Future recall with no recall appointment" },
            { RecallNotification.RecallListings.Missed, "Missed recall with no recall appointment" },
        };
        /// <summary>
        /// Captions for the grid's Listing Type column, used whatever recall type each history row
        /// has.
        /// </summary>
        private static Dictionary<RecallNotification.RecallListings, string> _HistoryOptions = new Dictionary<RecallNotification.RecallListings, string>
        {
            { RecallNotification.RecallListings.Scheduled, "Scheduled appointment" },
            { RecallNotification.RecallListings.Future, "Future recall with no appointment" },
            { RecallNotification.RecallListings.Missed, "Missed recall with no appointment" },
        };
        /// <summary>
        /// Loaded once in Load and not reloaded, so runs made while the form is open do not appear
        /// here.
        /// </summary>
        private TRecallHistoryHeaderList _Headers;

        #region Constructor
        public frmRecallNotifications()
        {
            InitializeComponent();
        }
        #endregion


        private void frmRecallNotification_Load(object sender, EventArgs e)
        {
            // Set up RecallType dropdown
            cboRecallTypes.Properties.DataSource = _RecallTypeNames.ToList();
            cboRecallTypes.Properties.DropDownRows = _RecallTypeNames.Count;
            cboRecallTypes.EditValue = RecallNotification.RecallTypes.Prophy;

            // History
            _Headers = TRecallHistoryHeaderList.GetAll();

            // History rows store RecallType and ListingType as ints, so the lookup keys are
            // converted to int for the grid to match them to captions.
            rcboListingType.DataSource = _HistoryOptions.Select(x => new KeyValuePair<int, string>((int)x.Key, x.Value)).ToList();
            rcboRecallType.DataSource = _RecallTypeNames.Select(x => new KeyValuePair<int, string>((int)x.Key, x.Value)).ToList();

            bsRecallHistory.DataSource = _Headers;
            // Newest run first.
            gvRecallHistory.Columns["ActionDate"].SortOrder = ColumnSortOrder.Descending;

            rdgRecallOptions.EditValue = RecallNotification.RecallListings.Scheduled;
        }

        private void cboRecallTypes_EditValueChanged(object sender, EventArgs e)
        {
            // Unboxing a null EditValue into the enum throws NullReferenceException, so the
            // dropdown must already hold a value.
            RecallNotification.RecallTypes selection = (RecallNotification.RecallTypes)cboRecallTypes.EditValue;
            SetRecallOptions(selection);

            // Skipped when no radio option is chosen yet, as on the first pass during Load.
            if (rdgRecallOptions.EditValue != null)
            {
                RecallNotification.RecallListings option = (RecallNotification.RecallListings)rdgRecallOptions.EditValue;
                SetDateLabel(selection, option);
            }

            SetLastRunInformation();
        }
        private void rdgRecallOptions_EditValueChanged(object sender, EventArgs e)
        {
            RecallNotification.RecallTypes selection = (RecallNotification.RecallTypes)cboRecallTypes.EditValue;
            RecallNotification.RecallListings option = (RecallNotification.RecallListings)rdgRecallOptions.EditValue;
            SetLastRunInformation();
            SetDateLabel(selection, option);
        }
        /// <summary>
        /// Checks, in order, that a type and option are chosen, that both dates are filled, and
        /// that they are in order, showing a message and stopping at the first failure.
        /// </summary>
        private void btnList_Click(object sender, EventArgs e)
        {
            RecallNotification.RecallTypes recallType;
            RecallNotification.RecallListings listingType;

            // A null EditValue makes the enum cast throw NullReferenceException, which is what
            // this catch treats as "nothing chosen".
            try
            {
                recallType = (RecallNotification.RecallTypes)cboRecallTypes.EditValue;
                listingType = (RecallNotification.RecallListings)rdgRecallOptions.EditValue;
            }
            catch (NullReferenceException)
            {
                XtraMessageBox.Show("Please choose a Listing Type.");
                return;
            }

            // An empty DateEdit reads as DateTime.MinValue, so this detects a missing date.
            if (txtFrom.DateTime == DateTime.MinValue)
            {
                XtraMessageBox.Show("You must provide a Start Date");
                return;
            }

            if (txtTo.DateTime == DateTime.MinValue)
            {
                XtraMessageBox.Show("You must provide an End Date");
                return;
            }

            // Equal dates pass, so 03/01/2020 to 03/01/2020 lists a single day.
            if (txtFrom.DateTime > txtTo.DateTime)
            {
                XtraMessageBox.Show("The Start Date must be before the End Date");
                return;
            }

            // The dialog is modal and disposed when it closes; this form then closes too, so each
            // opening yields at most one listing.
            using (frmRecallNotificationsListings frmRNL = new frmRecallNotificationsListings(recallType, listingType, txtFrom.DateTime, txtTo.DateTime, chkExcludeCollectionPatients.Checked))
            {
                frmRNL.ShowDialog();
            }

            this.Close();
        }
        private void gvRecallHistory_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu != null)
            {
                // A right-click away from any row gives a handle with no row, GetRow returns null
                // and no item is added.
                var hit = gvRecallHistory.GetRow(e.HitInfo.RowHandle) as TRecallHistoryHeader;
                if (hit != null)
                {
                    // Rows whose summary is exactly "Print Labels" get no View item.
                    if (hit.ActionSummary != "Print Labels")
                    {
                        // The View handler reads the focused row, not the row under the cursor.
                        e.Menu.Items.Add(new DXMenuItem("View", gvRecallHistory_ViewPastRecall));
                    }
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Methods
        /// <summary>
        /// Replaces all radio items with the options for the given type, in the dictionary's order;
        /// a type with no case gets an empty group.
        /// </summary>
        private void SetRecallOptions(RecallNotification.RecallTypes Selection)
        {
            rdgRecallOptions.Properties.Items.Clear();

            Dictionary<RecallNotification.RecallListings, string> dict;
            switch (Selection)
            {
                case RecallNotification.RecallTypes.Dental:
                    dict = _DentalOptions;
                    break;
                case RecallNotification.RecallTypes.Prophy:
                    dict = _ProphyOptions;
                    break;
                default:
                    dict = new Dictionary<RecallNotification.RecallListings, string>();
                    break;
            }

            foreach (KeyValuePair<RecallNotification.RecallListings, string> kvp in dict)
            {
                rdgRecallOptions.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(kvp.Key, kvp.Value));
            }
        }
        /// <summary>
        /// Sets the date group caption from the type and option; a pair not covered here blanks the
        /// caption.
        /// </summary>
        private void SetDateLabel(RecallNotification.RecallTypes RecallType, RecallNotification.RecallListings Option)
        {
            string label = string.Empty;

            if (RecallType == RecallNotification.RecallTypes.Prophy)
            {
                if (Option == RecallNotification.RecallListings.Scheduled)
                {
                    label = "Recall Appt Date Range";
                }
                else if (Option == RecallNotification.RecallListings.Future)
                {
                    label = "Recall Date Range";
                }
                else if (Option == RecallNotification.RecallListings.Missed)
                {
                    label = "Recall Date Range";
                }
            }
            else if (RecallType == RecallNotification.RecallTypes.Dental)
            {
                if (Option == RecallNotification.RecallListings.Scheduled)
                {
                    label = "Appt Date Range";
                }
                else if (Option == RecallNotification.RecallListings.Future)
                {
                    label = "Recall Date Range";
                }
                else if (Option == RecallNotification.RecallListings.Missed)
                {
                    label = "Recall Date Range";
                }
            }

            grpDateRange.Text = label;
        }
        /// <summary>
        /// Shows the newest history header whose type and listing match the current choices, e.g.
        /// two Prophy/Scheduled runs dated 01/05 and 02/10 show the 02/10 one.
        /// </summary>
        private void SetLastRunInformation()
        {
            try
            {
                var recallType = (RecallNotification.RecallTypes)cboRecallTypes.EditValue;
                var recallListing = (RecallNotification.RecallListings)rdgRecallOptions.EditValue;

                var header = _Headers
                    .OrderByDescending(h => h.ActionDate)
                    .FirstOrDefault(h => h.RecallType == (int)recallType && h.ListingType == (int)recallListing);

                if (header != null)
                {
                    lblLastRun1.Text = string.Format("By: {0} On: {1}", header.UserID, header.ActionDate.ToShortDateString());
                    lblLastRun2.Text = string.Format("Date Range: {0} to {1}", header.FromDate.Value.ToShortDateString(), header.ToDate.Value.ToShortDateString());
                }
                else
                {
                    lblLastRun1.Text = "No history record found for this criteria";
                    lblLastRun2.Text = string.Empty;
                }
            }
            catch
            {
                lblLastRun1.Text = "No history record found for this criteria";
                lblLastRun2.Text = string.Empty;
            }
        }
        /// <summary>
        /// Opens the focused history row; the menu only adds View when the right-click hit a row.
        /// </summary>
        private void gvRecallHistory_ViewPastRecall(object sender, EventArgs e)
        {
            TRecallHistoryHeader header = gvRecallHistory.GetFocusedRow() as TRecallHistoryHeader;
            ViewPastRecall(header.Id);
        }
        private void ViewPastRecall(int RecallHistoryHeaderID)
        {
            // This constructor takes only the header id, so the dialog works from that saved run
            // rather than from the current form choices.
            using (frmRecallNotificationsListings frmRNL = new frmRecallNotificationsListings(RecallHistoryHeaderID))
            {
                frmRNL.ShowDialog();
            }
        }
        #endregion
    }
}
