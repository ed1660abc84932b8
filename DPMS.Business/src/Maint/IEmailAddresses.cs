/*
 * Holds the address used when statements complete.
 */
namespace DPMS.Business.Maint
{
    public interface IEmailAddresses
    {
        string StatementCompleteAddress { get; set; }
    }
}
