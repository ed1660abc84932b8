/*
 * Gives callers a new, empty insurance benefit object through the service interface.
 */
namespace DPMS.Business.Insurance
{
    public class InsBenefitService : IInsBenefitService
    {
        public IInsBenefit NewTInsBenefit()
        {
            return TInsBenefit.NewTInsBenefit();
        }
    }
}
