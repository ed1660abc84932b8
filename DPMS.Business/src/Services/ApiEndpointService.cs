/*
 * Builds outgoing API URIs from appSettings base addresses; each call reads the setting again and
 * creates a new Uri.
 */
using System;
using System.Configuration;

namespace DPMS.Business.Services
{
    public class ApiEndpointService : IApiEndpointService
    {
        public Uri OnlineServices_PreRegister() => new Uri($@"{ConfigurationManager.AppSettings.Get("OnlineServices_ApiEndpoint")}\RegistrationService\PreRegister");

        public Uri PaymentGateway_Process() => new Uri($@"{ConfigurationManager.AppSettings.Get("PaymentGateway_ApiEndpoint")}");
    }
}
