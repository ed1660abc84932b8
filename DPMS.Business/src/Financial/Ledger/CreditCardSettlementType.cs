namespace DPMS.Business.Financial.Ledger
{
    /// <summary>
    /// Settlement codes of voided card credits per brand; the suffix is the stored number.
    /// </summary>
    public static class CreditCardSettlementType
    {
        public const int CC_CREDIT_VOID_TYPE_CREDIT_DISCOVER_11 = 11;
        public const int CC_CREDIT_VOID_TYPE_CREDIT_AMEX_12 = 12;
        public const int CC_CREDIT_VOID_TYPE_CREDIT_VISA_13 = 13;
        public const int CC_CREDIT_VOID_TYPE_CREDIT_MASTER_CARD_14 = 14;
    }
}
