using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Returns the detail lines for a check.
    /// </summary>
    public interface IInsuranceCheckService
    {
        IInsCheckDetailList GetByCheckID(int CheckID);
    }
}
