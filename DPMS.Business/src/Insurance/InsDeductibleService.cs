/*
 * Gives callers a new, empty insurance deductible object through the interface.
 */
namespace DPMS.Business.Insurance
{
    public class InsDeductibleService : IInsDeductibleService
    {
        public IInsDeductible NewTInsDeductible()
        {
            return TInsDeductible.NewTInsDeductible();
        }
    }
}
