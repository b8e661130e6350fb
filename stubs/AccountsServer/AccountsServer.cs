// Stand-in for the accounts web server that WebAccounts.Account posts to (the real one can't be had here).
// A small HTTP server on 127.0.0.1 answering /client/login, verify, files, group and getlicense
// from the accounts it is given, with the error codes that WebAccounts.ApiRequest knows.
// Its licence answer is always a refusal.
// Started on its own (dotnet run --project stubs/AccountsServer -- accounts.json), it serves the accounts in
// that file (a JSON list in the shape of StubAccount) and prints its base address until Enter is pressed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;

namespace AccountsServer {
    public class StubFile {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Link { get; set; }
        public int Type { get; set; }
        public int Poster { get; set; }
    }

    public class StubAccount {
        public string Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public int? Mother { get; set; }
        public List<StubFile> Files { get; set; } = new List<StubFile>();
    }

    public sealed class AccountsServer : IDisposable {
        const string WrongUsername = "8733", WrongPassword = "8734", InvalidId = "8736",
            UnlinkedLicense = "8738", EmptyFields = "8739";

        private readonly List<StubAccount> _accounts;
        private readonly HashSet<string> _connections = new HashSet<string>();
        private readonly HttpListener _listener = new HttpListener();

        public string BaseUri { get; }

        public AccountsServer(IEnumerable<StubAccount> accounts) {
            _accounts = accounts.ToList();
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUri = "http://127.0.0.1:" + port;
            _listener.Prefixes.Add(BaseUri + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        public static void Main(string[] args) {
            using (var server = new AccountsServer(JsonSerializer.Deserialize<List<StubAccount>>(File.ReadAllText(args[0])))) {
                Console.WriteLine(server.BaseUri);
                Console.ReadLine();
            }
        }

        public void Dispose() {
            _listener.Close();
        }

        private async Task Serve() {
            while (_listener.IsListening) {
                HttpListenerContext context;
                try {
                    context = await _listener.GetContextAsync();
                } catch (Exception) {
                    return;
                }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream)) {
                    body = reader.ReadToEnd();
                }
                var answer = Answer(context.Request.Url.AbsolutePath, ParseForm(body));
                var bytes = System.Text.Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static Dictionary<string, string> ParseForm(string body) {
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries)) {
                var parts = pair.Split('=', 2);
                form[WebUtility.UrlDecode(parts[0])] = parts.Length > 1 ? WebUtility.UrlDecode(parts[1]) : string.Empty;
            }
            return form;
        }

        private string Answer(string path, Dictionary<string, string> form) {
            string Field(string name) => form.TryGetValue(name, out var value) ? value : null;
            if (path == "/client/login") {
                if (new[] { "username", "password", "machineId", "machineName" }.Any(f => string.IsNullOrEmpty(Field(f)))) {
                    return EmptyFields;
                }
                var account = _accounts.FirstOrDefault(a => a.Username == Field("username"));
                if (account == null) {
                    return WrongUsername;
                }
                if (account.Password != Field("password")) {
                    return WrongPassword;
                }
                lock (_connections) {
                    _connections.Add(account.Id + "|" + Field("machineId"));
                }
                return JsonSerializer.Serialize(new { id = account.Id });
            }

            if (string.IsNullOrEmpty(Field("id"))) {
                return EmptyFields;
            }
            var user = _accounts.FirstOrDefault(a => a.Id == Field("id"));
            if (user == null) {
                return InvalidId;
            }
            switch (path) {
                case "/client/verify":
                    lock (_connections) {
                        return _connections.Contains(user.Id + "|" + Field("machineId")) ? "true" : "false";
                    }
                case "/client/files":
                    return JsonSerializer.Serialize(user.Files);
                case "/client/group":
                    return JsonSerializer.Serialize(_accounts
                        .Where(a => a == user || a.Mother?.ToString() == user.Id)
                        .Select(a => new { a.Id, a.Username, a.Email, a.Mother }));
                case "/client/getlicense":
                    return UnlinkedLicense;
                default:
                    return InvalidId;
            }
        }
    }
}
