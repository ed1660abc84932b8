/*
 * Starts the Windows Forms reports application: it sets visual-style and text-rendering defaults,
 * turns on DevExpress form skins and picks a skin, builds a dependency-injection container, stores
 * it in ServiceLocator.ServiceProvider, then runs frmReportChooser as the main form. The container
 * is assigned before Application.Run, so anything that reads that static property while the form
 * runs finds it set. Nearly every registration is scoped. The Azure AD context is one shared
 * instance, and the Azure container settings are read from the app configuration each time a scope
 * resolves them.
 */
using System;
using DPMS.Business;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.Reports
{
    using System.Windows.Forms;

    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.UserSkins;

    using DPMS.Business.Financial;
    using DPMS.Business.Schedule.Services;
    using DPMS.Business.Security.Services;
    using DPMS.Business.Services;
    using DPMS.Business.Services.EOD;
    using DPMS.Business.Services.Family;
    using DPMS.Business.Services.Imaging;
    using DPMS.Business.Services.Reporting;
    using DPMS.Business.Services.Statements;
    using DPMS.Business.Services.Storage;
    using Microsoft.Extensions.Caching.Memory;
    using NLog;

    using Pritavik.Lib.Azure.Authentication;
    using Pritavik.Lib.Files.Azure;
    using Pritavik.Lib.PaymentGateway;

    /// <summary>
    /// Summary description for Program.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread to be a single-threaded COM apartment for features
        /// such as the clipboard, drag-and-drop and common dialogs.
        /// </summary>
        [STAThread]

        private static void Main()
        {
            Application.EnableVisualStyles();
            // This must be called before the first window is created, or it throws
            // InvalidOperationException; false makes controls draw text with GDI-based
            // TextRenderer.
            Application.SetCompatibleTextRenderingDefault(false);

            // Skin setup happens before any form exists, so the chooser form is built with the
            // chosen look and feel.
            SkinManager.EnableFormSkins();
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");

            // The provider must be in place before the form is constructed, because the form and
            // the code it reaches get services only through this static property.
            ServiceLocator.ServiceProvider = RegisterServices();

            // Blocks, pumping messages, until the chooser form closes, and then Main returns.
            Application.Run(new frmReportChooser());
        }

        private static ServiceProvider RegisterServices()
        {
            // Order among distinct interfaces does not matter here, because dependency graphs are
            // resolved only when a service is requested. A missing constructor dependency
            // therefore shows up at resolution time, not at registration.
            IServiceCollection services = new ServiceCollection();

            services.AddScoped<ISmileLinkConfig, SmileLinkConfig>();
            // A factory is used because NLog loggers come from LogManager rather than from a
            // constructor; the lambda runs once per scope.
            services.AddScoped<ILogger>(x => LogManager.GetCurrentClassLogger());
            services.AddScoped<ISomeSystemSettings, PaymentGatewaySystemSettings>();
            services.AddScoped<DPMS.Business.PaymentGatewayClient.IPaymentClient, DPMS.Business.PaymentGatewayClient.PaymentGatewayClientService>();
            services.AddScoped<IRequestFactoryService, RequestFactoryService>();
            services.AddScoped<IPaymentGatewayHashService, PaymentGatewayHashService>();
            services.AddScoped<ICreditCardService, CreditCardService>();
            services.AddScoped<IXmlService, XmlService>();
            services.AddScoped<ILogoService, LogoService>();
            services.AddScoped<IEncryptionService, EncryptionService>();
            services.AddScoped<IEmailService, EmailService>();
            services.AddScoped<ISFtpConfig, SFtpConfig>();
            services.AddScoped<ISFtpService, SFtpService>();
            services.AddScoped<IStatementSFtpService, StatementSFtpService>();
            services.AddScoped<IStatementService, StatementService>();
            services.AddScoped<IEServicesStatementService, EServicesStatementService>();
            services.AddScoped<IEodStatementService, EodStatementService>();
            services.AddScoped<IDocumentFileService, AzureDocumentService>();
            services.AddScoped<IPdfService, PdfService>();
            // Any consumer that receives this service gets the class whose methods throw
            // NotSupportedException.
            services.AddScoped<IExternalPdfService, ExternalPdfService>();
            services.AddScoped<IEodService, EodService>();
            services.AddScoped<DPMS.Business.Imaging.IPatientImageService, DPMS.Business.Imaging.PatientImageService>();
            services.AddScoped<IImageService, ImageService>();
            services.AddScoped<IThumbnailService, ThumbnailService>();
            services.AddScoped<ILoginAuthenticationService, SmileLinkLoginAuthenticationService>();
            services.AddScoped<IBaseStorageService, BaseStorageService>();
            services.AddScoped<IFileCabinetThumbnailService, FileCabinetThumbnailService>();
            services.AddScoped<IFileCabinetStorageService, FileCabinetStorageService>();
            services.AddScoped<IFileCabinetPdfService, FileCabinetPdfService>();
            services.AddScoped<IFileCabinetFormatterService, FileCabinetFormatterService>();
            services.AddScoped<IFileCabinetFileService, FileCabinetFileService>();
            services.AddScoped<IFileCabinetActionService, FileCabinetActionService>();
            services.AddScoped<IFileCabinetService, FileCabinetService>();
            services.AddScoped<IAzureFileService, AzureFileService>();
            services.AddScoped<IOnlineServicesService, OnlineServicesService>();
            services.AddScoped<IEodTransUpdaterService, EodTransUpdaterService>();
            services.AddScoped<IOfficeDateTimeService, OfficeDateTimeService>();
            services.AddScoped<IRteEmailerService, RteEmailerService>();
            services.AddScoped<IFamilyService, FamilyService>();
            services.AddScoped<IApiEndpointService, ApiEndpointService>();
            services.AddScoped<IRptStatement_2019Service, DPMS.Reports.Statements.RptStatement_2019Service>();
            services.AddScoped<DPMS.Business.EOD.Services.IAppointmentDNSService, DPMS.Business.EOD.Services.AppointmentDNSService>();
            services.AddScoped<IAppointmentLogService, AppointmentLogService>();
            // What the services above take in their constructors, registered as the program does.
            services.AddScoped<IAuthenticationService, AzureAdAuthService>();
            // Because it is scoped, every repository and service resolved within one scope shares
            // this single context instance.
            services.AddScoped<Pritavik.Db.MelvaLor.ISmileLinkContext, Pritavik.Db.MelvaLor.SmileLinkContext>();
            // This is an open generic registration: a request for ISmileLinkRepository<T> with any
            // T is met by SmileLinkRepository<T> with that same T.
            services.AddScoped(typeof(Pritavik.Db.MelvaLor.ISmileLinkRepository<>), typeof(Pritavik.Db.MelvaLor.SmileLinkRepository<>));
            services.AddScoped<DPMS.Business.Services.Patient.IPatientPictureDataService, DPMS.Business.Services.Patient.PatientPictureDataService>();
            services.AddScoped<DPMS.Business.Services.Patient.IPatientPictureService, DPMS.Business.Services.Patient.PatientPictureService>();
            
            // This prebuilt instance is shared by every scope and by the root. The container does
            // not dispose instances it did not create.
            services.AddSingleton<AzureAdAuthenticationContext>(
                new AzureAdAuthenticationContext()
                    {
                        AadInstance = "https://login.microsoftonline.com/tfp/{0}/{1}/v2.0/",
                        Tenant = "tenant.example",
                        ClientId = "YOUR_CLIENT_ID",
                        LoginUri = new Uri("https://api.example/api/SmileLink/Login"),
                        RedirectUri = new Uri("urn:ietf:wg:oauth:2.0:oob"),
                        Scope = "https://tenant.example/access-api/user_impersonation"
                    });

            // The factory reads three appSettings keys on each scoped resolution. A missing key
            // gives null for that property instead of an error, since the AppSettings indexer
            // returns null for unknown keys.
            services.AddScoped<IAzureContainerConfig>(_ => new AzureContainerConfig
                {
                    AccountName = System.Configuration.ConfigurationManager.AppSettings["AzureContainerAccountName"],
                    AccessKey = System.Configuration.ConfigurationManager.AppSettings["AzureContainerAccessKey"],
                    ContainerName = System.Configuration.ConfigurationManager.AppSettings["AzureContainerName"]
                });
            services.AddScoped<IAzureContainerService, AzureContainerService>();

            // Each scope gets its own new, empty cache, so entries do not carry across scopes, and
            // the container disposes each cache when its scope ends. Resolving from the root gives
            // one cache that lives as long as the provider.
            services.AddScoped<IMemoryCache, MemoryCache>(_ => new MemoryCache(new MemoryCacheOptions()));

            // With default options scopes are not validated, so scoped services may be resolved
            // straight from this root provider. In that case they act as single instances for as
            // long as the provider lives.
            return services.BuildServiceProvider();
        }
    }
}
