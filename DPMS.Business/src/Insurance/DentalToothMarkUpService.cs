/*
 * Gives callers a new, empty tooth mark-up business object through the service interface.
 */
namespace DPMS.Business.Insurance
{
    public class DentalToothMarkUpService : IDentalToothMarkUpService
    {
        public IDentalToothMarkUp NewTDentalToothMarkUp()
        {
            return TDentalToothMarkUp.NewTDentalToothMarkUp();
        }
    }
}
