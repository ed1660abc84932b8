/*
 * Edits possible procedures in a grid, each mapped to procedure codes for one to four surfaces or
 * the whole tooth, plus an anterior flag. Load binds the grid and fills each code lookup from the
 * active codes. The buttons then add, delete or commit rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DPMS.Business.ToothCharting;

using DevExpress.XtraEditors.Controls;

namespace DPMS.UI.Forms.Maintenance
{
	public partial class frmMaintPossibleProcedures : DevExpress.XtraEditors.XtraForm
    {
        public frmMaintPossibleProcedures()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value stands for Neither, which matches the editor's NullText, so unset rows show
        /// the same label.
        /// </summary>
        private Dictionary<string, bool?> _IsAnteriorDataSource;

        private void frmMaintPossibleProcedures_Load(object sender, EventArgs e)
        {
            bsPossibleProcedures.DataSource = PossibleProcedureList.GetAll();
            
            // Each surface lookup lists only active codes whose allowed surface count equals that
            // exact number.
            bsOneSurface.DataSource = Business.Insurance.TInsProcCodeList.ActiveCodes.Where(x => x.NumberOfSurfaceAllowed == 1).ToList();
            bsTwoSurfaces.DataSource = Business.Insurance.TInsProcCodeList.ActiveCodes.Where(x => x.NumberOfSurfaceAllowed == 2).ToList();
            bsThreeSurfaces.DataSource = Business.Insurance.TInsProcCodeList.ActiveCodes.Where(x => x.NumberOfSurfaceAllowed == 3).ToList();
            bsFourOrMoreSurfaces.DataSource = Business.Insurance.TInsProcCodeList.ActiveCodes.Where(x => x.NumberOfSurfaceAllowed == 4).ToList();
            bsWholeTooth.DataSource = Business.Insurance.TInsProcCodeList.ActiveCodes.Where(x => x.ProcedureType.HasValue && x.ProcedureType.Value == 2).ToList();

            SetupIsAnteriorDataSource();
        }

        private void SetupIsAnteriorDataSource()
        {
            _IsAnteriorDataSource = new Dictionary<string, bool?>()
            {
                { "Anterior", true },
                { "Posterior", false },
                { "Neither", null }
            };
            // ToList yields KeyValuePair items, so Key is shown and Value (true, false or null) is
            // written to the row.
            cboIsAnteriorProcedure.DataSource = _IsAnteriorDataSource.ToList();
            cboIsAnteriorProcedure.DisplayMember = "Key";
            cboIsAnteriorProcedure.ValueMember = "Value";
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // These steps push an unfinished cell edit into the bound row before the form closes.
            gvPossibleProcedures.CloseEditor();
            gvPossibleProcedures.UpdateCurrentRow();
            Close();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            gvPossibleProcedures.AddNewRow();
        }

        private void LookupEdit_ButtonPressed(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit _le = sender as DevExpress.XtraEditors.LookUpEdit;
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing to null brings back the "No code selected..." prompt.
                _le.EditValue = null;
                if (_le.IsPopupOpen)
                {
                    _le.ClosePopup();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes the focused row from the bound list.
            gvPossibleProcedures.DeleteRow(gvPossibleProcedures.FocusedRowHandle);
        }
    }
}
