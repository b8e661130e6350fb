using Client.Command;
using Client.View.Scheduler;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Client.ViewModel.Scheduler
{
  public class AddTaskNotificationViewModel : ViewModelBase
  {
    Window m_window;
    public List<string> Tasks { get; set; }
    public string SelectedTask { get; set; }
    public bool Save { get; set; }

    /// <summary>
    /// The constructor shows the dialog modally, so callers read Save and SelectedTask as soon as
    /// construction returns.
    /// </summary>
    public AddTaskNotificationViewModel(List<string> tasks)
    {
      Tasks = tasks;
      // The window gets this instance, so its bindings reach OkCommand, CancelCommand and
      // SelectedTask.
      m_window = new Email_AddTask_W(this);
      m_window.ShowDialog();
    }

    RelayCommand okCommand;
    public ICommand OkCommand
    {
      get
      {
        if (okCommand == null)
        {
          okCommand = new RelayCommand(p =>
          {
            m_window.Close();
            Save = true;
          },
          p =>
          {
            return true;
          });
        }
        return okCommand;
      }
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
            m_window.Close();
            Save = false;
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
}
