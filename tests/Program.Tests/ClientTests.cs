using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Client;
using Client.Newsfeed;
using Client.ViewModel;
using Client.ViewModel.Help;
using Client.ViewModel.Scheduler;
using Client.ViewModel.WindowsScheduler;
using Microsoft.Win32.TaskScheduler;
using SchedulerWrapper;
using TaskToolNet;
using Xunit;

namespace Program.Tests {
    // The Client's pipe name and the scheduler stand-in are shared by the whole process: these tests run on their own
    [CollectionDefinition("Client", DisableParallelization = true)]
    public class ClientCollection { }

    [Collection("Client")]
    public class ClientTests {
        // The broker's notifications go through its BackgroundWorker: no UI thread runs here, so they are run
        // in order on the worker's own thread, as the Client's UI thread would take them
        static SchedulerViewModel NewSchedulerPage() {
            // The old context is put back in finally, so later tests on this thread don't post
            // through InOrderContext.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new InOrderContext());
            try { return new SchedulerViewModel(); } finally { SynchronizationContext.SetSynchronizationContext(context); }
        }

        class InOrderContext : SynchronizationContext {
            /// <summary>
            /// Post runs the callback at once on the caller's thread. The base
            /// SynchronizationContext would queue it to the thread pool, where notifications could
            /// overtake one another.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => d(state);
        }

        /// <summary>
        /// Gives null once the task is no longer stored, which the delete step relies on.
        /// </summary>
        static TaskConfig Stored(int id) => Broker.Instance.GetTaskList().SingleOrDefault(t => t.Id == id);

        [Fact]
        public void SecondStartAndHelpLink_ReachTheRunningClientsPipe() {
            // The Client's server and the messages it registers (MainWindow.Window_Loaded). A second instance waits too: on Linux
            // the pipe's listening socket goes with the last waiting instance, and a post caught in between would be lost
            var received = new BlockingCollection<string>();
            var servers = new[] { new NamedPipeServerMapped(Constants.CLIENT_WND_PIPE_NAME), new NamedPipeServerMapped(Constants.CLIENT_WND_PIPE_NAME) };
            foreach (var server in servers) {
                server.RegisterCallback("restore", _ => received.Add("restore"));
                server.RegisterCallback("refreshFileList", ar => { ar.Out(out string list); received.Add("refreshFileList " + list); });
                server.RegisterCallback("openHelpPage", ar => { ar.Out(out string page); received.Add("openHelpPage " + page); });
            }
            try {
                // App.OnStartup of a second Client: no arguments, then arguments; the options page's help link
                var posts = new System.Action[] {
                    () => WTTools.NotifyClientApp(new BinaryArchive().In("restore"), true),
                    () => WTTools.NotifyClientApp(new BinaryArchive(new[] { "refreshFileList", "RobFiles" }), true),
                    () => new OptionsViewModel().HelpCommand.Execute("SCHEDULER"),
                };
                // Each post is paired with the message its callback should record: the callback
                // name, then its argument.
                foreach (var (post, expected) in posts.Zip(new[] { "restore", "refreshFileList RobFiles", "openHelpPage SCHEDULER" })) {
                    post();
                    // The expected text is also the failure message, so a post that never arrives
                    // within 10 s is named.
                    Assert.True(received.TryTake(out string message, 10000), expected);
                    Assert.Equal(expected, message);
                }
            } finally {
                Array.ForEach(servers, server => server.Shutdown());
            }
        }

        [Fact]
        public void NewsFeed_IsReadFromTheFeedAddressSetting() {
            const string rss = "<rss><item><paragraph1>New release</paragraph1><p1FontSize>14</p1FontSize><b1Title>Get it</b1Title>" +
                "<b1Visibility>visible</b1Visibility><B1Link>http://127.0.0.1/get</B1Link></item><item><line1>Second</line1></item></rss>";
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the feed address.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var serving = System.Threading.Tasks.Task.Run(() => {
                using var client = listener.AcceptTcpClient();
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                var request = reader.ReadLine();
                // Reads until the blank line that ends the request head.
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                var body = Encoding.UTF8.GetBytes(rss);
                // Content-Length is the byte count of the UTF-8 body, not its character count.
                var head = Encoding.ASCII.GetBytes($"HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n");
                stream.Write(head.Concat(body).ToArray());
                return request;
            });
            // Cleared in finally, so no other test reads the feed from this listener.
            Environment.SetEnvironmentVariable("CLIENT_FEED_URL", $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/feed");
            try {
                var download = typeof(HomeViewModel).GetMethod("DownloadFeedsContent", BindingFlags.NonPublic | BindingFlags.Static);
                var items = (List<RssItem>)download.Invoke(null, null);
                // Result waits for the serving task and returns the request line it read, which
                // proves the configured path was used.
                Assert.Equal("GET /feed HTTP/1.1", serving.Result);
                Assert.Equal(2, items.Count);
                // P1FontSize is parsed from "14" into the number 14.0.
                Assert.Equal(("New release", 14.0, "visible", "http://127.0.0.1/get"), (items[0].Paragraph1, items[0].P1FontSize, items[0].B1Visibility, items[0].B1Link));
                Assert.Equal("Second", items[1].Line1);

                // A feed that stalls half-way: once the read times out, its connection is closed
                serving = System.Threading.Tasks.Task.Run(() => {
                    using var client = listener.AcceptTcpClient();
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream);
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    // Content-Length announces 100 bytes but only 5 are sent, so the client waits
                    // for the rest until its read times out.
                    stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 100\r\n\r\n<rss>"));
                    stream.ReadTimeout = 15000;
                    // Read returns 0 once the client has closed the connection. If nothing happens
                    // within 15 s, Read throws, and serving.Result fails the test.
                    return stream.Read(new byte[1]) == 0 ? "closed" : "more";
                });
                // A stalled feed gives an empty list rather than an exception.
                Assert.Empty((List<RssItem>)download.Invoke(null, null));
                Assert.Equal("closed", serving.Result);
            } finally {
                Environment.SetEnvironmentVariable("CLIENT_FEED_URL", null);
                listener.Stop();
            }
        }

