using System;
using System.Windows;
using System.Windows.Input;

using Microsoft.Win32.TaskScheduler;

using Client.Command;
using Client.View.WindowsScheduler;

namespace Client.ViewModel.WindowsScheduler
{
    /// <summary>
    /// One row of the task list, wrapping a scheduler Task. After an edit, it is re-read from the
    /// scheduler.
    /// </summary>
    class TasksViewModel : ViewModelBase
    {
        #region Fields
        private Task _task;

        private string _path;
        private string _name;
        private string _description;
        private string _trigger;
        private string _nextRun;
        private string _lastRun;
        private string _lastRunResult;
        
        private double _editSectionHeight;
        
        private bool _isActive;

        private string _scriptPath;

        private bool _isEditting;
        private bool _isEdittable =  true;
        #endregion

        #region Properties
        /// <summary>
        /// Name of Task
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChanged("Name"); }
        }

        /// <summary>
        /// Description of Task
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; RaisePropertyChanged("Description"); }
        }

        /// <summary>
        /// Trigger in text format (not good for use in WPF, so do not implement)
        /// </summary>
        public string TaskTrigger
        {
            get { return _trigger; }
            set { _trigger = value; RaisePropertyChanged("TaskTrigger"); }
        }

        /// <summary>
        /// Next run time
        /// </summary>
        public string NextRun
        {
            get { return _nextRun; }
            set { _nextRun = value; RaisePropertyChanged("NextRun"); }
        }

        /// <summary>
        /// Last run time
        /// </summary>
        public string LastRun
        {
            get { return _lastRun; }
            set { _lastRun = value; RaisePropertyChanged("LastRun"); }
        }

        /// <summary>
        /// Path to the script
        /// </summary>
        public string ScriptPath
        {
            get { return _scriptPath; }
            set { _scriptPath = value; RaisePropertyChanged("ScriptPath"); }
        }

        /// <summary>
        /// Result of the last run
        /// </summary>
        public string LastRunResult
        {
            get { return _lastRunResult; }
            set { _lastRunResult = value; RaisePropertyChanged("LastRunResult"); }
        }

        /// <summary>
        /// Value: true if the task is activated
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value;RaisePropertyChanged("IsActive"); RaisePropertyChanged("ActivateDeactivate"); }
        }

        /// <summary>
        /// Value: true if the task can be edited
        /// 
        /// (Tasks with an Event-based trigger can only be modified from the Windows Scheduler)
        /// </summary>
        public bool IsEdittable
        {
            get { return _isEdittable; }
            set { _isEdittable = value; RaisePropertyChanged("IsEdittable"); }
            
        }

        /// <summary>
        /// Text to display when the user hovers over the Edit button
        /// </summary>
        public string IsEdittableText
        {
            get
            {
                if (!_isEdittable)
                    return "This task can be modified from Windows Task Scheduler";
                else
                    return "Edit this task";
            }
        }

        /// <summary>
        /// Visibility for the edit panel (editable/readable)
        /// </summary>
        public Visibility IsEditting
        {
            get
            {
                if (_isEditting)
                    return Visibility.Visible;
                else
                    return Visibility.Hidden;
            }
            set
            {
                // Hidden keeps its layout space, so the height is forced as well. NaN lets WPF
                // size the section to its content, and 0 collapses it.
                if(value == Visibility.Visible)
                {
                    _isEditting = true;
                    EditSectionHeight = Double.NaN;
                }
                else
                {
                    _isEditting = false;
                    EditSectionHeight = 0.0;
                }
                RaisePropertyChanged("IsEditting");
                // IsNotEditting reads the same flag, so both are announced.
                RaisePropertyChanged("IsNotEditting");
            }
        }

        /// <summary>
        /// Visibility for the edit panel (editting/not editting)
        /// </summary>
        public Visibility IsNotEditting
        {
            get
            {
                if (_isEditting)
                    return Visibility.Hidden;
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// THE size of the edit section in the task view
        /// </summary>
        public double EditSectionHeight
        {
            get { return _editSectionHeight; }
            set { _editSectionHeight = value; RaisePropertyChanged("EditSectionHeight"); }
        }

        /// <summary>
        /// Text shown for switch button
        /// </summary>
        public string ActivateDeactivate
        {
            get
            {
                if (_isActive)
                    return "Disable";
                else
                    return "Enable";
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public TasksViewModel()
        {
            IsEditting = Visibility.Hidden;
            EditSectionHeight = 0;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public TasksViewModel(Task task)
        {
            initiateTask(task);
        }

        /// <summary>
        /// Fills the instance of ViewModel with data from it's task
        /// </summary>
        /// <param name="task">Task this ViewModel represents</param>
        private void initiateTask(Task task)
        {
            IsEditting = Visibility.Hidden;
            EditSectionHeight = 0;

            _task = task;
            _path = task.Path;

            Name = task.Name;
            Description = task.Definition.RegistrationInfo.Description;
            TaskTrigger = task.Definition.Triggers.ToString();
            // Only the first trigger is checked. A non-event first trigger leaves the flag as it
            // was, and no trigger sets it true.
            if (task.Definition.Triggers.Count > 0 && task.Definition.Triggers[0] != null)
            {
                if (task.Definition.Triggers[0].GetType() == typeof(Microsoft.Win32.TaskScheduler.EventTrigger))
                    _isEdittable = false;           // This task is not editable, since it has an event based trigger
            }
            else
                _isEdittable = true;

            // A task with no actions, or whose first action is not an ExecAction, shows
            // "Undefined".
            try
            {
                ExecAction script = (ExecAction)task.Definition.Actions[0];
                ScriptPath = script.Path;
            }
            catch (Exception)
            {
                ScriptPath = "Undefined";
            }
            
            TaskTrigger = task.Definition.Triggers.ToString();
            NextRun = task.NextRunTime.ToString();
            LastRun = task.LastRunTime.ToString();
            LastRunResult = task.LastTaskResult.ToString();

            IsActive = task.Enabled;
        }

        #region Commands
        private RelayCommand startEdit;
        /// <summary>
        /// Edit this task
        /// </summary>
        public ICommand StartEdit
        {
            get
            {
                if (startEdit == null)
                    startEdit = new RelayCommand(p => onStartEdit(p), p => true);
                return startEdit;
            }

        }
        /// <summary>
        /// Shows the edit window modally, then re-reads the task, because the window writes
        /// straight to the scheduler.
        /// </summary>
        private void onStartEdit(object parameter)
        {
            new TaskWindow(_path).ShowDialog();

            SchedulerWrapper.SchedulerWrapper wrapper = new SchedulerWrapper.SchedulerWrapper();
            Task task = wrapper.getTask(_task.Path);

            // Rebuilds every field from the fresh copy, so edits show in this row.
            initiateTask(task);
        }
        #endregion

        #region Commands
        private RelayCommand switchActivated;
        /// <summary>
        /// De/activate this task
        /// </summary>
        public ICommand SwitchActivated
        {
            get
            {
                if (switchActivated == null)
                    switchActivated = new RelayCommand(p => onSwitchActivated(p), p => true);
                return switchActivated;
            }

        }
        private void onSwitchActivated(object parameter)
        {
            SchedulerWrapper.SchedulerWrapper wrapper = new SchedulerWrapper.SchedulerWrapper();
            // Only flips when the wrapper reports success.
            if (wrapper.switchTask(_path, !IsActive))
            {
                IsActive = !IsActive;       // Need to base this off of IsActive since Task.Enabled is not dynamic
            }
        }
        #endregion
    }
}
