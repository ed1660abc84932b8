/*
 * Holds two strings, a masked card value and a token.
 */
namespace DPMS.Business.PaymentGatewayClient
{
    public class SavePaymentDataResponse
    {
        public string MaskedCC { get; set; }
        public string Token { get; set; }
    }
}
