/*
 * Shows the scheduler's tasks and keeps their run columns current. The constructor loads the task
 * list from the broker into an observable collection and registers three callbacks that the broker
 * calls with next-run times, state codes and last-run times. Each callback finds its task by Id,
 * ignores ids it does not hold, writes a display string and raises that property's change so the
 * view refreshes. The run, duplicate, edit and delete commands act on SelectedTask and are enabled
 * only while a task is selected. Duplicate and edit are passed on to the OnDuplicateTask and
 * OnChangeTask delegates.
 */
using Client.Command;
using SchedulerWrapper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Client.ViewModel.Scheduler
{
    /// <summary>
    /// The LastRunResults texts are indexed by the result byte of a state code in UpdateTaskState,
    /// and each has a {0} slot for the task's return code.
    /// </summary>
    class TaskListViewModel : ViewModelBase
    {
        // Texts for the last run result codes
        string[] LastRunResults  = {"OK (code {0})", 
                                    "Wrong command line ({0})", 
                                    "Failed to execute the task ({0})", 
                                    "Incorrect account information ({0})", 
                                    "Execution timeout expired ({0})", 
                                    "The task ended with errors ({0})", 
                                    "The task requires a desktop ({0})", 
                                    "Internal error ({0})"};
        public TaskListViewModel()
        {

            var tasks = Broker.Instance.GetTaskList();

            Tasks = new ObservableCollection<TaskConfig>(tasks);

            // The callbacks are registered only after Tasks is filled, so each update finds the
            // loaded tasks. Assigning them replaces whatever callbacks the broker held before.
            Broker.Instance.TaskLastRunCallback = UpdateTaskLastRun;
            Broker.Instance.TaskStateCallback = UpdateTaskState;
            Broker.Instance.TaskNextRunCallback = UpdateTaskNextRun;
        }

        public Action<TaskConfig> OnChangeTask;

        public Action<TaskConfig> OnDuplicateTask;

        public ObservableCollection<TaskConfig> Tasks { get; set; }

        public TaskConfig SelectedTask { get; set; }

        /// <summary>
        /// Adds the local UTC offset for that date to date_time and formats the result as
        /// hours:minutes:seconds, then day/month/year. For example, 1970-01-01 01:00:00 with an
        /// offset of +2 hours becomes "03:00:00 the 01/01/1970".
        /// </summary>
        private string DateAsString(DateTime date_time)
        {
            TimeSpan tz = System.TimeZone.CurrentTimeZone.GetUtcOffset(date_time);
            DateTime adjusted = date_time.AddHours(tz.TotalHours);

            return $"{adjusted.Hour:00}:{adjusted.Minute:00}:{adjusted.Second:00} the {adjusted.Day:00}/{adjusted.Month:00}/{adjusted.Year:00}";

        }

        private void UpdateTaskNextRun(TaskNextRun tnr)
        {
            // Find the corresponding task
            var CurrentTask = Tasks.FirstOrDefault(u => u.Id == tnr.Id);

            if (CurrentTask != null)
            {
                // tnr.Time is a count of seconds since 1 January 1970; 90061 seconds gives
                // 1970-01-02 01:01:01. Because the year check below runs before the offset is
                // added, any Time under 31,536,000 seconds, the length of that year, shows as
                // "None".
                var utc_seconds = new DateTime(1970, 1, 1).AddSeconds(tnr.Time);

                // Some special handling. If the time is in the year '1970' then we haven't connected up yet, so show "None"
                CurrentTask.NextRun =  utc_seconds.Year == 1970 ? "None" : DateAsString(utc_seconds);

                // Update to refresh display
                CurrentTask.OnPropertyChanged("NextRun");
            }
        }

        /// <summary>
        /// Splits ts.Code into two halves. A nonzero low 16 bits means the task is running.
        /// Otherwise the high 16 bits hold a result index in their low byte and the task's return
        /// code in their high byte.
        /// </summary>
        private void UpdateTaskState(TaskState ts)
        {
            // Find the corresponding task
            var CurrentTask = Tasks.FirstOrDefault(u => u.Id == ts.Id);

            if (CurrentTask != null)
            {
                // Is it running?
                var result = ts.Code & 0xffff;

                CurrentTask.Running = result == 0 ? "No" : "Yes";
                CurrentTask.OnPropertyChanged("Running");

                if (result != 0)
                {
                    // While the task runs, the previous result text is replaced by "Running".
                    CurrentTask.LastRunResult = "Running";
                }
                else 
                { 
                    // Should be one of our standard codes
                    var hr = ts.Code >> 16;
                    // For Code 0x01020000 the low half is 0, hr is 0x0102, result_flags is 2 and
                    // return_code is 1, which gives "Failed to execute the task (1)".
                    var result_flags = hr & 0xff;
                    var return_code = hr >> 8;

                    CurrentTask.LastRunResult = string.Format(LastRunResults[result_flags], return_code);
                }
                CurrentTask.OnPropertyChanged("LastRunResult");
            }
        }

        /// <summary>
        /// Uses the same seconds-since-1970 conversion as UpdateTaskNextRun but has no "None" case,
        /// so a Time of 0 shows midnight of 01/01/1970 shifted by the local offset.
        /// </summary>
        private void UpdateTaskLastRun(TaskLastRun tlr)
        { 
            // Find the corresponding task
            var CurrentTask = Tasks.FirstOrDefault(u => u.Id == tlr.Id);

            if (CurrentTask != null)
            {
                var utc_seconds = new DateTime(1970, 1, 1).AddSeconds(tlr.Time);

                CurrentTask.LastRun = DateAsString(utc_seconds);

                // Update to refresh display
                CurrentTask.OnPropertyChanged("LastRun");
            }
        }

        #region Run Task

        private RelayCommand runTaskCommand;

        public ICommand RunTaskCommand
        {
            get
            {
                if (runTaskCommand == null)
                {
                    runTaskCommand = new RelayCommand(p => OnRunTask(p), p => SelectedTask != null);
                }

                return runTaskCommand;
            }
        }

        private void OnRunTask(object p)
        {
            // The broker is given only the task's Id. The Running and LastRun columns change
            // later, through the callbacks registered in the constructor.
            Broker.Instance.RunTask(SelectedTask.Id);
        }

        #endregion

        #region Duplicate Task

        private RelayCommand duplicateTaskCommand;

        public ICommand DuplicateTaskCommand
        {
            get
            {
                if (duplicateTaskCommand == null)
                {
                    duplicateTaskCommand = new RelayCommand(p => DuplicateTask(p),
                                                        p => SelectedTask != null);
                }

                return duplicateTaskCommand;
            }
        }

        private void DuplicateTask(object p)
        {
            // Nothing happens while no delegate is assigned, and the same holds for OnChangeTask
            // in OnEditTask.
            OnDuplicateTask?.Invoke(SelectedTask);
        }

        #endregion

        #region Edit task

        private RelayCommand editTaskCommand;

        public ICommand EditTaskCommand
        {
            get
            {
                if (editTaskCommand == null)
                {
                    editTaskCommand = new RelayCommand(p => OnEditTask(p),
                                                        p => SelectedTask != null);
                }
                return editTaskCommand;
            }
        }

        private void OnEditTask(object p)
        {
            OnChangeTask?.Invoke(SelectedTask);
        }

        #endregion

        #region Delete Task

        private RelayCommand deleteTaskCommand;

        public ICommand DeleteTaskCommand {
            get
            {
                if (deleteTaskCommand == null)
                {
                    deleteTaskCommand = new RelayCommand(p => OnDeleteTask(p),
                                                        p => SelectedTask != null);
                }

                return deleteTaskCommand;
            }
        }

        private void OnDeleteTask(object p)
        {
            // The task leaves the displayed list only when the broker reports that the delete
            // succeeded; if it returns false, the task stays.
            if (Broker.Instance.DeleteTask(SelectedTask))
            { 
                Tasks.Remove(SelectedTask);
            }
        }

        #endregion
    }
}
