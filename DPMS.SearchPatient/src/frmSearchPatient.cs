using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DPMS.Business.Caching.Digest;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;



namespace DPMS.SearchPatient
{
    /// <summary>
    /// A form that allows users to find patients.
    /// </summary>
    public partial class frmSearchPatient : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Fires when the user selects a patient to open.
        /// </summary>
        public event EventHandler<int> PatientSelected;

        private Queue<IPatientDigest> _RecentSearches;
        private DigestCriteria _PatientDigestCriteria;
        private BindingList<IPatientDigest> _PatientBindingList;
        private bool _IsSorting;

        /// <summary>
        /// Gets the most recent patient searches. 
        /// </summary>
        public List<IPatientDigest> RecentSearches => _RecentSearches.ToList();

        /// <summary>
        /// Initializes a new instance of the <see cref="frmSearchPatient"/> class.
        /// </summary>
        public frmSearchPatient()
        {
            InitializeComponent();
            _PatientDigestCriteria = new DigestCriteria() { PatDigestFlag = true };
            _PatientBindingList = new BindingList<IPatientDigest>();
            _RecentSearches = new Queue<IPatientDigest>();
        }


        #region Event Handlers
        private void frmSearchPatient_Load(object sender, EventArgs e)
        {

            //Add the patients and recent searches to the binding lists.
            DigestManager.Current.UpdatePatientDigestList(_PatientBindingList);
            bsPatientList.DataSource = _PatientBindingList;
            bsRecentSearchList.DataSource = RecentSearches;

            //Replace the designer sorting at runtime to add the exact match column.
            gvPatient.BeginSort();
            // The designer sorts by LastName first. It is cleared and rebuilt so the exact match
            // column leads, then last name and first name.
            gvPatient.ClearSorting();
            gcExactMatch.SortIndex = 0;
            gcExactMatch.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gcLastName.SortIndex = 1;
            gcLastName.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gcFirstName.SortIndex = 2;
            gcFirstName.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gvPatient.EndSort();

        }
        private void btnOpenPatient_Click(object sender, EventArgs e)
        {
            //Open the selected patient. 
            PatientDigest p = gvPatient.GetFocusedRow() as PatientDigest;
            OpenPatient(p);
        }
        private async void tmrUpdate_Tick(object sender, EventArgs e)
        {
            //Updates the list of patients. 
            await DigestManager.Current.RefreshAsync(_PatientDigestCriteria, false);
            DigestManager.Current.UpdatePatientDigestList(_PatientBindingList);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //Hide the window and clear the patient selected. 
            Hide();
            // Cancel also drops the subscribers, so a later selection raises nothing until a
            // caller subscribes again.
            PatientSelected = null;
        }
        private void btnAdvance_Click(object sender, EventArgs e)
        {
            //Hide the window and show the advanced search. 
            Hide();
            int? result = fdlgSearchPat.DoSearch();

            // A null result means the advanced search was dismissed, so the quick-find window
            // comes back.
            if (result != null)
                OnPatientSelected(result.Value);
            else
                Show();


        }

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            // A leading digit keeps a row whose PatientID equals the text, so the exact match
            // flagged below is always among the filtered rows. For example, "1234" keeps chart
            // numbers starting with 1234, and patient 1234 moves to the top.
            FilterGrid(txtSearch.Text);

            //Reset the exact match sort on each patient digest.
            _PatientBindingList.Where(x => x.SortOrder != 0)
                                .ToList()
                                .ForEach(x => x.SortOrder = 0);

            //Check if the search text is exactly the PatID. 
            if (int.TryParse(txtSearch.Text, out int searchID))
            {
                // Only a whole integer sets a match. "12a" or "1/2" leaves every SortOrder at 0.
                IPatientDigest pat = _PatientBindingList.FirstOrDefault(x => x.PatientID == searchID);
                if (pat != null)
                    SetExactMatch(pat);
            }

