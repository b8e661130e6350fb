using System;
using System.Collections.Generic;
using Client.Logging;
using Client.ViewModel.WindowsScheduler;
using Microsoft.Win32.TaskScheduler;

namespace SchedulerWrapper
{
    /// <summary>
    /// Keeps the Client's scripts as tasks of the Windows Task Scheduler, in its "WinTask" folder
    /// </summary>
    public class SchedulerWrapper
    {
        private const string TASK_FOLDER = "WinTask";

        public Task getTask(string taskPath)
        {
            // switchTask treats a null result as a missing task.
            return new TaskService().GetTask(taskPath);
        }

        public bool switchTask(string taskPath, bool enable)
        {
            // Returns false for a missing task or any failure, and logs the failure.
            try
            {
                Task task = getTask(taskPath);
                if (task == null)
                    return false;
                task.Enabled = enable;
                return true;
            }
            catch (Exception e)
            {
                Log.ClientLogger.Error($"Could not switch the task '{taskPath}'\n{e.Message}");
                return false;
            }
        }

        // TriggersType -> trigger, read back the same way by TaskWindowViewModel
        public Trigger createTrigger(TriggerData data)
        {
            // Only the date of Start is kept, and the time comes from Hour and Minute. For example
            // Hour 14 and Minute 30 give 14:30 on that day.
            DateTime start = data.Start.Date.AddHours(data.Hour).AddMinutes(data.Minute);
            Trigger trigger;
            switch (data.Type)
            {
                case TriggersType.Daily:
                    trigger = new DailyTrigger((short)data.Recurrence);
                    break;
                case TriggersType.Weekly:
                    trigger = new WeeklyTrigger(daysOfWeek(data), (short)data.Recurrence);
                    break;
                case TriggersType.Monthly:
                    // Days lists the days of the month, and a null Days gives an empty array.
                    trigger = new MonthlyTrigger(1, monthsOfYear(data)) { DaysOfMonth = (data.Days ?? new List<int>()).ToArray() };
                    break;
                case TriggersType.Monthly2:
                    // Week plus "Week" must name a WhichWeek member, for example "Second" gives
                    // SecondWeek. Null or empty means FirstWeek, and an unknown name throws.
                    WhichWeek week = string.IsNullOrEmpty(data.Week) ? WhichWeek.FirstWeek : Enum.Parse<WhichWeek>(data.Week + "Week");
                    trigger = new MonthlyDOWTrigger(daysOfWeek(data), monthsOfYear(data), week);
                    break;
                case TriggersType.OnRepeat:
                    trigger = new TimeTrigger();
                    // For example Hours 1 and Minutes 30 repeat every 01:30:00.
                    trigger.Repetition.Interval = new TimeSpan(data.Hours, data.Minutes, 0);
                    break;
                case TriggersType.OnComputerStarts:
                    trigger = new BootTrigger();
                    break;
                case TriggersType.OnLogOn:
                    trigger = new LogonTrigger();
                    break;
                default:
                    trigger = new TimeTrigger();
                    break;
            }
            // Every kind gets the start boundary, boot and logon included.
            trigger.StartBoundary = start;
            return trigger;
        }

        public Task createTask(string name, string description, string exePath, Trigger trigger, string arguments, string workingDir)
        {
            try
            {
                TaskService service = new TaskService();
                TaskDefinition definition = service.NewTask();
                fillDefinition(definition, description, exePath, trigger, arguments, workingDir);
                // With false, an existing folder is returned instead of throwing.
                TaskFolder folder = service.RootFolder.CreateFolder(TASK_FOLDER, (string)null, false);
                return folder.RegisterTaskDefinition(name, definition);
            }
            catch (Exception e)
            {
                Log.ClientLogger.Error($"Could not create the task '{name}'\n{e.Message}");
                return null;
            }
        }

        public Task updateTask(string taskPath, string description, string exePath, Trigger trigger, string arguments, string workingDir)
        {
            try
            {
                Task task = getTask(taskPath);
                // All triggers and actions are replaced. A missing task fails inside the try and
                // gives null.
                task.Definition.Triggers.Clear();
                task.Definition.Actions.Clear();
                fillDefinition(task.Definition, description, exePath, trigger, arguments, workingDir);
                task.RegisterChanges();
                return task;
            }
            catch (Exception e)
            {
                Log.ClientLogger.Error($"Could not update the task '{taskPath}'\n{e.Message}");
                return null;
            }
        }

        private static void fillDefinition(TaskDefinition definition, string description, string exePath, Trigger trigger, string arguments, string workingDir)
        {
            definition.RegistrationInfo.Description = description;
            // The registration date follows the trigger start.
            definition.RegistrationInfo.Date = trigger.StartBoundary;
            definition.Triggers.Add(trigger);
            definition.Actions.Add(new ExecAction(exePath, arguments, workingDir));
        }

        private static DaysOfTheWeek daysOfWeek(TriggerData data)
        {
            DaysOfTheWeek days = 0;
            // Each name must be a DaysOfTheWeek member, for example "Monday", or Parse throws. The
            // flags are ORed together, and a null list gives none.
            foreach (string day in data.DaysOfWeek ?? new List<string>())
                days |= Enum.Parse<DaysOfTheWeek>(day);
            return days;
        }

        private static MonthsOfTheYear monthsOfYear(TriggerData data)
        {
            MonthsOfTheYear months = 0;
            // Each name must be a MonthsOfTheYear member, or Parse throws. The flags are ORed
            // together, and a null list gives none.
            foreach (string month in data.Months ?? new List<string>())
                months |= Enum.Parse<MonthsOfTheYear>(month);
            return months;
        }
    }
}
