/*
 * Pairs a request string with its confirmation hash string.
 */
namespace Pritavik.Lib.PaymentGateway.Payloads
{
    public class HashedRequest
    {
        public string ConfirmationHash { get; set; }
        public string Request { get; set; }
    }
}
