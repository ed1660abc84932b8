/*
 * Hands out new IInsDeductible instances.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IInsDeductibleService
    {
        IInsDeductible NewTInsDeductible();
    }
}
