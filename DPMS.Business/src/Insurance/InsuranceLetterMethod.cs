namespace DPMS.Business.Insurance
{
    /// <summary>
    /// How an insurance letter (TInsLetterLog.Method) was sent: the claim's file method.
    /// </summary>
    public enum InsuranceLetterMethod
    {
        Electronic = (int)ClaimFilingTypes.Electronic
    }
}
