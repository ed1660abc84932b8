namespace DPMS.Business.Financial.Ledger.Utility
{
    /// <summary>
    /// Stored values of TArApplyTo.ApplyType for regular apply-tos and for the two rows of a
    /// reversal (see <see cref="Apply_To_Type"/>).
    /// </summary>
    public static class EApplyType
    {
        public const short REGULAR = (short)Apply_To_Type.APPLYTO_UNKNOWN_0;
        public const short REVERSAL_OFFSET = (short)Apply_To_Type.APPLYTO_FROM_Reversal_14;
        public const short REVERSAL_OF_PAYMENT = (short)Apply_To_Type.APPLYTO_IS_Reversal_15;
    }
}
