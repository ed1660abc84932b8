/*
 * Three flat view models describe a statement breakdown. A ChargeLine copies totals from a FinLine
 * ledger row and owns a list of TreatmentLine rows. Each TreatmentLine copies a TxChgLine
 * procedure and owns a list of PaymentLine rows, so the nesting runs ledger line, then treatment,
 * then payment. The constructors only copy values and turn the passed sequences into lists, so any
 * balance must already be computed by the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Financial;

namespace DPMS.Business.Eservices
{
    public class ChargeLine
    {
        public DateTime LineDate { get; set; }
        public string LineType { get; set; }
        /// <summary>
        /// The constructor never sets LineFormat, so it stays null until a caller assigns it.
        /// </summary>
        public string LineFormat { get; set; }
        public string LineDesc { get; set; }
        public string LinePatientName { get; set; }
        public decimal LineCharge { get; set; }
        public decimal LinePayment { get; set; }
        public decimal LineAccountBalance { get; set; }
        public decimal LineInsBalance { get; set; }
        public decimal LinefamilyDueNow { get; set; }
        public List<TreatmentLine> TxchgLineList { get; set; }

        /// <summary>
        /// Neither argument is checked, so a null finLine or txLineList throws. LineCharge takes
        /// ChgBalance and LineAccountBalance takes ArAmount, so both hold the ledger row's balance
        /// figures as given.
        /// </summary>
        public ChargeLine(FinLine finLine, IEnumerable<TreatmentLine> txLineList)
        {
            this.LineDate = finLine.ArRecordDate;
            this.LineType = finLine.CodeDesc;
            this.LineDesc = finLine.TypeDesc;
            this.LinePatientName = finLine.PatName;
            this.LineCharge = finLine.ChgBalance;
            this.LinePayment = finLine.Payments;
            this.LineAccountBalance = finLine.ArAmount;
            this.LineInsBalance = finLine.InsBalance;
            this.LinefamilyDueNow = finLine.FamBalance;
            // ToList takes a snapshot, so later changes to a lazily built source do not reach this
            // line. An empty sequence gives an empty list.
            this.TxchgLineList = txLineList.ToList();
        }
    }

    public class PaymentLine
    {
        public DateTime PaymentLineDate { get; set; }
        public string PaymentLineType { get; set; }
        public string PaymentLineDesc { get; set; }
        public string PaymentLineRef { get; set; }
        public string PaymentLinePatientName { get; set; }
        public decimal PaymentLineBillForService { get; set; }
        public decimal PaymentLineCredit { get; set; }
        public decimal PaymentLinePayment { get; set; }
        public decimal PaymentLineInsBalance { get; set; }
        public decimal PaymentLineFamilyBalance { get; set; }
        public decimal PaymentLineTotalBalance { get; set; }

        /// <summary>
        /// Only procedure data is copied. The patient name goes into PaymentLineRef while
        /// PaymentLinePatientName stays empty, and credit and payment always start at zero.
        /// </summary>
        public PaymentLine(TxChgLine txChgLine)
        {
            this.PaymentLineDate = txChgLine.TxCompletionDate;
            this.PaymentLineType = string.Empty;
            this.PaymentLineDesc = txChgLine.ProcedureDescription;
            this.PaymentLineRef = txChgLine.PatientName;
            this.PaymentLinePatientName = string.Empty;
            this.PaymentLineBillForService = txChgLine.TxAmt;
            this.PaymentLineCredit = 0;
            this.PaymentLinePayment = 0;
            this.PaymentLineInsBalance = txChgLine.TxInsBalance;
            this.PaymentLineFamilyBalance = txChgLine.TxFamBalance;
            this.PaymentLineTotalBalance = txChgLine.TxBalance;
        }
    }

    public class TreatmentLine
    {
        public DateTime TreatmentLineDate { get; set; }
        public string TreatmentLineType { get; set; }
        public string TreatmentLineDesc { get; set; }
        public string TreatmentLineRef { get; set; }
        public string TreatmentLinePatientName { get; set; }
        public decimal TreatmentLineBillForService { get; set; }
        public decimal TreatmentLineCredit { get; set; }
        public decimal TreatmentLinePayment { get; set; }
        public decimal TreatmentLineInsBalance { get; set; }
        public decimal TreatmentLineFamilyBalance { get; set; }
        public decimal TreatmentLineTotalBalance { get; set; }
        public List<PaymentLine> PaymentApplyToTx { get; set; }

        /// <summary>
        /// Unlike PaymentLine, the insurance, family and total balances are set to zero here rather
        /// than taken from txChgLine. Only the date, description, patient name (in the Ref field)
        /// and billed amount are copied.
        /// </summary>
        public TreatmentLine(TxChgLine txChgLine, IEnumerable<PaymentLine> payLineList)
        {
            this.TreatmentLineDate = txChgLine.TxCompletionDate;
            this.TreatmentLineType = string.Empty;
            this.TreatmentLineDesc = txChgLine.ProcedureDescription;
            this.TreatmentLineRef = txChgLine.PatientName;
            this.TreatmentLinePatientName = string.Empty;
            this.TreatmentLineBillForService = txChgLine.TxAmt;
            this.TreatmentLineCredit = 0;
            this.TreatmentLinePayment = 0;
            this.TreatmentLineInsBalance = 0;
            this.TreatmentLineFamilyBalance = 0;
            this.TreatmentLineTotalBalance = 0;
            // The payments applied to this treatment are kept as a list copy; a null payLineList
            // throws.
            this.PaymentApplyToTx = payLineList.ToList();
        }

    }
}
