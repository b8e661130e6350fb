using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SchedulerWrapper;
using Xunit;

namespace Program.Tests {
    public class SchedulerTests {
        // The broker's notifications go through its BackgroundWorker: post them to the thread pool, as no UI runs here
        static SchedulerBroker NewBroker() {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            // The restore sits in finally so the test's own context comes back even when the
            // broker's constructor throws.
            try { return new SchedulerBroker(); } finally { SynchronizationContext.SetSynchronizationContext(context); }
        }

        static TaskConfig NewTask(SchedulerBroker broker, string name) {
            // BinaryPath points under /nowhere so a run cannot start; RunTask_ThatCannotStart
            // relies on this.
            var t = new TaskConfig(broker, 0) { TaskName = name, BinaryPath = "/nowhere/" + name + ".rob", Parameters = "-x",
                WorkingDir = "/tmp", MaximumDuration = 60, StartDateHour = "05/06/2024 10:20:30", IsRob = 1 };
            // With RunOnce off, the repeat fields drive DisplayFrequency: 0 days, 2 hours, 0
            // minutes and 0 seconds read back as "every 0d 2h 0mn 0s".
            t.Frequency.RunOnce = false;
            t.Frequency.HoursInRepeat = 2;
            t.Exclusion.Tuesday = true;
            t.Exclusion.Interval.StartTime = new DateTime(1, 1, 1, 22, 0, 0);
            // Holidays are stored in the form GetHolidayDate returns, which lists back day first
            // as "25/12/2024".
            t.Exclusion.Holidays = new List<string> { broker.GetHolidayDate(new DateTime(2024, 12, 25)) };
            t.m_User = "agent"; t.m_Domain = "dom"; t.m_Password = "pw";
            return t;
        }

        /// <summary>
        /// Gives null when the id is no longer listed, which the delete test checks, and throws if
        /// one id shows up twice.
        /// </summary>
        static TaskConfig Listed(SchedulerBroker broker, int id) => broker.GetTaskList().SingleOrDefault(t => t.Id == id);

        [Fact]
        public void InsertedTasks_AreListedBackWithTheirFields() {
            using var broker = NewBroker();
            var a = NewTask(broker, "backup");
            var b = NewTask(broker, "report");
            broker.InsertNewTask(a);
            broker.InsertNewTask(b);
            // InsertNewTask writes the new Id into the object passed in, so both ids are read from
            // a and b themselves.
            Assert.NotEqual(0, a.Id);
            Assert.NotEqual(a.Id, b.Id);

            var listed = Listed(broker, a.Id);
            Assert.Equal(("backup", "/nowhere/backup.rob", "-x", "/tmp", 60, 1), (listed.TaskName, listed.BinaryPath, listed.Parameters, listed.WorkingDir, listed.MaximumDuration, listed.IsRob));
            Assert.Equal("every 0d 2h 0mn 0s", listed.DisplayFrequency);
            Assert.True(listed.Active);
            Assert.True(listed.Exclusion.Tuesday && !listed.Exclusion.Monday);
            Assert.Equal(22, listed.Exclusion.Interval.StartTime.Hour);
            Assert.Equal(new[] { "25/12/2024" }, listed.Exclusion.Holidays);
            Assert.Equal(("agent", "dom", "pw"), (listed.m_User, listed.m_Domain, listed.m_Password));
            Assert.Equal("report", Listed(broker, b.Id).TaskName);
        }

        [Fact]
        public void SavedChange_AndActiveSwitch_ComeBack() {
            using var broker = NewBroker();
            var t = NewTask(broker, "before");
            broker.InsertNewTask(t);
            t.TaskName = "after";
            t.Frequency.RunAtStart = true;
            broker.SaveTask(t);
            // HoursInRepeat is still 2 here, so RunAtStart must take precedence over the repeat
            // fields in the display.
            Assert.Equal(("after", "at every reboot"), (Listed(broker, t.Id).TaskName, Listed(broker, t.Id).DisplayFrequency));

            t.Active = false; // saved at once
            Assert.False(Listed(broker, t.Id).Active);
        }

        [Fact]
        public void Delete_RemovesOnlyThatTask_AndReportsItsState() {
            using var broker = NewBroker();
            var gone = NewTask(broker, "gone");
            var kept = NewTask(broker, "kept");
            broker.InsertNewTask(gone);
            broker.InsertNewTask(kept);
            var reported = new ManualResetEventSlim();
            // Callbacks can run on another thread, so the event carries the signal back; only
            // codes whose low 16 bits are zero count.
            broker.TaskStateCallback = s => { if (s.Id == gone.Id && (s.Code & 0xffff) == 0) reported.Set(); };

            Assert.True(broker.DeleteTask(gone));
            Assert.True(reported.Wait(5000));
            Assert.Null(Listed(broker, gone.Id));
            Assert.NotNull(Listed(broker, kept.Id));
            // A task that is already gone gives false, not an exception.
            Assert.False(broker.DeleteTask(gone));
        }

