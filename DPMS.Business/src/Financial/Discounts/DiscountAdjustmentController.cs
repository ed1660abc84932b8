using DPMS.Business.Financial.Ledger;
using DPMS.Business.Security;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Financial
{
    /// <summary>
    /// The insurance write-off (fee-schedule discount) that goes with an insurance check: one
    /// entry per treatment insured by a policy of the check's carrier. The amounts to apply are
    /// set on the entries; posting writes one discount (code 3, type 8) per policy, applied to
    /// the treatments' charges.
    /// </summary>
    public class DiscountAdjustmentController
    {
        private readonly FinInfoFactory _FinInfo;

        public int CarrierID { get; private set; }
        public decimal DiscountAmount { get; set; }
        public List<DiscountAdjustmentEntry> Entries { get; private set; }

        public DiscountAdjustmentController(FinInfoFactory finInfo, int carrierID, decimal discountAmount)
        {
            _FinInfo = finInfo;
            CarrierID = carrierID;
            DiscountAmount = discountAmount;

            var policyIDs = finInfo.FamilyPolicies.Where(p => p.PolCarrierID == carrierID).Select(p => p.PolicyID).ToList();
            Entries = finInfo.TxInsDetails
                .Where(d => policyIDs.Contains(d.PolID))
                .Select(d => new DiscountAdjustmentEntry(d.TxNum, d.ChgNum, d.PolID))
                .ToList();
        }

        /// <summary>
        /// A positive discount that the entries' amounts, none negative, add up to exactly.
        /// </summary>
        public bool IsValid()
        {
            return DiscountAmount > 0m
                && Entries.All(e => e.ApplyAmt >= 0m)
                && Entries.Sum(e => e.ApplyAmt) == DiscountAmount;
        }

        public void Post(Credential cred, string reference)
        {
            foreach (var policy in Entries.Where(e => e.ApplyAmt != 0m).GroupBy(e => e.InsPolID))
            {
                var discount = TAR.Factory.StartNewCore(CodeType.NEW_DISCOUNT_3, 8, cred);
                // Discounts are stored negative, as are their apply-tos.
                discount.ARAmount = policy.Sum(e => e.ApplyAmt) * decimal.MinusOne;
                discount.ARPatsNumber = _FinInfo.SelectedPatNumber;
                discount.InsPolID = policy.Key;
                discount.ARReference = reference;
                discount = discount.Save();

                var applier = new DiscountApplier();
                foreach (var entry in policy)
                    applier.AddApplyTo(entry.ApplyAmt * decimal.MinusOne, entry.TxNum, entry.ChgNum);
                applier.Apply(discount);
            }
        }
    }

    /// <summary>
    /// One treatment's share of an insurance write-off.
    /// </summary>
    public class DiscountAdjustmentEntry
    {
        public int TxNum { get; private set; }
        public int ChgNum { get; private set; }
        public int? InsPolID { get; private set; }
        public decimal ApplyAmt { get; set; }

        public DiscountAdjustmentEntry(int txNum, int chgNum, int? insPolID)
        {
            TxNum = txNum;
            ChgNum = chgNum;
            InsPolID = insPolID;
        }
    }
}
