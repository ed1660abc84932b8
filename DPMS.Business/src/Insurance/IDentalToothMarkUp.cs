/*
 * Tooth markup record: a read-only ID, a description, an image folder, and a
 * SaveForRecordSetSupport call that returns an ICRUD.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IDentalToothMarkUp
    {
        ICRUD SaveForRecordSetSupport();

        string ToothMarkUpDescription { get; set; }

        int ToothMarkupID { get; }

        string ToothMarkUpImageFolder { get; set; }
    }
}