        [Fact]
        public void RunTask_ThatCannotStart_ReportsLastRunAndFailure() {
            using var broker = NewBroker();
            var t = NewTask(broker, "missing");
            broker.InsertNewTask(t);
            // Written on the callback thread and read only after ended.Wait returns, so the read
            // sees the stored value.
            uint code = 0;
            var ended = new ManualResetEventSlim();
            var lastRun = new ManualResetEventSlim();
            // Time is in Unix seconds; the 60 s window skips a last-run time left from an earlier
            // run.
            broker.TaskLastRunCallback = r => { if (r.Id == t.Id && Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - r.Time) < 60) lastRun.Set(); };
            broker.TaskStateCallback = s => { if (s.Id == t.Id && (s.Code & 0xffff) == 0) { code = s.Code; ended.Set(); } };

            broker.RunTask(t.Id);
            Assert.True(ended.Wait(5000) && lastRun.Wait(5000));
            // Bits 16 to 23 of the state code, so a code of 0x00020000 gives 2.
            Assert.Equal(2u, (code >> 16) & 0xff); // "Failed to execute the task"
        }

        [Fact]
        public void ServiceOnOff_IsReportedAndAnswered() {
            using var broker = NewBroker();
            // A semaphore counts each notification, so the stop and the start are waited for one
            // by one; a reset event would stay set after the first.
            var changed = new SemaphoreSlim(0);
            broker.SchedulerServiceStatusCallback = () => changed.Release();
            // Stopped first and started last, so the service is left running for the other tests.
            Assert.True(broker.StopSchedulerService());
            Assert.True(changed.Wait(5000));
            Assert.False(broker.IsServiceStarted());
            Assert.True(broker.StartSchedulerService());
            Assert.True(changed.Wait(5000));
            Assert.True(broker.IsServiceStarted());
        }

        [Fact]
        public void Configuration_AndEmailTemplate_ComeBack() {
            using (var broker = NewBroker()) {
                var conf = broker.GetConfiguration();
                conf.Holidays = new List<string> { broker.GetHolidayDate(new DateTime(2025, 1, 1)) };
                conf.SmtpServerAddress = "127.0.0.1";
                conf.SmtpServerPort = 2525;
                conf.UseMailAuthentication = true;
                conf.MailUser = "mailer";
                conf.MailNotificationType = 3;
                conf.NotificationTaskList = new List<string> { "backup" };
                conf.LogOnlyErrors = true;
                broker.SetConfiguration(conf);
                var template = broker.GetEmailTemplate();
                template.Subject = "failed";
                template.ToAddress = "admin@example.org";
                template.IncludeScriptLog = 1;
                broker.SetEmailTemplate(template);
            }
            // A second broker reads the stored values, not those kept by the first.
            using (var broker = NewBroker()) {
                var conf = broker.GetConfiguration();
                Assert.Equal(new[] { "01/01/2025" }, conf.Holidays);
                // UseSecureConnection was never set, so it must come back false.
                Assert.Equal(("127.0.0.1", 2525, true, false, "mailer"), (conf.SmtpServerAddress, conf.SmtpServerPort, conf.UseMailAuthentication, conf.UseSecureConnection, conf.MailUser));
                Assert.Equal((3, "backup"), (conf.MailNotificationType, conf.NotificationTaskList.Single()));
                Assert.True(conf.LogOnlyErrors);
                conf.LogOnlyErrors = false;
                // Written while false and then overwritten in memory, so UpdateFrom_Registry must
                // reload the stored false.
                conf.UpdateTo_Registry();
                conf.LogOnlyErrors = true;
                conf.UpdateFrom_Registry();
                Assert.False(conf.LogOnlyErrors);
                var template = broker.GetEmailTemplate();
                Assert.Equal(("failed", "admin@example.org", 1), (template.Subject, template.ToAddress, template.IncludeScriptLog));
            }
        }

        [Fact]
        public void DisplayFrequency_EachKind() {
            // No broker is needed to build the display text; with the default frequency it is
            // StartDateHour as given.
            var t = new TaskConfig(null, 0) { StartDateHour = "05/06/2024 10:20:30" };
            Assert.Equal("05/06/2024 10:20:30", t.DisplayFrequency);
            t.Frequency.RunOnce = false;
            t.Frequency.RunAtStart = true;
            Assert.Equal("at every reboot", t.DisplayFrequency);
            t.Frequency.RunAtStart = false;
            t.Frequency.RunRepeatMonths = true;
            t.Frequency.MonthsToRepeat = 3;
            // "05" and "10:20:30" come from StartDateHour: the day field and the time.
            Assert.Equal("every 3 month(s) on 05 at 10:20:30", t.DisplayFrequency);
            t.Frequency.RunRepeatMonths = false;
            (t.Frequency.DaysInRepeat, t.Frequency.HoursInRepeat, t.Frequency.MinutesInRepeat, t.Frequency.SecondsInRepeat) = (1, 2, 3, 4);
            Assert.Equal("every 1d 2h 3mn 4s", t.DisplayFrequency);
        }
    }
}
