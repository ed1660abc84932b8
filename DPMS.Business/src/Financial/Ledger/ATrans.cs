namespace DPMS.Business.Financial.Ledger
{
    /// <summary>
    /// Credit card transaction types; the suffix is the stored number.
    /// </summary>
    public static class ATrans
    {
        public const int CC_TRANS_TYPE_SALE_1 = 1;
        public const int CC_TRANS_TYPE_CREDIT_2 = 2;
        public const int CC_TRANS_TYPE_VOID_SALE_3 = 3;
        public const int CC_TRANS_TYPE_PREAUTHORIZE_4 = 4;
        public const int CC_TRANS_TYPE_POSTAUTHORIZE_5 = 5;
        public const int CC_TRANS_TYPE_VOID_CREDIT_6 = 6;
        public const int CC_TRANS_TYPE_VOID_POSTAUTHORIZE_7 = 7;
        public const int CC_TRANS_TYPE_REVERSAL_11 = 11;
    }
}
