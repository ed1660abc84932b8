namespace DPMS.Business.Financial.Ledger
{
    /// <summary>
    /// Values of FinLine.Classification (the line's TARSubType classification).
    /// </summary>
    public static class FinLineClassification
    {
        public const byte PAYMENT = TARSubType.CLASS_Payment_3;
    }
}
