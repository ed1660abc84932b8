/*
 * Holds one gateway reply as strings: E4Gateway fills each from a response XML element or from
 * error text, and GatewayResponseModelMapper copies them onto a Response.
 */
namespace Pritavik.Lib.PaymentGateway.Gateway
{
    public class GatewayResponseModel
    {
        public string AuthCode { get; set; }
        public string AVSCode { get; set; }
        public string BankReference { get; set; }
        public string FraudAction { get; set; }
        public string Message { get; set; }
        public string BankMessage { get; set; }
        public string Token { get; set; }
        public string TransactionApproved { get; set; }
        public string TransArmourToken { get; set; }
        public string TransID { get; set; }
    }
}
