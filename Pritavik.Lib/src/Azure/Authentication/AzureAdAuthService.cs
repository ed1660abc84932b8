/*
 * Signs a user in through Azure AD B2C with MSAL and returns the access token plus the value
 * GetUserNameFromIdToken reads from the ID token. The constructor builds one public client
 * application for a fixed user-flow policy. It also hooks that client's user token cache to the
 * static InMemoryCache, which keeps the serialized cache in process memory, encrypted with DPAPI
 * for the current Windows user. Login always opens an interactive sign-in in the system browser.
 * Any failure comes out as a plain Exception whose message joins the outer and inner messages.
 */
using Microsoft.Identity.Client;
using System;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Globalization;

namespace Pritavik.Lib.Azure.Authentication
{
    public partial class AzureAdAuthService : IAuthenticationService
    {
        /// <summary>
        /// Supplies the authority format, tenant, client id, redirect URI and scope; read only
        /// while the client is built and when Login asks for a token.
        /// </summary>
        private readonly AzureAdAuthenticationContext _authenticationContext;
        private IPublicClientApplication _app;

        public AzureAdAuthService(AzureAdAuthenticationContext authenticationContext)
        {
            _authenticationContext = authenticationContext;
            // The client must exist before Login runs, so it is built here rather than on first
            // use.
            InitApp();
        }

        private void InitApp()
        {
            // AadInstance is used as a composite format string: {0} receives Tenant and {1} the
            // policy name, so a template missing either placeholder silently drops that value.
            var authority = string.Format(CultureInfo.InvariantCulture, _authenticationContext.AadInstance, 
                _authenticationContext.Tenant, "B2C_1_SmileLink_Login");
            _app = PublicClientApplicationBuilder.Create(_authenticationContext.ClientId)
                .WithB2CAuthority(authority)
                .WithRedirectUri(_authenticationContext.RedirectUri.ToString())
                .Build();

            // The cache callbacks are registered before any token call. All service instances
            // share the static InMemoryCache.Cache, so they read and write the same encrypted
            // bytes.
            InMemoryCache.EnableCaching(_app.UserTokenCache);
        }

        public async Task<AuthResultModel> Login(string lastLoggedInUser)
        {
            var resultModel = new AuthResultModel();
            try
            {
                var scopes = new[] { _authenticationContext.Scope };
                // Every call shows the account picker in the external browser; no silent
                // acquisition is tried first. ConfigureAwait(false) lets the rest of the method
                // run off the caller's synchronization context.
                var authResult = await _app.AcquireTokenInteractive(scopes)
                    .WithUseEmbeddedWebView(false)
                    .WithPrompt(Prompt.SelectAccount)
                    .ExecuteAsync()
                    .ConfigureAwait(false);
                resultModel.token = authResult.AccessToken;
                resultModel.userId = GetUserNameFromIdToken(authResult.IdToken);
            }
            catch (Exception e)
            {
                var error = e.Message;
                if (e.InnerException != null)
                {
                    error = $"{error} :: Inner Exception : {e.InnerException.Message}";
                }
                // Callers lose the original exception type and stack trace and receive, for
                // example, "outer message :: Inner Exception : inner message".
                throw new Exception(error);
            }

            return resultModel;
        }
    }

    public class AuthResultModel
    {
        public string userId { get; set; }
        public string token { get; set; }
    }

    /// <summary>
    /// Holds the MSAL cache as DPAPI-protected bytes in memory only, so cached tokens last no
    /// longer than the process.
    /// </summary>
    class InMemoryCache
    {
        private byte[] cache;

        public InMemoryCache()
        {
            cache = new byte[0];
        }

        public static InMemoryCache Cache { get; set; } = new InMemoryCache();

        public static void EnableCaching(ITokenCache tokenCache)
        {
            tokenCache.SetBeforeAccess(Cache.BeforeAccessNotification);
            tokenCache.SetAfterAccess(Cache.AfterAccessNotification);
        }

        /// <summary>
        /// Static, so one lock guards the byte array across every instance and every thread.
        /// </summary>
        private static readonly object MemoryLock = new object();

        private void BeforeAccessNotification(TokenCacheNotificationArgs args)
        {
            lock (MemoryLock)
            {
                // An empty array means nothing has been saved yet, and MSAL starts from an empty
                // cache.
                if (cache.Length != 0)
                {
                    args.TokenCache.DeserializeMsalV3(ProtectedData.Unprotect(cache, null,
                        DataProtectionScope.CurrentUser));
                }
            }
        }

        private void AfterAccessNotification(TokenCacheNotificationArgs args)
        {
            // Skips the re-encryption when a read left the cache unchanged.
            if (args.HasStateChanged)
            {
                lock (MemoryLock)
                {
                    cache = ProtectedData.Protect(args.TokenCache.SerializeMsalV3(), null, DataProtectionScope.CurrentUser);
                }
            }
        }
    }
}
