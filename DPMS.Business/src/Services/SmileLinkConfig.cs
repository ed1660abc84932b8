/*
 * Exposes current office settings from TConfig.Current, read on every access; ConfigECODE cannot
 * be set, and PaymentGatewayToken throws NotSupportedException when the token is null.
 */
using DPMS.Business.Maint;

namespace DPMS.Business.Services
{
    public class SmileLinkConfig : ISmileLinkConfig
    {
        public string ConfigECODE { get => TConfig.Current.ConfigECODE; set => throw new System.NotSupportedException(); }

        public int OfficeId => TConfig.Current.OfficeId;

        public System.Guid PaymentGatewayToken => TConfig.Current.PaymentGatewayToken ?? throw new System.NotSupportedException("PaymentGatewayToken must be provided.");

        public string ProductName => ApplicationInformation.ProductName;
    }
}
