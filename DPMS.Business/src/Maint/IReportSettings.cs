/*
 * Holds a general timeout value for reports.
 */
namespace DPMS.Business.Maint
{
    public interface IReportSettings
    {
        int Report_General_Timeout { get; set; }
    }
}
