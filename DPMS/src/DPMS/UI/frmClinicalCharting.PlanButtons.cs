using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using static DPMS.Business.Treatment.TreatmentResolver;

namespace DPMS.UI
{
    // The plan buttons (their hot keys A, V, E call these too) and the completion of the selected treatments.
    public partial class frmClinicalCharting
    {
        private void btnAddNewPlan_Click(object sender, EventArgs e)
        {
            frmTreatmentEntry.AddNew(_pat, true);
            refreshChart = true;
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }

        /// <summary>
        /// One selected treatment opens in the entry window, several open together.
        /// </summary>
        private void btnEditPlan_Click(object sender, EventArgs e)
        {
            GetTreatmentsList(out var rows, out var txTreatments, out var unselected, out var txNotes);
            if (txTreatments.Count == 1)
                frmTreatmentEntry.EditEntry(_pat.PatsNumber, txTreatments[0].TxNumber.ToString(), this, false);
            else if (txTreatments.Count > 1)
                frmTreatmentEntry.EditMultipleEntry(_pat.PatsNumber, txTreatments.Select(x => x.TxNumber.ToString()).ToArray(), this, false);
            else
                return;
            refreshChart = true;
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }

        private void btnPropose_Click(object sender, EventArgs e) => ChangeSelectedTxStatus(TxStatus.STATUS_PROPOSED);
        private void btnDelete_Click(object sender, EventArgs e) => ChangeSelectedTxStatus(TxStatus.STATUS_DELETED);
        private void btnDeclined_Click(object sender, EventArgs e) => ChangeSelectedTxStatus(TxStatus.STATUS_PAT_CANCELLED);

        /// <summary>
        /// Returns the selected treatments to the plan without their appointment, then offers to cancel each
        /// appointment left with none of its treatments.
        /// </summary>
        private void btnUnscheduled_Click(object sender, EventArgs e)
        {
            GetTreatmentsList(out var rows, out var txTreatments, out var unselected, out var txNotes);
            ChangeSelectedTxStatus(TxStatus.STATUS_UNSCHEDULED);
            var appt = TAppt.NewTAppt();
            foreach (var tx in txTreatments.Where(x => x.TxApptID > 0).OrderBy(x => x.TxApptID))
                appt = UpdateScheduleInfo(txTreatments.Concat(unselected).ToList(), txTreatments, appt, tx);
        }

        /// <summary>
        /// Gives the selected treatments (notes excepted) the status of the plan button clicked.
        /// </summary>
        private void ChangeSelectedTxStatus(TxStatus status)
        {
            GetTreatmentsList(out var rows, out var txTreatments, out var unselected, out var txNotes);
            if (!txTreatments.Any())
                return;
            txTreatments = TDentalTreatmentPlanList.GetByTxNumberArray(txTreatments.Select(x => x.TxNumber).ToArray()).ToList();
            TreatmentResolver.ChangeTxStatus(txTreatments, status, string.Empty);
            refreshChart = true;
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }

        /// <summary>
        /// Completes the selected treatments. Treatments on a future appointment are completed only when the
        /// user agrees; the unselected treatments of the same appointments (collected in txLinkedList) may be
        /// completed with them. A treatment without a provider asks for one first. Auto-renewing recalls are
        /// offered for update afterwards.
        /// </summary>
        private void CompleteTreatments(List<int> txLinkedList, ref bool isLinkedTx, ref bool isAppt, ref TreatmentResolver.TxApptState state,
            List<TDentalTreatmentPlan> list, ref List<TDentalTreatmentPlan> txTreatments, List<TDentalTreatmentPlan> unselected)
        {
            if (!txTreatments.Any())
                return;
            txTreatments = TDentalTreatmentPlanList.GetByTxNumberArray(txTreatments.Select(x => x.TxNumber).ToArray()).ToList();

            var apptIDs = txTreatments.Where(x => x.TxApptID.HasValue && x.TxApptID.Value > 0).Select(x => x.TxApptID.Value).Distinct().ToArray();
            isAppt = apptIDs.Any();
            if (isAppt)
            {
                state = CheckApptState(TApptList.GetFromApptIDArray(apptIDs));
                if ((state == TreatmentResolver.TxApptState.FUTURE || state == TreatmentResolver.TxApptState.FUTURE_RECALC)
                    && XtraMessageBox.Show("The treatment is scheduled on a future appointment. Complete it anyway?", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                txLinkedList.AddRange(unselected.Where(x => x.TxApptID.HasValue && apptIDs.Contains(x.TxApptID.Value) && x.TxStatus != (int)Txsts.Note)
                    .Select(x => x.TxNumber).Where(x => !txLinkedList.Contains(x)));
                isLinkedTx = txLinkedList.Any();
                if (isLinkedTx && XtraMessageBox.Show("Other treatments are scheduled on the same appointment. Complete them as well?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    txTreatments.AddRange(TDentalTreatmentPlanList.GetByTxNumberArray(txLinkedList.ToArray()));
                }
            }

            bool blnProceed = false;
            bool blnRefreshOnly = false;
            CheckForProvider(ref blnProceed, ref blnRefreshOnly, txTreatments);
            if (!blnProceed)
                return;

            Resolve(_pat.PatsNumber, txTreatments, TxStatus.TX_COM, Credential.SystemUser);
            var renewals = TreatmentResolver.GetAutoRenewRecalls(txTreatments, _pat);
            if (renewals.Any())
            {
                frmUpdateAutoRenew.DefInstance.Run(_pat.PatsNumber.ToString(), renewals);
            }
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }
    }
}
