/*
 * Factory that hands out new IDentalToothMarkUp instances.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IDentalToothMarkUpService
    {
        IDentalToothMarkUp NewTDentalToothMarkUp();
    }
}
