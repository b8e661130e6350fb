using Client.Command;
using Client.View.Scheduler;
using Client.ViewModel.Scheduler;
using NLog;
using SchedulerWrapper;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;

namespace Client.ViewModel
{
  /// <summary>
  /// Shows at most one editing panel at a time through CurrentControl. null means no panel is open.
  /// </summary>
  class SchedulerViewModel : ViewModelBase
  {
    private TaskListViewModel m_TaskList;
    private CreateNewTaskViewModel m_CreateTask;
    private DefineEmailNotificationsViewModel m_DefineEmailNotifications;
    private OptionsViewModel m_options;
    /// <summary>
    /// Tells CreateNewTask_OnOK whether to insert a new task or save an edited one.
    /// </summary>
    private bool m_createNewTask;

    #region View properties
    private ViewModelBase currentControl;
    public ViewModelBase CurrentControl
    {
      get => currentControl;
      set
      {
        currentControl = value;
        RaisePropertyChanged(nameof(CurrentControl));
      }
    }
    private ViewModelBase taskListControl;
    public ViewModelBase TaskListControl
    {
      get => taskListControl;
      set
      {
        taskListControl = value;
        RaisePropertyChanged(nameof(TaskListControl));
      }
    }
    string serviceStatus;
    public string ServiceStatus
    {
      get => serviceStatus;
      set
      {
        serviceStatus = value;
        RaisePropertyChanged(nameof(ServiceStatus));
      }
    }
    bool serviceStarted;
    public bool ServiceStarted
    {
      // Every read queries the Broker, and ServiceStatus is refreshed as a side effect.
      get
      {
        serviceStarted = Broker.Instance.IsServiceStarted();
        if (serviceStarted)
          ServiceStatus = "On";
        else
          ServiceStatus = "Off";

        return serviceStarted;
      }

      set
      {
        // The field and status change only when the start or stop succeeds. The notification is
        // raised anyway so a bound toggle re-reads the getter and falls back on failure.
        if (value)
        {
          if (Broker.Instance.StartSchedulerService())
          {
            serviceStarted = true;
            ServiceStatus = "On";
          }
        }
        else
        {
          if (Broker.Instance.StopSchedulerService())
          {
            serviceStarted = false;
            ServiceStatus = "Off";
          }
        }
        RaisePropertyChanged(nameof(ServiceStarted));
      }
    }
    #endregion

    #region TaskList Commands Implementation
    public SchedulerViewModel()
    {
      m_TaskList = new TaskListViewModel();

      m_TaskList.OnChangeTask += TaskList_OnChangeTask;
      m_TaskList.OnDuplicateTask += TaskList_OnDuplicateTask;
      // One editor instance is reused for both new and edited tasks. m_createNewTask tells the two
      // apart.
      m_CreateTask = new CreateNewTaskViewModel();
      m_CreateTask.OnClickOk += CreateNewTask_OnOK;
      m_CreateTask.OnClickCancel += CreateNewTask_OnCancel;
      m_DefineEmailNotifications = new DefineEmailNotificationsViewModel();
      m_DefineEmailNotifications.OnCloseEmailNotif += DefineEmailNotifications_OnClose;

      m_options = new OptionsViewModel();
      m_options.OnCloseOptions += ShowOptions_OnClose;

      // When the service status changes, ServiceStarted is re-raised so the getter queries the
      // Broker again.
      Broker.Instance.SchedulerServiceStatusCallback = OnServiceStatusChanged;

      TaskListControl = m_TaskList;
    }

    private void TaskList_OnDuplicateTask(TaskConfig obj)
    {
      // The clone is inserted through the Broker before it is added to the list, so the list holds
      // only inserted tasks.
      TaskConfig t = (TaskConfig)obj.Clone();

      Broker.Instance.InsertNewTask(t);

      m_TaskList.Tasks.Add(t);
    }

