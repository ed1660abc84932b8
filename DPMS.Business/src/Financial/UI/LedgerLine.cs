/*
 * Turns ledger data into display rows for a financial ledger grid, one LedgerLine per row. A row
 * can come from a root FinLine, a payment DetailLine under it, a TxChgLine charge, or a
 * TDentalTreatmentPlan estimate. Every constructor copies the root's transaction number and record
 * date, so child rows stay tied to their root. Each constructor also sets the row's Level and
 * fills the text and amount columns that level shows, leaving the other amounts null. Root rows
 * start visible and child rows start hidden, while Expanded and Selected are left for the caller
 * to set.
 */
using System;
using System.Linq;
using DPMS.Business.Financial.Ledger;

using System.Drawing;
using System.ComponentModel;

using DPMS.Business.Treatment;

namespace DPMS.Business.Financial.UI
{
    public class LedgerLine
    {

        /// <summary>
        /// The owning FinLine, set by every constructor, so Bold and callers can read root data
        /// from a row at any level.
        /// </summary>
        public FinLine RootLine { get; private set; }
        public TxChgLine RootTxChgLine { get; private set; }
        /// <summary>
        /// Only the estimate constructor sets this; rows of other levels keep the default null.
        /// </summary>
        public TDentalTreatmentPlan RootTxPlan { get; private set; }
        public DetailLine RootDetailLine { get; private set; }

        /// <summary>
        /// Copied from the root FinLine in every constructor, so all rows built from one root share
        /// these two values.
        /// </summary>
        public int RootTranNum { get; private set; }
        public DateTime RootRecordDate { get; private set; }

        public LedgerLineLevels Level { get; private set; }
        /// <summary>
        /// Roots start true and every child level starts false; only code in this assembly can
        /// change it.
        /// </summary>
        public bool Visible { get; internal set; }
        public bool Expanded { get; set; }
        public bool Selected { get; set; }
        
        public DateTime? RecordDate { get; private set; }
        public string Patient { get; private set; }
        public string Description { get; private set; }
        public string Type { get; private set; }
        public string Reference { get; private set; }

        /// <summary>
        /// Nullable so that a level with no value for a column leaves it blank rather than showing
        /// zero.
        /// </summary>
        public decimal? BilledForService { get; private set; }
        public decimal? CreditDebit { get; private set; }
        public decimal? Payment { get; private set; }
        public decimal? FamilyRemaining { get; private set; }
        public decimal? InsRemaining { get; private set; }
        public decimal? TranBalance { get; private set; }
        
