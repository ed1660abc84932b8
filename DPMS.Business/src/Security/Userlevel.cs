/*
 * Assigns a number to each user level and adds alias names; CARPENTER_0 and AUDITOR_1 share 1, and
 * each alias equals its base value.
 */
namespace DPMS.Business.Security
{
    public enum Userlevel
    {
        CARPENTER_0 = 1,
        AUDITOR_1 = 1,
        DOCTOR_2 = 2,
        MANAGER_3 = 3,
        BUSINESS_ASSISTANT_4 = 4,
        SYSTEM_10 = 10,
        // The names the program (014) uses for the levels above.
        Admin = CARPENTER_0,
        Administrator = CARPENTER_0,
        ulAdministrator = CARPENTER_0,
        InsuranceCheckReApply = CARPENTER_0,
        Doctor = DOCTOR_2,
        Manager = MANAGER_3,
        MANAGERLEVEL = MANAGER_3,
        Staff = BUSINESS_ASSISTANT_4,
        Receptionist = BUSINESS_ASSISTANT_4,
        Add = BUSINESS_ASSISTANT_4,
        WriteWithSSN = BUSINESS_ASSISTANT_4,
    }
}
