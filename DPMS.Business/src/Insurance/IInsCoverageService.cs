/*
 * Hands out new IInsCoverage instances.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IInsCoverageService
    {
        IInsCoverage NewTInsCoverage();
    }
}
