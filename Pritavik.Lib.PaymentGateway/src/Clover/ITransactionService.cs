/*
 * Declares a Clover processor turning a Request into a Response, synchronously or asynchronously.
 */
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway.Clover
{
    public interface ITransactionService
    {
        Task<Response> ProcessAsync(Request request);

        Response Process(Request request);
    }
}
