/*
 * Declares the ledger actions that a financial screen must supply, from deletes, waives and charge
 * edits to insurance-policy, benefit, payment, note, NSF and apply-to operations. Every action
 * uses the standard .NET event-handler signature, so each method can be attached directly to a
 * menu item, button or any other EventHandler source.
 */
using System;
namespace DPMS.Business.Financial.Ledger
{
    /// <summary>
    /// The signature carries no typed data. Whatever a handler needs beyond sender must come from
    /// the implementer's own state or from casting e.
    /// </summary>
    public interface ISupportsFinancial
    {

        /// <summary>
        /// The plain delete and the auditor delete are separate handlers, so a screen can wire each
        /// one to its own control.
        /// </summary>
        void DoGenericDelete(object sender, EventArgs e);

    
        void DoGenericDelete_Auditor(object sender, EventArgs e);

        void DoDrDiscountCharge(object sender, EventArgs e);

        void DoNSF_Waive(object sender, EventArgs e);

        void DoDNS_Waive(object sender, EventArgs e);

        void DoApptCancel_Waive(object sender, EventArgs e);

        void DoICE(object sender, EventArgs e);

        void DoPerVisitCharge_More(object sender, EventArgs e);

        void DoDiscountEdit(object sender, EventArgs e);

        void DoEditInsPol(object sender, EventArgs e);

        void DoTermBenefits_Edit(object sender, EventArgs e);

        void DoTermBenefits_View(object sender, EventArgs e);

        /// <summary>
        /// The patient-payment actions (charge back, void, stop check, edit, delete, re-apply) are
        /// separate entries, so each can be enabled or wired on its own.
        /// </summary>
        void DoPatientPayment_ChargeBack(object sender, EventArgs e);

        void DoPatientPayment_Void(object sender, EventArgs e);

        void DoPatientPayment_Check_Stop(object sender, EventArgs e);

        void DoPatientPayment_Edit(object sender, EventArgs e);

        void DoPatientPayment_Delete(object sender, EventArgs e);

        void DoPatientPayment_ReApply(object sender, EventArgs e);

        void DoMiscChgEdit(object sender, EventArgs e);

        void DoNote_Amend(object sender, EventArgs e);

        void DoNote_View(object sender, EventArgs e);

        void DoNSF_New(object sender, EventArgs e);

        void DoNSF_View(object sender, EventArgs e);

        void DoTar_Properties(object sender, EventArgs e);

        void DoChangeApplyAmt(object sender, EventArgs e);

        void DoReverseApplyTo(object sender, EventArgs e);

        void DoEditTOCEntry(object sender, EventArgs e);

        void DoDeleteTOCEntry(object sender, EventArgs e);

        void DoDeleteDNSCharge(object sender, EventArgs e);

        void DoRefundReversal(object sender, EventArgs e);
    }
}
