namespace DPMS.Business.Security
{
    /// <summary>
    /// CARPENTER_0 and AUDITOR_1 both equal 1, so they cannot be told apart once converted to a
    /// number.
    /// </summary>
    public enum Userlevel
    {
        CARPENTER_0 = 1,
        AUDITOR_1 = 1,
        DOCTOR_2 = 2,
        MANAGER_3 = 3,
        BUSINESS_ASSISTANT_4 = 4,
        SYSTEM_10 = 10,
    }
}
