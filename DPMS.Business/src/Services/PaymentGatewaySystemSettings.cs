using Pritavik.Lib.PaymentGateway;

namespace DPMS.Business.Services
{
    /// <summary>
    /// The calling system's name that the payment gateway requests carry: the product name.
    /// </summary>
    public class PaymentGatewaySystemSettings : ISomeSystemSettings
    {
        public string System { get; set; } = ApplicationInformation.ProductName;
    }
}
