/*
 * Starts the desktop application and handles its run-time errors. Main hooks the exception
 * handlers and fills the static service provider that other code resolves services from. It then
 * enables skins and runs a login context around the main form. It repeats that run with a fresh
 * form and login whenever LoginContext.Reload is set after a run ends. UI-thread exceptions reach
 * Form_UIThreadException, which has ShowThreadExceptionDialog build a report from the main form
 * and the current office config, show it, log it and mail it, and exits the application when the
 * user picks Cancel.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AutoUpdaterDotNET;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.PaymentGatewayClient;
using DPMS.Business.Security.Services;
using DPMS.Business.Services;
using DPMS.Business.Services.EOD;
using DPMS.Business.Services.Imaging;
using DPMS.Business.Services.Statements;
using DPMS.Business.Services.Storage;
using DPMS.Business.Services.Storage.Converter;
using DPMS.Business.Utilities;
using DPMS.Reports.Statements;
using DPMS.UI.Forms;
using DPMS.UI.Services;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Db.MelvaLor;
using Pritavik.Lib.Azure.Authentication;
using Pritavik.Lib.Files.Azure;
using Pritavik.Lib.PaymentGateway;
using ServiceLocator = DPMS.Business.ServiceLocator;
using DPMS.Business.Imaging;
using DPMS.Business.Services.Family;
using DPMS.Business.Services.Patient;
using DPMS.Business.Services.Reporting;
using DPMS.Business.EOD.Services;
using DPMS.Business.Schedule.Services;
using NLog;

namespace DPMS.UI
{
    public sealed class MainCode
    {
        /// <summary>
        /// Static, so a single alert manager instance is shared by all code in the process.
        /// </summary>
        public static AlertManager AlertsList;

        /// <summary>
        /// Values run NO_ALERTS_0 = 0, MEDICAL_ALERTS_1 = 1 up to PERSONAL_ALERTS = 5, then
        /// ALL_ALERTS = 6. FIRST_ALERT_1 and LAST_ALERT alias 1 and 5, so a loop from FIRST_ALERT_1
        /// to LAST_ALERT visits exactly the five concrete categories and skips both the none and
        /// the all value.
        /// </summary>
        public enum AlertCategories
        {
            NO_ALERTS_0,
            MEDICAL_ALERTS_1,
            FIRST_ALERT_1 = MEDICAL_ALERTS_1,
            CLINICAL_ALERTS,
            FINANCIAL_ALERTS,
            INSURANCE_ALERTS,
            PERSONAL_ALERTS,
            LAST_ALERT = PERSONAL_ALERTS,
            ALL_ALERTS
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as common dialogs, the clipboard and drag and drop.
        /// </summary>
        [STAThread]
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
        public static void Main()
        {
            Application.ThreadException += Form_UIThreadException;
            // CatchException sends unhandled exceptions raised on the UI thread to the
            // ThreadException handler instead of letting them end the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            
            // Registration comes before the main form and login form are built, so
            // ServiceLocator.ServiceProvider is already set when their code runs.
            RegisterServices();
            SetupAutoUpdater();
            
            //Skin
            SkinManager.EnableFormSkins();
            BonusSkins.Register();

	        // The first pass uses the existing DefInstance and a login form built without a reload
	        // credential. Reload passes build both again inside the loop.
	        var frm = frmMain.DefInstance;
            var context = new LoginContext(frmLoginMaster.GetLoginForm_DO_NOT_USE(), frm);
            
            ApplicationInformation.ProductName = Application.ProductName;
            ApplicationInformation.ApplicationPath = Application.ExecutablePath;
            ApplicationInformation.ProductVersion = Application.ProductVersion;
            
            // The do-while runs the application at least once. Each time Application.Run returns,
            // the loop repeats only if LoginContext.Reload is true, so a reload restarts login
            // without ending the process.
            do
            {
                LogManager.GetCurrentClassLogger().Trace("Loading SmileLink v" + Application.ProductVersion);

                if (LoginContext.Reload)
	            {
		            Application.ThreadException += Form_UIThreadException;
			        AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
		            // Clearing DefInstance before reading it again hands the new context whatever
		            // form the getter now supplies instead of the previous one. The login form is
		            // seeded with LoginContext.ReloadCredential.
		            frmMain.DefInstance = null;
		            frm = frmMain.DefInstance;
		            context = new LoginContext(frmLoginMaster.GetLoginForm_DO_NOT_USE(LoginContext.ReloadCredential), frm);
		            
	            }

				// Blocks until the context ends its message loop, then the loop condition decides
				// whether to start over.
				Application.Run(context);
            } while (LoginContext.Reload);
            
            // Restores the default cursor once the last run has ended.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Registers the services in one container and stores the built provider in the static
        /// ServiceLocator.ServiceProvider. Nearly all registrations are scoped; the Azure AD
        /// context is a single prebuilt instance.
        /// </summary>
        private static void RegisterServices()
        {
            var serviceCollection = new ServiceCollection();

            serviceCollection.AddScoped<ISFtpConfig, SFtpConfig>();
            serviceCollection.AddScoped<ISFtpService, SFtpService>();
            serviceCollection.AddScoped<ISmileLinkConfig, SmileLinkConfig>();
            serviceCollection.AddScoped<IStatementService, StatementService>();
            serviceCollection.AddScoped<IStatementSFtpService, StatementSFtpService>();
            serviceCollection.AddScoped<IXmlService, XmlService>();
            serviceCollection.AddScoped<ICreditCardService, CreditCardService>();
            serviceCollection.AddScoped<IRequestFactoryService, RequestFactoryService>();
            serviceCollection.AddScoped<ISomeSystemSettings, PaymentGatewaySystemSettings>();
            // Uses a factory delegate, so an NLog logger is obtained through LogManager each time
            // a scope resolves ILogger.
            serviceCollection.AddScoped<ILogger>(_ => LogManager.GetCurrentClassLogger());
            serviceCollection.AddScoped<IBaseStorageService, BaseStorageService>();
            serviceCollection.AddScoped<IAzureFileService, AzureFileService>();
            serviceCollection.AddScoped<IAzureContainerService, AzureContainerService>();
            serviceCollection.AddScoped<IAzureContainerConfig, AzureContainerConfig>();

            // Built once from appSettings at startup. The Uri constructor throws when the LoginUri
            // or RedirectUri setting is absent or not an absolute URI, so bad configuration stops
            // startup here.
            serviceCollection.AddSingleton(new AzureAdAuthenticationContext
            {
                AadInstance = ConfigurationManager.AppSettings["ida:AADInstance"],
                Tenant = ConfigurationManager.AppSettings["ida:Tenant"],
                ClientId = ConfigurationManager.AppSettings["ida:ClientId"],
                LoginUri = new Uri(ConfigurationManager.AppSettings["ida:LoginUri"]),
                RedirectUri = new Uri(ConfigurationManager.AppSettings["ida:RedirectUri"]),
                Scope = ConfigurationManager.AppSettings["ida:SmileLinkScope"]
            });
            serviceCollection.AddScoped<IAuthenticationService, AzureAdAuthService>();

            serviceCollection.AddScoped<IEmailService, EmailService>();
            serviceCollection.AddScoped<IDocumentFileService, AzureDocumentService>();

            serviceCollection.AddScoped<IImageService, ImageService>();
            serviceCollection.AddScoped<IThumbnailService, ThumbnailService>();
            serviceCollection.AddScoped<IFileCabinetThumbnailService, FileCabinetThumbnailService>();

            serviceCollection.AddScoped<IFileCabinetStorageService, FileCabinetStorageService>();
            serviceCollection.AddScoped<IFileCabinetPdfService, FileCabinetPdfService>();
            serviceCollection.AddScoped<IFileCabinetFormatterService, FileCabinetFormatterService>();
            serviceCollection.AddScoped<IFileCabinetFileService, FileCabinetFileService>();
            serviceCollection.AddScoped<IFileCabinetConverter, FileCabinetConverter>();
            serviceCollection.AddScoped<IFileCabinetConfig, FileCabinetConfig>();
            serviceCollection.AddScoped<IFileCabinetActionService, FileCabinetActionService>();
            serviceCollection.AddScoped<IFileCabinetService, FileCabinetService>();

            serviceCollection.AddScoped<IFamilyService, FamilyService>();

            serviceCollection.AddScoped<IPdfService, PdfService>();
            serviceCollection.AddScoped<IExternalPdfService, ExternalPdfService>();
            serviceCollection.AddScoped<IEServicesStatementService, EServicesStatementService>();
            serviceCollection.AddScoped<IEodTransUpdaterService, EodTransUpdaterService>();
            serviceCollection.AddScoped<IEodStatementService, EodStatementService>();
            serviceCollection.AddScoped<IEodService, EodService>();
            serviceCollection.AddScoped<IEncryptionService, EncryptionService>();

            serviceCollection.AddScoped<IRteEmailerService, RteEmailerService>();

            //Cache
            serviceCollection.AddScoped<IMemoryCache, MemoryCache>(p => new MemoryCache(new MemoryCacheOptions()));
            
            serviceCollection.AddScoped<IRptStatement_2019Service, RptStatement_2019Service>();
            serviceCollection.AddScoped<IPaymentClient, PaymentGatewayClientService>();
            serviceCollection.AddScoped<IPaymentGatewayHashService, PaymentGatewayHashService>();

            serviceCollection.AddScoped<IPatientPictureDataService, PatientPictureDataService>();
            serviceCollection.AddScoped<IPatientPictureService, PatientPictureService>();

            serviceCollection.AddScoped<IPatientImageService, PatientImageService>();

            serviceCollection.AddScoped<IOnlineServicesService, OnlineServicesService>();
            serviceCollection.AddScoped<IOfficeDateTimeService, OfficeDateTimeService>();

            serviceCollection.AddScoped<IApiEndpointService, ApiEndpointService>();
            serviceCollection.AddScoped<ISmileLinkContext, SmileLinkContext>();
            // Open generic registration: any ISmileLinkRepository<T> resolves to
            // SmileLinkRepository<T> for the same T.
            serviceCollection.AddScoped(typeof(ISmileLinkRepository<>), typeof(SmileLinkRepository<>));

            serviceCollection.AddScoped<IAppointmentLogService, AppointmentLogService>();
            serviceCollection.AddScoped<IAppointmentDNSService, AppointmentDNSService>();
            serviceCollection.AddScoped<IResolveTreatmentService, ResolveTreatmentService>();
            serviceCollection.AddScoped<ILoginAuthenticationService, SmileLinkLoginAuthenticationService>();
            serviceCollection.AddScoped<ILogoService, LogoService>();

            // The provider is built once. Registrations added to the collection after this call
            // are not seen by it.
            ServiceLocator.ServiceProvider = serviceCollection.BuildServiceProvider();
        }

        private static void SetupAutoUpdater()
        {
            // Updates are run without requesting administrator rights.
            AutoUpdater.RunUpdateAsAdmin = false;
        }

        /// <summary>
        /// Scans Application.OpenForms for a form whose Name equals frmName ignoring case. Returns
        /// true on the first match and false when none match.
        /// </summary>
        public static bool IsFormLoaded(string frmName)
        {
            Form frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => String.Equals(f.Name, frmName, StringComparison.OrdinalIgnoreCase));
            if (frm == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exits the application when the report dialog returns Cancel, or when the report itself
        /// cannot be produced.
        /// </summary>
        public static void Form_UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
	        bool GlobalError = false;
            DialogResult result = DialogResult.Cancel;
            
            try
            {
                var bShowDialog = true;
                var bSendEmail = true;

                // The dialog is skipped for the disposed-SchedulerControl message and for a null
                // reference raised from the DevExpress scheduler assembly. Those errors are still
                // logged and mailed, and because no dialog runs, the result comes back OK and the
                // application keeps running.
                bShowDialog = !(GlobalError || t.Exception.Message == "Cannot access a disposed object.\r\nObject name: 'SchedulerControl'." || (t.Exception.Source == "DevExpress.XtraScheduler.v12.1" && t.Exception.Message == "Object reference not set to an instance of an object."));
                result = ShowThreadExceptionDialog(t.Exception, bShowDialog, bSendEmail);
            }
            catch ( Exception)
            {
                // Reached when building or showing the report fails. A fixed fatal message is
                // shown, and the finally makes the exit happen even if the message box throws.
                try
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show("Fatal SmileLink Error", "Fatal SmileLink Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                    Application.Exit();
                }
            }
            
            // Cancel is both the user's exit choice and the starting value, so the application
            // also ends on any path where no result was obtained.
            if (result == DialogResult.Cancel)
            {
                Application.Exit();
            }
        }
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Builds three texts from one base message. A short text forms the dialog body, a full
        /// text adds office and stack trace for the dialog details, and a report goes to the log
        /// and the email. Returns the dialog's choice, or OK when no dialog is shown.
        /// </summary>
        private static DialogResult ShowThreadExceptionDialog(Exception e, bool ShowDialog = true, bool SendEmail = true)
        {
            DialogResult result = DialogResult.OK;

            var errorMsg = new StringBuilder();
            errorMsg.AppendLine("An application error occurred:").AppendLine();
            // Reading main-form state is wrapped so a failure there does not stop the report; the
            // report keeps whatever lines were added before the failure.
            try
            {
	            if (frmMain.DefInstance.HasCurrentPatient)
	            {
		            errorMsg.AppendLine($"PatsNumber: {frmMain.DefInstance.CurrentPatient.PatsNumber}");
					errorMsg.AppendLine();
	            }
				
	            // The UserId line holds the configured workstation value. Each value falls back to
	            // N/A when any link in its chain is null.
	            errorMsg.AppendLine($"Main Title: {frmMain.DefInstance?.Text ?? "N/A"}")
    	            .AppendLine()
	                .AppendLine($"Active Child: {frmMain.DefInstance?.ActiveMdiChild?.Text ?? "N/A"}")
	                .AppendLine($"UserId: {frmMain.DefInstance?.ConfigWorkstation?.Workstation ?? "N/A"}")
	                .AppendLine();
            }
            catch {}

            errorMsg.AppendLine(e.Message).AppendLine();

            // Stays empty unless the dialog runs and fills it with the user's note.
            var strUserMessage = string.Empty;
            var shortMsg = new StringBuilder(errorMsg.ToString());
            shortMsg.AppendLine("Press OK to continue.");
            shortMsg.AppendLine("Press CANCEL to exit SmileLink.");

            var fullMsg = new StringBuilder();
            if (TConfig.HasCurrent)
            {
                fullMsg.AppendLine($"Entity Code: {TConfig.Current.ConfigECODE}");
                fullMsg.AppendLine($"OfficeID: {TConfig.Current.OfficeId}");
                fullMsg.AppendLine();
            }
            fullMsg.AppendLine(errorMsg.ToString()).AppendLine(e.StackTrace);

            if (ShowDialog)
            {
                // Shows the short text with the full text as details and captures the user's note
                // through the out parameter.
                result = frmRTEDialog.Show(shortMsg.ToString(), fullMsg.ToString(), out strUserMessage);
            }

            var subjectInfo = new StringBuilder(errorMsg.ToString());
            if (TConfig.HasCurrent)
            {
                subjectInfo.AppendLine($"Entity Code: {TConfig.Current.ConfigECODE}");
                subjectInfo.AppendLine($"OfficeID: {TConfig.Current.OfficeId}");
                subjectInfo.AppendLine();
            }
            subjectInfo.AppendLine($"Version: {Application.ProductVersion}");
            subjectInfo.AppendLine();
            subjectInfo.AppendLine($"Message from User: {strUserMessage}");
            subjectInfo.AppendLine();
            subjectInfo.AppendLine("StackTrace:");
            subjectInfo.AppendLine(e.StackTrace);
            
            // Only the first inner exception's stack trace is added; its message and any deeper
            // inner exceptions are not.
            if (e.InnerException != null)
            {
                subjectInfo.AppendLine();
                subjectInfo.AppendLine("Inner StackTrace:");
                subjectInfo.AppendLine(e.InnerException.StackTrace);
            }

            // Logged before any mail attempt, so the report is recorded even when sending is
            // skipped or fails.
            LogManager.GetCurrentClassLogger().Error("Run-Time Error: {0}", subjectInfo.ToString());

            // Mail goes out only when SendEmail is true and ApplicationInformation.IsAllDev()
            // returns false.
            if (SendEmail && !ApplicationInformation.IsAllDev())
            {
                const string strFrom = "SmileLink@vendor.example";
                const string strTo = "SmileLink@vendor.example";

                var strSubject = "SmileLink RTE -";
                if (TConfig.HasCurrent)
                {
                    // Newlines in the message become spaces so the subject stays on one line. For
                    // example, office code ABC, office 7 and the message "Bad\r\nvalue" give a
                    // subject ending in "ABC(7): Bad value".
                    strSubject = $"{strSubject} - {TConfig.Current.ConfigECODE}({TConfig.Current.OfficeId}): {e.Message.Replace(Environment.NewLine, " ")}";
                }
                else
                {
                    strSubject += " - No Office Selected";
                }
                    
                var msg = subjectInfo.ToString();
                // The machine name is put in front of the same report that was logged.
                var strBody = "Machine Name: " + Environment.MachineName + "\n\n" + msg;
                try
                {
                    Emailer.SendMail(strFrom, strTo, strSubject, strBody);
                }
                catch(Exception exm)
                {
                    // A failed send is logged together with the whole unsent mail, so the report
                    // text is kept. The error is not rethrown, so the handler still gets the
                    // user's choice back.
                    var emailError = Environment.NewLine + "From: " + strFrom + Environment.NewLine + "To: " + strTo + Environment.NewLine + "Subject: " + strSubject + Environment.NewLine + "Body:" + Environment.NewLine + msg;
                    LogManager.GetCurrentClassLogger().Error($"{exm.Message}{Environment.NewLine}{emailError}");
                }
            }

            return result;
        }
    }
}
