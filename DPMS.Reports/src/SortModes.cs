/*
 * Sort choice for reports: by patient or by provider.
 */
namespace DPMS.Reports
{
    public enum SortModes
    {
        Patient,
        Provider
    }
}
