/*
 * Holds the building blocks of the ledger view. DiscountApplier gathers non-zero apply-to records
 * and saves them against a discount once that discount is known. LedgerMenuItemList and
 * LedgerMenuItem describe a context menu, where a "-" label marks a separator and a null handler
 * gives an entry with no action. FinLine is one ledger row read from a data reader. It keeps the
 * FinInfoFactory that loaded it and looks up sibling lines, detail lines and appointments through
 * it. From that data it derives the row's column amounts, descriptions and reversal state, builds
 * the row's context menu by code type, and filters row lists for the chosen view.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Financial.UI;
using System.Linq;

namespace DPMS.Business.Financial.Ledger
{
    /// <summary>
    /// Given a TAR, Payment record, create the list of ApplyTo's
    /// </summary>
    public class DiscountApplier
    {
        /// <summary>
        /// Holds the pending apply-to records; nothing is written until Apply runs.
        /// </summary>
        private readonly List<TArApplyTo> AppTos;

        public DiscountApplier()
        {
            AppTos = new List<TArApplyTo>();
        }

        /// <summary>
        /// Zero amounts are skipped, so they never produce a record. ArTransNumber is left unset
        /// here because Apply fills it from the discount.
        /// </summary>
        public void AddApplyTo(decimal amount, int? TxNum, int chgNum)
        {
            if (amount != 0)
            {
                TArApplyTo applyTo = TArApplyTo.NewTArApplyTo();
                applyTo.AppToArTrans = chgNum;
                applyTo.AppToTxNumber = TxNum;
                applyTo.Amount = amount;
                applyTo.ApplyType = 0;
                AppTos.Add(applyTo);
            }
        }

        /// <summary>
        /// Stamps each pending record with the discount's transaction number and saves the records
        /// one by one. The list is not cleared afterwards.
        /// </summary>
        public void Apply(TAR discount)
        {
            foreach (var item in AppTos)
            {
                item.ArTransNumber = discount.ARTransNumber;
                item.Save();
            }
        }
    }

    public class LedgerMenuItemList : List<LedgerMenuItem>
    {
        public void Add(string label, EventHandler evnthndlr)
        {
            this.Add(new LedgerMenuItem(label, evnthndlr));
        }

        /// <summary>
        /// A separator is an ordinary entry with label "-" and no handler, and IsSeperator
        /// recognises it by the label alone.
        /// </summary>
        public void AddSeperator()
        {
            this.Add(new LedgerMenuItem("-", null));
        }

        /// <summary>
        /// Compares case-insensitively by lowering both sides, so "Delete" matches "delete".
        /// </summary>
        public bool ContainsLabel(string label)
        {
            var item = this.FirstOrDefault(x => x.Label.ToLower() == label.ToLower());
            return item != null;
        }
    }

    public class LedgerMenuItem
    {
        public string Label { get; set; }

        public EventHandler EventHandler { get; set; }

        public bool IsSeperator { get { return Label == "-"; } }

        public LedgerMenuItem(string label, EventHandler eventHandler)
        {
            Label = label;
            EventHandler = eventHandler;
        }
    }
}

namespace DPMS.Business.Financial.Ledger
{
    using Schedule;

    [Serializable]
    public class FinLine
    {
        /// <summary>
        /// Filled on first use by the TARSubType property; see there.
        /// </summary>
        private TARSubType _TARSubType;
        /// <summary>
        /// The factory that loaded this line. HasApplyTo, IsDiscountExist, IsReversed, LineBalance,
        /// DisplayReference and the waive-count checks all search its collections.
        /// </summary>
        private FinInfoFactory _Parent;

        /// <summary>
        /// Shared label, so the active entry and its null-handler form read the same.
        /// </summary>
        private const string DOCTOR_DISCOUNT_CHARGE = "Doctor Discount this Charge";

        #region "Options & EventHandlers"

        /// <summary>
        /// Whatever path the private overload takes, including its early returns, "Properties" is
        /// always appended as the last entry.
        /// </summary>
        public static LedgerMenuItemList GetOptions(ISupportsFinancial frm, FinLine line,
            UI.LedgerLineLevels level)
        {
            LedgerMenuItemList options = new LedgerMenuItemList();
            options = GetOptions(frm, line, options, level);
            options.Add("Properties", frm.DoTar_Properties);
            return options;
        }

        /// <summary>
        /// The sections are checked in order and most of them return as soon as they match, so a
        /// later section only sees code types that an earlier one let fall through. An entry added
        /// with a null handler keeps its label but has no action. For example, a posted
        /// NEW_MISC_ADJ_28 line outside auditor mode gets nothing here, so only "Properties"
        /// appears.
        /// </summary>
        private static LedgerMenuItemList GetOptions(ISupportsFinancial frm, FinLine line, LedgerMenuItemList options,
            LedgerLineLevels level)
        {
            #region  Auditor Options

            // This block runs before any code-type check, so at DETAIL level in auditor mode its
            // items head the menu for every kind of line.
            if (level == UI.LedgerLineLevels.DETAIL
                && ApplicationInformation.AuditorMode)
            {
                options.Add("Auditor Options", null);
                options.AddSeperator();
                //even if an InsPol is paped on a charge -- We should be able to reverse it.
                options.Add("Reverse Apply To", frm.DoReverseApplyTo);
                options.Add("Edit Apply To", frm.DoChangeApplyAmt);
                options.AddSeperator();
            }

            #endregion

            #region  NEW_REFUND_ADJ_7

            // "Reverse Refund" needs all four conditions: ArType 8, posted, auditor mode and a
            // charge balance of zero.
            if (line.TARSubType.CodeType == CodeType.NEW_REFUND_ADJ_7)
            {
                if (line.ArType == 8
                && line.IsPosted
                && ApplicationInformation.AuditorMode
                && line.ChgBalance == 0)
                {
                    options.Add("Reverse Refund", frm.DoRefundReversal);
                }
            }

            #endregion

            #region  NEW_DISCOUNT_3

            if (line.TARSubType.CodeType == CodeType.NEW_DISCOUNT_3)
            {
                if (line.TARSubType.ARType == 8
                    || line.TARSubType.ARType == 7)
                {
                    // In auditor mode with PolID 0, "Add InsPolID" is offered instead of
                    // "Re-Apply", even when the line is posted.
                    if (ApplicationInformation.AuditorMode && line.PolID == 0)
                    { options.Add("Add InsPolID", frm.DoEditInsPol); }
                    else if (line.IsPosted)
                    { options.Add("Re-Apply", frm.DoPatientPayment_ReApply); }
                }
            }
            if (line.TARSubType.CodeType == CodeType.NEW_DISCOUNT_3)
            {
                options.Add("Edit", frm.DoDiscountEdit);

                if (!line.IsPosted)
                {
                    options.Add("Delete", frm.DoPatientPayment_Delete);
                }
                // "Edit" was just added, so Count is above zero and discount lines always return
                // here.
                if (options.Count > 0)
                { return options; }
            }

            #endregion

            #region  NEW_REFUND_ADJ_7

            // No return here, so refund lines continue through the remaining checks.
            if (line.TARSubType.CodeType == CodeType.NEW_REFUND_ADJ_7)
            {
                if (line.ArType == 2 && ApplicationInformation.AuditorMode)
                {
                    options.Add("Add InsPolID", frm.DoEditInsPol);
                }
                if (!line.IsPosted)
                { options.Add("Delete", frm.DoGenericDelete); }
            }

            #endregion

            #region  NEW_NSF_CHARGE_10

            // For ArType 0, "Delete" and the doctor-discount entry get handlers only when no
            // discount already points at this charge. ArType 1 shows "Waive" with no action, and
            // any other ArType gets an active "Waive".
            if (line.TARSubType.CodeType == CodeType.NEW_NSF_CHARGE_10)
            {
                if (line.ArType == 0)
                {
                    if (!line.IsDiscountExist())
                    {
                        if (!line.IsPosted)
                        { options.Add("Delete", frm.DoGenericDelete); }
                        options.Add(DOCTOR_DISCOUNT_CHARGE, frm.DoDrDiscountCharge);
                    }
                    else
                    {
                        if (!line.IsPosted)
                        { options.Add("Delete", null); }
                        options.Add(DOCTOR_DISCOUNT_CHARGE, null);

                    }
                }
                else if (line.ArType == 1)
                {
                    options.Add("Waive", null);
                }
                else
                {
                    options.Add("Waive", frm.DoNSF_Waive);
                }
                return options;
            }

            #endregion

            #region  NEW_DNS_CHARGE_11

            if (line.TARSubType.CodeType == CodeType.NEW_DNS_CHARGE_11)
            {
                // ArType is read as a DNSType, so each case corresponds to one ArType value.
                switch ((TARSubType.DNSType)line.ArType)
                {
                    case TARSubType.DNSType.DNS_ASSESSED:
                        if (!(line.ArType == 0 || line.ArType == 2))
                        {
                            if (line.IsReversed())
                            { options.Add("Waive", null); }
                            else if (line.Parent.DNSWaivedTotal(line.PatNum)
                                < Maint.TConfig.Current.ConfigDNSWaiveCount)
                            {
                                options.Add("Waive", frm.DoDNS_Waive);
                                if (line.IsPosted)
                                { options.Add("Delete", null); }
                                else { options.Add("Delete", frm.DoDeleteDNSCharge); }
                            }
                            else if (line.IsDiscountExist())
                            { options.Add(DOCTOR_DISCOUNT_CHARGE, null); }
                            else
                            {
                                options.Add(DOCTOR_DISCOUNT_CHARGE, frm.DoDrDiscountCharge);
                                if (line.IsPosted)
                                { options.Add("Delete", null); }
                                else { options.Add("Delete", frm.DoDeleteDNSCharge); }
                            }
                        }
                        break;
                    // A waived DNS charge can only be deleted while it is unposted.
                    case TARSubType.DNSType.DNS_WAIVED:
                        if (line.IsPosted)
                        { options.Add("Delete", null); }
                        else
                        { options.Add("Delete", frm.DoDeleteDNSCharge); }
                        break;
                    case TARSubType.DNSType.DNS_WaivedAfterEOD_2:
                        if (!line.IsPosted)
                        { options.Add("Delete", frm.DoGenericDelete); }
                        break;
                }
                return options;
            }

            #endregion

            #region  NEW_NSF_REVERSAL_17

            // Only ArType 8 or 1 returns here; other ArTypes of this code fall through to the
            // later checks.
            if (line.TARSubType.CodeType == CodeType.NEW_NSF_REVERSAL_17)
            {
                if (line.ArType == 8 || line.ArType == 1)
                {
                    if (!line.IsPosted)
                    { options.Add("Delete", frm.DoGenericDelete); }
                    else
                    {
                        options.Add("Delete", null);
                    }
                    return options;
                }
            }
            #endregion

            #region  NEW_STOP_INS_PAYMENT

            if (line.TARSubType.CodeType == CodeType.NEW_STOP_INS_PAYMENT)
            {
                if (!line.IsPosted)
                {
                    options.Add("Delete", frm.DoGenericDelete);
                }
            }

            #endregion

            #region  NEW_MISC_ADJ_28

            if (line.TARSubType.CodeType == CodeType.NEW_MISC_ADJ_28)
            {
                if (!line.IsPosted)
                {
                    options.Add("Edit", frm.DoMiscChgEdit);
                }
                if (!line.IsPosted)
                {
                    options.Add("Delete", frm.DoGenericDelete);
                }
                return options;
            }

            #endregion

            #region  NEW_CHARGE_BACK_71

            // Deleting a charge back requires both an unposted line and auditor mode, and it uses
            // the auditor delete handler.
            if (line.TARSubType.CodeType == CodeType.NEW_CHARGE_BACK_71)
            {
                if (!line.IsPosted && ApplicationInformation.AuditorMode)
                {
                    options.Add("Delete", frm.DoGenericDelete_Auditor);
                }
                return options;
            }

            #endregion

            #region  NEW_DENTAL_CODE_CHARGE_73

            if (line.TARSubType.CodeType == CodeType.NEW_DENTAL_CODE_CHARGE_73)
            {
                options.Add("Insurance Coverage Estimate", frm.DoICE);
                return options;
            }
            #endregion

            #region  NEW_DENTAL_ESTIMATE

            if (line.TARSubType.CodeType == CodeType.NEW_DENTAL_ESTIMATE)
            {
                options.Add("Insurance Coverage Estimate", frm.DoICE);
                return options;
            }

            #endregion

            #region  NEW_DENTAL_PAYMENT_74

            if (line.TARSubType.CodeType == CodeType.NEW_DENTAL_PAYMENT_74)
            {
                if (!line.IsPosted)
                {
                    options.Add("Edit", frm.DoPatientPayment_Edit);
                    options.Add("Delete", frm.DoPatientPayment_Delete);
                }

                // "NSF this check" is active only when the lines adjusting this payment sum to
                // zero. For example, a 100 payment with a -20 adjustment has a LineBalance of 80,
                // which differs from ArAmount, so the entry is shown without an action.
                if (line.ArType == 2 && line.LineBalance().Equals(line.ArAmount))
                {

                    options.Add("NSF this check", frm.DoNSF_New);
                }
                else if (line.ArType == 2)
                { options.Add("NSF this check", null); }

                // Adds "Re-Apply" only when detail lines reference this payment (see AddReApply).
                AddPatientReApply(frm, line, options);

                return options;

            }

            #endregion

            #region  NEW_DENTAL_INS_PAYMENT_75

            if (line.TARSubType.CodeType == CodeType.NEW_DENTAL_INS_PAYMENT_75)
            {
                // Once a reversing line exists, both check actions are shown without handlers.
                if (line.IsReversed())
                {
                    options.Add("Stop this check", null);
                    options.Add("Re-Apply", null);
                }
                else
                {
                    options.Add("Stop this check", frm.DoPatientPayment_Check_Stop);
                    options.Add("Re-Apply", frm.DoPatientPayment_ReApply);
                }

                if (!line.IsPosted)
                {
                    options.Add("Delete", frm.DoGenericDelete);
                }
                return options;
            }

            #endregion

            #region  NEW_CARD_HOLDER_NOT_PRESENT_DENTAL_79

            if (line.TARSubType.CodeType == CodeType.NEW_CARD_HOLDER_NOT_PRESENT_DENTAL_79)
            {
                AddPatientReApply(frm, line, options);
                return options;
            }

            #endregion

            #region  NEW_ACH_TRANSACTION_DENTAL_80

            if (line.TARSubType.CodeType == CodeType.NEW_ACH_TRANSACTION_DENTAL_80)
            {
                if (line.ArType == 0)
                {
                    options.Add("Delete", frm.DoPatientPayment_Delete);
                }

                AddPatientReApply(frm, line, options);
                return options;
            }

            #endregion

            #region  NEW_FINANCIAL_NOTE_81

            // Both note code types share one menu and return here.
            if (line.TARSubType.CodeType == CodeType.NEW_FIN_OFFICE_NOTE_82
                || line.TARSubType.CodeType == CodeType.NEW_FINANCIAL_NOTE_81)
            {
                options.Add("Amend", frm.DoNote_Amend);
                options.Add("Delete", frm.DoGenericDelete);
                options.Add("View", frm.DoNote_View);
                return options;
            }

            #endregion

            #region  NEW_CREDIT_CARD_PAYMENT_92

            if (line.TARSubType.CodeType == CodeType.NEW_CREDIT_CARD_PAYMENT_92)
            {
                // A zero-amount card payment gets neither "Charge Back" nor "Void". There is no
                // return, so it continues into the later checks.
                if (line.ArAmount != 0)
                {
                    if (line.IsPosted)
                    { options.Add("Charge Back", frm.DoPatientPayment_ChargeBack); }
                    else
                    { options.Add("Void", frm.DoPatientPayment_Void); }
                }
                AddPatientReApply(frm, line, options);
            }

            #endregion

            #region  NEW_APPT_CANCEL_86

            if (line.TARSubType.CodeType == CodeType.NEW_APPT_CANCEL_86)
            {
                switch ((TARSubType.ApptCancelType)line.ArType)
                {
                    case TARSubType.ApptCancelType.CANCEL_CHARGE_ASSESSED:
                        // This is the reverse of the DNS rule. Once the patient's cancellation
                        // waivers reach the configured count, "Waive" loses its action and the
                        // doctor discount is offered. For example, with a limit of 3 and 3
                        // waivers, "Waive" has a null handler. Below the limit, "Waive" is active
                        // and the discount is not.
                        if (line.Parent.ApptCancelWaivedCount(line.PatNum)
                            >= Maint.TConfig.Current.ConfigApptCancelWaives)
                        {
                            if (line.IsDiscountExist())
                            { options.Add(DOCTOR_DISCOUNT_CHARGE, null); }
                            else
                            { options.Add(DOCTOR_DISCOUNT_CHARGE, frm.DoDrDiscountCharge); }
                            options.Add("Waive", null);
                        }
                        else
                        {
                            options.Add(DOCTOR_DISCOUNT_CHARGE, null);
                            options.Add("Waive", frm.DoApptCancel_Waive);
                        }
                        break;
                    case TARSubType.ApptCancelType.CANCEL_CHARGE_WAIVED:
                        options.Add(DOCTOR_DISCOUNT_CHARGE, null);
                        break;
                    case TARSubType.ApptCancelType.CANCEL_CHARGE_WAIVEDAfterEOD:
                        options.Add(DOCTOR_DISCOUNT_CHARGE, null);
                        break;
                }
                return options;
            }
            #endregion

            #region  other?

            // These checks match on ArCode rather than TARSubType.CodeType.
            if (line.ArCode == (int)CodeType.NEW_INS_INTEREST_PAYMENT_96)
            {
                if (ApplicationInformation.AuditorMode)
                {
                    if (!line.IsPosted)
                    { options.Add("Delete", frm.DoGenericDelete_Auditor); }
                    else { options.Add("Delete", null); }
                }
            }
            if (line.ArCode == (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS)
            {
                if (line.IsPosted)
                {
                    options.Add("Edit", null);
                    options.Add("Delete", null);

                }
                else
                {
                    options.Add("Edit", frm.DoEditTOCEntry);
                    options.Add("Delete", frm.DoDeleteTOCEntry);
                }
                return options;
            }
            if (line.TARSubType.CodeType == CodeType.NEW_TERMINATE_POLICY_98)
            {
                options.Add("Edit", frm.DoTermBenefits_Edit);
                options.Add("View", frm.DoTermBenefits_View);
                return options;
            }
            #endregion

            return options;
        }

        private static void AddPatientReApply(ISupportsFinancial frm, FinLine line, LedgerMenuItemList options)
        {
            AddReApply(frm, line, options, frm.DoPatientPayment_ReApply);
        }

        /// <summary>
        /// Nothing is added when no detail line references this line. When one does and the line
        /// has been reversed, "Re-Apply" appears without an action.
        /// </summary>
        private static void AddReApply(ISupportsFinancial frm, FinLine line, LedgerMenuItemList options, EventHandler eventHandler)
        {
            if (line.HasApplyTo())
            {
                if (line.IsReversed())
                { options.Add("Re-Apply", null); }
                else
                { options.Add("Re-Apply", eventHandler); }
            }
        }

        #endregion

        #region Properties

        public int ArTransNumber { get; private set; }

        public int PatNum { get; private set; }

        public string PatName { get; private set; }

        public DateTime ArRecordDate { get; set; }

        public int ArCode { get; private set; }

        public int ArType { get; private set; }

        public string ArReference { get; private set; }

        public int EodHeader { get; private set; }

        string _DisplayReference;
        /// <summary>
        /// Computed once and cached, and a null or empty cache triggers recomputation.
        /// Appointment-cancel lines look for a family appointment whose Apptid text equals
        /// ArReference and show that appointment, keeping the raw reference if none matches.
        /// Turn-over-to-collections lines get an "Amount: " prefix. Setting the property replaces
        /// the cache, and setting it to empty makes the next read recompute.
        /// </summary>
        public string DisplayReference
        {
            get
            {
                if (string.IsNullOrEmpty(_DisplayReference))
                {
                    _DisplayReference = ArReference;

                    if (TARSubType.CodeType == CodeType.NEW_APPT_CANCEL_86)
                    {
                        var appt = _Parent.FamilyAppts.FirstOrDefault(x => x.Apptid.ToString() == ArReference);
                        _DisplayReference = appt == null ? ArReference : appt.ToString();
                    }
                    if (TARSubType.CodeType == CodeType.NEW_TURN_OVER_TO_COLLECTIONS)
                    {
                        _DisplayReference = "Amount: " + ArReference;
                    }

                    // An empty result becomes a single space. That leaves the cache non-empty, so
                    // later reads return it without recomputing.
                    if (_DisplayReference == string.Empty)
                    { _DisplayReference = " "; }
                }
                return _DisplayReference;
            }
            set { _DisplayReference = value; }
        }

        public decimal ArAmount { get; private set; }

        public int ArAuxRef1 { get; private set; }

        /// <summary>
        /// Classification, IsCreditDebit and the description properties all go through the lazily
        /// found TARSubType.
        /// </summary>
        public byte Classification
        {
            get { return TARSubType.Classification; }
        }


        public bool IsChg
        {
            get { return Classification == 1; }
        }

        /// <summary>
        /// BilledForService, Payments and CreditDebit split ArAmount into one column each.
        /// Classification 1 counts as billed and 3 as payments, unless the subtype is flagged
        /// credit/debit. A flagged subtype or Classification 2 goes to CreditDebit. For example, a
        /// flagged Classification 1 line of 50 shows CreditDebit 50 and BilledForService 0, and a
        /// line of any other classification shows 0 in all three.
        /// </summary>
        public decimal BilledForService
        {
            get
            {
                if (Classification == 1
                    && !IsCreditDebit)
                { return ArAmount; }
                else { return 0; }
            }
        }

        public decimal Payments
        {
            get
            {
                if (Classification == 3
                    && !IsCreditDebit)
                { return ArAmount; }
                else { return 0; }
            }
        }

        public decimal CreditDebit
        {
            get
            {
                if (IsCreditDebit
                    || Classification == 2)
                { return ArAmount; }
                else { return 0; }
            }
        }

        public bool IsCreditDebit
        {
            get { return TARSubType.IsCreditDebit; }
        }

        public int PolID { get; private set; }

        public string CodeDesc
        {
            get { return CodeDescOverride(ArCode, PolID, TARSubType.CodeDesc); }
        }
        public string CodeDescAbbrev
        {
            get { return TARSubType.CodeDescAbbrev; }
        }

        /// <summary>
        /// ArCode 87 replaces the subtype description with a fixed label; every other code keeps
        /// the subtype text.
        /// </summary>
        private string CodeDescOverride(int ArCode, int PolID, string defaultString)
        {
            if (ArCode == 87) return "Future Treatments";
            return defaultString;
        }

        /// <summary>
        /// The turn-over code maps PolID -1 to "ON" and 0 to "OFF", and any other PolID keeps the
        /// default. Otherwise the checks run in order: code 87, then refund lines ("Patient" for
        /// PolID 0, "Insurance" for anything else, e.g. PolID 5), then charges with PolID -1 as
        /// "Collections", which is the same test IsInCollections uses.
        /// </summary>
        private string TypeDescOverride(int ArCode, int PolID, string defaultString)
        {
            if (ArCode == (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS)
            {
                if (PolID == -1) return "ON";
                if (PolID == 0) return "OFF";
            }
            else
            {
                if (ArCode == 87)  return "Future Treatments";
                if (ArCode == (int)CodeType.NEW_REFUND_ADJ_7)
                {
                    if (PolID == 0) return "Patient";
                    else
                    { return "Insurance"; }
                }
                if (Classification == 1 && PolID == -1) { return "Collections"; }
            }
            return defaultString;
        }

        public string TypeDesc
        {
            get { return TypeDescOverride(ArCode, PolID, TARSubType.TypeDesc); }
        }

        public string TypeDescAbbrev
        {
            get { return TypeDescOverride(ArCode, PolID, TARSubType.TypeDescAbbrev); }
        }

        public int RowColor { get; private set; }
        public int AdjLine { get; private set; }
        public bool IsPosted { get; private set; }
        public decimal FamBalance { get; private set; }
        public decimal InsBalance { get; private set; }
        public decimal ChgBalance { get; set; }
        public int NoteWidth { get; set; }
        public int NoteHeight { get; set; }
        public bool IsSelected { get; set; }
        public decimal NonFinAmt { get; private set; }

        /// <summary>
        /// IsNote is the same test FilterList uses to keep notes in the open and paid views.
        /// </summary>
        public bool IsNote() => ArCode == ARCodes.NEW_FINANCIAL_NOTE_81 || ArCode == ARCodes.NEW_FIN_OFFICE_NOTE_82;


        public FinInfoFactory Parent
        {
            get { return _Parent; }
        }

        /// <summary>
        /// Filled by the static constructor with descriptions for three of the four
        /// View_Transaction_Types values; VIEW_LAST_SIX_VISITS has no entry.
        /// </summary>
        public static System.Collections.Generic.Dictionary<View_Transaction_Types, string> ViewTransactionTypeDescriptions;

        public enum View_Transaction_Types
        {
            VIEW_OPEN_TRANSACTION,
            VIEW_PAID_TRANSACTION,
            VIEW_ALL_TRANSACTION,
            VIEW_LAST_SIX_VISITS
        }

        #endregion

        #region Constructor and Cloning

        /// <summary>
        /// Found by matching both ArCode and ArType against TARSubTypeList.All and then cached. If
        /// no subtype matches, the result is null and the search runs again on the next access.
        /// </summary>
        public TARSubType TARSubType
        {
            get
            {
                if (_TARSubType == null)
                { _TARSubType = TARSubTypeList.All.FirstOrDefault(x => x.ARCode == ArCode && x.ARType == ArType); }
                return _TARSubType;
            }
        }

        static FinLine()
        {
            ViewTransactionTypeDescriptions = new Dictionary<View_Transaction_Types, string>();
            ViewTransactionTypeDescriptions[View_Transaction_Types.VIEW_OPEN_TRANSACTION] = "Open Transaction";
            ViewTransactionTypeDescriptions[View_Transaction_Types.VIEW_PAID_TRANSACTION] = "Paid Transaction";
            ViewTransactionTypeDescriptions[View_Transaction_Types.VIEW_ALL_TRANSACTION] = "Show All";
        }

        /// <summary>
        /// Columns are read by name. A non-zero NonFinAmt is appended to ArReference as
        /// current-culture currency text with no separator. For example, "Chk 12" with 5 becomes
        /// "Chk 12$5.00" under an en-US culture.
        /// </summary>
        internal FinLine(Csla.Data.SafeDataReader reader, FinInfoFactory Parent)
        {
            _Parent = Parent;

            RowColor = reader.GetInt32("RowColor");
            IsPosted = reader.GetBoolean("IsPosted");
            PolID = reader.GetInt32("PolID");
            ArAuxRef1 = reader.GetInt32("ARAuxRef1");
            AdjLine = reader.GetInt32("AdjLine");
            ArAmount = reader.GetDecimal("ArAmount");
            ArReference = reader.GetString("ArReference");
            ArType = reader.GetInt32("ArType");
            ArCode = reader.GetInt32("ArCode");
            ArRecordDate = reader.GetDateTime("ArRecordDate");
            PatName = reader.GetString("PatName");
            PatNum = reader.GetInt32("PatNum");
            ArTransNumber = reader.GetInt32("ArTransNumber");
            FamBalance = reader.GetDecimal("FamBalance");
            InsBalance = reader.GetDecimal("InsBalance");
            ChgBalance = reader.GetDecimal("ChgBalance");
            NonFinAmt = reader.GetDecimal("NonFinAmt");
            EodHeader = reader.GetInt32("EODHeader");

            if (NonFinAmt != 0)
            { ArReference = ArReference + NonFinAmt.ToString("c2"); }
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares _Parent and any cached subtype and
        /// display text.
        /// </summary>
        public FinLine Clone()
        {
            return (FinLine)(this.MemberwiseClone());
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// True when any of the parent's detail lines has a TranNum equal to this line's
        /// transaction number.
        /// </summary>
        public bool HasApplyTo()
        {
            return _Parent.DetailLines.Any(x => x.TranNum == ArTransNumber);
        }

        /// <summary>
        /// A discount line refers to the charge it discounts through ArAuxRef1.
        /// </summary>
        public bool IsDiscountExist()
        {
            var FL = _Parent.FinLines.FirstOrDefault(x => x.ArCode == (int)CodeType.NEW_DISCOUNT_3 && x.ArAuxRef1 == this.ArTransNumber);
            if (FL != null)
            { return true; }
            else
            { return false; }
        }

        #endregion

        #region " Filtering "

        /// <summary>
        /// The filters are deferred LINQ over the input. The patient filter is applied first, then
        /// the view filter, and VIEW_ALL_TRANSACTION adds nothing. Financial and office notes pass
        /// both the open and the paid filters, so a note appears in either view.
        /// </summary>
        public static IEnumerable<FinLine> FilterList(IEnumerable<FinLine> filtered, int? patientFilter, FinLine.View_Transaction_Types typeOfFilter)
        {
            if (patientFilter.HasValue)
            {
                filtered = filtered.Where(x => x.PatNum == patientFilter);
            }
            switch (typeOfFilter)
            {
                case View_Transaction_Types.VIEW_OPEN_TRANSACTION:
                    filtered = filtered.Where(x => x.FamBalance != 0 || x.ArCode == ARCodes.NEW_FINANCIAL_NOTE_81 || x.ArCode == ARCodes.NEW_FIN_OFFICE_NOTE_82);
                    break;
                case View_Transaction_Types.VIEW_PAID_TRANSACTION:
                    filtered = filtered.Where(x => x.FamBalance == 0 || x.ArCode == ARCodes.NEW_FINANCIAL_NOTE_81 || x.ArCode == ARCodes.NEW_FIN_OFFICE_NOTE_82);
                    break;
                case View_Transaction_Types.VIEW_LAST_SIX_VISITS:
                    // Take(6) keeps the first six charge lines in input order, and only for the
                    // filtered patient when a patient is given. For example, with 9 charges the
                    // last 3 in input order are dropped.
                    filtered = filtered.Where(x => x.IsChg).Take(6);
                    break;
            }
            return filtered;
        }

        #endregion

        #region IsInCollections()

        public bool IsInCollections()
        {
            return PolID == -1 && TARSubType.Classification == 1;
        }

        #endregion

        #region IsReversed()

        /// <summary>
        /// A line counts as reversed when any sibling line names it in AdjLine.
        /// </summary>
        public bool IsReversed()
        {

            if (_Parent.FinLines.FirstOrDefault(x => x.AdjLine == this.ArTransNumber) != null)
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// ArAmount plus the amounts of all lines adjusting it. For example, a payment of 100 with
        /// an adjustment of -100 gives a balance of 0.
        /// </summary>
        private decimal LineBalance()
        {
            return _Parent.FinLines.Where(x => x.AdjLine == this.ArTransNumber).Sum(x => x.ArAmount)
                + ArAmount;
        }

        #endregion
    }
}
