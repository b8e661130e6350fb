// The wrapper's half that talks to the scheduler service: channel, notifications, task and configuration store.
global using SchedulerService;
global using static SchedulerService.ServiceInterface;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace SchedulerWrapper
{
    public sealed partial class TaskConfig
    {
        /// <summary>
        /// Builds the copy through the TaskConfig(TaskConfig) constructor; the result is typed
        /// object, so callers cast it back.
        /// </summary>
        public object Clone()
        {
            return new TaskConfig(this);
        }

        /// <summary>
        /// Writes every task value under the key derived from m_Id, one Config setter per value.
        /// LoadFromSchedServer reads the same names back, so a value added here needs the same name
        /// added there.
        /// </summary>
        internal void SaveToSchedServer()
        {
            var key = ConfigTaskKey((uint)m_Id);
            ConfigSetString(key, "TaskName", m_TaskName);
            ConfigSetString(key, "BinaryPath", m_BinaryPath);
            ConfigSetString(key, "Parameters", m_Parameters);
            ConfigSetString(key, "WorkingDir", m_WorkingDir);
            ConfigSetString(key, "StartDateHour", m_StartDateHour);
            ConfigSetInt(key, "MaximumDuration", m_MaximumDuration);
            ConfigSetInt(key, "IsActive", m_IsActive);
            ConfigSetInt(key, "IsRob", IsRob);
            ConfigSetInt(key, "IsInteractive", m_IsInteractive);
            ConfigSetString(key, "User", m_User);
            ConfigSetString(key, "Domain", m_Domain);
            ConfigSetString(key, "Password", m_Password);
            ConfigSetInt(key, "CurrentSession", m_CurrentSession);
            ConfigSetInt(key, "WindowMode", m_WindowMode);
            ConfigSetInt(key, "LaunchTask", m_nLaunchTask);
            ConfigSetString(key, "ScrRap", m_nScrRap);
            ConfigSetString(key, "ScrTypeRap", m_ScrTypeRap);
            ConfigSetString(key, "ScrModeRap", m_ScrModeRap);
            ConfigSetString(key, "ScrName", m_ScrName);

            // Booleans are stored as 1 or 0; loading treats any nonzero value as true.
            ConfigSetInt(key, "RunOnce", Frequency.RunOnce ? 1 : 0);
            ConfigSetInt(key, "RunAtStart", Frequency.RunAtStart ? 1 : 0);
            ConfigSetInt(key, "RunRepeatMonths", Frequency.RunRepeatMonths ? 1 : 0);
            ConfigSetInt(key, "MonthsToRepeat", Frequency.MonthsToRepeat);
            ConfigSetInt(key, "DaysInRepeat", Frequency.DaysInRepeat);
            ConfigSetInt(key, "HoursInRepeat", Frequency.HoursInRepeat);
            ConfigSetInt(key, "MinutesInRepeat", Frequency.MinutesInRepeat);
            ConfigSetInt(key, "SecondsInRepeat", Frequency.SecondsInRepeat);

            // Bit i of the mask holds days[i], Monday in bit 0 through Sunday in bit 6: Monday and
            // Sunday excluded give 1 | 64 = 65.
            var days = new[] { Exclusion.Monday, Exclusion.Tuesday, Exclusion.Wednesday, Exclusion.Thursday, Exclusion.Friday, Exclusion.Saturday, Exclusion.Sunday };
            var dayMask = 0;
            for (var i = 0; i < days.Length; i++)
                dayMask |= days[i] ? 1 << i : 0;
            ConfigSetInt(key, "ExcludedDays", dayMask);
            // Only the time of day is kept, as whole seconds since midnight: 13:30 is stored as
            // 48600.
            ConfigSetInt(key, "NotBetweenStart", (int)Exclusion.Interval.StartTime.TimeOfDay.TotalSeconds);
            ConfigSetInt(key, "NotBetweenEnd", (int)Exclusion.Interval.EndTime.TimeOfDay.TotalSeconds);
            ConfigSetStrings(key, "Holidays", Exclusion.Holidays);
            // Keeps this instance reachable until the last Config call above has returned.
            GC.KeepAlive(this);
        }

        internal void LoadFromSchedServer()
        {
            // The key must come from the same Id that SaveToSchedServer used, so m_Id has to be
            // set before loading.
            var key = ConfigTaskKey((uint)m_Id);
            m_TaskName = ConfigGetString(key, "TaskName");
            m_BinaryPath = ConfigGetString(key, "BinaryPath");
            m_Parameters = ConfigGetString(key, "Parameters");
            m_WorkingDir = ConfigGetString(key, "WorkingDir");
            m_StartDateHour = ConfigGetString(key, "StartDateHour");
            m_MaximumDuration = ConfigGetInt(key, "MaximumDuration");
            m_IsActive = ConfigGetInt(key, "IsActive");
            IsRob = ConfigGetInt(key, "IsRob");
            m_IsInteractive = ConfigGetInt(key, "IsInteractive");
            m_User = ConfigGetString(key, "User");
            m_Domain = ConfigGetString(key, "Domain");
            m_Password = ConfigGetString(key, "Password");
            m_CurrentSession = ConfigGetInt(key, "CurrentSession");
            m_WindowMode = ConfigGetInt(key, "WindowMode");
            m_nLaunchTask = ConfigGetInt(key, "LaunchTask");
            m_nScrRap = ConfigGetString(key, "ScrRap");
            m_ScrTypeRap = ConfigGetString(key, "ScrTypeRap");
            m_ScrModeRap = ConfigGetString(key, "ScrModeRap");
            m_ScrName = ConfigGetString(key, "ScrName");

            Frequency.RunOnce = ConfigGetInt(key, "RunOnce") != 0;
            Frequency.RunAtStart = ConfigGetInt(key, "RunAtStart") != 0;
            Frequency.RunRepeatMonths = ConfigGetInt(key, "RunRepeatMonths") != 0;
            Frequency.MonthsToRepeat = ConfigGetInt(key, "MonthsToRepeat");
            Frequency.DaysInRepeat = ConfigGetInt(key, "DaysInRepeat");
            Frequency.HoursInRepeat = ConfigGetInt(key, "HoursInRepeat");
            Frequency.MinutesInRepeat = ConfigGetInt(key, "MinutesInRepeat");
            Frequency.SecondsInRepeat = ConfigGetInt(key, "SecondsInRepeat");

            // Decodes the bit layout that SaveToSchedServer writes: 65 sets Monday and Sunday and
            // clears the other five days.
            var dayMask = ConfigGetInt(key, "ExcludedDays");
            Exclusion.Monday = (dayMask & 1) != 0;
            Exclusion.Tuesday = (dayMask & 2) != 0;
            Exclusion.Wednesday = (dayMask & 4) != 0;
            Exclusion.Thursday = (dayMask & 8) != 0;
            Exclusion.Friday = (dayMask & 16) != 0;
            Exclusion.Saturday = (dayMask & 32) != 0;
            Exclusion.Sunday = (dayMask & 64) != 0;
            // new DateTime() is midnight of the first day of year 1, so adding the stored seconds
            // rebuilds the saved time of day on that date: 48600 becomes 13:30.
            Exclusion.Interval.StartTime = new DateTime().AddSeconds(ConfigGetInt(key, "NotBetweenStart"));
            Exclusion.Interval.EndTime = new DateTime().AddSeconds(ConfigGetInt(key, "NotBetweenEnd"));
            Exclusion.Holidays = ConfigGetStrings(key, "Holidays");
            GC.KeepAlive(this);
        }
    }

    public partial class SchedulerBroker
    {
        /// <summary>
        /// Key under which the service-wide settings below are read and written.
        /// </summary>
        private const string ConfigKey = "Config";

        /// <summary>
        /// Opens the native channel first, then starts a background worker that loops over the
        /// channel's notifications. The pointer is passed to RunWorkerAsync as an IntPtr because
        /// DoWork takes its argument as an object.
        /// </summary>
        public unsafe SchedulerBroker()
        {
            m_channel = Interface_OpenChannel();
            m_config = new SchedConfig();
            m_emailTemplate = new EmailTemplate();

            m_messageInterfacing = new BackgroundWorker();
            m_messageInterfacing.WorkerReportsProgress = true;
            m_messageInterfacing.DoWork += m_messageInterfacing_DoWork;
            m_messageInterfacing.ProgressChanged += m_messageInterfacing_ProgressChanged;
            m_messageInterfacing.RunWorkerCompleted += m_messageInterfacing_RunWorkerCompleted;
            m_messageInterfacing.RunWorkerAsync((IntPtr)m_channel);
        }

        /// <summary>
        /// Finalizer that calls Dispose(false).
        /// </summary>
        ~SchedulerBroker()
        {
            Dispose(false);
        }

        // Reads the service's notifications until the channel is closed
        private unsafe void m_messageInterfacing_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unboxes the pointer that the constructor passed to RunWorkerAsync.
            var channel = (Channel*)(IntPtr)e.Argument;
            uint state;
            int id;
            long value;
            // Each message carries a kind, a task id and a 64-bit value; the loop ends when
            // Interface_ReadMessage returns false. Kinds not listed in the switch are ignored.
            while (Interface_ReadMessage(channel, out state, out id, out value))
            {
                switch ((iu_state)state)
                {
                    case iu_state.istServiceStatusChanged:
                        ReportSchedulerServiceStatus();
                        break;
                    case iu_state.istTaskLastRun:
                        ReportTaskLastRun(id, value);
                        break;
                    case iu_state.istTaskState:
                        // For a task state, the 64-bit value is narrowed to uint.
                        ReportTaskState(id, (uint)value);
                        break;
                    case iu_state.istTaskNextRun:
                        ReportTaskNextRun(id, value);
                        break;
                }
            }
        }

        private unsafe void _DisposeUnmanaged()
        {
            // Setting the field to null after closing turns a second call into a no-op.
            if (m_channel != null)
            {
                Interface_CloseChannel(m_channel);
                m_channel = null;
            }
        }

        public List<TaskConfig> GetTaskList()
        {
            // Builds a fresh TaskConfig for each id the service enumerates and fills it from the
            // service. The list is a snapshot, and changes reach the service through SaveTask or
            // InsertNewTask.
            var tasks = new List<TaskConfig>();
            foreach (var id in ConfigEnumTasks())
            {
                var task = new TaskConfig(this, (int)id);
                task.LoadFromSchedServer();
                tasks.Add(task);
            }
            GC.KeepAlive(this);
            return tasks;
        }

        // A new task, or a duplicate that still holds its source's Id: both get a fresh Id
        public void InsertNewTask(TaskConfig cfg)
        {
            // The Id must be assigned before saving, since SaveToSchedServer derives the key from
            // it.
            cfg.Id = (int)ConfigNewTaskId();
            cfg.SaveToSchedServer();
            GC.KeepAlive(this);
        }

        public void SaveTask(TaskConfig cfg)
        {
            // Overwrites the values under the task's current Id; unlike InsertNewTask, no new Id
            // is taken.
            cfg.SaveToSchedServer();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Refills the same SchedConfig instance on every call and returns it, so all callers share
        /// one object, and a later call overwrites what an earlier caller holds.
        /// </summary>
        public SchedConfig GetConfiguration()
        {
            m_config.ShowIconInTaskbar = ConfigGetInt(ConfigKey, "ShowIconInTaskbar");
            m_config.ServiceStartDelay = ConfigGetInt(ConfigKey, "ServiceStartDelay");
            m_config.KillTaskTimeout = ConfigGetInt(ConfigKey, "KillTaskTimeout");
            m_config.AccountUser = ConfigGetString(ConfigKey, "AccountUser");
            m_config.AccountDomain = ConfigGetString(ConfigKey, "AccountDomain");
            m_config.AccountPassword = ConfigGetString(ConfigKey, "AccountPassword");
            m_config.Holidays = ConfigGetStrings(ConfigKey, "Holidays");
            m_config.SmtpServerAddress = ConfigGetString(ConfigKey, "SmtpServerAddress");
            m_config.SmtpServerPort = ConfigGetInt(ConfigKey, "SmtpServerPort");
            m_config.UseMailAuthentication = ConfigGetInt(ConfigKey, "UseMailAuthentication") != 0;
            m_config.UseSecureConnection = ConfigGetInt(ConfigKey, "UseSecureConnection") != 0;
            m_config.MailUser = ConfigGetString(ConfigKey, "MailUser");
            m_config.MailPassword = ConfigGetString(ConfigKey, "MailPassword");
            m_config.MailNotificationType = ConfigGetInt(ConfigKey, "MailNotificationType");
            m_config.NotificationTaskList = ConfigGetStrings(ConfigKey, "NotificationTaskList");
            // Runs last, after every service value has been loaded into m_config.
            m_config.UpdateFrom_Registry();
            GC.KeepAlive(this);
            return m_config;
        }

        /// <summary>
        /// Writes each value back under the same names GetConfiguration reads, with booleans stored
        /// as 1 or 0.
        /// </summary>
        public void SetConfiguration(SchedConfig cfg)
        {
            ConfigSetInt(ConfigKey, "ShowIconInTaskbar", cfg.ShowIconInTaskbar);
            ConfigSetInt(ConfigKey, "ServiceStartDelay", cfg.ServiceStartDelay);
            ConfigSetInt(ConfigKey, "KillTaskTimeout", cfg.KillTaskTimeout);
            ConfigSetString(ConfigKey, "AccountUser", cfg.AccountUser);
            ConfigSetString(ConfigKey, "AccountDomain", cfg.AccountDomain);
            ConfigSetString(ConfigKey, "AccountPassword", cfg.AccountPassword);
            ConfigSetStrings(ConfigKey, "Holidays", cfg.Holidays);
            ConfigSetString(ConfigKey, "SmtpServerAddress", cfg.SmtpServerAddress);
            ConfigSetInt(ConfigKey, "SmtpServerPort", cfg.SmtpServerPort);
            ConfigSetInt(ConfigKey, "UseMailAuthentication", cfg.UseMailAuthentication ? 1 : 0);
            ConfigSetInt(ConfigKey, "UseSecureConnection", cfg.UseSecureConnection ? 1 : 0);
            ConfigSetString(ConfigKey, "MailUser", cfg.MailUser);
            ConfigSetString(ConfigKey, "MailPassword", cfg.MailPassword);
            ConfigSetInt(ConfigKey, "MailNotificationType", cfg.MailNotificationType);
            ConfigSetStrings(ConfigKey, "NotificationTaskList", cfg.NotificationTaskList);
            // Runs after all the service values have been written.
            cfg.UpdateTo_Registry();
            GC.KeepAlive(this);
        }

        // A holiday as the lists hold it: the date part of a task's StartDateHour, "dd/MM/yyyy"
        public string GetHolidayDate(DateTime date)
        {
            // The invariant culture keeps slashes as separators whatever the user's locale; day
            // and month are zero-padded to two digits.
            return date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        public unsafe bool StartSchedulerService()
        {
            // Returns what the native call reports.
            bool ret = Interface_StartService(m_channel);
            GC.KeepAlive(this);
            return ret;
        }

        public unsafe bool StopSchedulerService()
        {
            // Returns what the native call reports.
            bool ret = Interface_StopService(m_channel);
            GC.KeepAlive(this);
            return ret;
        }
    }

    public sealed partial class EmailTemplate
    {
        private const string TemplateKey = "EmailTemplate";

        // The service keeps the template in its registry settings
        public void LoadFrom_Registry()
        {
            // Reads the names that SaveToSchedServer writes under TemplateKey.
            IncludeTaskName = ConfigGetInt(TemplateKey, "IncludeTaskName");
            IncludeEventLog = ConfigGetInt(TemplateKey, "IncludeEventLog");
            IncludeScriptLog = ConfigGetInt(TemplateKey, "IncludeScriptLog");
            FromAddress = ConfigGetString(TemplateKey, "FromAddress");
            ToAddress = ConfigGetString(TemplateKey, "ToAddress");
            CcAddress = ConfigGetString(TemplateKey, "CcAddress");
            Subject = ConfigGetString(TemplateKey, "Subject");
            Message = ConfigGetString(TemplateKey, "Message");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Writes each template value under TemplateKey through the shared Config setters;
        /// LoadFrom_Registry reads them back by the same names.
        /// </summary>
        public unsafe void SaveToSchedServer(Channel* channel)
        {
            ConfigSetInt(TemplateKey, "IncludeTaskName", IncludeTaskName);
            ConfigSetInt(TemplateKey, "IncludeEventLog", IncludeEventLog);
            ConfigSetInt(TemplateKey, "IncludeScriptLog", IncludeScriptLog);
            ConfigSetString(TemplateKey, "FromAddress", FromAddress);
            ConfigSetString(TemplateKey, "ToAddress", ToAddress);
            ConfigSetString(TemplateKey, "CcAddress", CcAddress);
            ConfigSetString(TemplateKey, "Subject", Subject);
            ConfigSetString(TemplateKey, "Message", Message);
            GC.KeepAlive(this);
        }
    }
}
