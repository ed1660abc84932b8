/*
 * Supplies the URIs for online pre-registration and for payment gateway processing.
 */
using System;
namespace DPMS.Business.Services
{
    public interface IApiEndpointService
    {
        Uri OnlineServices_PreRegister();
        Uri PaymentGateway_Process();
    }
}