        [Fact]
        public void HelpReference_ListsTheShippedPages_AndFollowsTheirLinks() {
            var dbPath = FileLocations.GetClientDbPath();
            var shipped = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "Data", "ClientDB.db"));
            // Copies the shipped database over the one the Client reads, so the page list is
            // known. It is skipped when both paths name the same file.
            if (Path.GetFullPath(dbPath) != shipped)
                File.Copy(shipped, dbPath, true);

            var help = new LanguageViewModel();
            var pages = help.Functions.Single(g => g.Title == "Client").Items;
            Assert.Equal(new[] { "Home page", "Scheduler" }, pages.Select(p => p.Title));

            // The home page's link, as the help panel hands it on when clicked (LoadHtmlFromDbData reports errors in a WPF box)
            using var db = new SQLiteConnection("Data Source = " + FileLocations.GetClientDbPath());
            db.Open();
            var html = (string)new SQLiteCommand("SELECT Html FROM Pages WHERE Name = 'HOMEPAGE'", db).ExecuteScalar();
            // Takes the first href in the home page's HTML.
            var link = Regex.Match(html, "href=\"([^\"]+)\"").Groups[1].Value;
            LanguageViewModel.OpenHelpPage(link);
            // The home page links to the Scheduler page, which is the second item.
            Assert.True(pages[1].IsSelected);
            LanguageViewModel.OpenHelpPage(Client.Properties.Resources.Help_HomePage);
            Assert.True(pages[0].IsSelected);
        }

        [Fact]
        public void ScheduledTask_CreateEditDuplicateRunDelete() {
            var page = NewSchedulerPage();
            var list = (TaskListViewModel)page.TaskListControl;
            page.CreateNewTask.Execute(null);
            var form = (CreateNewTaskViewModel)page.CurrentControl;
            form.TaskName = "client-nightly";
            form.ScriptPath = "/nowhere/nightly.rob";
            form.StartTaskDate = new DateTime(2024, 6, 5);
            (form.StartTaskTime.Hour, form.StartTaskTime.Minute, form.StartTaskTime.Second) = ("7", "5", "0");
            (form.ForceLogin, form.User, form.Password) = (true, "agent", "pw");
            form.OkCommand.Execute(null);
            Assert.Null(page.CurrentControl);
            var task = list.Tasks.Single(t => t.TaskName == "client-nightly");
            // The 5 June start at 7:05 reads back day first, as "05/06/2024 07:05:00". The hour
            // and minute are entered as strings.
            Assert.Equal(("05/06/2024 07:05:00", "agent", "pw"), (Stored(task.Id).DisplayFrequency, Stored(task.Id).m_User, Stored(task.Id).m_Password));

            // With no task selected, run, edit, duplicate and delete are all disabled.
            Assert.DoesNotContain(new[] { list.RunTaskCommand, list.EditTaskCommand, list.DuplicateTaskCommand, list.DeleteTaskCommand }, c => c.CanExecute(null)); // nothing selected
            list.SelectedTask = task;
            list.EditTaskCommand.Execute(null);
            // Editing reuses the same form object, refilled with the stored values.
            Assert.Equal(("client-nightly", "7", true, "agent"), (form.TaskName, form.StartTaskTime.Hour, form.ForceLogin, form.User));
            (form.RunOnce, form.RunEverySecond, form.RepeatEveryHour) = (false, true, "2");
            form.OkCommand.Execute(null);
            // RepeatEveryHour "2" is stored as "every 0d 2h 0mn 0s".
            Assert.Equal("every 0d 2h 0mn 0s", Stored(task.Id).DisplayFrequency);

            list.DuplicateTaskCommand.Execute(null);
            var copy = list.Tasks.Last();
            // The duplicate keeps the name but gets its own Id.
            Assert.NotEqual(task.Id, copy.Id);
            Assert.Equal("client-nightly", Stored(copy.Id).TaskName);

            list.RunTaskCommand.Execute(null); // its script can't start: the live state says so
            // The result comes back asynchronously, so it is polled for up to 5 s.
            Assert.True(SpinWait.SpinUntil(() => task.LastRunResult == "Failed to execute the task (0)" && task.Running == "No", 5000));
            Assert.NotNull(task.LastRun);

            list.DeleteTaskCommand.Execute(null);
            Assert.Null(Stored(task.Id));
            Assert.DoesNotContain(task, list.Tasks);
        }

        [Fact]
        public void SchedulerPage_ShowsAndSwitchesTheService() {
            var page = NewSchedulerPage();
            Assert.True(page.ServiceStarted);
            Assert.Equal("On", page.ServiceStatus);
            page.ServiceStarted = false;
            Assert.Equal("Off", page.ServiceStatus);
            Assert.False(page.ServiceStarted);
            page.ServiceStarted = true;
            Assert.True(page.ServiceStarted);
        }

        [Fact]
        public void EmailNotifications_AreSavedToTheService() {
            var page = NewSchedulerPage();
            page.DefineEmailNotifications.Execute(null);
            var mail = (DefineEmailNotificationsViewModel)page.CurrentControl;
            mail.TaskNotification = NotificationKind.List;
            mail.TasksNames.Add("client-report"); // as the add window leaves it
            mail.TasksNames.Add("client-old");
            mail.SelectedTaskName = "client-old";
            mail.RemoveTaskCommand.Execute(null);
            mail.SaveChangesCommand.Execute(null);
            Assert.Null(page.CurrentControl);
            var conf = Broker.Instance.GetConfiguration();
            // The notification kind is stored as the enum's int value.
            Assert.Equal((int)NotificationKind.List, conf.MailNotificationType);
            Assert.Contains("client-report", conf.NotificationTaskList);
            Assert.DoesNotContain("client-old", conf.NotificationTaskList);
        }

        [Fact]
        public void Options_AreSavedOnceThePasswordsMatch() {
            var page = NewSchedulerPage();
            page.ShowOptions.Execute(null);
            var options = (OptionsViewModel)page.CurrentControl;
            options.Configuration.KillTaskTimeout = 42;
            options.Password = "s3cret";
            // Save stays disabled until the confirmation matches the password.
            Assert.False(options.SaveChangesCommand.CanExecute(null));
            options.PasswordConfirmation = "s3cret";
            options.SaveChangesCommand.Execute(null);
            Assert.Null(page.CurrentControl);
            var conf = Broker.Instance.GetConfiguration();
            Assert.Equal((42, "s3cret"), (conf.KillTaskTimeout, conf.AccountPassword));
        }

        // The Windows task's trigger, as the task window reads it back
        [Fact]
        public void WindowsTaskTriggers_ReadBackAsEntered() {
            var wrapper = new SchedulerWrapper.SchedulerWrapper();
            var start = new DateTime(2024, 6, 5);
            var weekly = (WeeklyTrigger)wrapper.createTrigger(new TriggerData { Type = TriggersType.Weekly, Recurrence = 2, Start = start, Hour = 7, Minute = 30,
                DaysOfWeek = new List<string> { "Monday", "Friday" } });
            // The trigger's start joins the date with Hour and Minute: 2024-06-05 plus 7:30 gives
            // 07:30 that day.
            Assert.Equal((2, new DateTime(2024, 6, 5, 7, 30, 0)), ((int)weekly.WeeksInterval, weekly.StartBoundary));
            Assert.Equal("Monday, Friday", weekly.DaysOfWeek.ToString());
            var monthly = (MonthlyDOWTrigger)wrapper.createTrigger(new TriggerData { Type = TriggersType.Monthly2, Start = start, Week = "Last",
                DaysOfWeek = new List<string> { "Sunday" }, Months = new List<string> { "March", "June" } });
            // Week "Last" reads back as the flag "LastWeek".
            Assert.Equal(("LastWeek", "Sunday", "March, June"), (monthly.WeeksOfMonth.ToString(), monthly.DaysOfWeek.ToString(), monthly.MonthsOfYear.ToString()));
            var repeat = wrapper.createTrigger(new TriggerData { Type = TriggersType.OnRepeat, Start = start, Hours = 1, Minutes = 30 });
            // Hours 1 and Minutes 30 become a repetition interval of 1:30:00.
            Assert.Equal(new TimeSpan(1, 30, 0), Assert.IsType<TimeTrigger>(repeat).Repetition.Interval);
            Assert.IsType<BootTrigger>(wrapper.createTrigger(new TriggerData { Type = TriggersType.OnComputerStarts }));
        }
    }
}
