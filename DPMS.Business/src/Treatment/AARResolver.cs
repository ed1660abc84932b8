namespace DPMS.Business.Treatment
{
    public static class AARResolver
    {
        /// <summary>
        /// Ledger transaction codes as TAR.ARCode stores them.
        /// </summary>
        public static class TransCodes
        {
            /// <summary>
            /// A dental insurance payment (CodeType.NEW_DENTAL_INS_PAYMENT_75).
            /// </summary>
            public const int TRANSCODE_INSPAYMENT = 75;
        }
    }
}
