using System;
using System.Configuration;
using DPMS.Business.Maint;

namespace DPMS.Business
{
    public static class ApplicationInformation
    {

        #region GlobalFactoryService Property

        //
        // setup the static property to hold a serviceFactory object
        //
        private static ServiceFactory _globalFactoryService;
        /// <summary>
        /// The service factory object to use for getting services.
        /// </summary>
        public static ServiceFactory GlobalFactoryService
        {
            // Created on first read; this field is separate from AppInfo's, so the two properties
            // hold different factory instances.
            get
            {
                if (_globalFactoryService == null)
                {
                    _globalFactoryService = new ServiceFactory();
                }
                return _globalFactoryService;
            }
            set
            {
                _globalFactoryService = value;
            }
        }
        #endregion

        #region ApplicationPath Property

        /// <summary>
        /// Holds the application path global variable
        /// </summary>
        public static string ApplicationPath { get; set; }

        #endregion

        #region ApplicationMode Property

        /// <summary>
        /// Holds the auditor mode global variable
        /// </summary>
        public static bool AuditorMode { get; set; }

        #endregion

        #region ProductName Property

        /// <summary>
        /// Holds the Product name global variable
        /// </summary>
        public static string ProductName { get; set; }

        #endregion

        #region ProductVersion Property

        /// <summary>
        /// Holds the Product version global variable
        /// </summary>
        public static string ProductVersion { get; set; }

        #endregion

        #region CC

        /// <summary>
        /// Credit Card OfficeId
        /// </summary>
        public static int CCSecurityID
        {
            get
            {
                // Any failure while reading the configuration yields 0 instead of throwing.
                try { return TConfig.Current.OfficeId; } catch { return 0; }
            }
        }

        /// <summary>
        /// Credit Card Token
        /// </summary>
        public static string CCTokenID
        {
            get
            {
                // Has no guard, so a failure reading the token propagates to the caller.
                return TConfig.Current.PaymentGatewayToken.ToString();
            }
        }

        public static bool IsAllProduction()
        {
            // A mixed setup, with one side production and the other not, makes both this and
            // IsAllDev return false.
            return IsCCProduction() && IsServerProduction();
        }
        public static bool IsAllDev()
        {
            return (! IsCCProduction()) && (! IsServerProduction());
        }

        public static bool IsServerProduction()
        {
            // A missing setting throws on ToLower. Lowercasing makes the prefix match
            // case-insensitive against the lowercase hosts below.
            string loginUri = System.Configuration.ConfigurationManager.AppSettings["ida:LoginUri"].ToLower();
            const String DEV_URL = "https://service-prod.example";
            // A login URI starting with either listed host counts as production.
            if (loginUri.StartsWith(DEV_URL) || loginUri.StartsWith("https://service-stage.example"))
            {
                return true;
            }
            return false;
        }

        public static bool IsCCProduction()
        {
            // A missing setting throws on ToLower; either listed host counts as production.
            string ccURL = System.Configuration.ConfigurationManager.AppSettings["PaymentGateway_ApiEndpoint"].ToLower();
            if (ccURL.StartsWith("https://service-prod.example") || ccURL.StartsWith("https://service-stage.example"))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
