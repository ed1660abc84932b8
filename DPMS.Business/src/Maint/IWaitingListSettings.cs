/*
 * Holds waiting-list filter choices: months back, flags for treatment, time, priorities and
 * hiding, and nullable provider and task code.
 */
namespace DPMS.Business.Maint
{
    public interface IWaitingListSettings
    {
        int MonthsBack { get; set; }
        bool Treatment { get; set; }
        bool ConvenientTime { get; set; }
        bool PrHigh { get; set; }
        bool PrLow { get; set; }
        int? Provider { get; set; }
        int? TaskCode { get; set; }
        bool HideDns { get; set; }
        bool HideCancelled { get; set; }
    }
}
