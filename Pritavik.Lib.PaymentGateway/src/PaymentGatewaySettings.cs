/*
 * Configuration values for the gateway; PaymentDataService reads ConnectionString each time it
 * opens a connection.
 */
namespace Pritavik.Lib.PaymentGateway
{
    public class PaymentGatewaySettings
    {
        public string E4Gateway { get; set; }
        public string ConnectionString { get; set; }
        public string E4ApiVersion { get; set; }
        public double CCFeeRate { get; set; }
    }
}
