namespace DPMS.Business.Financial.Ledger
{
    /// <summary>
    /// Card brands of a card payment; the suffix is the stored number.
    /// </summary>
    public static class CreditCardTypes
    {
        public const int CC_TYPE_DISCOVER_1 = 1;
        public const int CC_TYPE_AMERICAN_EXPRESS_2 = 2;
        public const int CC_TYPE_VISA_3 = 3;
        public const int CC_TYPE_MASTER_CARD_4 = 4;
    }
}
