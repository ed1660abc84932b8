/*
 * Settings a caller fills in for AzureAdAuthService; AadInstance is a format template that takes
 * Tenant and a policy name.
 */
using System;

namespace Pritavik.Lib.Azure.Authentication
{
    public class AzureAdAuthenticationContext
    {
        public string AadInstance { get; set; }
        public string Tenant { get; set; }
        public string ClientId { get; set; }
        public Uri RedirectUri { get; set; }
        public Uri LoginUri { get; set; }
        public string Scope { get; set; }
    }
}
