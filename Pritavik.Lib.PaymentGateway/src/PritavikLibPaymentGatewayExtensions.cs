/*
 * Registers the library's services with dependency injection, each one scoped so that one instance
 * serves a scope. PaymentGatewaySettings is bound once from the configuration section of that name
 * and registered as a singleton instance.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Lib.PaymentGateway.Clover;
using Pritavik.Lib.PaymentGateway.Gateway;
using Pritavik.Lib.PaymentGateway.Gateway.E4;

namespace Pritavik.Lib.PaymentGateway
{
    public static class PritavikLibPaymentGatewayExtensions
    {
        public static IServiceCollection Add_Pritavik_Lib_PaymentGateway(this IServiceCollection services, IConfigurationRoot configRoot)
        {
            var settings = configRoot.GetSection(nameof(PaymentGatewaySettings)).Get<PaymentGatewaySettings>();
            services.AddScoped<ICloverEntityService, CloverEntityService>();
            services.AddScoped<ICreditCardService, CreditCardService>();
            services.AddScoped<IGateway, E4Gateway>();
            services.AddScoped<IGatewayResponseModelMapper, GatewayResponseModelMapper>();
            services.AddScoped<IPaymentDataService, PaymentDataService>();
            services.AddScoped<IPaymentGatewayHashService, PaymentGatewayHashService>();
            services.AddScoped<IPaymentGatewayService, PaymentGatewayService>();
            services.AddScoped<ISqlRepoService, SqlRepoService>();
            services.AddScoped<ITransactionService, TransactionService>();
            services.AddScoped<IXmlService, XmlService>();
            // Because the bound object is registered as an instance, later configuration changes
            // do not reach it.
            services.AddSingleton(typeof(PaymentGatewaySettings), settings);
            return services;
        }
    }
}
