using System.Net.Http;
using DPMS.Business.Maint;

namespace DPMS.Business
{
    /// <summary>
    /// Process-wide settings shared by every caller.
    /// </summary>
    public static class AppInfo
    {
        //
        // setup the static property to hold a serviceFactory object
        //
        private static IServiceFactory _globalServiceFactory;
        /// <summary>
        /// The service factory object to use for getting services.
        /// </summary>
        public static IServiceFactory GlobServ
        {
            // Created on first read; assigning null makes the next read create a new factory.
            get
            {
                if (_globalServiceFactory == null)
                {
                    _globalServiceFactory = new ServiceFactory();
                }
                return _globalServiceFactory;
            }
            set
            {
                _globalServiceFactory = value;
            }
        }

        /// <summary>
        /// One client reused for the process lifetime.
        /// </summary>
        public static HttpClient HttpClient { get; } = new HttpClient();
    }
}
