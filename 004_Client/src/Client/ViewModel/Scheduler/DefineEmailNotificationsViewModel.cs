using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Client.Command;
using SchedulerWrapper;

namespace Client.ViewModel.Scheduler
{
  /// <summary>
  /// Edits the mail notification kind and the list of task names that trigger mail.
  /// </summary>
  class DefineEmailNotificationsViewModel : ViewModelBase
  {
    public System.Action OnCloseEmailNotif;
    private SchedConfig conf;

    public DefineEmailNotificationsViewModel()
    {
      TaskNotification = NotificationKind.Never;
    }

    #region View component
    public NotificationKind TaskNotification { get; set; }

    /// <summary>
    /// The getter writes the current UI state into conf before returning it. The setter must run
    /// first, or conf is null. conf is the object fetched from the Broker and is mutated in place.
    /// </summary>
    public SchedConfig Configuration
    {
      get
      {
        conf.MailNotificationType = (int)TaskNotification;
        conf.NotificationTaskList = TasksNames.ToList();
        return conf;
      }
      set
      {
        conf = value;
        TaskNotification = (NotificationKind)conf.MailNotificationType;
        // Copied into an ObservableCollection so that add and remove update the view. The getter
        // turns it back into a new list.
        TasksNames = new ObservableCollection<string>(conf.NotificationTaskList);
      }
    }

    RelayCommand defineTemplateCommand;
    public ICommand DefineTemplateCommand
    {
      get
      {
        if (defineTemplateCommand == null)
        {
          defineTemplateCommand = new RelayCommand(p =>
          {
            new EmailTemplateViewModel();
          },
          p =>
          {
            return true;
          });
        }
        return defineTemplateCommand;
      }
    }

    ObservableCollection<string> tasksNames;
    public ObservableCollection<string> TasksNames
    {
      get
      {
        return tasksNames;
      }
      set
      {
        tasksNames = value;
        RaisePropertyChanged("TasksNames");
      }
    }
    RelayCommand addTaskCommand;
    public ICommand AddTaskCommand
    {
      get
      {
        if (addTaskCommand == null)
        {
          addTaskCommand = new RelayCommand(p =>
          {
            OnAddTask(p);
          },
          p =>
          {
            return true;
          });
        }
        return addTaskCommand;
      }
    }

    public List<string> TaskListNames { get; set; }

    /// <summary>
    /// The dialog is modal, so Save and SelectedTask are final here. A name already in the list is
    /// not added twice.
    /// </summary>
    private void OnAddTask(object parameter)
    {
      AddTaskNotificationViewModel newTask = new AddTaskNotificationViewModel(TaskListNames);
      if (newTask.Save && !TasksNames.Contains(newTask.SelectedTask))
        TasksNames.Add(newTask.SelectedTask);
    }

    RelayCommand removeTaskCommand;
    public ICommand RemoveTaskCommand
    {
      get
      {
        if (removeTaskCommand == null)
        {
          removeTaskCommand = new RelayCommand(p =>
          {
            OnRemoveTask(p);
          },
          p =>
          {
            return true;
          });
        }
        return removeTaskCommand;
      }
    }

    private void OnRemoveTask(object parameter)
    {
      // Does nothing when SelectedTaskName matches no entry.
      TasksNames.Remove(SelectedTaskName);
    }

    public string SelectedTaskName { get; set; }

    RelayCommand saveChangesCommand;
    public ICommand SaveChangesCommand
    {
      get
      {
        if (saveChangesCommand == null)
        {
          saveChangesCommand = new RelayCommand(p =>
          {
            OnSaveChanges(p);
          },
          p =>
          {
            return true;
          });
        }
        return saveChangesCommand;
      }
    }

    private void OnSaveChanges(object parameter)
    {
      // Reading Configuration applies the pending edits before they are sent.
      Broker.Instance.SetConfiguration(Configuration);
      OnCloseEmailNotif?.Invoke();
    }

    RelayCommand cancelCommand;
    public ICommand CancelCommand
    {
      get
      {
        if (cancelCommand == null)
        {
          cancelCommand = new RelayCommand(p =>
          {
            // Nothing is written back. The owner fetches a fresh configuration on the next open,
            // so unsaved edits are dropped.
            OnCloseEmailNotif?.Invoke();
          },
          p =>
          {
            return true;
          });
        }
        return cancelCommand;
      }
    }

  }
  #endregion
}
