/*
 * Backs the WPF window that creates a new Windows Task Scheduler task or edits an existing one,
 * holding the form fields as bindable properties that raise change notifications. The
 * parameterless constructor fills defaults for creation; the path constructor loads a task through
 * SchedulerWrapper and maps its first trigger and first action onto the same fields and checkbox
 * lists. The trigger-kind flags drive a set of computed Visibility properties that show or hide
 * parts of the form. The CreateTask and UpdateTask commands turn the fields back into a
 * TriggerData, pass it to SchedulerWrapper, then close the window named "TaskWindowMain".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using Client.Command;
using Microsoft.Win32.TaskScheduler;
using MessageBox = System.Windows.MessageBox;
using SchedulerWrapper;

namespace Client.ViewModel.WindowsScheduler
{
    /// <summary>
    /// View model for one task window; a fresh instance is built for each create or edit, and the
    /// choice of constructor decides which mode the window shows.
    /// </summary>
    public class TaskWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Scheduler path of the task being edited; only the path constructor sets it, and
        /// onUpdateTask passes it to the wrapper to pick which task to overwrite.
        /// </summary>
        private string _taskPath;


        /// <summary>
        /// Exposes the edit-mode flag as a Visibility so XAML can bind to it without a converter;
        /// IsEditN is its mirror, so the setter notifies both names.
        /// </summary>
        public Visibility IsEdit {
            get {
                return _isEdit ? Visibility.Visible : Visibility.Collapsed;
            }
            set {
                if (value == Visibility.Visible) {
                    _isEdit = true;
                }
                else {
                    _isEdit = false;
                }
                RaisePropertyChanged("IsEdit");
                RaisePropertyChanged("IsEditN");
            }
        }

        /// <summary>
        /// Boolean form of "not editing", true while the window is creating a new task.
        /// </summary>
        public bool IsEditB {
            get {
                return !_isEdit;
            }
        }

        public Visibility IsEditN {
            get {
                return _isEdit ? Visibility.Collapsed : Visibility.Visible;
            }

        }

        /// <summary>
        /// Checkbox lists bound to the day, month and week-of-month pickers; initiateLists replaces
        /// all four, and both constructors call it before setting any IsChecked value.
        /// </summary>
        private List<CheckboxItem> _daysText;
        public List<CheckboxItem> DaysText
        {
            get { return _daysText; }
            set { _daysText = value;
                RaisePropertyChanged("DaysText"); }
        }
        private List<CheckboxItem> _daysNumbers;
        public List<CheckboxItem> DaysNumbers
        {
            get { return _daysNumbers; }
            set { _daysNumbers = value;
                RaisePropertyChanged("DaysNumbers"); }
        }
        private List<CheckboxItem> _months;
        public List<CheckboxItem> Months
        {
            get { return _months; }
            set { _months = value;
                RaisePropertyChanged("Months"); }
        }
        private List<CheckboxItem> _onText;
        public List<CheckboxItem> OnText
        {
            get { return _onText; }
            set { _onText = value;
                RaisePropertyChanged("OnText"); }
        }

        /// <summary>
        /// True when the window edits an existing task; the path constructor sets it, through
        /// IsEdit, before anything else.
        /// </summary>
        private bool _isEdit;


        //Header

        private string _name;
        private string _description;

        public string Name {
            set {
                _name = value;
                RaisePropertyChanged("Name");
            }
            get {
                return _name;
            }
        }

        public string Description {
            set {
                _description = value;
                RaisePropertyChanged("Description");
            }
            get {
                return _description;
            }
        }

        // Settings

        private string _scriptPath;
        private string _scriptArgument;
        private string _scriptStart;

        public string ScriptPath {
            set {
                _scriptPath = value;
                RaisePropertyChanged("ScriptPath");
            }
            get {
                return _scriptPath;
            }
        }

        public string ScriptArgument {
            set {
                _scriptArgument = value;
                RaisePropertyChanged("ScriptArgument");
            }
            get {
                return _scriptArgument;
            }
        }

        public string ScriptStart {
            set {
                _scriptStart = value;
                RaisePropertyChanged("ScriptStart");
            }
            get {
                return _scriptStart;
            }
        }

        //Triggers

        private string _date;
        /// <summary>
        /// Start date and time of the trigger; its date part comes from here, while Hour and Minute
        /// are kept as separate text fields and parsed on save.
        /// </summary>
        private DateTime _dateTime;
        private string _hour;
        private string _minute;
        /// <summary>
        /// Interval text for daily or weekly recurrence, for example "2" for every second day or
        /// week; it must parse as an int before create or update proceeds.
        /// </summary>
        private string _recurDays;
        private string _repeatHours;
        private string _repeatMinutes;
        /// <summary>
        /// Monthly mode selector: MonthlyDaysNumber picks day numbers (MonthlyTrigger) and
        /// MonthlyDaysText picks weekday and week-of-month (MonthlyDOWTrigger); the save handlers
        /// read only MonthlyDaysNumber.
        /// </summary>
        private bool _monthlyDaysNumber;
        private bool _monthlyDaysText;

        /// <summary>
        /// Trigger-kind flags; setting one does not clear the others, and the save handlers test
        /// them in a fixed order, so when several are true the earliest in that order wins.
        /// </summary>
        private bool _isDaily;
        private bool _isWeekly;
        private bool _isMonthly;
        private bool _isOneTime;
        private bool _isOnComputerStart;
        private bool _isRepeat;
        private bool _isOnLogOn;

        public string Date {
            set {
                _date = value;
                RaisePropertyChanged("Date");
            }
            get {
                return _date;
            }
        }

        public DateTime DateTime {
            set {
                _dateTime = value;
                RaisePropertyChanged("DateTime");
            }
            get {
                return _dateTime;
            }
        }

        public string Hour {
            set {
                _hour = value;
                RaisePropertyChanged("Hour");
            }
            get {
                return _hour;
            }
        }

        public string Minute {
            set {
                _minute= value;
                RaisePropertyChanged("Minute");
            }
            get {
                return _minute;
            }
        }

        public string RecurDays {
            set {
                _recurDays = value;
                RaisePropertyChanged("RecurDays");
            }
            get {
                return _recurDays;
            }
        }

        public string RepeatHours {
            set {
                _repeatHours = value;
                RaisePropertyChanged("RepeatHours");
            }
            get {
                return _repeatHours;
            }
        }

        public string RepeatMinutes {
            set {
                _repeatMinutes = value;
                RaisePropertyChanged("RepeatMinutes");
            }
            get {
                return _repeatMinutes;
            }
        }

        public bool MonthlyDaysNumber {
            set {
                _monthlyDaysNumber = value;
                RaisePropertyChanged("MonthlyDaysNumber");
            }
            get {
                return _monthlyDaysNumber;
            }
        }

        public bool MonthlyDaysText {
            set {
                _monthlyDaysText = value;
                RaisePropertyChanged("MonthlyDaysText");
            }
            get {
                return _monthlyDaysText;
            }
        }

        /// <summary>
        /// Each trigger-kind setter also calls RaisePropertyTrigger, because the Visibility
        /// properties below are computed from these flags and have no setters of their own.
        /// </summary>
        public bool IsDaily {
            set {
                _isDaily = value;
                RaisePropertyChanged("IsDaily");
                RaisePropertyTrigger();
            }
            get {
                return _isDaily;
            }
        }

        public bool IsWeekly {
            set {
                _isWeekly = value;
                RaisePropertyChanged("IsWeekly");
                RaisePropertyTrigger();
            }
            get {
                return _isWeekly;
            }
        }

        public bool IsMonthly {
            set {
                _isMonthly = value;
                RaisePropertyChanged("IsMonthly");
                RaisePropertyTrigger();
            }
            get {
                return _isMonthly;
            }
        }

        public bool IsRepeat {
            set {
                _isRepeat = value;
                RaisePropertyChanged("IsRepeat");
                RaisePropertyTrigger();
            }
            get {
                return _isRepeat;
            }
        }

        public bool IsOneTime {
            set {
                _isOneTime = value;
                RaisePropertyChanged("IsOneTime");
                RaisePropertyTrigger();
            }
            get {
                return _isOneTime;
            }
        }

        public bool IsOnComputerStart {
            set {
                _isOnComputerStart = value;
                RaisePropertyChanged("IsOnComputerStart");
                RaisePropertyTrigger();
            }
            get {
                return _isOnComputerStart;
            }
        }

        public bool IsOnLogOn {
            set {
                _isOnLogOn = value;
                RaisePropertyChanged("IsOnLogOn");
                RaisePropertyTrigger();
            }
            get {
                return _isOnLogOn;
            }
        }

        /// <summary>
        /// Date section shows for daily, weekly and monthly triggers; with only IsWeekly true,
        /// this, IsDaysVisibility and IsWeeklyVisibility are Visible while IsMonthlyVisibility is
        /// Collapsed.
        /// </summary>
        public Visibility IsDateVisibility {
            get {
                return !(_isDaily || _isMonthly || _isWeekly) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Day pickers are needed by both weekly (weekday names) and monthly (day numbers or
        /// weekday names) triggers.
        /// </summary>
        public Visibility IsDaysVisibility {
            get {
                return !(_isWeekly || _isMonthly) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility IsWeeklyVisibility {
            get {
                return !_isWeekly ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility IsMonthlyVisibility {
            get {
                return !_isMonthly ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility IsRepeatVisibility {
            get {
                return !_isRepeat ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Start-time section covers the calendar triggers plus repeat, which also needs a start
        /// point; one-time, boot and logon fall outside it.
        /// </summary>
        public Visibility IsStartVisibility {
            get {
                return !(_isRepeat || _isDaily || _isMonthly || _isWeekly) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility IsOneTimeVisibility {
            get {
                return !_isOneTime ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility IsOnComputerStartVisibility {
            get {
                return !_isOnComputerStart ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility IsOnLogOnVisibility {
            get {
                return !_isOnLogOn ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Re-announces every computed Visibility property so the bound panels re-evaluate after
        /// any trigger flag changes.
        /// </summary>
        private void RaisePropertyTrigger()
        {
            RaisePropertyChanged("IsDateVisibility");
            RaisePropertyChanged("IsWeeklyVisibility");
            RaisePropertyChanged("IsRepeatVisibility");
            RaisePropertyChanged("IsMonthlyVisibility");
            RaisePropertyChanged("IsDaysVisibility");
            RaisePropertyChanged("IsStartVisibility");
            RaisePropertyChanged("IsOnComputerStartVisibility");
            RaisePropertyChanged("IsOneTimeVisibility");
            RaisePropertyChanged("IsOnLogOnVisibility");
        }

        /// <summary>
        /// Re-announces every editable field and list at once; the path constructor calls it last
        /// so bindings pick up values set while the task was being loaded.
        /// </summary>
        private void RaisePropertyTriggerAll()
        {
            RaisePropertyChanged("Name");
            RaisePropertyChanged("Description");
            RaisePropertyChanged("ScriptPath");
            RaisePropertyChanged("ScriptArgument");
            RaisePropertyChanged("ScriptStart");
            RaisePropertyChanged("DateTime");
            RaisePropertyChanged("Hour");
            RaisePropertyChanged("Minute");
            RaisePropertyChanged("RecurDays");
            RaisePropertyChanged("RepeatHours");
            RaisePropertyChanged("RepeatMinutes");
            RaisePropertyChanged("IsDaily");
            RaisePropertyChanged("IsWeekly");
            RaisePropertyChanged("IsMonthly");
            RaisePropertyChanged("IsRepeat");
            RaisePropertyChanged("IsOneTime");
            RaisePropertyChanged("IsOnComputerStart");
            RaisePropertyChanged("IsOnLogOn");
            RaisePropertyChanged("DaysText");
            RaisePropertyChanged("DaysNumbers");
            RaisePropertyChanged("Months");
            RaisePropertyChanged("OnText");
            RaisePropertyChanged("MonthlyDaysText");
            RaisePropertyChanged("MonthlyDaysNumber");
            
        }

        /// <summary>
        /// Create mode: empty text fields, a start of now, recurrence of 1, zero repeat interval
        /// and the day-number monthly mode, with no trigger kind selected.
        /// </summary>
        public TaskWindowViewModel()
        {
            initiateLists();
            Name = "";
            Description = "";
            ScriptPath = "";
            ScriptArgument = "";
            ScriptStart = "";
            DateTime = System.DateTime.Now;
            // Hour and Minute are stored as text, so 14:05 becomes "14" and "5"; the save handlers
            // parse them back with int.Parse.
            Date = System.DateTime.Now.ToString();
            Hour = System.DateTime.Now.Hour.ToString();
            Minute = System.DateTime.Now.Minute.ToString();
            RecurDays = "1";
            RepeatHours = "0";
            RepeatMinutes = "0";
            MonthlyDaysNumber = true;
            MonthlyDaysText = false;
            IsEdit = Visibility.Collapsed;
        }
            
        /// <summary>
        /// Edit mode: loads the task at taskPath and copies its first action and first trigger into
        /// the form; further actions or triggers are not read.
        /// </summary>
        public TaskWindowViewModel(string taskPath)
        {
            // Set before loading so the window shows edit-mode controls from the start.
            IsEdit = Visibility.Visible;
            _taskPath = taskPath;

            initiateLists();

            // The wrapper fetches the task by its scheduler path; the rest of the constructor
            // reads from this object.
            Microsoft.Win32.TaskScheduler.Task editTask = new SchedulerWrapper.SchedulerWrapper().getTask(taskPath);

            Name = editTask.Name;
            Description = editTask.Definition.RegistrationInfo.Description;
            // The first action is cast to ExecAction, the kind that runs a program, so its path,
            // arguments and working directory fill the script fields.
            ExecAction execAction = (ExecAction)editTask.Definition.Actions.ElementAt(0);
            ScriptPath = execAction.Path;
            ScriptArgument = execAction.Arguments;
            ScriptStart = execAction.WorkingDirectory;
            // Start comes from the first trigger's StartBoundary, and the next two lines split its
            // time of day into the Hour and Minute text fields.
            DateTime = editTask.Definition.Triggers.ElementAt(0).StartBoundary;
            Hour = DateTime.Hour.ToString();
            Minute = DateTime.Minute.ToString();
            RepeatHours = "0";
            RepeatMinutes = "0";
            // Both monthly modes start off; only the monthly cases below switch one on, so other
            // trigger kinds leave both unchecked.
            MonthlyDaysNumber = false;
            MonthlyDaysText = false;

            // Dispatches on the trigger's full type name; any type not listed, an event trigger
            // for instance, falls to the default and leaves every trigger-kind flag false.
            switch (editTask.Definition.Triggers.ElementAt(0).GetType().ToString())
            {
                case "Microsoft.Win32.TaskScheduler.DailyTrigger":
                    DailyTrigger dailyTrigger = (DailyTrigger) editTask.Definition.Triggers.ElementAt(0);
                    RecurDays = dailyTrigger.DaysInterval.ToString();
                    IsDaily = true;
                    break;
                case "Microsoft.Win32.TaskScheduler.LogonTrigger":
                    IsOnLogOn = true;
                    RecurDays = "1";
                    break;
                case "Microsoft.Win32.TaskScheduler.TimeTrigger":
                    TimeTrigger timeTrigger =
                        (TimeTrigger) editTask.Definition.Triggers.ElementAt(0);
                    // A pattern built from zero TimeSpans gives a zero Interval to compare
                    // against: a nonzero interval means the time trigger repeats, zero means it
                    // runs once.
                    var testPattern =
                        new RepetitionPattern(new TimeSpan(0, 0, 0), new TimeSpan(0, 0, 0), false);
                    if (timeTrigger.Repetition.Interval != testPattern.Interval)
                    {
                        // Only the Hours and Minutes parts of the interval are read, so a
                        // 90-minute interval gives RepeatHours "1" and RepeatMinutes "30".
                        RepeatHours = timeTrigger.Repetition.Interval.Hours.ToString();
                        RepeatMinutes = timeTrigger.Repetition.Interval.Minutes.ToString();
                        IsRepeat = true;
                    }
                    else
                    {
                        IsOneTime = true;
                        RepeatHours = "0";
                        RepeatMinutes = "0";
                    }
                    RecurDays = "1";
                    break;
                case "Microsoft.Win32.TaskScheduler.BootTrigger":
                    IsOnComputerStart = true;
                    RecurDays = "1";
                    break;
                case "Microsoft.Win32.TaskScheduler.WeeklyTrigger":
                    WeeklyTrigger weeklyTrigger =
                        (WeeklyTrigger) editTask.Definition.Triggers.ElementAt(0);
                    RecurDays = weeklyTrigger.WeeksInterval.ToString();
                    // Marks weekday checkboxes by substring match against the DaysOfWeek flags
                    // text, which for a Monday and Friday trigger reads like "Monday, Friday".
                    foreach (CheckboxItem checkbox in DaysText)
                    {
                        if (weeklyTrigger.DaysOfWeek.ToString().Contains(checkbox.Text))
                        {
                            checkbox.IsChecked = true;
                        }
                    }

                    IsWeekly = true;
                    break;
                case "Microsoft.Win32.TaskScheduler.MonthlyTrigger":
                    MonthlyTrigger monthlyTrigger =
                        (MonthlyTrigger) editTask.Definition.Triggers.ElementAt(0);
                    RecurDays = "1";
                    IsMonthly = true;
                    MonthlyDaysNumber = true;

                    foreach (CheckboxItem checkbox in DaysNumbers)
                    {
                        // DaysOfMonth is an int array, so each checkbox's text is parsed to an int
                        // and tested for membership; this relies on every DaysNumbers text being a
                        // number.
                        if (monthlyTrigger.DaysOfMonth.Contains(int.Parse(checkbox.Text)))
                        {
                            checkbox.IsChecked = true;
                        }
                    }

                    foreach (CheckboxItem checkbox in Months)
                    {
                        // Month checkboxes are matched the same way, by searching the MonthsOfYear
                        // flags text for each month name.
                        if (monthlyTrigger.MonthsOfYear.ToString().Contains(checkbox.Text))
                        {
                            checkbox.IsChecked = true;
                        }
                    }

                    break;
                case "Microsoft.Win32.TaskScheduler.MonthlyDOWTrigger":
                    RecurDays = "1";
                    IsMonthly = true;
                    MonthlyDaysText = true;
                    MonthlyDOWTrigger monthlyDowTrigger =
                        (MonthlyDOWTrigger) editTask.Definition.Triggers.ElementAt(0);
                    foreach (CheckboxItem checkbox in Months)
                    {
                        if (monthlyDowTrigger.MonthsOfYear.ToString().Contains(checkbox.Text))
                        {
                            checkbox.IsChecked = true;
                        }
                    }
                    // Weekday-of-month mode fills three lists: months, weekdays, and below, which
                    // week of the month.
                    foreach (CheckboxItem checkbox in DaysText)
                    {
                        if (monthlyDowTrigger.DaysOfWeek.ToString().Contains(checkbox.Text))
                        {
                            checkbox.IsChecked = true;
                        }
                    }

                    foreach (CheckboxItem checkbox in OnText)
                    {
                        // Week checkboxes are matched by substring, so a checkbox text such as
                        // "First" only has to appear somewhere inside the WeeksOfMonth flag name.
                        if (monthlyDowTrigger.WeeksOfMonth.ToString().Contains(checkbox.Text))
                        {
                            checkbox.IsChecked = true;
                        }
                    }
                    break;
                // Unrecognised trigger types keep only the shared fields read above and a
                // recurrence of 1.
                default:
                    RecurDays =  "1";
                    break;
            }
            
            // Visibility refresh comes first, then the full field refresh, so the panels and their
            // contents update together.
            RaisePropertyTrigger();
            RaisePropertyTriggerAll();

        }

        /// <summary>
        /// Rebuilds all four checkbox lists with nothing checked; the texts double as match keys
        /// when loading and as values passed on through TriggerData when saving, so renaming them
        /// changes both.
        /// </summary>
        private void initiateLists()
        {
            DaysText = new List<CheckboxItem>()
            {
                new CheckboxItem() { Text = "Monday", IsChecked = false },
                new CheckboxItem() { Text = "Tuesday", IsChecked = false },
                new CheckboxItem() { Text = "Wednesday", IsChecked = false },
                new CheckboxItem() { Text = "Thursday", IsChecked = false },
                new CheckboxItem() { Text = "Friday", IsChecked = false },
                new CheckboxItem() { Text = "Saturday", IsChecked = false },
                new CheckboxItem() { Text = "Sunday", IsChecked = false },
            };
            // Texts "1" to "31" must stay parseable integers, because loading and saving both call
            // int.Parse on them.
            DaysNumbers = new List<CheckboxItem>()
            {
                new CheckboxItem() { Text = "1", IsChecked = false },
                new CheckboxItem() { Text = "2", IsChecked = false },
                new CheckboxItem() { Text = "3", IsChecked = false },
                new CheckboxItem() { Text = "4", IsChecked = false },
                new CheckboxItem() { Text = "5", IsChecked = false },
                new CheckboxItem() { Text = "6", IsChecked = false },
                new CheckboxItem() { Text = "7", IsChecked = false },
                new CheckboxItem() { Text = "8", IsChecked = false },
                new CheckboxItem() { Text = "9", IsChecked = false },
                new CheckboxItem() { Text = "10", IsChecked = false },
                new CheckboxItem() { Text = "11", IsChecked = false },
                new CheckboxItem() { Text = "12", IsChecked = false },
                new CheckboxItem() { Text = "13", IsChecked = false },
                new CheckboxItem() { Text = "14", IsChecked = false },
                new CheckboxItem() { Text = "15", IsChecked = false },
                new CheckboxItem() { Text = "16", IsChecked = false },
                new CheckboxItem() { Text = "17", IsChecked = false },
                new CheckboxItem() { Text = "18", IsChecked = false },
                new CheckboxItem() { Text = "19", IsChecked = false },
                new CheckboxItem() { Text = "20", IsChecked = false },
                new CheckboxItem() { Text = "21", IsChecked = false },
                new CheckboxItem() { Text = "22", IsChecked = false },
                new CheckboxItem() { Text = "23", IsChecked = false },
                new CheckboxItem() { Text = "24", IsChecked = false },
                new CheckboxItem() { Text = "25", IsChecked = false },
                new CheckboxItem() { Text = "26", IsChecked = false },
                new CheckboxItem() { Text = "27", IsChecked = false },
                new CheckboxItem() { Text = "28", IsChecked = false },
                new CheckboxItem() { Text = "29", IsChecked = false },
                new CheckboxItem() { Text = "30", IsChecked = false },
                new CheckboxItem() { Text = "31", IsChecked = false },
            };
            Months = new List<CheckboxItem>()
            {
                new CheckboxItem() { Text = "January", IsChecked = false },
                new CheckboxItem() { Text = "February", IsChecked = false },
                new CheckboxItem() { Text = "March", IsChecked = false },
                new CheckboxItem() { Text = "April", IsChecked = false },
                new CheckboxItem() { Text = "May", IsChecked = false },
                new CheckboxItem() { Text = "June", IsChecked = false },
                new CheckboxItem() { Text = "July", IsChecked = false },
                new CheckboxItem() { Text = "August", IsChecked = false },
                new CheckboxItem() { Text = "September", IsChecked = false },
                new CheckboxItem() { Text = "October", IsChecked = false },
                new CheckboxItem() { Text = "November", IsChecked = false },
                new CheckboxItem() { Text = "December", IsChecked = false },
            };
            // Week-of-month choices; on save only one is used, the last checked in this order.
            OnText = new List<CheckboxItem>()
            {
                new CheckboxItem() { Text = "First", IsChecked = false },
                new CheckboxItem() { Text = "Second", IsChecked = false },
                new CheckboxItem() { Text = "Third", IsChecked = false },
                new CheckboxItem() { Text = "Fourth", IsChecked = false },
                new CheckboxItem() { Text = "Last", IsChecked = false },
            };
        }


        /// <summary>
        /// Command backing fields, created lazily on first access so each window reuses one
        /// instance per command.
        /// </summary>
        private RelayCommand updateTask;
        private RelayCommand createTask;
        private RelayCommand browsePath;

        /// <summary>
        /// Binds to the save button in edit mode; its can-execute predicate always returns true, so
        /// the button is never disabled by the command.
        /// </summary>
        public ICommand UpdateTask
        {
            get
            {
                if (updateTask == null)
                {
                    updateTask =
                        new RelayCommand(p => this.onUpdateTask(p),
                            p => true);
                }
                return updateTask;
            }
        }

        // the number fields that create and update parse; a box asks for numbers when one is not
        private bool NumberFieldsAreNumbers()
        {
            // Parses each of the five text fields with TryParse, so "07" or "-3" pass while "",
            // null or "1.5" fail and stop the save with a message box.
            if (new[] { RecurDays, Hour, Minute, RepeatHours, RepeatMinutes }.All(field => int.TryParse(field, out _)))
                return true;
            MessageBox.Show("Please enter a number in each number field.");
            return false;
        }

        /// <summary>
        /// Builds a TriggerData from the form, asks the wrapper to turn it into a trigger, and
        /// overwrites the task at _taskPath; the Name field is not sent, so editing keeps the
        /// task's name.
        /// </summary>
        private void onUpdateTask(object parameter)
        {
            TriggerData triggerData = new TriggerData();
            // Priority order: daily, weekly, monthly, one-time, boot, logon, repeat; the first
            // true flag sets Type, and with none true Type is left as TriggerData constructs it.
            if (_isDaily)
            {
                triggerData.Type = TriggersType.Daily;
            }
            else if (_isWeekly)
            {
                triggerData.Type = TriggersType.Weekly;
            }
            else if (_isMonthly)
            {
                // Monthly splits into two types: day numbers give Monthly, otherwise Monthly2 (the
                // weekday-of-month form).
                if (MonthlyDaysNumber)
                {
                    triggerData.Type = TriggersType.Monthly;
                }
                else
                {
                    triggerData.Type = TriggersType.Monthly2;
                }
            }
            else if (_isOneTime)
            {
                triggerData.Type = TriggersType.OneTime;
            }
            else if (_isOnComputerStart)
            {
                triggerData.Type = TriggersType.OnComputerStarts;
            }
            else if (_isOnLogOn)
            {
                triggerData.Type = TriggersType.OnLogOn;
            }
            else if (_isRepeat)
            {
                triggerData.Type = TriggersType.OnRepeat;
            }

            // Validation happens after Type is chosen but before any int.Parse, so a bad number
            // field returns here without a parse exception and nothing reaches the scheduler.
            if (!NumberFieldsAreNumbers())
                return;
            // Every numeric field is filled whatever the trigger kind; the wrapper's createTrigger
            // decides which of them the chosen Type uses.
            triggerData.Recurrence = int.Parse(RecurDays);


            triggerData.Start = DateTime;

            triggerData.Hour = int.Parse(Hour);
            triggerData.Minute = int.Parse(Minute);

            triggerData.Hours = int.Parse(RepeatHours);
            triggerData.Minutes = int.Parse(RepeatMinutes);

            // Collects the checked weekday names, for example ["Monday", "Friday"]; an empty list
            // is passed on as is.
            List<string> daysOfWeek = new List<string>();
            foreach (CheckboxItem checkbox in DaysText)
            {
                if (checkbox.IsChecked)
                {
                    daysOfWeek.Add(checkbox.Text);
                }
            }
            triggerData.DaysOfWeek = daysOfWeek;
            List<int> days = new List<int>();
            foreach (CheckboxItem checkbox in DaysNumbers)
            {
                if (checkbox.IsChecked)
                {
                    // Checked day numbers are converted back to ints, so checking 1 and 15 gives
                    // [1, 15].
                    days.Add(int.Parse(checkbox.Text));
                }
            }
            triggerData.Days = days;
            List<string> months = new List<string>();
            foreach (CheckboxItem checkbox in Months)
            {
                if (checkbox.IsChecked)
                {
                    months.Add(checkbox.Text);
                }
            }
            triggerData.Months = months;
            // Only one week value is carried; with "First" and "Last" both checked, the loop
            // leaves Week as "Last".
            foreach (CheckboxItem checkbox in OnText)
            {
                if (checkbox.IsChecked)
                {
                    triggerData.Week = checkbox.Text;
                }
            }

            // createTrigger must run on the same wrapper call chain before updateTask, since its
            // result is the trigger argument.
            SchedulerWrapper.SchedulerWrapper wrapper = new SchedulerWrapper.SchedulerWrapper();
            wrapper.updateTask(_taskPath, Description, ScriptPath,
                wrapper.createTrigger(triggerData), ScriptArgument, ScriptStart);

            // Closes the first open window named "TaskWindowMain" and stops looking; if none has
            // that name, the window stays open.
            foreach (Window window in System.Windows.Application.Current.Windows)
            {
                if (window.Name == "TaskWindowMain")
                {
                    window.Close();
                    return;
                }
            }
        }


        /// <summary>
        /// Binds to the save button in create mode; like UpdateTask its can-execute predicate
        /// always returns true.
        /// </summary>
        public ICommand CreateTask
        {
            get
            {
                if (createTask == null)
                {
                    createTask =
                        new RelayCommand(p => this.onCreateTask(p),
                            p => true);
                }
                return createTask;
            }
        }

        /// <summary>
        /// Same field-to-TriggerData mapping as onUpdateTask, differing only at the end, where a
        /// new task is registered under Name instead of an existing path being updated.
        /// </summary>
        private void onCreateTask(object parameter)
        {
            TriggerData triggerData = new TriggerData();
            if (_isDaily)
            {
                triggerData.Type = TriggersType.Daily;
            }
            else if (_isWeekly)
            {
                triggerData.Type = TriggersType.Weekly;
            }
            else if (_isMonthly)
            {
                if (MonthlyDaysNumber)
                {
                    triggerData.Type = TriggersType.Monthly;
                }
                else
                {
                    triggerData.Type = TriggersType.Monthly2;
                }
            }
            else if (_isOneTime)
            {
                triggerData.Type = TriggersType.OneTime;
            }
            else if (_isOnComputerStart)
            {
                triggerData.Type = TriggersType.OnComputerStarts;
            }
            else if (_isOnLogOn)
            {
                triggerData.Type = TriggersType.OnLogOn;
            }
            else if (_isRepeat)
            {
                triggerData.Type = TriggersType.OnRepeat;
            }

            // Stops before parsing when a number field is not an integer, so no task is created
            // from a half-filled TriggerData.
            if (!NumberFieldsAreNumbers())
                return;
            triggerData.Recurrence = int.Parse(RecurDays);


            triggerData.Start = DateTime;

            triggerData.Hour = int.Parse(Hour);
            triggerData.Minute = int.Parse(Minute);
            
            triggerData.Hours = int.Parse(RepeatHours);
            triggerData.Minutes = int.Parse(RepeatMinutes);

            List<string> daysOfWeek = new List<string>();
            foreach (CheckboxItem checkbox in DaysText)
            {
                if (checkbox.IsChecked)
                {
                    daysOfWeek.Add(checkbox.Text);
                }
            }
            triggerData.DaysOfWeek = daysOfWeek;
            List<int> days = new List<int>();
            foreach (CheckboxItem checkbox in DaysNumbers)
            {
                if (checkbox.IsChecked)
                {
                    days.Add(int.Parse(checkbox.Text));
                }
            }
            triggerData.Days = days;
            List<string> months = new List<string>();
            foreach (CheckboxItem checkbox in Months)
            {
                if (checkbox.IsChecked)
                {
                    months.Add(checkbox.Text);
                }
            }
            triggerData.Months = months;
            // As in update, a single week string is kept, the last checked one in list order.
            foreach (CheckboxItem checkbox in OnText)
            {
                if (checkbox.IsChecked)
                {
                    triggerData.Week = checkbox.Text;
                }
            }

            // The wrapper receives the name, description, script path, built trigger, arguments
            // and working directory in that order.
            SchedulerWrapper.SchedulerWrapper wrapper = new SchedulerWrapper.SchedulerWrapper();
            wrapper.createTask(Name, Description, ScriptPath,
                    wrapper.createTrigger(triggerData), ScriptArgument, ScriptStart);
            
            // Closing the window ends the dialog; a caller that opened it with ShowDialog resumes
            // after this point.
            foreach (Window window in System.Windows.Application.Current.Windows)
            {
                if (window.Name == "TaskWindowMain")
                {
                    window.Close();
                    return;
                }
            }
        }


        /// <summary>
        /// Opens the file picker that fills ScriptPath.
        /// </summary>
        public ICommand BrowsePath
        {
            get
            {
                if (browsePath == null)
                {
                    browsePath =
                        new RelayCommand(p => this.onBrowsePath(p),
                            p => true);
                }
                return browsePath;
            }
        }

        /// <summary>
        /// Shows a file dialog filtered to .rob files and copies the chosen path into ScriptPath.
        /// </summary>
        private void onBrowsePath(object parameter)
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog()
            {
                Filter = "WinTask Execution Files (*.rob)|*.rob",
                Title = "Select an WinTask Executable File"
            };
            // The dialog result is not checked; a cancel is detected instead by the empty FileName
            // tested below.
            dialog.ShowDialog();

            string filePath = dialog.FileName;

            // An empty FileName, as after a cancel, leaves the current ScriptPath unchanged.
            if (filePath.Length > 0)
            {
                ScriptPath = filePath;
            }

        }



    }

}
