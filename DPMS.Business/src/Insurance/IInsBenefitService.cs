/*
 * Hands out new IInsBenefit instances.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IInsBenefitService
    {
        IInsBenefit NewTInsBenefit();
    }
}
