// Stand-in for the sign-in and connection-list web service that the program's login calls at
// ida:LoginUri (DPMS.Business.Security.Services.SmileLinkLoginAuthenticationService.AuthorizeAsync):
//   GET {LoginUri}?version=V&userName=U&hostName=H&customAuthToken=T
// A device whose token matches DeviceToken in signin.json gets the connections listed there as a
// JSON array of { Name, ConnectionString, OnlineServicesConnectionString, AzureContainerAccountName,
// AzureContainerAccessKey, AzureContainerName, TimeStamp } (TimeStamp: when signin.json last
// changed); any other token gets 401. The user's password is not sent here: the program checks it
// against tUsers in the database it is handed. Listens on 127.0.0.1 only.
// Arguments: [--port N] [--settings PATH]; defaults come from signin.json beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace SignIn
{
    public class Connection
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public string OnlineServicesConnectionString { get; set; }
        public string AzureContainerAccountName { get; set; }
        public string AzureContainerAccessKey { get; set; }
        public string AzureContainerName { get; set; }
        public DateTime TimeStamp { get; set; }
    }

    public class Settings
    {
        public int Port { get; set; } = 5080;
        public string Path { get; set; } = "/api/SmileLink/Login";
        public string DeviceToken { get; set; }
        public List<Connection> Connections { get; set; } = new List<Connection>();
    }

    public static class Program
    {
        private static Settings _settings;

        public static int Main(string[] args)
        {
            string settingsPath = System.IO.Path.Combine(AppContext.BaseDirectory, "signin.json");
            int? port = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--settings")
                    settingsPath = args[i + 1];
                else
                {
                    Console.Error.WriteLine("usage: SignIn [--port N] [--settings PATH]");
                    return 2;
                }
            }

            _settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(settingsPath),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            if (string.IsNullOrEmpty(_settings.DeviceToken))
            {
                Console.Error.WriteLine($"{settingsPath}: DeviceToken is empty; no device could be authorized.");
                return 2;
            }
            DateTime changed = File.GetLastWriteTimeUtc(settingsPath);
            foreach (var connection in _settings.Connections)
                connection.TimeStamp = changed;

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port ?? _settings.Port}/");
            try
            {
                listener.Start();
            }
            catch (HttpListenerException ex)
            {
                Console.Error.WriteLine($"Cannot listen on 127.0.0.1:{port ?? _settings.Port}: {ex.Message}");
                return 1;
            }
            Console.WriteLine($"Sign-in stand-in listening on http://127.0.0.1:{port ?? _settings.Port}{_settings.Path}");

            while (true)
            {
                var context = listener.GetContext();
                Task.Run(() => Handle(context));
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            int status;
            string body;
            try
            {
                if (!string.Equals(request.Url.AbsolutePath.TrimEnd('/'), _settings.Path.TrimEnd('/'), StringComparison.OrdinalIgnoreCase))
                {
                    status = 404;
                    body = Message("Not found.");
                }
                else if (request.HttpMethod != "GET")
                {
                    status = 405;
                    body = Message("Only GET is answered here.");
                }
                else if (request.QueryString["customAuthToken"] != _settings.DeviceToken)
                {
                    status = 401;
                    body = Message("This device is not authorized.");
                }
                else
                {
                    status = 200;
                    body = JsonSerializer.Serialize(_settings.Connections);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                body = Message(ex.Message);
            }

            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {request.HttpMethod} {request.Url.AbsolutePath} " +
                $"user={request.QueryString["userName"]} host={request.QueryString["hostName"]} version={request.QueryString["version"]} -> {status}");

            var bytes = Encoding.UTF8.GetBytes(body);
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private static string Message(string text)
        {
            return JsonSerializer.Serialize(new Dictionary<string, string> { ["Message"] = text });
        }
    }
}
