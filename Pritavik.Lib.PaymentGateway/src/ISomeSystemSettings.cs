/*
 * Declares settings exposing one readable and writable System string.
 */
namespace Pritavik.Lib.PaymentGateway
{
    public interface ISomeSystemSettings
    {
        string System { get; set; }
    }
}
