/*
 * Fetches the connection settings a device may use by calling a login web service. AuthorizeAsync
 * reads a token from the app settings and sends it, with the version, last user name and this
 * machine's host name, as query parameters to the login URI held by the authentication context. It
 * wraps the deserialized connections and the token in an AuthModel. A failed HTTP status surfaces
 * as a generic exception rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Pritavik.Lib.Azure.Authentication;

namespace DPMS.Business.Security.Services
{
    /// <summary>
    /// One connection profile as deserialized from the service's JSON; property names must match
    /// the JSON field names.
    /// </summary>
    public class SmileLinkConnection
    {
        public string AzureContainerAccessKey { get; set; }
        public string AzureContainerAccountName { get; set; }
        public string AzureContainerName { get; set; }
        public string ConnectionString { get; set; }
        public string Name { get; set; }
        public string OnlineServicesConnectionString { get; set; }
        public DateTime TimeStamp { get; set; }
    }

    /// <summary>
    /// Identity receives the token used for the request.
    /// </summary>
    public class AuthModel
    {
        public string Identity { get; set; }
        public List<SmileLinkConnection> Connections { get; set; }
    }

    public class SmileLinkLoginAuthenticationService : ILoginAuthenticationService
    {
        /// <summary>
        /// One static client is shared by all instances, so headers set on it apply to every later
        /// request from any instance.
        /// </summary>
        private static HttpClient _httpClient = new HttpClient();
        private readonly AzureAdAuthenticationContext _authenticationContext;
        private readonly IAuthenticationService _authenticationService;

        public SmileLinkLoginAuthenticationService(
            AzureAdAuthenticationContext authenticationContext,
            IAuthenticationService authenticationService)
        {
            _authenticationContext = authenticationContext;
            _authenticationService = authenticationService;
        }

        /// <summary>
        /// Sends the access token as a Bearer header on the shared client, then deserializes the
        /// response body into T with Json.NET.
        /// </summary>
        private async Task<T> GetConnections<T>(string accessToken, string version, string userName)
        {
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            var hostName = System.Net.Dns.GetHostName();

            var response = await _httpClient.GetAsync(
                $"{_authenticationContext.LoginUri}?version={version}&userName={userName}&hostName={hostName}");

            if (response.IsSuccessStatusCode)
            {
                var json = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<T>(json);
            }

            throw new Exception("There was an error retrieving your security information.");
        }

        /// <summary>
        /// No authorization header is set here; the secret travels as the customAuthToken query
        /// parameter. Any non-success status throws, and a success with an empty body deserializes
        /// to null.
        /// </summary>
        private async Task<T> GetConnectionsBySecret<T>(string secret, string version, string userName)
        {
            var hostName = System.Net.Dns.GetHostName();

            var response = await _httpClient.GetAsync(
                $"{_authenticationContext.LoginUri}?version={version}&userName={userName}&hostName={hostName}&customAuthToken={secret}");

            if (response.IsSuccessStatusCode)
            {
                var json = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<T>(json);
            }

            throw new Exception("There was an error retrieving your security information.");
        }

        /// <summary>
        /// Returns the first IPv4 address of the host, or an empty string if the host has only IPv6
        /// addresses.
        /// </summary>
        private static string GetIpAddress(string hostName)
        {
            var ip = string.Empty;

            foreach (var host in System.Net.Dns.GetHostAddresses(hostName))
            {
                if (host.AddressFamily == AddressFamily.InterNetwork)
                {
                    ip = host.ToString();
                    break;
                }
            }

            return ip;
        }

        /// <summary>
        /// Authorize device
        /// </summary>
        public async Task<AuthModel> AuthorizeAsync(string version, string lastLoggedInUser)
        {
            // A missing setting yields null, which string interpolation places in the query as
            // nothing.
            var token = ConfigurationManager.AppSettings.Get("CustomToken");
            var connections = await GetConnectionsBySecret<List<SmileLinkConnection>>(token, version, lastLoggedInUser);
            return new AuthModel
            {
                Identity = token,
                Connections = connections
            };
        }
    }
}
