/*
 * Holds one claim option: a treating-dentist flag for pre-auth claims.
 */
namespace DPMS.Business.Maint
{
    public interface IClaimSettings
    {
        bool AddTreatingDentistToPreAuthClaims { get; set; }
    }
}
