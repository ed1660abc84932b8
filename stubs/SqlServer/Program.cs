// Stand-in for Microsoft SQL Server (stubs/SqlServer): listens for TDS clients on the address and port of its
// settings file (default 127.0.0.1:1433) and hands each session to MariaDB (settings "MariaDb" connection string).
// Usage: dotnet SqlServer.dll [--settings settings.json] [--port N]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;

namespace DPMS.Stubs.SqlServer
{
    sealed class Settings
    {
        public string Listen { get; set; } = "127.0.0.1";
        public int Port { get; set; } = 1433;
        public string MariaDb { get; set; } = "Server=127.0.0.1;Port=3307";
        public bool LogStatements { get; set; } = true;
    }

    static class Program
    {
        static readonly object LogLock = new object();

        public static void Log(string s)
        {
            lock (LogLock) Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {s}");
        }

        static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--translate")
            {
                // Prints the MariaDB statements a T-SQL batch becomes ("-": NUL-separated batches from stdin).
                var tr = new Translator();
                var batches = args[1] == "-" ? Console.In.ReadToEnd().Split('\0') : new[] { args[1] };
                foreach (var batch in batches)
                    foreach (var stmt in Translator.Split(batch)) Console.WriteLine(stmt[0].Raw ? stmt[0].Text : tr.TranslateIf(stmt) ?? tr.Translate(stmt));
                return 0;
            }
            string settingsPath = Path.Combine(AppContext.BaseDirectory, "settings.json");
            int? port = null;
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--settings") settingsPath = args[++i];
                else if (args[i] == "--port") port = int.Parse(args[++i]);
            }
            var settings = File.Exists(settingsPath)
                ? JsonSerializer.Deserialize<Settings>(File.ReadAllText(settingsPath), new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip })
                : new Settings();
            if (port.HasValue) settings.Port = port.Value;

            var listener = new TcpListener(IPAddress.Parse(settings.Listen), settings.Port);
            listener.Start();
            Log($"SQL Server stand-in listening on {settings.Listen}:{settings.Port}, handing on to MariaDB");
            int next = 0;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                var session = new Session(client, settings, Interlocked.Increment(ref next));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
