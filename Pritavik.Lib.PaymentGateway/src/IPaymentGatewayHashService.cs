/*
 * Declares hashing of amount, osiId and machine name, and checking a Request against a hash.
 */
namespace Pritavik.Lib.PaymentGateway;

public interface IPaymentGatewayHashService
{
    string HashKey(decimal amount, int osiId, string machineName);
    bool IsHashValid(Request request, string hash);
}