        public Color RowColor { get; private set; }
        public Boolean Bold
        {
            get
            {
                if (this.RootLine.ArCode == ARCodes.NEW_FINANCIAL_NOTE_81
                    || this.RootLine.ArCode == ARCodes.NEW_FIN_OFFICE_NOTE_82)
                {
                    return false;
                }

                // A code 87 root dated before the record date of the parent's LastEODHeader is not
                // bold, even when its EodHeader is 0.
                if (this.RootLine.ArCode == 87
                    && this.RootLine.ArRecordDate < this.RootLine.Parent.LastEODHeader.RecordDate)
                {
                    return false;
                }

                // Only root rows can be bold; detail, Tx and estimate rows of the same root never
                // are.
                return ((this.Level == LedgerLineLevels.ROOT) && (this.RootLine.EodHeader == 0));
            }
        }
        /// <summary>
        /// Builds the visible root row, taking every text and amount column straight from the
        /// FinLine.
        /// </summary>
        public LedgerLine(FinLine FinLine)
        {

            this.RootLine = FinLine;
            this.RootTranNum = FinLine.ArTransNumber;
            this.RootRecordDate = FinLine.ArRecordDate;

            this.RootDetailLine = null;
            this.RootTxChgLine = null;

            this.Level = LedgerLineLevels.ROOT;
            this.Visible = true;

            this.RecordDate = FinLine.ArRecordDate;
            this.Patient = FinLine.PatName;
            this.Description = FinLine.CodeDesc;
            this.Type = FinLine.TypeDesc;
            this.Reference = FinLine.DisplayReference;
            // In auditor mode a positive PolID is appended, so reference "ABC" with PolID 12 shows
            // as "ABC (PolID = 12)".
            if (ApplicationInformation.AuditorMode && FinLine.PolID > 0)
            {
                this.Reference += string.Format(" (PolID = {0})", FinLine.PolID);
            }

            this.BilledForService = FinLine.BilledForService;
            this.CreditDebit = FinLine.CreditDebit;
            this.Payment = FinLine.Payments;
            this.FamilyRemaining = FinLine.FamBalance;
            this.InsRemaining = FinLine.InsBalance;
            this.TranBalance = FinLine.ChgBalance;

            // A stored colour of 0 shows as white; any other value is read as a Win32 colour
            // through ColorTranslator.FromWin32.
            if (FinLine.RowColor == 0)
            {
                this.RowColor = Color.White;
            }
            else
            {
                this.RowColor = ColorTranslator.FromWin32(FinLine.RowColor);
            }

        }
        /// <summary>
        /// Builds a hidden grey payment row under the root; it shows only the credit/debit and
        /// payment amounts and leaves Patient empty.
        /// </summary>
        public LedgerLine(FinLine Root, DetailLine DetLine)
        {

            this.RootLine = Root;
            this.RootTranNum = Root.ArTransNumber;
            this.RootRecordDate = Root.ArRecordDate;
            this.RootTxChgLine = null;
            this.RootDetailLine = DetLine;

            this.Level = LedgerLineLevels.DETAIL;
            this.Visible = false;

            // A detail line with no payment date leaves the record date empty.
            this.RecordDate = DetLine.PayRecordDate;
            this.Patient = "";
            this.Description = DetLine.PayCodeDesc;
            this.Type = DetLine.PayTypeDesc;
            this.Reference = DetLine.PayReference;
            if (ApplicationInformation.AuditorMode && DetLine.PolID > 0)
            {
                this.Reference += string.Format(" (PolID = {0})", DetLine.PolID);
            }

            this.BilledForService = null;
            this.CreditDebit = DetLine.PayCreditDebit;
            this.Payment = DetLine.PayPayment;
            this.FamilyRemaining = null;
            this.InsRemaining = null;
            this.TranBalance = null;
            
            this.RowColor = Color.FromArgb(222, 223, 222);

        }
        /// <summary>
        /// Builds a hidden blue charge row, with provider initials in the Patient column and the
        /// procedure code in the Type column.
        /// </summary>
        internal LedgerLine(FinLine Root, TxChgLine TxLine)
        {

            this.RootLine = Root;
            this.RootTranNum = Root.ArTransNumber;
            this.RootRecordDate = Root.ArRecordDate;
            this.RootTxChgLine = TxLine;
            this.RootDetailLine = null;

            this.Level = LedgerLineLevels.TX;
            this.Visible = false;

            this.RecordDate = TxLine.TxCompletionDate;
            this.Patient = TxLine.ProviderInitials;
            this.Description = TxLine.ProcedureDescription;
            this.Type = TxLine.ProcedureCode;

            // The surface is named only when it is positive and TxTooth holds no "|". Otherwise
            // Reference is the raw TxTooth text. For example, tooth "14" with surface 3 gives
            // "Tooth: 14 | Surface: " plus the description from GetToothSurfaceDesc(3).
            if (TxLine.TxSurface > 0 && !TxLine.TxTooth.Contains("|"))
            {
                string surfaceDesc = TDentalTreatmentPlan.GetToothSurfaceDesc(TxLine.TxSurface);
                this.Reference = string.Format("Tooth: {0} | Surface: {1}", TxLine.TxTooth, surfaceDesc);
            }
            else
            {
                this.Reference = TxLine.TxTooth;
            }

            this.BilledForService = TxLine.TxAmt;
            this.CreditDebit = null;
            this.Payment = null;
            this.FamilyRemaining = TxLine.TxFamBalance;
            this.InsRemaining = TxLine.TxInsBalance;
            this.TranBalance = TxLine.TxBalance;

            this.RowColor = Color.FromArgb(189, 219, 239);

        }
        /// <summary>
        /// Builds a hidden blue estimate row that shows only the billed amount and sets RootTxPlan.
        /// </summary>
        internal LedgerLine(FinLine Root, TDentalTreatmentPlan TxPlan)
        {

            this.RootLine = Root;
            this.RootTranNum = Root.ArTransNumber;
            this.RootRecordDate = Root.ArRecordDate;
            this.RootTxChgLine = null;
            this.RootDetailLine = null;

            this.RootTxPlan = TxPlan;

            this.Level = LedgerLineLevels.TX_Estimate;
            this.Visible = false;

            // For a code 87 root the row shows the plan's TxDate, and for any other code its
            // TxCompletionDate.
            if (Root.ArCode == 87)
            {
                this.RecordDate = TxPlan.TxDate;
            }
            else
            {
                this.RecordDate = TxPlan.TxCompletionDate;
            }
            this.Patient = TxPlan.ProviderName;
            this.Description = TxPlan.ProcedureCodeDesc;
            this.Type = TxPlan.ProcedureCode;

            // TxSurface is nullable here, so it is checked for null before .Value is read.
            if (TxPlan.TxSurface != null && TxPlan.TxSurface > 0 && !TxPlan.TxTooth.Contains("|"))
            {
                string surfaceDesc = TDentalTreatmentPlan.GetToothSurfaceDesc(TxPlan.TxSurface.Value);                
                this.Reference = string.Format("Tooth: {0} | Surface: {1}", TxPlan.TxTooth, surfaceDesc);
            }
            else
            {
                this.Reference = TxPlan.TxTooth;
            }

            this.BilledForService = TxPlan.TxAmount;
            this.CreditDebit = null;
            this.Payment = null;
            this.FamilyRemaining = null;
            this.InsRemaining = null;
            this.TranBalance = null;

            this.RowColor = Color.FromArgb(189, 219, 239);

        }

    }
}