            //Set the focused row to the first row of the grid
            gvPatient.FocusedRowHandle = 0;


        }

        private void frmSearchPatient_VisibleChanged(object sender, EventArgs e)
        {
            // The timer runs only while the form is visible, so a hidden form does no refresh
            // every 3000 ms.
            if (Visible)
            {
                tmrUpdate.Enabled = true;
                txtSearch.Select();
                // Selecting all the text means the next keystroke replaces the previous search.
                txtSearch.SelectAll();
            }
            else
            {
                tmrUpdate.Enabled = false;
            }
        }

        private void gvPatient_DoubleClick(object sender, EventArgs e)
        {
            //Adapted from: https://www.devexpress.com/Support/Center/Question/Details/Q527575
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // MousePosition is in screen coordinates and must be converted to the grid's client
            // space before hit testing.
            Point point = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = view.CalcHitInfo(point);

            // Double-clicks on headers or empty space fall through without opening anything.
            if (info.InRow || info.InRowCell)
            {
                var patient = (PatientDigest)gvPatient.GetRow(info.RowHandle);
                OpenPatient(patient);
            }
        }

        private void grdPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Open the currently selected row if the user hit enter. 
            if (e.KeyChar == 13)
            {
                PatientDigest p = gvPatient.GetFocusedRow() as PatientDigest;
                OpenPatient(p);
            }
        }

        private void txtSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                //Note: This is here so that we can use the Down Key to select the next row. 
                //Without this code, the Down Key would move the focus to the grid, but it would
                //not update the row selected. 
                e.IsInputKey = true;

            }
        }
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    //Open the focused patient if the user hit enter. 
                    PatientDigest p = gvPatient.GetRow(gvPatient.FocusedRowHandle) as PatientDigest;
                    OpenPatient(p);
                    break;
                case Keys.Down:
                    //Move the focus to the next row. 

                    gvPatient.FocusedRowHandle = gvPatient.FocusedRowHandle + 1;
                    break;
                case Keys.Up:
                    //Move the focus to the previous row. 

                    gvPatient.FocusedRowHandle = gvPatient.FocusedRowHandle - 1;

                    break;
            }
        }
        private void gvPatient_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The focused row is painted here because the focused cell appearance is turned off in
            // the designer.
            if (e.RowHandle == gv.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.FromArgb(226, 234, 253);
                e.Appearance.ForeColor = Color.Black;
            }
        }


        /// <summary>
        /// Re-entrancy guard. Setting SortIndex and SortOrder inside this handler raises
        /// StartSorting again, and the flag makes that nested call return at once so the reorder
        /// runs only once.
        /// </summary>
        private void gvPatient_StartSorting(object sender, EventArgs e)
        {
            if (_IsSorting)
                return;
            _IsSorting = true;

            //In order to add the exact match to position 0 without breaking the order, 
            //we need to increment all the indexes + 1. 

            gvPatient.BeginSort();

            //Use a sorted list so we can keep the original column order.
            SortedList<int, DevExpress.XtraGrid.Columns.GridColumn> sortedColumns = new SortedList<int, DevExpress.XtraGrid.Columns.GridColumn>();
            //Original direction
            Dictionary<int, DevExpress.Data.ColumnSortOrder> originalSortOrders = new Dictionary<int, DevExpress.Data.ColumnSortOrder>();
            // The exact match column is skipped here so it is not recorded twice. It is put back
            // at index 0 below.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvPatient.SortedColumns)
            {
                if (col != gcExactMatch)
                {
                    // Keyed by the old SortIndex so the SortedList replays the columns in their
                    // original priority.
                    sortedColumns.Add(col.SortIndex, col);
                    originalSortOrders.Add(col.SortIndex, col.SortOrder);
                }
            }

            // ClearSorting drops every column's sort, so the original directions must already be
            // saved in originalSortOrders.
            gvPatient.ClearSorting();
            gcExactMatch.SortIndex = 0;
            gcExactMatch.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            foreach (int key in sortedColumns.Keys)
            {
                //Note: Add 1 to compensate for the exact match sorting. 
                sortedColumns[key].SortIndex = gvPatient.SortedColumns.Count + 1;
                // Restores the direction each column had before ClearSorting.
                sortedColumns[key].SortOrder = originalSortOrders[key];

            }

            gvPatient.EndSort();

            _IsSorting = false;
        }


        private void cboRecent_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            //Source: https://www.devexpress.com/Support/Center/question/details/Q473394
            //Sets the Patient ID in the LookUpEdit
            if (e.Value != null)
            {
                // The value is the PatientID through ValueMember. First throws if that ID is not
                // in the queue.
                IPatientDigest chosen = _RecentSearches.First(x => x.PatientID == (int)e.Value);
                e.DisplayText = $"{chosen.LastName}, {chosen.FirstName} (Ch#: {chosen.ChartNumber})";
            }
        }

        private void btnOpenRecent_Click(object sender, EventArgs e)
        {
            if (cboRecent.EditValue != null)
            {
                // The search box gets focus before hiding so it already has focus when the form is
                // shown again.
                txtSearch.Focus();
                Hide();
                OnPatientSelected((int)cboRecent.EditValue);
            }


        }

        private void MoveForm_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }
        private void MoveForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // The cursor's offset from the mouse-down point is applied to the form's starting
                // location. For example, a move of (+30, -10) moves the form by the same amount.
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }
        private void MoveForm_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        #endregion

        #region Methods


        /// <summary>
        /// Modifies the sorting so that the selected digest is moved to the top of the list.
        /// </summary>
        /// <param name="digest">The digest.</param>
        private void SetExactMatch(IPatientDigest digest)
        {
            // Every other digest was reset to 0, so with the Descending sort on this column at
            // index 0, this one row goes ahead of the name ordering.
            digest.SortOrder = 1;
            gvPatient.BeginSort();
            gcExactMatch.SortIndex = 0;
            gcExactMatch.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            gvPatient.EndSort();

        }

        /// <summary>
        /// Adds a recent search to the list of queried patients. 
        /// </summary>
        /// <param name="patientID">The patient identifier.</param>
        public void AddRecentSearch(int patientID)
        {
            //Adds the patient to the end of the recent list.
            if (!_RecentSearches.Any(x => x.PatientID == patientID))
            {
                //Load the patients if the list has not been filled yet.
                if (_PatientBindingList.Count == 0)
                    DigestManager.Current.UpdatePatientDigestList(_PatientBindingList);

                // First throws if the ID is not in the loaded patient list.
                IPatientDigest pat = _PatientBindingList.First(x => x.PatientID == patientID);
                _RecentSearches.Enqueue(pat);
                // The history is capped at 15 entries, and the earliest enqueued patient drops out
                // first.
                if (_RecentSearches.Count > 15)
                    _RecentSearches.Dequeue();

                //Set the drop down rows to the number of recent searches.
                cboRecent.Properties.DropDownRows = _RecentSearches.Count;

                //Set the combo box to the currently selected id. 
                cboRecent.EditValue = pat.PatientID;
                // RecentSearches returns a new list on each read, so the binding source must be
                // given a fresh copy to see changes to the queue.
                bsRecentSearchList.DataSource = RecentSearches;
            }
        }
        #endregion
        #region Helpers

        private void FilterGrid(string filter)
        {
            //Removes characters which could interrupt the filter. 
            filter = filter.Replace("'", "''").Replace("[", "").Replace("]", "").Trim();

            // Empty or whitespace-only text clears the filter and shows every patient.
            if (string.IsNullOrWhiteSpace(filter))
            {
                gvPatient.ActiveFilterString = string.Empty;
                return;
            }
            //Checks if the search string is a number. 
            //If the first value is a number we must asssume they are serching by Patient ID or Chart Number.
            //Otherwise, we use just the LastName column for all other searches 
            StringBuilder filterProps = new StringBuilder();
            // The first character decides the mode. "5..." searches chart number, patient ID and
            // possibly birth date. "Smi" searches last name and chart number.
            if (char.IsNumber(filter[0]))
            {
                //Checks Chart Number
                //Uses LIKE for partial starts with. 
                filterProps.AppendFormat("[ChartNumber] LIKE '{0}%' ", filter);
                //Checks Pat ID
                filterProps.AppendFormat("OR [PatientID] = '{0}' ", filter);
                //Check Birthday
                if (filter.Length >= 4 && DateTime.TryParse(filter, out DateTime _))
                {
                    filterProps.AppendFormat("OR [DateOfBirth] LIKE '{0}%' ", filter);

                }

            }
            else if (filter.IndexOf(',') >= 0)
            {
                //If it is a comma, split up the parts, for Last Name first Name. 
                string[] parts = filter.Split(',');
                // Only the first two comma parts are used, so "Smith, John, X" ignores "X".
                // "Smith," gives an empty first name, which matches every first name through LIKE
                // '%'.
                string lastName = parts[0].Trim();
                string firstName = parts[1].Trim();
                filterProps.AppendFormat("[LastName] LIKE '{0}%' AND [FirstName] LIKE '{1}%'", lastName, firstName);
            }
            else
            {
                //Search Both Last Name and Chart Number
                filterProps.AppendFormat("[LastName] LIKE '{0}%' ", filter);
                filterProps.AppendFormat("OR [ChartNumber] LIKE '{0}%'", filter);

            }
            gvPatient.ActiveFilterString = filterProps.ToString();

        }


       


        private void OpenPatient(PatientDigest pat)
        {
            if (pat != null)
            {
                AddRecentSearch(pat.PatientID);
                Hide();
                OnPatientSelected(pat.PatientID);
            }
        }
        /// <summary>
        /// Raises the <see cref="E:PatientSelected" /> event.
        /// </summary>
        /// <param name="patientID">The patient identifier.</param>
        private void OnPatientSelected(int patientID)
        {
            if (PatientSelected != null)
            {
                PatientSelected(this, patientID);
                // Handlers are cleared after one raise. A caller must subscribe again each time it
                // shows the form to hear about the next selection.
                PatientSelected = null;
            }
        }
        #endregion

        #region Drag

        private bool dragging = false;
        private Point dragCursorPoint;
        private Point dragFormPoint;
        #endregion
    }
}
