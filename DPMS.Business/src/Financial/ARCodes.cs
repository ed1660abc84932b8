namespace DPMS.Business.Financial
{
    /// <summary>
    /// Ledger codes as plain ints, for comparing with ArCode; the suffix is the value.
    /// </summary>
    public static class ARCodes
    {
        public const int NEW_FINANCIAL_NOTE_81 = (int)CodeType.NEW_FINANCIAL_NOTE_81;
        public const int NEW_FIN_OFFICE_NOTE_82 = (int)CodeType.NEW_FIN_OFFICE_NOTE_82;
    }
}
