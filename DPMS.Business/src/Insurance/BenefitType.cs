namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Values start at 1, so 0 is not a valid benefit type; IInsBenefit.BenefitType stores these
    /// values as a plain int.
    /// </summary>
    public enum BenefitType
    {
        /// <summary>
        /// 1 Benefit figured per procedure
        /// </summary>
        PROCEDURE_BENEFIT = 1,
        /// <summary>
        /// 2 Benefit figured per procedure category
        /// </summary>
        CATEGORY_BENEFIT,
        /// <summary>
        /// 3 Benefit for ADA procedure category
        /// </summary>
        ADA_CATEGORY_BENEFIT
    }
}
