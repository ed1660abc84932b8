/*
 * Runs a modal dialog that either shows all insurance carriers for browsing and editing or creates
 * a single new one. The two static entry points pick the mode, and the mode decides what bsCarrier
 * holds and which navigation controls show. Picking in the lookup moves bsCarrier to that carrier.
 * Save commits the bound edits, checks validity, may update coverages, saves, and then refreshes
 * the carrier list cache.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DPMS.Business.Insurance;
using DPMS.UI.UserControls;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.UI.Forms.Maintenance
{
    public partial class frmMaintInsCarrier : XtraForm
    {
        public enum Mode { EDIT, VIEW }
        Mode _Mode;

        /// <summary>
        /// Set only by a successful save in EDIT mode; stays null when the dialog is cancelled or
        /// used in VIEW mode.
        /// </summary>
        public int? NewCarrierID { get; private set; }
        /// <summary>
        /// Medicaid flag of the selected carrier before any edits, so that save can tell when the
        /// flag was cleared.
        /// </summary>
        private bool _WasMedicaid;

        private frmMaintInsCarrier(Mode Mode)
        {
            InitializeComponent();
            _Mode = Mode;
        }

        public static int? NewCarrier()
        {
            using (frmMaintInsCarrier dlg = new frmMaintInsCarrier(Mode.EDIT))
            {
                dlg.ShowDialog();
                return dlg.NewCarrierID;
            }
        }


        public static void ViewCarriers()
        {
            using (frmMaintInsCarrier dlg = new frmMaintInsCarrier(Mode.VIEW))
            {
                dlg.ShowDialog();
            }
        }

        private void frmMaintInsCarrier_Load(object sender, EventArgs e)
        {
            SetupForm();
            BindCarriers();
            // The selection change raises cboCarriers_EditValueChanged, which moves bsCarrier to
            // the chosen carrier.
            cboCarriers.ItemIndex = 0;

            if (rdgCarrierRequires.SelectedIndex == -1)
            {
                // With no selection, this defaults to index 1, the "Unique Employee ID#" item with
                // value 2.
                rdgCarrierRequires.SelectedIndex = 1;
            }
        }

        private void cboCarriers_EditValueChanged(object sender, EventArgs e)
        {
            var lookup = sender as LookUpEdit;

            // Drops uncommitted edits to the carrier being left, so that switching carriers
            // discards unsaved changes.
            bsCarrier.CancelEdit();

            //get the selected carrier index
            int selIndex = bsCarrier.IndexOf(lookup.Properties.GetDataSourceRowByKeyValue(lookup.EditValue));

            //set the binding source position to the selIndex
            bsCarrier.Position = selIndex;

            _WasMedicaid = (bsCarrier.Current as TInsuranceCarrier).MedicaidCarrier;


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            
            epInsCarrier.ShowSuppressedValidationErrors();
            if (bsCarrier.Current != null)
            {
                TInsuranceCarrier carrier = (TInsuranceCarrier)bsCarrier.Current;
                bsCarrier.EndEdit();
                if (carrier.IsValid)
                {
                    // Amounts to MedicaidCarrier || _WasMedicaid: for example, a flag that was
                    // true and is now false still updates coverages.
                    if (carrier.MedicaidCarrier || (_WasMedicaid && !carrier.MedicaidCarrier))
                    {
                        carrier.UpdateCoveragesForMedicaid();
                    }        
                    carrier = carrier.Save();

                    // In VIEW mode the save just closes the dialog; in EDIT mode it first records
                    // the saved carrier's ID for NewCarrier().
                    DoSomethingBasedOnMode(Close, () =>
                    {
                        NewCarrierID = carrier.CarrierID;
                        this.Close();
                    });
                }
            }

            // Runs after every click, even when nothing was saved.
            TInsuranceCarrierList.RefreshCache();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            cboCarriers.ItemIndex--;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            cboCarriers.ItemIndex++;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

            // Switching to EDIT makes BindCarriers bind one new carrier and SetupForm hide the
            // lookup and navigation buttons, so the next save returns through the EDIT path.
            _Mode = Mode.EDIT;
            BindCarriers();
            SetupForm();
        }

        private void BindCarriers()
        {
            DoSomethingBasedOnMode(() =>
            {
                bsCarrier.DataSource = TInsuranceCarrierList.GetAll().OrderBy(x => x.CarrierName).ToList();
            }, () =>
            {
                bsCarrier.DataSource = TInsuranceCarrier.NewTInsuranceCarrier();
            });

        }

        private void SetupForm()
        {
            //depending on how this form was opened, set visibility of the controls
            bool viewMode = _Mode == Mode.VIEW;

            btnNew.Visible = viewMode;
            btnNext.Visible = viewMode;
            btnPrevious.Visible = viewMode;
            cboCarriers.Visible = viewMode;
        }

        private void DoSomethingBasedOnMode(Action ViewAction, Action EditAction)
        {
            // Any other Mode value runs neither action.
            switch (_Mode)
            {
                case Mode.EDIT:
                    EditAction();
                    break;
                case Mode.VIEW:
                    ViewAction();
                    break;
                default:
                    break;
            }
        }
    }
}
