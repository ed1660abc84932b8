/*
 * Exposes one name in three read-only display orders.
 */
namespace DPMS.Business.Interfaces
{
    public interface INameFormatter
    {
        string LastNameFirst { get; }
        string FirstNameLast { get; }
        string FirstMiddleInitLast { get; }
    }
}
