/*
 * Report layout choice between a detail view and a summary view.
 */
namespace DPMS.Reports
{
    public enum ViewMode
    {
        Detail,
        Summary
    }
}
