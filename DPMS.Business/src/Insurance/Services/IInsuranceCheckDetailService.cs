namespace DPMS.Business.Insurance.Services
{
    /// <summary>
    /// The InsuranceCheckDetail service interface.
    /// </summary>
    public interface IInsuranceCheckDetailService
    {
        /// <summary>
        /// Create a new insurance check detail from a check detail
        /// </summary>
        IInsuranceCheckDetail NewInsuranceCheckDetail(IInsCheckDetail detail);
    }
}
