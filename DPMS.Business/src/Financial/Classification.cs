namespace DPMS.Business.Financial
{
    /// <summary>
    /// TARSubType.Classification of a ledger line.
    /// </summary>
    public enum Classification
    {
        Payment = TARSubType.CLASS_Payment_3
    }
}
