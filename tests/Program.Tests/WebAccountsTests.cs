using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using AccountsServer;
using WebAccounts;
using WebAccounts.JSON;
using Xunit;

namespace Program.Tests {
    public class WebAccountsTests {
        static AccountsServer.AccountsServer StartServer() {
            var server = new AccountsServer.AccountsServer(new[] {
                new StubAccount { Id = "17", Username = "ana", Password = "secret", Email = "ana@example.org",
                    Files = new List<StubFile> { new StubFile { Title = "Backup", Link = "http://127.0.0.1/b.src", Type = 1, Poster = 17 } } },
                new StubAccount { Id = "18", Username = "bob", Password = "pw", Mother = 17 },
            });
            // BaseUri is static, so each test sets it before any request.
            Account.BaseUri = server.BaseUri;
            return server;
        }

        static Account NewAccount(string password) => new Account {
            LoginName = "ana", LoginPassword = password, MachineId = "m1", MachineName = "PC1"
        };

        [Fact]
        public void Account_LoginVerifyAndFetch() {
            using (StartServer()) {
                var account = NewAccount("secret");
                account.Login();
                Assert.Equal("17", account.LoginId);
                account.Verify();
                Assert.True(account.Authenticated);

                account.GetFiles();
                var file = Assert.Single(account.Files);
                Assert.Equal("Backup", file.Title);
                Assert.Equal(FileType.Src, file.Type);

                account.GetGroupMembers();
                // The list holds the logged-in account as well as its members; bob's Mother is
                // ana's id, 17.
                Assert.Equal(new[] { "ana", "bob" }, account.Users.ConvertAll(u => u.Username));
                Assert.Equal(17, account.Users[1].Mother);

                // The refusal raises with the server's message and leaves License null.
                var refused = Assert.Throws<ApiRequestException>(() => account.GetLicense());
                Assert.Equal("Unlinked account with a license", refused.Message);
                Assert.Null(account.License);

                // The Client's information page asks for the licence: the refusal leaves it blank, and the page opens
                var accountPage = new Client.ViewModel.AccountViewModel();
                accountPage.Login(ref account);
                accountPage.ShowInformationPage();
                Assert.IsType<Client.ViewModel.Account.InformationViewModel>(accountPage.CurrentControl);
                Assert.Null(account.License);
            }
        }

        [Fact]
        public void Account_WrongPasswordAndErrorStatusRaise_AndUnverifiedFetchesNothing() {
            using (StartServer()) {
                var account = NewAccount("bad");
                var error = Assert.Throws<ApiRequestException>(() => account.Login());
                Assert.Equal("Wrong password", error.Message);
                // Data is keyed by the code as a string, and its value repeats the message.
                Assert.Equal("Wrong password", error.Data["8734"]);

                // An id set by hand without a login does not verify, and GetFiles then leaves
                // Files null.
                account.LoginId = "17";
                account.Verify();
                Assert.False(account.Authenticated);
                account.GetFiles();
                Assert.Null(account.Files);
            }

            // A server that answers an error status with an error page: the request fails as such
            var listener = new HttpListener();
            // Port 0 lets the system pick a free port; it is released so HttpListener can take it.
            var port = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            port.Start();
            var baseUri = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            listener.Prefixes.Add(baseUri + "/");
            listener.Start();
            // Only one request is answered; the test makes only one.
            Task.Run(() => {
                var context = listener.GetContext();
                context.Response.StatusCode = 500;
                var page = System.Text.Encoding.UTF8.GetBytes("<html>Internal error</html>");
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
            });
            try {
                Account.BaseUri = baseUri;
                var failed = Assert.Throws<ApiRequestException>(() => NewAccount("secret").Login());
                // For an HTTP error status, Data is keyed by the status number and holds the
                // status name.
                Assert.Equal("InternalServerError", failed.Data["500"]);
            } finally {
                listener.Close();
            }
        }
    }
}
