/*
 * Lets a user re-spread an insurance check across its detail lines in a modal dialog.
 * EditInsuranceCheck builds an InsuranceCheckReapplier from a ledger line, binds it to the form's
 * top binding source, fills the lookup editors from the reapplier's treatments and then shows the
 * form. The grid's detail rows come from that source's DetailLines, and its unbound patient-name,
 * amount-to-apply and date columns read and write through the reapplier. Reapply saves only a
 * valid reapplier.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Security;
using Csla.Data;

namespace DPMS.UI.Forms
{
    public partial class frmInsuranceApplyTo : DevExpress.XtraEditors.XtraForm
    {
        public InsuranceCheckReapplier Reapplier { get; set; }

        /// <summary>
        /// Private, so the form is created only through EditInsuranceCheck, which supplies the
        /// reapplier.
        /// </summary>
        private frmInsuranceApplyTo()
        {
            InitializeComponent();
            loginUserControl1.UserLevel = Userlevel.InsuranceCheckReApply;
        }

        public static void EditInsuranceCheck(FinLine line)
        {
            using (frmInsuranceApplyTo appTo = new frmInsuranceApplyTo())
            {
                appTo.Reapplier = new InsuranceCheckReapplier(line);
                // The detail-line binding source reads DetailLines from this source, so this one
                // assignment also fills the grid.
                appTo.bsInsuranceCheckReapplier.DataSource = appTo.Reapplier;

                // Done before ShowDialog so the lookup columns can turn each row's TxNum into text
                // on the first paint.
                FillTreatmentInfo(appTo);

                appTo.ShowDialog();
            }
        }

        /// <summary>
        /// All four lookups use the same treatments list keyed on TxNumber, so the Code,
        /// Description, Tooth and Max Amount columns, each bound to a row's TxNum, show different
        /// fields of the same treatment.
        /// </summary>
        private static void FillTreatmentInfo(frmInsuranceApplyTo appTo)
        {
            //Setup the treatment item repository
            appTo.rileProcDesc.DataSource = appTo.Reapplier.Treatments;
            appTo.rileProcDesc.DisplayMember = "ProcedureCodeDesc";
            appTo.rileProcDesc.ValueMember = "TxNumber";

            appTo.rileProcCode.DataSource = appTo.Reapplier.Treatments;
            appTo.rileProcCode.DisplayMember = "ProcedureCode";
            appTo.rileProcCode.ValueMember = "TxNumber";

            appTo.rileTooth.DataSource = appTo.Reapplier.Treatments;
            appTo.rileTooth.DisplayMember = "TxTooth";
            appTo.rileTooth.ValueMember = "TxNumber";

            appTo.rileMaxAmount2.DataSource = appTo.Reapplier.Treatments;
            appTo.rileMaxAmount2.DisplayMember = "TxAmount";
            appTo.rileMaxAmount2.ValueMember = "TxNumber";
        }

        private void gvApplyTo_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            TxInsDetail tx = e.Row as TxInsDetail;

            if (e.IsGetData)
            {
                if (e.Column == colPatsName)
                {
                    // Every row gets the same name, because GetName takes no row.
                    e.Value = Reapplier.GetName();
                }

                else if (e.Column == colAmountToApply)
                {
                    e.Value = Reapplier.GetAmount(tx);
                }
                else if (e.Column == colChgRecordDate && Reapplier.GetDate(tx) != null)
                {
                    // When GetDate returns null, the date cell is left empty.
                    e.Value = Reapplier.GetDate(tx).Value;
                }
            }
            else if (e.IsSetData)
            {
                if (e.Column == colAmountToApply)
                {
                    // The absolute value is stored, so typing -25.00 applies 25.00.
                    Reapplier.SetAmount(tx, Math.Abs((decimal)e.Value));
                }
            }
        }

        private void cmdReapply_Click(object sender, EventArgs e)
        {
            // EndEdit commits any pending binding edit before the check and Save; without it, a
            // value still held by a bound control would be neither checked nor saved.
            this.bsInsuranceCheckReapplier.EndEdit();
            if (Reapplier.IsValid)
            {
                Reapplier.Save();
                // Setting DialogResult closes the modal dialog. On the invalid path, ResetBindings
                // refreshes the bound controls and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            else
                bsInsuranceCheckReapplier.ResetBindings(true);
        }

    }
}
