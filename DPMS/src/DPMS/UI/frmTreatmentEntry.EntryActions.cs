/*
 * Keyboard and button handlers for a treatment entry form: users find a procedure, pick teeth and
 * surfaces, then add, edit, save or cancel treatment rows. Search results go to the controller,
 * which fills the procedure grid. A single match is loaded through ProcedureChanged and focus
 * moves to the tooth chart or the service date. The controller's mode and edit flags (new, old or
 * completed procedure) decide what saving, cancelling and grid focus changes do.
 * PreviousToothIndex holds the highlighted tooth across key presses, with key 0 meaning none. The
 * static AddNew, EditEntry and EditCompletedEntry methods build the form, prepare it and show it
 * modally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Treatment;
using DevExpress.XtraSplashScreen;
using DPMS.Business.Security;
using DPMS.Business.Personal;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Csla;

namespace DPMS.UI
{
    public partial class frmTreatmentEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Turns a key press in the tooth chart into a tooth selection: digits call GetToothIndex
        /// with false, and letters A–J and K–T call it with true for numbers 4–13 and 20–29. Any
        /// other key returns the default pair, a null tooth with false.
        /// </summary>
        private KeyValuePair<int?, bool> FindToothID(Keys keyCode)
        {
            KeyValuePair<int?, bool> SelectedIndex = new KeyValuePair<int?, bool>();
            switch (keyCode)
            {
                // Zero only finishes a two-digit tooth after a first digit. If tooth 1 is
                // highlighted and tooth 10 is enabled, pressing 0 moves the highlight to 10. If
                // neither condition holds, the highlight stays and the result is the null default.
                case Keys.D0:
                case Keys.NumPad0:
                    if (PreviousToothIndex.Key == 1 && controller.EnabledTooth.Keys.Contains(10))
                    {
                        // The old highlight is cleared before the new tooth is set and remembered,
                        // so only one tooth stays highlighted.
                        ClearLightTooth();
                        SetSelectedTooth(ilColorTooth);
                        SelectedIndex = new KeyValuePair<int?, bool>(10, false);
                        PreviousToothIndex = new KeyValuePair<int, bool>(10, false);
                    }
                    else if (PreviousToothIndex.Key == 2 && controller.EnabledTooth.Keys.Contains(20))
                    {
                        ClearLightTooth();
                        SetSelectedTooth(ilColorTooth);
                        SelectedIndex = new KeyValuePair<int?, bool>(20, false);
                        PreviousToothIndex = new KeyValuePair<int, bool>(20, false);
                    }
                    else if (PreviousToothIndex.Key == 3 && controller.EnabledTooth.Keys.Contains(30))
                    {
                        ClearLightTooth();
                        SetSelectedTooth(ilColorTooth);
                        SelectedIndex = new KeyValuePair<int?, bool>(30, false);
                        PreviousToothIndex = new KeyValuePair<int, bool>(30, false);
                    }
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    SelectedIndex = GetToothIndex(1, false);
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    SelectedIndex = GetToothIndex(2, false);
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    SelectedIndex = GetToothIndex(3, false);
                    break;
                case Keys.D4:
                case Keys.NumPad4:
                    SelectedIndex = GetToothIndex(4, false);
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    SelectedIndex = GetToothIndex(5, false);
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    SelectedIndex = GetToothIndex(6, false);
                    break;
                case Keys.D7:
                case Keys.NumPad7:
                    SelectedIndex = GetToothIndex(7, false);
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    SelectedIndex = GetToothIndex(8, false);
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    SelectedIndex = GetToothIndex(9, false);
                    break;
                case Keys.A:
                    SelectedIndex = GetToothIndex(4, true);
                    break;
                case Keys.B:
                    SelectedIndex = GetToothIndex(5, true);
                    break;
                case Keys.C:
                    SelectedIndex = GetToothIndex(6, true);
                    break;
                case Keys.D:
                    SelectedIndex = GetToothIndex(7, true);
                    break;
                case Keys.E:
                    SelectedIndex = GetToothIndex(8, true);
                    break;
                case Keys.F:
                    SelectedIndex = GetToothIndex(9, true);
                    break;
                case Keys.G:
                    SelectedIndex = GetToothIndex(10, true);
                    break;
                case Keys.H:
                    SelectedIndex = GetToothIndex(11, true);
                    break;
                case Keys.I:
                    SelectedIndex = GetToothIndex(12, true);
                    break;
                case Keys.J:
                    SelectedIndex = GetToothIndex(13, true);
                    break;
                case Keys.K:
                    SelectedIndex = GetToothIndex(20, true);
                    break;
                case Keys.L:
                    SelectedIndex = GetToothIndex(21, true);
                    break;
                case Keys.M:
                    SelectedIndex = GetToothIndex(22, true);
                    break;
                case Keys.N:
                    SelectedIndex = GetToothIndex(23, true);
                    break;
                case Keys.O:
                    SelectedIndex = GetToothIndex(24, true);
                    break;
                case Keys.P:
                    SelectedIndex = GetToothIndex(25, true);
                    break;
                case Keys.Q:
                    SelectedIndex = GetToothIndex(26, true);
                    break;
                case Keys.R:
                    SelectedIndex = GetToothIndex(27, true);
                    break;
                case Keys.S:
                    SelectedIndex = GetToothIndex(28, true);
                    break;
                case Keys.T:
                    SelectedIndex = GetToothIndex(29, true);
                    break;
            }
            return SelectedIndex;
        }

        /// <summary>
        /// Runs a text search and sets focus from the number of results. One row is loaded at once
        /// and focus goes to the chart, or to the date when charting is off. Several rows send
        /// focus to the grid for a choice. With no rows, nothing more happens.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Tooth and label states are reset before the search, so nothing chosen for the
            // previous procedure carries over.
            ClearTooth();
            ClearLabels();

            controller.Search(txtSearch.Text);

            // Clears the red background that DoValidation sets when no procedure was chosen.
            txtSearch.BackColor = Color.White;

            if (gvProcedure.DataRowCount > 0)
            {
                if (gvProcedure.DataRowCount == 1)
                {
                    ProcedureChanged();
                    // Records that this procedure came from a search and not from a pick in the
                    // grid.
                    _FromSearch = true;
                    if (controller.ChartEnabled)
                    {
                        txtToothChart.Focus();
                    }
                    else
                    {
                        deServiceDate.Focus();
                    }
                }
                else
                {
                    gvProcedure.Focus();
                }
            }
        }

        /// <summary>
        /// Does the same work as cmdSearch_Click when Return is released in the search box. Any
        /// change to one of them must be made to the other.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ClearTooth();
                ClearLabels();

                controller.Search(txtSearch.Text);

                txtSearch.BackColor = Color.White;

                if (gvProcedure.DataRowCount > 0)
                {
                    if (gvProcedure.DataRowCount == 1)
                    {
                        ProcedureChanged();
                        _FromSearch = true;
                        if (controller.ChartEnabled)
                        {
                            txtToothChart.Focus();
                        }
                        else
                        {
                            deServiceDate.Focus();
                        }
                    }
                    else
                    {
                        gvProcedure.Focus();
                    }
                }

            }
        }

        /// <summary>
        /// Space clicks the highlighted tooth. Return drops the highlight without selecting. Both
        /// keys are ignored while no tooth is highlighted (key 0).
        /// </summary>
        private void txtToothChart_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && PreviousToothIndex.Key != 0)
            {
                CallClickEvent();
            }
            else if (e.KeyCode == Keys.Return && PreviousToothIndex.Key != 0)
            {
                if (PreviousToothIndex.Value == false)
                { //for adult tooth chart
                    // Teeth are keyed from 1 but the image list starts at 0, so tooth N uses image
                    // N - 1.
                    Teeth[PreviousToothIndex.Key].Image = ilTooth.Images[PreviousToothIndex.Key - 1];
                    ToothLabels[PreviousToothIndex.Key].BackColor = Color.Empty;
                }
                
                else
                { //for child tooth chart
                    Teeth[PreviousToothIndex.Key].Image = ilTooth.Images[PreviousToothIndex.Key - 1];
                    ChildToothLabels[PreviousToothIndex.Key].BackColor = Color.Empty;
                }
                
                   
                // Key 0 means no tooth is highlighted, which turns off Space and Return until a
                // new tooth is chosen.
                PreviousToothIndex = new KeyValuePair<int, bool>(0, false);
            }
        }

        /// <summary>
        /// Adds the current entry only when the controller's rules pass; otherwise DoValidation
        /// says what is missing.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            if (controller.IsValid)
            {
                controller.Add(txtComments.Text, GetSurfaceValue(), chkSupernumerary.Checked);
                // The controller is cleared (but keeps the provider) before the chart is reset, so
                // ClearAll reads the cleared EnabledTooth set.
                ClearOtherControls();
                ClearAll();
                controller.CurrentHelperSelected = null;
                txtSearch.Focus();
                // Moves to the last visible treatment row, where the new entry appears.
                gvTreatment.MoveLastVisible();
                // Run after clearing, so the checkbox ends up disabled unless the controller still
                // has selected teeth.
                EnableDisableSupernumeraryCheckbox();
            }
            else
            {
                DoValidation();
            }
        }

        /// <summary>
        /// Shows one message only, for the first broken rule found in this order: procedure, tooth,
        /// surface, date. Rules are matched by their exact description text, so a renamed rule gets
        /// no message.
        /// </summary>
        private void DoValidation()
        {
            var brokenrules = controller.GetBrokenRules();
            if (brokenrules.FirstOrDefault(x => x.Description == "Procedure Code Required") != null)
            {
                MessageBox.Show("Please select a procedure");
                txtSearch.Focus();
                txtSearch.BackColor = Color.Red;
            }
            else if (brokenrules.FirstOrDefault(x => x.Description == "Tooth Required") != null)
            {
                MessageBox.Show("Please enter a tooth");
                gcChart.Focus();
            }
            else if (brokenrules.FirstOrDefault(x => x.Description == "Surface Invalid") != null)
            {
                MessageBox.Show("Please select the correct number of surfaces");
                // FirstOrDefault on a dictionary with int keys returns key 0 when no surface box
                // is enabled, so 0 means there is nothing to focus.
                var surfaceID = SurfaceDictionary.FirstOrDefault(x => x.Value.Enabled == true).Key;

                if (surfaceID != 0)
                {
                    SurfaceDictionary[surfaceID].Focus();
                }
            }

            else if (brokenrules.FirstOrDefault(x => x.Description == "Invalid Date") != null)
            {
                MessageBox.Show("Please enter a valid date");
                deServiceDate.Focus();
            }
        }

        /// <summary>
        /// The supernumerary checkbox is only usable when the controller has at least one selected
        /// tooth. Disabling it also unchecks it, so a stale tick cannot be saved.
        /// </summary>
        private void EnableDisableSupernumeraryCheckbox()
        {
            if (controller.SelectedTeeth.Count > 0)
            {
                chkSupernumerary.Enabled = true;
            }
            else
            {
                chkSupernumerary.Enabled = false;
                chkSupernumerary.Checked = false;
            }
        }

        private void ClearAll()
        {
            ClearTooth();
            ClearLabels();
            ClearSurface();
            ClearChkControls();
        }

        private void ClearSurface()
        {
            foreach (var surface in SurfaceDictionary)
            {
                surface.Value.Checked = false;
            }
        }

        /// <summary>
        /// Puts every tooth back to its normal image and enables only teeth the controller lists in
        /// EnabledTooth.
        /// </summary>
        private void ClearTooth()
        {
            foreach (var tooth in Teeth)
            {
                tooth.Value.Image = ilTooth.Images[tooth.Key - 1];
                if (controller.EnabledTooth.Keys.Contains(tooth.Key))
                {
                    tooth.Value.Enabled = true;
                }
                else
                {
                    tooth.Value.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Removes the highlight from the remembered tooth, using the adult label set only. Key 0
        /// means nothing is highlighted and is skipped.
        /// </summary>
        private void ClearLightTooth()
        {

            if (PreviousToothIndex.Key > 0)
            {
                Teeth[PreviousToothIndex.Key].Image = ilTooth.Images[PreviousToothIndex.Key - 1];
                ToothLabels[PreviousToothIndex.Key].BackColor = Color.Empty;
            }

        }

        /// <summary>
        /// Resets label colours and sets which labels are enabled. An adult label is enabled when
        /// its EnabledTooth entry is false. A child label is enabled whenever its key is present at
        /// all. Labels whose keys are missing are disabled.
        /// </summary>
        private void ClearLabels()
        {
            foreach (var item in ToothLabels)
            {
                item.Value.BackColor = Color.Empty;

                if (controller.EnabledTooth.TryGetValue(item.Key,out var value))
                {
                    item.Value.Enabled = !value;
                }
                else
                {
                    item.Value.Enabled = false;
                }
                
            }

            foreach (var item in ChildToothLabels)
            {
                item.Value.BackColor = Color.Empty;

                if (controller.EnabledTooth.TryGetValue(item.Key, out var value))
                {
                    item.Value.Enabled = true;
                }
                else
                {
                    item.Value.Enabled = false;
                }


            }
        }

        /// <summary>
        /// Clears the comment and search text, and the controller's entry except the provider, so
        /// the next entry keeps the same provider.
        /// </summary>
        private void ClearOtherControls()
        {
            txtComments.Text = string.Empty;
            txtSearch.Text = string.Empty;
            controller.ClearAllButProvider();
        }

        private void ClearChkControls()
        {
            chkSupernumerary.Enabled = false;
            chkSupernumerary.Checked = false;
        }

        /// <summary>
        /// Adds the dictionary keys of all checked surface boxes into one value, so boxes keyed 2
        /// and 8 give 10. Returns null instead of 0 when no box is checked.
        /// </summary>
        private int? GetSurfaceValue()
        {

            var surfaceId = 0;
            foreach (var surface in SurfaceDictionary)
            {

                if (surface.Value.Checked)
                {
                    surfaceId += surface.Key;
                }

            }
            return surfaceId == 0 ? (int?)null : surfaceId;
        }

        /// <summary>
        /// Loads the focused treatment row into the edit tab. Does nothing when no row is focused.
        /// </summary>
        private void cmdEditTx_Click(object sender, EventArgs e)
        {
            var focusedRow = (TreatmentChartHelper)gvTreatment.GetFocusedRow();
            if (focusedRow != null)
            {

                // AddReturn mode stops gvProcedure_FocusedRowChanged from reloading the procedure
                // while the edit is set up.
                controller.Mode = TreatmentController.ChartMode.AddReturn;
                txtSearch.Text = focusedRow.ProcedureCode;
                // Filtering clears teeth and labels, so the helper, surfaces and tooth highlight
                // must be set after it.
                FilterProcCode(focusedRow.ProcedureCodeID);
                txtComments.Text = focusedRow.Comments;
                // Supernumerary is only allowed when the row has a tooth and that tooth is not
                // "WM".
                chkSupernumerary.Enabled = !string.IsNullOrWhiteSpace(focusedRow.ToothID.ToString()) &&
                                           focusedRow.Tooth != "WM";
                chkSupernumerary.Checked = focusedRow.IsSupernumerary;
                controller.SetUpHelper(focusedRow);
                SetSurface(focusedRow.Surface);
                SetSelectedTooth(ilColorTooth);
                tabAddEdit.SelectedTabPage = tabEdit;

            }
        }

        /// <summary>
        /// Works like cmdSearch_Click but searches by procedure code ID, for loading an existing
        /// row into the form.
        /// </summary>
        private void FilterProcCode(int procCode)
        {
            ClearTooth();
            ClearLabels();

            controller.SearchByProcCode(procCode);

            txtSearch.BackColor = Color.White;

            if (gvProcedure.DataRowCount > 0)
            {
                if (gvProcedure.DataRowCount == 1)
                {
                    ProcedureChanged();
                    _FromSearch = true;

                    if (controller.ChartEnabled)
                    {
                        txtToothChart.Focus();
                    }
                    else
                    {
                        deServiceDate.Focus();
                    }
                }
                else
                {
                    gvProcedure.Focus();
                }
            }
        }

        /// <summary>
        /// Ticks one box per known surface letter. Other characters are ignored. The existing ticks
        /// are cleared first, so the result reflects only the surfaces given, which must not be null.
        /// </summary>
        private void SetSurface(string surfaces)
        {
            ClearSurface();
            foreach (char c in surfaces.ToCharArray())
            {
                switch (c)
                {
                    case 'B':
                        _chkSurface_1.Checked = true;
                        break;
                    case 'D':
                        _chkSurface_2.Checked = true;
                        break;
                    case 'F':
                        _chkSurface_3.Checked = true;
                        break;
                    case 'I':
                        _chkSurface_4.Checked = true;
                        break;
                    case 'L':
                        _chkSurface_5.Checked = true;
                        break;
                    case 'M':
                        _chkSurface_6.Checked = true;
                        break;
                    case 'O':
                        _chkSurface_7.Checked = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the edit according to the controller's edit state. Invalid input goes to
        /// DoValidation and nothing is saved.
        /// </summary>
        private void cmdSaveEdit_Click(object sender, EventArgs e)
        {
            if (controller.IsValid)
            {
                // A row not yet saved is updated in place, and the form goes back to the add tab
                // for more entries.
                if (controller.IsEditNewProcedure)
                {
                    controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(), chkSupernumerary.Checked);
                    ClearAll();
                    tabAddEdit.SelectedTabPage = tabAdd2;
                }
                else if (controller.IsEditOldProcedure)
                {
                    // With several rows in the list, the form stays open. If more than one grid
                    // row is selected, each selected row gets the same comments; otherwise only
                    // the current helper is saved with its surfaces and supernumerary flag.
                    if (controller.ProcCodesToAdd.Count > 1)
                    {
                        var selectedRow = gvTreatment.GetSelectedRows();
                        if (selectedRow.Count() > 1)
                        {
                            var viewList = new List<TreatmentChartHelper>();
                            foreach (var row in selectedRow)
                            {
                                viewList.Add((TreatmentChartHelper)gvTreatment.GetRow(row));
                            }

                            controller.SaveMultipleEditHelper(txtComments.Text, viewList);
                        }
                        else
                        {
                            controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(), chkSupernumerary.Checked);
                        }
                        gvTreatment.Focus();
                    }
                    else
                    {
                        controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(), chkSupernumerary.Checked);

                        // For a single saved row the plan is saved and the form closes, unless the
                        // entry is back-dated; then the form stays open.
                        if (!controller.IsBackDated)
                        {
                            var plan = controller.SaveExit().FirstOrDefault();

                            if (plan != null)
                            {
                                // CSLA's Save returns the saved object, so the result is assigned
                                // back.
                                plan = plan.Save();
                            }

                            Close();
                        }
                    }
                }
                else if (controller.IsEditCompletedProcedure)
                {
                    // A completed procedure can only be edited with a comment. An empty comment
                    // turns the box yellow and saves nothing.
                    if (txtComments.Text != string.Empty)
                    {
                        controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(), chkSupernumerary.Checked);
                        // The change is written through TreatmentEdit for the patient and the
                        // current helper, under the controller's user, before the form closes.
                        new TreatmentEdit(controller.CurrentPatient.PatsNumber,
                                controller.CurrentHelperSelected)
                            .EditTreatment(controller.User);
                        Close();
                    }
                    else
                    {

                        txtComments.BackColor = Color.Yellow;
                    }

                }
            }
            else
            {
                DoValidation();
            }
        }

        /// <summary>
        /// The grid only drives the procedure in Add and CompleteEdit modes. In other modes a row
        /// change while the grid is filled must not replace the loaded procedure.
        /// </summary>
        private void gvProcedure_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (controller.Mode == TreatmentController.ChartMode.Add || controller.Mode == TreatmentController.ChartMode.CompleteEdit)
            {
                ProcedureChanged();
            }
        }

        private void grdProcedure_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gvProcedure.DataRowCount > 0)
            {
                ProcedureChanged();
                if (controller.ChartEnabled)
                {
                    txtToothChart.Focus();
                }
                else
                {
                    deServiceDate.Focus();
                }

                // Marks the key as handled so the grid does not act on Return as well.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both focus events reload the procedure whatever the mode, unlike the row-change handler.
        /// </summary>
        private void gvProcedure_LostFocus(object sender, EventArgs e)
        {
            ProcedureChanged();
        }

        private void gvProcedure_GotFocus(object sender, EventArgs e)
        {
            ProcedureChanged();
        }

        /// <summary>
        /// Full reset, including the provider, which the add path keeps.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            txtSearch.Text = string.Empty;
            controller.ClearAll();
            ClearAll();
            txtSearch.Focus();
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            controller.RemoveSelectedHelper();
        }

        /// <summary>
        /// Reacts only when the treatment grid itself has focus and a data row is focused; negative
        /// handles are not data rows. Add mode only tracks the row; other modes load it fully for
        /// editing.
        /// </summary>
        private void gvTreatment_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvTreatment.IsFocusedView && gvTreatment.FocusedRowHandle >= 0)
            {
                if (controller.Mode == TreatmentController.ChartMode.Add)
                {
                    TreatmentHelperChanged();
                }
                else
                {
                    EditHelperChanged();
                }
            }
        }

        /// <summary>
        /// Only follows the focused row while the list has entries, so it never reads from an empty
        /// grid.
        /// </summary>
        private void TreatmentHelperChanged()
        {
            GridView view = gvTreatment;
            if (controller.ProcCodesToAdd.Any())
            {
                controller.CurrentHelperSelected =
                    (TreatmentChartHelper)view.GetFocusedRow();
                txtComments.Text = controller.CurrentHelperSelected.Comments;
            }
        }

        /// <summary>
        /// Loads the focused row into the editors: helper, comments, surfaces, tooth highlight and
        /// supernumerary state.
        /// </summary>
        private void EditHelperChanged()
        {
            // Does nothing when no data row is focused.
            var helper = gvTreatment.GetFocusedRow();
            if (helper == null)
            {
                return;
            }
            controller.CurrentHelperSelected = (TreatmentChartHelper)helper;
            txtComments.Text = controller.CurrentHelperSelected.Comments;
            controller.SetUpHelper(controller.CurrentHelperSelected);
            SetSurface(controller.CurrentHelperSelected.Surface);
            SetSelectedTooth(ilColorTooth);
            // The checkbox is reset first and then enabled only for a real tooth other than "WM",
            // as in cmdEditTx_Click.
            ClearChkControls();
            chkSupernumerary.Enabled = !string.IsNullOrWhiteSpace(controller.CurrentHelperSelected.Tooth) &&
                                       controller.CurrentHelperSelected.Tooth != "WM";
            chkSupernumerary.Checked = controller.CurrentHelperSelected.IsSupernumerary;
        }

        private void cmdRemoveAll_Click(object sender, EventArgs e)
        {
            controller.RemoveAllHelper();
        }

        /// <summary>
        /// Applies the same per-mode handling as a row change when the grid gains focus, so the
        /// first focused row loads without a row change.
        /// </summary>
        private void gvTreatment_GotFocus(object sender, EventArgs e)
        {
            if (gvTreatment.IsFocusedView)
            {
                if (controller.Mode == TreatmentController.ChartMode.Add)
                {
                    TreatmentHelperChanged();
                }
                else
                {
                    EditHelperChanged();
                }
            }
        }

        /// <summary>
        /// Cancels the edit by state. A new row is dropped and the form goes back to adding. An old
        /// row in a list of several is reloaded from the controller's current helper and the form
        /// stays open. Any other case closes the form.
        /// </summary>
        private void cmdCancelEdit_Click(object sender, EventArgs e)
        {
            if (controller.IsEditNewProcedure)
            {
                txtSearch.Text = string.Empty;
                controller.EndEditHelper();
                ClearAll();
                tabAddEdit.SelectedTabPage = tabAdd2;
            }
            else if (controller.IsEditOldProcedure)
            {
                if (controller.ProcCodesToAdd.Count > 1)
                {
                    controller.SetUpHelper(controller.CurrentHelperSelected);
                    txtComments.Text = controller.CurrentHelperSelected.Comments;
                    SetSurface(controller.CurrentHelperSelected.Surface);
                    SetSelectedTooth(ilColorTooth);
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Draws a 4-pixel black border on the chart panel while the chart has focus. It is drawn
        /// with CreateGraphics, so it is not kept when the panel repaints.
        /// </summary>
        private void gcChart_Enter(object sender, EventArgs e)
        {
            PaintPanelBorder(pnlChart.CreateGraphics(), 4, pnlChart, Color.Black);
        }

        private void gcChart_Leave(object sender, EventArgs e)
        {
            pnlChart.BorderStyle = BorderStyle.None;
            // Painting over the panel with a fixed colour removes the drawn border.
            this.pnlChart.CreateGraphics().Clear(Color.FromArgb(212, 208, 199));
        }

        private void PaintPanelBorder(Graphics graphic, int width, Control control, Color color)
        {
            // The same colour, width and solid style are used on all four sides.
            ControlPaint.DrawBorder(graphic, control.ClientRectangle, color, width, ButtonBorderStyle.Solid, color, width, ButtonBorderStyle.Solid, color, width, ButtonBorderStyle.Solid, color,
                         width, ButtonBorderStyle.Solid);
            
        }

        /// <summary>
        /// Adds the controller's final plans to _ListTreatments, saves each one and closes the
        /// form. The saved list is what the AddNew overload with an output list passes back.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            _ListTreatments.AddRange(controller.SaveExit());

            for (int i = 0; i < _ListTreatments.Count; i++)
            {
                // Each entry is replaced by the object Save returns, so the list holds the saved
                // versions.
                _ListTreatments[i] = _ListTreatments[i].Save();
            }

            Close();
        }

        /// <summary>
        /// Opens the form modally for a new entry and closes the splash screen first so it does not
        /// cover the dialog. Always returns true.
        /// </summary>
        public static bool AddNew(TPat Patient = null, bool blnClinicalCall = false)
        {
            using (var newEntry = new frmTreatmentEntry(Patient, blnClinicalCall))
            {
                SplashScreenManager.CloseForm(false);
                newEntry.ShowDialog();
                return true;
            }
        }

        /// <summary>
        /// Like AddNew, but after the dialog closes it copies the saved plans into the caller's
        /// list. The list gains entries only if the form was closed through cmdSave_Click. This
        /// overload does not close the splash screen.
        /// </summary>
        public static bool AddNew(bool blnClinicalCall, List<TDentalTreatmentPlan> outTreatmentPlan, TPat Patient = null)
        {
            using (var newEntry = new frmTreatmentEntry(Patient, blnClinicalCall))
            {
                newEntry.ShowDialog();
                outTreatmentPlan.AddRange(newEntry._ListTreatments);
                return true;
            }
        }

        /// <summary>
        /// Opens an existing treatment for editing. txNumber must parse as an integer or int.Parse
        /// throws, and the load must give at least one row, or First throws.
        /// </summary>
        public static bool EditEntry(int PatientNumber, string txNumber, Form frmCallingForm, bool Completing)
        {
            using (var editEntry = new frmTreatmentEntry(null, false))
            {
                editEntry.controller.Mode = TreatmentController.ChartMode.Edit;
                
                // The mode is set before loading, so handlers that check it during setup see Edit.
                editEntry.controller.EditOldProcedure(int.Parse(txNumber), false);
                // The first loaded row becomes the current helper, and the editors are filled from
                // it before the form is shown.
                editEntry.controller.SetUpHelper(editEntry.controller.ProcCodesToAdd.First());
                editEntry.txtComments.Text = editEntry.controller.CurrentHelperSelected.Comments;
                editEntry.SetSurface(editEntry.controller.CurrentHelperSelected.Surface);
                editEntry.tabAddEdit.SelectedTabPage = editEntry.tabEdit;
                editEntry.SetSelectedTooth(editEntry.ilColorTooth);
                // Run after SetUpHelper, so the checkbox reflects the teeth that the helper
                // selected.
                editEntry.EnableDisableSupernumeraryCheckbox();
                editEntry.chkSupernumerary.Checked = editEntry.controller.CurrentHelperSelected.IsSupernumerary;
                editEntry.ShowDialog();

                return true;
            }
        }

        /// <summary>
        /// Opens a completed treatment for editing in CompleteEdit mode, loading it with the given
        /// credential. As with EditEntry, at least one row must load or First throws. Saving from
        /// this state needs a comment (see cmdSaveEdit_Click).
        /// </summary>
        public static bool EditCompletedEntry(int patientNumber, int txNumber, Form frmCallingForm, Credential cred, bool Completing = false)
        {
            using (var editEntry = new frmTreatmentEntry(null, false))
            {
                editEntry.controller.Mode = TreatmentController.ChartMode.CompleteEdit;
                editEntry.controller.EditCompletedProcedure(txNumber, cred, false);
                editEntry.controller.SetUpHelper(editEntry.controller.ProcCodesToAdd.First());
                editEntry.txtComments.Text = editEntry.controller.CurrentHelperSelected.Comments;
                editEntry.SetSurface(editEntry.controller.CurrentHelperSelected.Surface);
                editEntry.tabAddEdit.SelectedTabPage = editEntry.tabEdit;
                editEntry.SetSelectedTooth(editEntry.ilColorTooth);
                editEntry.EnableDisableSupernumeraryCheckbox();
                editEntry.chkSupernumerary.Checked = editEntry.controller.CurrentHelperSelected.IsSupernumerary;
                editEntry.ShowDialog();
                return true;
            }
        }
    }
}
