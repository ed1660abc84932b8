/*
 * Declares the gateway that sends an E4Payload for the merchant in MerchantInfoModel and returns a
 * GatewayResponseModel, in sync and async forms.
 */
using PaymentGateway.Library.Gateway;
using Pritavik.Lib.PaymentGateway.Gateway.E4.Payload;
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway.Gateway
{
    public interface IGateway
    {
        Task<GatewayResponseModel> ProcessAsync(E4Payload payload, MerchantInfoModel model);

        GatewayResponseModel Process(E4Payload payload, MerchantInfoModel model);
    }

}
