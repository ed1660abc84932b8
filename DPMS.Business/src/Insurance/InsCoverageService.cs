/*
 * Gives callers a new, empty insurance coverage object.
 */
namespace DPMS.Business.Insurance
{
    public class InsCoverageService : IInsCoverageService
    {
        public IInsCoverage NewTInsCoverage()
        {
            return TInsCoverage.NewTInsCoverage();
        }
    }
}
