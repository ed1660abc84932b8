/*
 * Holds the System value stamped onto every request the factory builds.
 */
namespace Pritavik.Lib.PaymentGateway
{
    public class SomeSystemSettings : ISomeSystemSettings
    {
        public string System { get; set; }
    }
}
