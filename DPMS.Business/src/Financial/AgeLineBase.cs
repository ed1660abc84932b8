using System;

namespace DPMS.Business.Financial
{
    /// <summary>
    /// Five aging buckets, from current (00) to 120 days and over, where a negative amount is a
    /// credit.
    /// </summary>
    [Serializable]
    public class AgeLineBase
    {
        public AgeLineBase()
        {
            Bucket00 = 0;
            Bucket30 = 0;
            Bucket60 = 0;
            Bucket90 = 0;
            Bucket120 = 0;
        }

        public decimal Bucket00 { get; set; }
        public decimal Bucket30 { get; set; }
        public decimal Bucket60 { get; set; }
        public decimal Bucket90 { get; set; }
        public decimal Bucket120 { get; set; }

        /// <summary>
        /// ShiftCredits only moves amounts between buckets, so this total stays the same before and
        /// after a shift.
        /// </summary>
        public decimal DueNow
        {
            get { return Bucket00 + Bucket30 + Bucket60 + Bucket90 + Bucket120; }
        }

        public string LineLabel { get; set; }

        /// <summary>
        ///  Shift credits towards None This allows us to show credits for current patient
        ///  where total amount might be 10 but 0-30 might be 100 for example. In this instance
        /// we'd want to see 10 - 0 30 30 0 0.
        /// </summary>
        public void ShiftCredits()
        {
            // Credits are handled from the oldest bucket to the newest. A bucket's credit is
            // replaced by whatever ShiftAmount could not use up.
            if (Bucket120 < 0)
                Bucket120 = ShiftAmount(Bucket120);
            if (Bucket90 < 0)
                Bucket90 = ShiftAmount(Bucket90);
            if (Bucket60 < 0)
                Bucket60 = ShiftAmount(Bucket60);
            if (Bucket30 < 0)
                Bucket30 = ShiftAmount(Bucket30);
            if (Bucket00 < 0)
                Bucket00 = ShiftAmount(Bucket00);
        }

        /// <summary>
        /// Goes through the buckets. Makes sure the current buckets match amt
        /// </summary>
        /// <param name="amt">The amount to apply to the buckets</param>
        public decimal ShiftAmount(decimal amt)
        {
            // Applies the credit to positive buckets from oldest to newest and returns the
            // leftover credit, which is 0 if the credit was fully absorbed. Example: 00 = -90, 30
            // = 100 becomes 00 = 0, 30 = 10, and the total stays 10. Example: 00 = -80, 30 = 50
            // becomes 00 = -30, 30 = 0, and the total stays -30.
            decimal ApplyAmount = amt;
            Bucket120 = Apply(ref ApplyAmount, Bucket120);
            Bucket90 = Apply(ref ApplyAmount, Bucket90);
            Bucket60 = Apply(ref ApplyAmount, Bucket60);
            Bucket30 = Apply(ref ApplyAmount, Bucket30);
            Bucket00 = Apply(ref ApplyAmount, Bucket00);

            return ApplyAmount;
        }

        /// <summary>
        /// Goes to the next bucket and shifts any remaining credits to this one. Can
        /// xero out balances
        /// </summary>
        /// <param name="ApplyAmount">Credits to shift</param>
        /// <param name="Balance">current bucket</param>
        /// <returns>Balance resulting from shift</returns>
        /// <seealso cref="ShiftAmount(decimal)"/>
        private static decimal Apply(ref decimal ApplyAmount, decimal Balance)
        {
            // Buckets that are zero or already negative are never reduced. Once the credit is used
            // up, the remaining buckets are left unchanged.
            if (Balance <= 0 || ApplyAmount == 0)
                return Balance;

            // If the bucket is larger than the credit, the bucket absorbs it all. Otherwise the
            // bucket drops to 0 and the rest of the credit carries on to the next bucket.
            if (Balance + ApplyAmount > 0)
            {
                Balance = Balance + ApplyAmount;
                ApplyAmount = 0;
            }
            else
            {
                ApplyAmount = ApplyAmount + Balance;
                Balance = 0;
            }

            return Balance;
        }
    }
}
