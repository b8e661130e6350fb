/*
 * Managed side of the scheduler administration interface. TaskConfig holds one task's settings and
 * can be deep-copied for editing; a change to Active is saved through its broker at once, and
 * DisplayFrequency turns its Frequence into display text. SchedulerBroker talks to the service
 * through an unmanaged channel pointer, sends delete and run requests, and relays notifications.
 * Its Report* methods pass small records to the worker's ReportProgress, and the ProgressChanged
 * handler dispatches each record by type to the matching public callback. EmailTemplate and
 * SchedConfig hold mail and service settings, and SchedConfig reads and writes LogOnlyErrors
 * through interface calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

namespace SchedulerWrapper
{
    // CALLBACKS
    public delegate void SendSchedulerServiceStatusDelegate();

    /// <summary>
    /// Each callback receives the record built by the matching Report* method on SchedulerBroker.
    /// </summary>
    public delegate void SendTaskLastRunDelegate(TaskLastRun taskLastRun);

    public delegate void SendTaskStateDelegate(TaskState taskState);

    public delegate void SendTaskNextRunDelegate(TaskNextRun taskNextRun);

    // TASK CONFIGURATION OBJECT
    public sealed partial class TaskConfig : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Broker used for immediate saves; copies made with the copy constructor share the same
        /// broker instance.
        /// </summary>
        private readonly SchedulerBroker m_broker;

        /// <summary>
        /// Stored as an int, with 1 for active and 0 otherwise; Active reads true only for exactly
        /// 1.
        /// </summary>
        private int m_IsActive;
        /// <summary>
        /// Backing delegate for the PropertyChanged event, combined and removed under the instance
        /// lock in the event accessors.
        /// </summary>
        private PropertyChangedEventHandler m_propertyChanged;

        private int m_Id;
        private string m_TaskName;
        private string m_BinaryPath;
        private string m_Parameters;
        private string m_WorkingDir;
        private int m_MaximumDuration;
        private string m_StartDateHour;

        /// <summary>
        /// Copy constructor: value fields are copied and every string is duplicated with
        /// String.Copy, with null staying null. Frequency and Exclusion are rebuilt through their
        /// own copy constructors, so objToCopyFrom and both of those must be non-null. LastRun,
        /// Running, LastRunResult, NextRun and event subscribers are not carried over.
        /// </summary>
        public TaskConfig(TaskConfig objToCopyFrom)
        {
            // DEFAULTS
            m_WindowMode = 1;
            m_nLaunchTask = 0;

            m_broker = objToCopyFrom.m_broker;
            m_Id = objToCopyFrom.m_Id;
            IsRob = objToCopyFrom.IsRob;
            m_IsInteractive = objToCopyFrom.m_IsInteractive;
            m_IsActive = objToCopyFrom.m_IsActive;
            m_CurrentSession = objToCopyFrom.m_CurrentSession;
            // Overwrites the window-mode and launch defaults set above with the source's values.
            m_WindowMode = objToCopyFrom.m_WindowMode;
            m_nLaunchTask = objToCopyFrom.m_nLaunchTask;
            m_MaximumDuration = objToCopyFrom.m_MaximumDuration;


            m_TaskName = objToCopyFrom.m_TaskName != null ? String.Copy(objToCopyFrom.m_TaskName) : null;

            m_BinaryPath = objToCopyFrom.m_BinaryPath != null ? String.Copy(objToCopyFrom.m_BinaryPath) : null;

            m_Parameters = objToCopyFrom.m_Parameters != null ? String.Copy(objToCopyFrom.m_Parameters) : null;

            m_WorkingDir = objToCopyFrom.m_WorkingDir != null ? String.Copy(objToCopyFrom.m_WorkingDir) : null;

            m_StartDateHour = objToCopyFrom.m_StartDateHour != null
                                  ? String.Copy(objToCopyFrom.m_StartDateHour)
                                  : null;

            m_User = objToCopyFrom.m_User != null ? String.Copy(objToCopyFrom.m_User) : null;

            m_Domain = objToCopyFrom.m_Domain != null ? String.Copy(objToCopyFrom.m_Domain) : null;

            m_Password = objToCopyFrom.m_Password != null ? String.Copy(objToCopyFrom.m_Password) : null;

            Frequency = new Frequence(objToCopyFrom.Frequency);
            Exclusion = new Exclusions(objToCopyFrom.Exclusion);

            m_nScrRap = objToCopyFrom.m_nScrRap != null ? String.Copy(objToCopyFrom.m_nScrRap) : null;

            m_ScrTypeRap = objToCopyFrom.m_ScrTypeRap != null ? String.Copy(objToCopyFrom.m_ScrTypeRap) : null;

            m_ScrModeRap = objToCopyFrom.m_ScrModeRap != null ? String.Copy(objToCopyFrom.m_ScrModeRap) : null;

            m_ScrName = objToCopyFrom.m_ScrName != null ? String.Copy(objToCopyFrom.m_ScrName) : null;
            // Keeps this instance reachable until this point so the collector can't reclaim it
            // during the call; the same call ends most methods below.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// New task: active by default, with a one-time Frequence and empty Exclusions; strings
        /// stay null until set. An id of 0 marks a default, unsaved task, which the Active setter
        /// won't save.
        /// </summary>
        public TaskConfig(SchedulerBroker broker, int id)
        {
            m_broker = broker;

            // DEFAULTS
            m_WindowMode = 1;
            m_nLaunchTask = 0;

            m_Id = id;
            m_IsActive = 1;
            Frequency = new Frequence();
            Exclusion = new Exclusions();
        }

        public bool Active
        {
            set
            {
                // The field is set before saving so SaveTask sees the new state; with Id 0 only
                // the field changes.
                m_IsActive = value ? 1 : 0;

                // Realtime update (only if not default empty)
                if (m_Id != 0)
                    m_broker.SaveTask(this);
            }
            get { return m_IsActive == 1; }
        }

        // Trigger change event over VM
        public void OnPropertyChanged(string info)
        {
            // Copied to a local first, so a subscriber removed on another thread between the null
            // check and the call can't lead to invoking null.
            var handler = m_propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Unlike Active, these setters only store the value; they neither save nor raise
        /// PropertyChanged.
        /// </summary>
        public int Id { set { m_Id = value; } get { return m_Id; } }
        public string TaskName { set { m_TaskName = value; } get { return m_TaskName; } }
        public int IsRob { set; get; }
        public string BinaryPath { set { m_BinaryPath = value; } get { return m_BinaryPath; } }
        public string Parameters { set { m_Parameters = value; } get { return m_Parameters; } }
        public string WorkingDir { set { m_WorkingDir = value; } get { return m_WorkingDir; } }
        public int MaximumDuration { set { m_MaximumDuration = value; } get { return m_MaximumDuration; } }

        /// <summary>
        /// Flags are checked in order RunOnce, RunAtStart, RunRepeatMonths, then the interval, so
        /// the first true flag wins. Example: all flags false with DaysInRepeat 1, HoursInRepeat 2,
        /// MinutesInRepeat 30 and SecondsInRepeat 0 gives "every 1d 2h 30mn 0s".
        /// </summary>
        public string DisplayFrequency
        {
            get
            {
                if (Frequency.RunOnce)
                {
                    GC.KeepAlive(this);
                    // Returns null if no start date was set.
                    return m_StartDateHour;
                }

                if (Frequency.RunAtStart)
                {
                    GC.KeepAlive(this);
                    return "at every reboot";
                }

                if (Frequency.RunRepeatMonths)
                {
                    var sb = new StringBuilder();
                    sb.Append("every ");
                    sb.Append(Frequency.MonthsToRepeat.ToString());
                    sb.Append(" month(s) on ");
                    // Takes the first two characters and the eight starting at index 11, so
                    // StartDateHour must be at least 19 characters long or Substring throws
                    // ArgumentOutOfRangeException; a null StartDateHour throws
                    // NullReferenceException.
                    sb.Append(m_StartDateHour.Substring(0, 2));
                    sb.Append(" at ");
                    sb.Append(m_StartDateHour.Substring(11, 8));
                    var sRet = sb.ToString();
                    GC.KeepAlive(this);
                    return sRet;
                }
                {
                    var sb = new StringBuilder();
                    sb.Append("every ");
                    sb.Append(Frequency.DaysInRepeat.ToString());
                    sb.Append("d ");
                    sb.Append(Frequency.HoursInRepeat.ToString());
                    sb.Append("h ");
                    sb.Append(Frequency.MinutesInRepeat.ToString());
                    sb.Append("mn ");
                    sb.Append(Frequency.SecondsInRepeat.ToString());
                    sb.Append("s");
                    var sRet = sb.ToString();
                    GC.KeepAlive(this);
                    return sRet;
                }
            }
        }

        public string StartDateHour { get { return m_StartDateHour; } set { m_StartDateHour = value; } }

        public Frequence Frequency { set; get; }
        public Exclusions Exclusion { set; get; }

        /// <summary>
        /// Status text set by callers; the copy constructor does not copy these four properties, so
        /// a copy starts with them null.
        /// </summary>
        public string LastRun { set; get; }
        public string Running { set; get; }
        public string LastRunResult { set; get; }
        public string NextRun { set; get; }

        /// <summary>
        /// Public fields; the copy constructor copies each of them, duplicating the strings.
        /// </summary>
        public int m_IsInteractive;

        public string m_User;
        public string m_Domain;
        public string m_Password;
        public int m_CurrentSession;
        public int m_WindowMode;
        public int m_nLaunchTask;
        public string m_nScrRap;
        public string m_ScrTypeRap;
        public string m_ScrModeRap;
        public string m_ScrName;
        /// <summary>
        /// Synchronized makes each accessor lock the instance, so concurrent subscribe and
        /// unsubscribe calls can't lose a handler while Delegate.Combine or Delegate.Remove runs.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { [MethodImpl(MethodImplOptions.Synchronized)] add { m_propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(m_propertyChanged, value); System.GC.KeepAlive(this); } [MethodImpl(MethodImplOptions.Synchronized)] remove { m_propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(m_propertyChanged, value); System.GC.KeepAlive(this); } }
    }

    public partial class SchedulerBroker : IDisposable
    {
        // comm. channel with service
        unsafe private Channel* m_channel;
        // configuration data
        private SchedConfig m_config;
        /// <summary>
        /// A single template instance is reloaded and returned by GetEmailTemplate, so every caller
        /// gets the same object and sees the others' edits.
        /// </summary>
        private EmailTemplate m_emailTemplate;

        /// <summary>
        /// Callback slots read by the ProgressChanged handler; when a slot is null, that
        /// notification is dropped.
        /// </summary>
        public SendSchedulerServiceStatusDelegate SchedulerServiceStatusCallback;
        public SendTaskLastRunDelegate TaskLastRunCallback;
        public SendTaskStateDelegate TaskStateCallback;
        public SendTaskNextRunDelegate TaskNextRunCallback;

        /// <summary>
        /// Worker whose ReportProgress carries the Report* records to ProgressChanged;
        /// ReportProgress throws InvalidOperationException unless WorkerReportsProgress is true.
        /// </summary>
        private readonly BackgroundWorker m_messageInterfacing;

        private void _Dispose()
        {
            _DisposeUnmanaged();
        }

        [HandleProcessCorruptedStateExceptions] // force to recieve SEHException on access violation
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _Dispose();
                }
                finally
                {
                    m_messageInterfacing.Dispose();
                }
            }
            else
            {
                _DisposeUnmanaged();
            }
        }

        public EmailTemplate GetEmailTemplate()
        {
            // The template is reloaded on every call, so changes made to the returned object and
            // not yet saved are replaced.
            m_emailTemplate.LoadFrom_Registry();
            GC.KeepAlive(this);
            return m_emailTemplate;
        }

        unsafe public void SetEmailTemplate(EmailTemplate t)
        {
            t.SaveToSchedServer(m_channel);
            GC.KeepAlive(this);
        }

        public unsafe bool IsServiceStarted()
        {
            bool ret = Interface_IsServiceStarted(m_channel);
            GC.KeepAlive(this);
            return ret;
        }

        public unsafe bool DeleteTask(TaskConfig cfg)
        {
            // A return of 0 from ConfigDeleteTask is the only path that sends message code 3 with
            // the task id and returns that send's result; any other value returns false without
            // sending.
            if (ConfigDeleteTask((uint)cfg.Id) == 0)
            {
                bool ret = Interface_SendMessage(m_channel, (uint)iu_state.istMainCallIssuedByTaskAdmin, 3, cfg.Id);
                GC.KeepAlive(this);
                return ret;
            }
            GC.KeepAlive(this);
            return false;
        }

        public unsafe void RunTask(int id)
        {
            // Sends message code 5 with the id and ignores the send's result.
            Interface_SendMessage(m_channel, (uint)iu_state.istMainCallIssuedByTaskAdmin, 5, id);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs where BackgroundWorker raises ProgressChanged, normally the synchronization context
        /// captured by RunWorkerAsync. Dispatch compares the exact runtime type of UserState, so a
        /// subclass of a record matches no branch, and a null UserState throws.
        /// </summary>
        public unsafe void m_messageInterfacing_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState.GetType() == typeof(WindowMessageSchedulerServiceStatus))
            {
                if (SchedulerServiceStatusCallback != null)
                {
                    SchedulerServiceStatusCallback();
                    // The confirmation is sent only after the callback returns, and not at all
                    // when no status callback is registered.
                    Interface_SendMessage(m_channel, ((uint)iu_state.istMainConfirmationFromTaskAdmin), 0, 0);
                }
            }
            else if (e.UserState.GetType() == typeof(TaskLastRun))
            {
                if (TaskLastRunCallback != null)
                {
                    TaskLastRun taskLastRun = (TaskLastRun)e.UserState;
                    TaskLastRunCallback(taskLastRun);
                }
            }
            else if (e.UserState.GetType() == typeof(TaskState))
            {
                if (TaskStateCallback != null)
                {
                    TaskState taskState = (TaskState)e.UserState;
                    TaskStateCallback(taskState);
                }
            }
            else if (e.UserState.GetType() == typeof(TaskNextRun))
            {
                if (TaskNextRunCallback != null)
                {
                    TaskNextRun taskNextRun = (TaskNextRun)e.UserState;
                    TaskNextRunCallback(taskNextRun);
                }
            }
            GC.KeepAlive(this);
        }

        public unsafe void m_messageInterfacing_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Posts WM_CLOSE to the main window without waiting for it to be handled, so finishing
            // the worker asks that window to close.
            PostMessageW(GetMainWindow(), (uint)WU.WM_CLOSE, 0, 0);
            GC.KeepAlive(this);
        }

        public void ReportSchedulerServiceStatus()
        {
            // The percentage is always 0; the handler only looks at the UserState object.
            m_messageInterfacing.ReportProgress(0, new WindowMessageSchedulerServiceStatus());
            GC.KeepAlive(this);
        }

        public void ReportTaskLastRun(int id, long time)
        {
            // A fresh record is built on every call, so each callback gets its own object.
            TaskLastRun taskLastRun = new TaskLastRun();
            taskLastRun.Id = id;
            taskLastRun.Time = time;
            m_messageInterfacing.ReportProgress(0, taskLastRun);
            GC.KeepAlive(this);
        }

        public void ReportTaskState(int id, uint code)
        {
            TaskState taskState = new TaskState();
            taskState.Id = id;
            taskState.Code = code;
            m_messageInterfacing.ReportProgress(0, taskState);
            GC.KeepAlive(this);
        }

        public void ReportTaskNextRun(int id, long time)
        {
            TaskNextRun taskNextRun = new TaskNextRun();
            taskNextRun.Id = id;
            taskNextRun.Time = time;
            m_messageInterfacing.ReportProgress(0, taskNextRun);
            GC.KeepAlive(this);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppresses finalization after managed disposal, so a finalizer won't repeat the
            // unmanaged cleanup.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    // EMAIL TEMPLATE OBJECT
    public sealed partial class EmailTemplate
    {
        // Include: Last run status; Task’s name; Last Event Viewer message; Last Script Log. If by mail.
        public int IncludeTaskName { set; get; }
        public int IncludeEventLog { set; get; }
        public int IncludeScriptLog { set; get; }

        // Task failure notification e-mail format
        public string FromAddress { set; get; }
        public string ToAddress { set; get; }
        public string CcAddress { set; get; }
        public string Subject { set; get; }
        public string Message { set; get; }
    }

    // SCHEDULER SERVICE CONFIGURATION OBJECT
    public sealed partial class SchedConfig
    {
        // Show the icon in the Tray: Yes/No
        public int ShowIconInTaskbar { set; get; }

        // How many seconds to wait after finishing starting a task
        public int ServiceStartDelay { set; get; }

        // After trying to stop a task, when to give up
        public int KillTaskTimeout { set; get; }

        // When a task has to launch as different user?
        // Use (agentAdmin) credentials to run tasks
        public string AccountUser { set; get; } // user name
        public string AccountDomain { set; get; }
        public string AccountPassword { set; get; }

        // Defines when task not to run based on an agent wide schedule of holidays
        public List<string> Holidays { set; get; }

        // Mail settings
        // Send email after task running real issue
        public string SmtpServerAddress { set; get; }
        public int SmtpServerPort { set; get; }
        public bool UseMailAuthentication { set; get; }
        public bool UseSecureConnection { set; get; }
        public string MailUser { set; get; }
        public string MailPassword { set; get; }
        public int MailNotificationType { set; get; }
        public List<string> NotificationTaskList { set; get; }

        public bool LogOnlyErrors { set; get; }

        /// <summary>
        /// Both lists start empty rather than null for a new configuration.
        /// </summary>
        public SchedConfig()
        {
            Holidays = new List<string>();
            NotificationTaskList = new List<string>();
        }

        unsafe public void UpdateFrom_Registry()
        {
            // Any nonzero value counts as true; only 0 gives false.
            LogOnlyErrors = Interface_GetOnlyErrors() == 0 ? false : true;
            GC.KeepAlive(this);
        }

        unsafe public void UpdateTo_Registry()
        {
            // Written back as exactly 1 or 0.
            Interface_SetOnlyErrors((uint)(LogOnlyErrors ? 1 : 0));
            GC.KeepAlive(this);
        }
    
    }
}
