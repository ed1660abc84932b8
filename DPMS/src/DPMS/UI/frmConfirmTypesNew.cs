/*
 * Shows a form that lists appointment lines for a date range and lets the user act on each one.
 * Three binding sources are chained: the controller, then its ConfirmApptInfo, then that object's
 * ConfirmApptLines, which feed the grid. The date editors write StartDate and EndDate into the
 * controller, and Display refreshes it. Focus changes store the focused line in
 * CurrentConfirmApptLine, which the Action wizard and the Modify menu both use. After a wizard
 * closes with OK, the data is reloaded and the focused row and scroll position are put back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;

using DPMS.Controls;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Controllers;
using DPMS.Business.Security;

using DPMS.Business;
using DPMS.Controls.TextEdits;

namespace DPMS.UI
{
	public partial class frmConfirmTypesNew : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Focused row handle saved before the wizard opens and applied again after the rebind.
        /// </summary>
        int _RowHandle;
        /// <summary>
        /// controller
        /// </summary>
        readonly ConfirmApptController _confirmApptController;
        int _TopRowIndex;

		/// <summary>
		/// Credential passed on to the wizard; it stays null when the parameterless constructor is
		/// used.
		/// </summary>
		DPMS.Business.Security.Credential _user;

		public frmConfirmTypesNew()
        {
            // InitializeComponent must run first, because BindLists uses the binding sources it
            // creates, and the controller must exist before BindLists binds it.
            InitializeComponent();
            _confirmApptController = new ConfirmApptController();
            BindLists();
        }

		public frmConfirmTypesNew(DPMS.Business.Security.Credential user)
		{
			_user = user;
			InitializeComponent();
			_confirmApptController = new ConfirmApptController();
			BindLists();
		}

        /// <summary>
        /// Binds the controller and names the chained lists again (also once the controller has read
        /// a new list): Mono's BindingSource loses a chained source's list name and passes the
        /// parent's item on in its place, so the lists are let go of while the controller is bound
        /// and attached to their parents again, each by its member.
        /// </summary>
        private void BindLists()
        {
            confirmApptLinesBindingSource.DataSource = null;
            confirmApptInfoFactoryBindingSource.DataSource = null;
            confirmApptControllerBindingSource.DataSource = _confirmApptController;
            confirmApptInfoFactoryBindingSource.DataMember = "ConfirmApptInfo";
            confirmApptInfoFactoryBindingSource.DataSource = confirmApptControllerBindingSource;
            confirmApptLinesBindingSource.DataMember = "ConfirmApptLines";
            confirmApptLinesBindingSource.DataSource = confirmApptInfoFactoryBindingSource;
        }

		#region Control Event Prog

		/// <summary>
		/// Refresh runs with whatever dates the bound editors have pushed into the controller;
		/// BindLists then attaches the grid to the new lists.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
        {
            _confirmApptController.Refresh();
            BindLists();
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
            // Rows captioned exactly "DO NOT" do nothing; GetRI also disables the button for that
            // caption.
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Text == "DO NOT")
                return;

            // Keeps GetRI on its per-row path; under any other style GetRI hands back the shared
            // btnAction with no row caption.
            this.btnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // Scroll position is saved so it can be restored once the rebind has reset the view.
            int tRowHandle = gvConfirmApps.TopRowIndex;


            _RowHandle = this.gvConfirmApps.FocusedRowHandle;
            // Loads the line stored by the focus handlers so the wizard opens on it.
            _confirmApptController.LoadSelectedApptLineData();
            DialogResult result = new frmConfirmationWizNew(_confirmApptController, _user).ShowDialog();

            // Any refresh and rebind happen inside one update block, so the grid redraws only
            // once.
            confirmApptLinesGridControl.BeginUpdate();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                _confirmApptController.Refresh();
                BindLists();
            }
            confirmApptLinesGridControl.EndUpdate();

            // Restoring is by handle (position), not by appointment: after a reload, whatever line
            // now sits at that position is focused.
            gvConfirmApps.FocusedRowHandle = _RowHandle;

            gvConfirmApps.TopRowIndex = tRowHandle;

            gvConfirmApps.ClearSelection();
            gvConfirmApps.SelectRow(_RowHandle);
            gvConfirmApps.FocusedRowHandle = _RowHandle;

        }

        
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No row focused means there is nothing to open.
            if (_confirmApptController.CurrentConfirmApptLine == null)
                return;

            var appt = TAppt.GetByApptid(_confirmApptController.CurrentConfirmApptLine.ApptID);
            // The appointment is fetched before Close, then the schedule jumps to it.
            Close();
            frmScheduleNew.JumpToAppt(appt);
        }

        private void gvConfirmApps_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts only on a cell whose column editor is a button edit; it focuses that cell and
            // opens its editor on the press. The toggle runs only when the opened editor is a
            // check box.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = this.gvConfirmApps.CalcHitInfo(e.Location);
            if (!hit.InRowCell || !(hit.Column.RealColumnEdit is RepositoryItemButtonEdit)) return;
            this.gvConfirmApps.FocusedColumn = hit.Column;
            this.gvConfirmApps.FocusedRowHandle = hit.RowHandle;
            this.gvConfirmApps.ShowEditor();
            var editor = this.gvConfirmApps.ActiveEditor as DevExpress.XtraEditors.CheckEdit;
            if (editor == null) return;
            editor.Toggle();
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Matches the Confirmation text in lower case; for example, "Left Message" gives orange.
        /// "not confirmed" turns red only when ButtonCaption is "Do Not" in any case, and unlisted
        /// values keep the default colour.
        /// </summary>
        private void gvConfirmApps_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            ConfirmApptLine confirmApptLine;
            confirmApptLine = (ConfirmApptLine)this.gvConfirmApps.GetRow(e.RowHandle);

            if (confirmApptLine != null)
            {
                switch (confirmApptLine.Confirmation.ToLower())
                {
                    case "confirmed":
                        e.Appearance.BackColor = Color.LightGreen; break;
                    case "left message":
                        e.Appearance.BackColor = Color.Orange; break;
                    case "email sent":
                        e.Appearance.BackColor = Color.BurlyWood; break;
                    case "online confirmation":
                    case "text messaging":
                        e.Appearance.BackColor = Color.LightSteelBlue; break;
                    case "not confirmed":
                        if (System.String.Compare(confirmApptLine.ButtonCaption, "Do Not", System.StringComparison.OrdinalIgnoreCase) == 0)
                            e.Appearance.BackColor = Color.Red;

                        break;
                }
            }
        }

        /// <summary>
        /// GetFocusedRow yields null when no row is focused, which makes the Modify menu return
        /// early.
        /// </summary>
        private void gvConfirmApps_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            _confirmApptController.CurrentConfirmApptLine = (ConfirmApptLine)this.gvConfirmApps.GetFocusedRow();
        }

        private void gvConfirmApps_GotFocus(object sender, EventArgs e)
        {
            _confirmApptController.CurrentConfirmApptLine = (ConfirmApptLine)this.gvConfirmApps.GetFocusedRow();
        }

        /// <summary>
        /// Each call builds a fresh copy of btnAction whose single button shows the cell value. For
        /// example, "Confirm" gives a button captioned Confirm, and "DO NOT" gives a disabled
        /// button.
        /// </summary>
        private RepositoryItemButtonEdit GetRI(object value)
        {
            if (btnAction.TextEditStyle != DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor) return btnAction;

            RepositoryItemButtonEdit result = new RepositoryItemButtonEdit();
            result.Assign(btnAction);
            result.Buttons[0].Caption = string.Format("{0}", value);
            if (value.ToString() == "DO NOT")
                result.Buttons[0].Enabled = false;

            return result;
        }

        private void gvConfirmApps_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Only the Action column gets a per-row button.
            if (e.Column == colButtonCaption)
                e.RepositoryItem = GetRI(e.CellValue);
        }

        private void gvConfirmApps_TopRowChanged(object sender, EventArgs e)
        {
            // After scrolling away from the first row while nothing is focused (negative handle),
            // the top row is selected and focused.
            if (gvConfirmApps.TopRowIndex > 0 && gvConfirmApps.FocusedRowHandle < 0)
            {
                gvConfirmApps.SelectRow(gvConfirmApps.TopRowIndex);
                gvConfirmApps.FocusedRowHandle = gvConfirmApps.TopRowIndex;
            }
        }

        private void gvConfirmApps_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Point);
            if (!info.InRow) { return; }
            // Focusing the row under the pointer fires FocusedRowChanged, so the Modify item acts
            // on that row. Outside any row, this handler shows no menu.
            view.FocusedRowHandle = info.RowHandle;
            contextMenuStrip1.Show(view.GridControl, e.Point);
        }

        private void gvConfirmApps_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Cells of the focused row are drawn bold, with a new Font built on each draw.
            if (e.RowHandle == gvConfirmApps.FocusedRowHandle)
            {
                Font currentFont = e.Appearance.Font;
                Font newFont = new Font(currentFont, FontStyle.Bold);
                e.Appearance.Font = newFont;
            }
        }
		
        #endregion
    }
}
