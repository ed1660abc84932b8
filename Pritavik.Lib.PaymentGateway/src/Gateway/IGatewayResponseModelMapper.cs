/*
 * Declares a single void mapping step over a gateway result, request, response and merchant
 * details.
 */
using PaymentGateway.Library.Gateway;

namespace Pritavik.Lib.PaymentGateway.Gateway;

public interface IGatewayResponseModelMapper
{
    void Map(GatewayResponseModel model, Request request, Response response, MerchantInfoModel merchantInfoModel);
}
