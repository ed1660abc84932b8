/*
 * Registers the payment gateway library with dependency injection. Each of the three
 * Add_Pritavik_Lib_PaymentGateway overloads adds the same twelve scoped
 * interface-to-implementation mappings, including E4Gateway as IGateway, and they differ only in
 * the singletons. The first binds PaymentGatewaySettings from configuration. The second takes the
 * settings from a caller's delegate and also registers ISomeSystemSettings, while the third
 * registers a default PaymentGatewaySettings together with ISomeSystemSettings. Scoped services
 * get one instance per scope, while the settings objects are shared by every scope.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using Pritavik.Lib.PaymentGateway;
using Pritavik.Lib.PaymentGateway.Clover;
using Pritavik.Lib.PaymentGateway.Gateway;
using Pritavik.Lib.PaymentGateway.Gateway.E4;

namespace Pritavik.Lib.PaymentGateway
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Add the Library.PaymentGateway
        /// </summary>
        /// <param name="services">The current IServiceCollection</param>
        /// <param name="configRoot">The configuration root</param>
        /// <returns></returns>
        public static IServiceCollection Add_Pritavik_Lib_PaymentGateway(this IServiceCollection services, IConfigurationRoot configRoot)
        {
            // Binds the configuration section named "PaymentGatewaySettings" once, at
            // registration, so later configuration changes do not reach the registered instance.
            var settings = configRoot.GetSection(nameof(PaymentGatewaySettings)).Get<PaymentGatewaySettings>();
            // Unlike the other two overloads, this one registers no ISomeSystemSettings.
            return services.AddScoped<ICloverEntityService, CloverEntityService>()
                .AddScoped<ICreditCardService, CreditCardService>()
                .AddScoped<ICreditCardTransactionService, CreditCardTransactionService>()
                .AddScoped<IGateway, E4Gateway>()
                .AddScoped<IGatewayResponseModelMapper, GatewayResponseModelMapper>()
                .AddScoped<IPaymentDataService, PaymentDataService>()
                .AddScoped<IPaymentGatewayHashService, PaymentGatewayHashService>()
                .AddScoped<IPaymentGatewayService, PaymentGatewayService>()
                .AddScoped<IRequestFactoryService, RequestFactoryService>()
                .AddScoped<ISqlRepoService, SqlRepoService>()
                .AddScoped<ITransactionService, TransactionService>()
                .AddScoped<IXmlService, XmlService>()
                .AddSingleton<PaymentGatewaySettings>(settings); // Only use singleton if you think its ok to participate in multiprocessing systems.
        }

        /// <summary>
        /// The delegate runs once while registering, not on each resolution, so the singleton keeps
        /// that single result. A null delegate passes null as the instance.
        /// </summary>
        public static IServiceCollection Add_Pritavik_Lib_PaymentGateway(this IServiceCollection services, string system, Func<PaymentGatewaySettings> getPaymentGatewaySettings)
        {
            // The system name is kept in one SomeSystemSettings that every scope shares through
            // ISomeSystemSettings.
            var someSystemSettingsIn = new SomeSystemSettings { System = system };
            // Calling more than one overload adds duplicate registrations, and resolving a single
            // service takes the last one added.
            return services.AddScoped<ICloverEntityService, CloverEntityService>()
                .AddScoped<ICreditCardService, CreditCardService>()
                .AddScoped<ICreditCardTransactionService, CreditCardTransactionService>()
                .AddScoped<IGateway, E4Gateway>()
                .AddScoped<IGatewayResponseModelMapper, GatewayResponseModelMapper>()
                .AddScoped<IPaymentDataService, PaymentDataService>()
                .AddScoped<IPaymentGatewayHashService, PaymentGatewayHashService>()
                .AddScoped<IPaymentGatewayService, PaymentGatewayService>()
                .AddScoped<IRequestFactoryService, RequestFactoryService>()
                .AddScoped<ISqlRepoService, SqlRepoService>()
                .AddScoped<ITransactionService, TransactionService>()
                .AddScoped<IXmlService, XmlService>()
                .AddSingleton<PaymentGatewaySettings>(getPaymentGatewaySettings?.Invoke() ?? null) // Only use singleton if you think its ok to participate in multiprocessing systems.
                .AddSingleton<ISomeSystemSettings>(someSystemSettingsIn); // Only use singleton if you think its ok to participate in multiprocessing systems.

        }

        /// <summary>
        /// For callers that have only a system name; it makes the same registrations as the
        /// delegate overload.
        /// </summary>
        public static IServiceCollection Add_Pritavik_Lib_PaymentGateway(this IServiceCollection services, string system)
        {
            var someSystemSettingsIn = new SomeSystemSettings { System = system };
            // No configuration is read here; the settings singleton holds whatever the
            // parameterless constructor produces.
            var paymentGatewaySettings = new PaymentGatewaySettings();
            return services.AddScoped<ICloverEntityService, CloverEntityService>()
                .AddScoped<ICreditCardService, CreditCardService>()
                .AddScoped<ICreditCardTransactionService, CreditCardTransactionService>()
                .AddScoped<IGateway, E4Gateway>()
                .AddScoped<IGatewayResponseModelMapper, GatewayResponseModelMapper>()
                .AddScoped<IPaymentDataService, PaymentDataService>()
                .AddScoped<IPaymentGatewayHashService, PaymentGatewayHashService>()
                .AddScoped<IPaymentGatewayService, PaymentGatewayService>()
                .AddScoped<IRequestFactoryService, RequestFactoryService>()
                .AddScoped<ISqlRepoService, SqlRepoService>()
                .AddScoped<ITransactionService, TransactionService>()
                .AddScoped<IXmlService, XmlService>()
                .AddSingleton<PaymentGatewaySettings>(paymentGatewaySettings)
                .AddSingleton<ISomeSystemSettings>(someSystemSettingsIn); // Only use singleton if you think its ok to participate in multiprocessing systems.
        }
    }
}
