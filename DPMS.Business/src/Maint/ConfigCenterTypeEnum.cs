namespace DPMS.Business.Maint
{
    /// <summary>
    /// The kinds of office in TConfig.ConfigCenterType, as the task-code lists filter by them
    /// (inferred from the scheduler's numbers: 4 a dental office, 2 a pedodontic one).
    /// </summary>
    public static class ConfigCenterTypeEnum
    {
        public const int Flex = 2;
        public const int Fixed = 4;
    }
}
