/*
 * Declares the top-level entry point processing a Request into a Response, synchronously or
 * asynchronously.
 */
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway
{
    public interface IPaymentGatewayService
    {
        Task<Response> ProcessRequestAsync(Request request);

        Response ProcessRequest(Request request);
    }

}
