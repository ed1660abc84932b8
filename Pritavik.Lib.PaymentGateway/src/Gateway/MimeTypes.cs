/*
 * Holds the JSON and XML media type strings as constants.
 */
namespace Pritavik.Lib.PaymentGateway.Gateway;

public static class MimeTypes
{
    public const string ApplicationJson = "application/json";
    public const string ApplicationXml = "application/xml";
}