    private void TaskList_OnChangeTask(TaskConfig t)
    {
      m_createNewTask = false;

      // Task must be assigned before FetchDataFromTaskConfig, which reads it.
      m_CreateTask.Task = t;
      m_CreateTask.FetchDataFromTaskConfig();
      // Needed by the editor's view-holiday-list command.
      m_CreateTask.SchedulerConfig = Broker.Instance.GetConfiguration();

      CurrentControl = m_CreateTask;
    }

    ICommand _createNewTask;
    public ICommand CreateNewTask
    {
      get
      {
        if (_createNewTask == null)
        {
          _createNewTask = new RelayCommand(p =>
          {
            OnCreateNewTask(p);
          },
          p =>
          {
            // Disabled while the editor is shown, so a click cannot replace an edit in progress.
            return CurrentControl != m_CreateTask;
          });
        }
        return _createNewTask;
      }
    }

    private void OnCreateNewTask(object parameter)
    {
      m_createNewTask = true;
      m_CreateTask.Task = new TaskConfig(Broker.Instance, 0);
      m_CreateTask.FetchDataFromTaskConfig();
      m_CreateTask.SchedulerConfig = Broker.Instance.GetConfiguration();
      CurrentControl = m_CreateTask;
    }

    private void CreateNewTask_OnOK()
    {
      // An edited TaskConfig was changed in place and is already in the list, so it is only saved.
      if (m_createNewTask)
      {
        Broker.Instance.InsertNewTask(m_CreateTask.Task);
        m_TaskList.Tasks.Add(m_CreateTask.Task);
      }
      else
      {
        Broker.Instance.SaveTask(m_CreateTask.Task);
      }

      CurrentControl = null;
    }

    private void CreateNewTask_OnCancel()
    {
      CurrentControl = null;
    }
    #endregion


    #region Tools implementation

    ICommand applicationLog;
    public ICommand ApplicationLog
    {
      get
      {
        if (applicationLog == null)
        {
          applicationLog = new RelayCommand(p =>
          {
            OnLaunchApplicationLog(p);
          },
          p =>
          {
            return true;
          });
        }
        return applicationLog;
      }
    }

    private void OnLaunchApplicationLog(object parameter)
    {
      // Opens the Windows Event Viewer on the Application log.
      Process.Start("eventvwr.exe", " /c:application");
    }

    ICommand defineEmailNotifications;
    public ICommand DefineEmailNotifications
    {
      get
      {
        if (defineEmailNotifications == null)
        {
          defineEmailNotifications = new RelayCommand(p =>
          {
            OnDefineEmailNotifications(p);
          },
          p =>
          {
            return CurrentControl != m_DefineEmailNotifications;
          });
        }
        return defineEmailNotifications;
      }
    }
    private void OnDefineEmailNotifications(object parameter)
    {
      // A fresh configuration is fetched on every open, so edits from a cancelled session do not
      // carry over.
      m_DefineEmailNotifications.Configuration = Broker.Instance.GetConfiguration();
      // A snapshot of the names taken when the panel opens. Tasks added later do not appear in it.
      m_DefineEmailNotifications.TaskListNames = m_TaskList.Tasks.Select(o => o.TaskName).ToList();
      CurrentControl = m_DefineEmailNotifications;
    }

    private void DefineEmailNotifications_OnClose()
    {
      CurrentControl = null;
    }
    #endregion

    #region Options

    ICommand showOptions;
    public ICommand ShowOptions
    {
      get
      {
        if (showOptions == null)
        {
          showOptions = new RelayCommand(p =>
          {
            OnShowOptions(p);
          },
          p =>
          {
            return CurrentControl != m_options;
          });
        }
        return showOptions;
      }
    }
    private void OnShowOptions(object parameter)
    {
      m_options.Configuration = Broker.Instance.GetConfiguration();
      CurrentControl = m_options;
    }

    private void ShowOptions_OnClose()
    {
      CurrentControl = null;
    }
    #endregion

    private void OnServiceStatusChanged()
    {
      Console.WriteLine("OnServiceStatusChanged");
      RaisePropertyChanged(nameof(ServiceStarted));
    }
  }


}
