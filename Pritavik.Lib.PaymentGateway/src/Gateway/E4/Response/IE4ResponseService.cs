/*
 * Declares parsing of E4 response strings into an untyped object and extraction from it of status,
 * token, tag, error message or any path, plus direct parsing into GatewayResponseModel, separately
 * for POST and GET.
 */
namespace Pritavik.Lib.PaymentGateway.Gateway.E4.Response
{
    public interface IE4ResponseService
    {
        string ExtractByPath(object parsedObject, string path);

        string ExtractErrorMessage(object parsedObject);

        string ExtractStatus(object parsedObject);

        object ExtractTag(object parsedObject);

        string ExtractToken(object parsedObject);

        object ParseResponse(string responseString);

        GatewayResponseModel ParseResponse_POST(string response);

        GatewayResponseModel ParseResponse_GET(string response);
    }
}
