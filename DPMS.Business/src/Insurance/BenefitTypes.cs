namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Benefit rows looked up per procedure (BenefitID = procedure code ID).
    /// </summary>
    public enum BenefitTypes
    {
        BTYPE_DEDUCT = (int)BenefitType.PROCEDURE_BENEFIT
    }
}
