/*
 * Chooses which date a report filters on: the service date or the entry date.
 */
namespace DPMS.Reports
{
    public enum FilterTypes
    {
        ServiceDate,
        DateOfEntry
    }
}
