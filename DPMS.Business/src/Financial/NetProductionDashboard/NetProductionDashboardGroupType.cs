/*
 * Lists the three ways dashboard figures can be grouped: by provider, by appointment type or by
 * chair.
 */
namespace DPMS.Business.Financial.NetProductionDashboard
{
    public enum NetProductionDashboardGroupType
    {
        Provider,
        ApptType,
        Chair
    }
}
