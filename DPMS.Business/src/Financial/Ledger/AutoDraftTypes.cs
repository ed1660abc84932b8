namespace DPMS.Business.Financial.Ledger
{
    /// <summary>
    /// TAutoDraftHeader.AutoDraftType of an auto-pay account (see PaymentEnums.AutoDraftTypes).
    /// </summary>
    public enum AutoDraftTypes
    {
        CREDIT_CARD = (int)PaymentEnums.AutoDraftTypes.AUTOPAY_CREDITCARD_TYPE
    }
}
