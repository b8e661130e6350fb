using Client.Command;
using Client.ViewModel.Components;
using Client.ViewModel.Scheduler.Options;
using Client.ViewModel.Scheduler.Task;
using Microsoft.Win32;
using SchedulerWrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using TaskToolNet;
using WPFLocalizeExtension.Engine;

namespace Client.ViewModel.Scheduler
{
  /// <summary>
  /// Edits one TaskConfig in place. Set Task and call FetchDataFromTaskConfig before showing it. OK
  /// copies the fields back into Task, and the owner decides whether to insert or save.
  /// </summary>
  class CreateNewTaskViewModel : ViewModelBase
  {
    public TaskConfig Task { get; set; }
    public SchedConfig SchedulerConfig { get; set; }

    public Action OnClickOk;
    public Action OnClickCancel;

    public CreateNewTaskViewModel()
    {
      StartTaskTime = new TimeControlViewModel();
      ExclusionStartTime = new TimeControlViewModel();
      ExclusionEndTime = new TimeControlViewModel();
      // Indexed Monday = 0 through Sunday = 6, matching transferDataToExclusion and
      // fetchDataFromExclusion.
      WeekExclusions = new bool[7];
      // _holidayList is created by its field initializer before this runs, so the Clear in the
      // setter never sees null.
      NoHolidayList = true;
    }

    #region TaskViewModel implementation

    string taskName;
    bool _active = true;
    string scriptPath;
    public string TaskName
    {
      get => taskName;
      set
      {
        taskName = value;
        RaisePropertyChanged(nameof(TaskName));
      }
    }
    public string ScriptPath
    {
      get => scriptPath;
      set
      {
        scriptPath = value;
        RaisePropertyChanged(nameof(ScriptPath));
      }
    }

    RelayCommand _browseRobCommand;
    public ICommand BrowseRobCommand
    {
      get
      {
        if (_browseRobCommand == null)
        {
          _browseRobCommand = new RelayCommand(p =>
          {
            OnBrowseRobCommand(p);
          },
          p =>
          {
            return true;
          });
        }
        return _browseRobCommand;
      }
    }

    private void OnBrowseRobCommand(object parameter)
    {
      Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
      // Only compiled .rob scripts can be picked, and the choice is kept only when the dialog
      // returns true.
      openFileDialog.Filter = "Compiled script files (*.rob)|*.rob||";

      bool? response = openFileDialog.ShowDialog();
      if (response == true)
        ScriptPath = openFileDialog.FileName;
    }

    string _params;
    public string Params
    {
      get => _params;
      set
      {
        _params = value;
        RaisePropertyChanged(nameof(Params));
      }
    }
    string workDir;
    public string WorkDir
    {
      get => workDir;
      set
      {
        workDir = value;
        RaisePropertyChanged(nameof(WorkDir));
      }
    }

    RelayCommand browseDirCommand;
    public ICommand BrowseDirCommand
    {
      get
      {
        if (browseDirCommand == null)
        {
          browseDirCommand = new RelayCommand(p =>
          {
            OnBrowseDirCommand(p);
          },
          p =>
          {
            return true;
          });
        }
        return browseDirCommand;
      }
    }
    private void OnBrowseDirCommand(object parameter)
    {
      FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

      if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
        WorkDir = folderBrowserDialog.SelectedPath;
    }

    public bool Active { get => _active; set { _active = value; RaisePropertyChanged(nameof(Active)); } }

    string _maxDuration;
    public string MaximumDuration { get => _maxDuration; set { _maxDuration = value; RaisePropertyChanged(nameof(MaximumDuration)); } }

    TimeControlViewModel _startTaskTime;
    public TimeControlViewModel StartTaskTime
    {
      get => _startTaskTime;
      set
      {
        _startTaskTime = value; RaisePropertyChanged(nameof(StartTaskTime));
      }
    }

    DateTime _startTaskDate;
    public DateTime StartTaskDate { get => _startTaskDate; set { _startTaskDate = value; RaisePropertyChanged(nameof(StartTaskDate)); } }

    bool runOnce;
    public bool RunOnce
    {
      get => runOnce;
      // Clears every repeat count, even when value is false, because a one-shot run has no
      // interval.
      set
      {
        RepeatEveryMonth = null;
        RepeatEveryDay = null;
        RepeatEveryHour = null;
        RepeatEveryMinute = null;
        RepeatEverySecond = null;
        runOnce = value; RaisePropertyChanged(nameof(RunOnce));
      }
    }
    bool runEverySecond;
    public bool RunEverySecond
    {
      get => runEverySecond;
      // Only the month count is cleared, because the day, hour, minute and second counts belong to
      // this mode.
      set
      {
        runEverySecond = value;
        RepeatEveryMonth = null;
        RaisePropertyChanged(nameof(RunEverySecond));
      }
    }
    bool runEveryMonth;
    public bool RunEveryMonth
    {
      get => runEveryMonth;
      // Clears the day to second counts, because a monthly repeat uses only RepeatEveryMonth.
      set
      {
        runEveryMonth = value;
        RepeatEveryDay = null;
        RepeatEveryHour = null;
        RepeatEveryMinute = null;
        RepeatEverySecond = null;
        RaisePropertyChanged(nameof(RunEveryMonth));
      }
    }
    bool runAtStart;
    public bool RunAtStart
    {
      get => runAtStart;
      set
      {
        runAtStart = value;

        RepeatEveryMonth = null;
        RepeatEveryDay = null;
        RepeatEveryHour = null;
        RepeatEveryMinute = null;
        RepeatEverySecond = null;
        RaisePropertyChanged(nameof(RunAtStart));
      }
    }

    string _repeatEveryDay = "";
    public string RepeatEveryDay { get => _repeatEveryDay; set { _repeatEveryDay = value; RaisePropertyChanged(nameof(RepeatEveryDay)); } }
    string _repeatEveryHour = "";
    public string RepeatEveryHour { get => _repeatEveryHour; set { _repeatEveryHour = value; RaisePropertyChanged(nameof(RepeatEveryHour)); } }
    string _repeatEveryMinute = "";
    public string RepeatEveryMinute { get => _repeatEveryMinute; set { _repeatEveryMinute = value; RaisePropertyChanged(nameof(RepeatEveryMinute)); } }
    string _repeatEverySecond = "";
    public string RepeatEverySecond { get => _repeatEverySecond; set { _repeatEverySecond = value; RaisePropertyChanged(nameof(RepeatEverySecond)); } }
    string _repeatEveryMonth = "";
    public string RepeatEveryMonth { get => _repeatEveryMonth; set { _repeatEveryMonth = value; RaisePropertyChanged(nameof(RepeatEveryMonth)); } }

    bool _notBetween;
    public bool NotBetween { get => _notBetween; set { _notBetween = value; RaisePropertyChanged(nameof(NotBetween)); } }

    TimeControlViewModel _exclusionStartTime;
    public TimeControlViewModel ExclusionStartTime { get => _exclusionStartTime; set { _exclusionStartTime = value; RaisePropertyChanged(nameof(ExclusionStartTime)); } }
    TimeControlViewModel _exclusionEndTime;
    public TimeControlViewModel ExclusionEndTime { get => _exclusionEndTime; set { _exclusionEndTime = value; RaisePropertyChanged(nameof(ExclusionEndTime)); } }

    public bool[] WeekExclusions { get; set; }

    bool _noHolidayList;
    public bool NoHolidayList
    {
      get => _noHolidayList;
      // After fetchDataFromExclusion, _holidayList is the same list object as Exclusions.Holidays.
      // Setting this true therefore empties the task's list at once, before OK is pressed.
      set
      {
        _noHolidayList = value;
        RaisePropertyChanged(nameof(NoHolidayList));
        if (_noHolidayList)
          _holidayList.Clear();
      }
    }
    bool _hasSpecificHolidayList;
    public bool HasSpecificHolidayList { get => _hasSpecificHolidayList; set { _hasSpecificHolidayList = value; RaisePropertyChanged(nameof(HasSpecificHolidayList)); } }

    List<string> _holidayList = new List<string>();

    RelayCommand editHolidayListCommand;
    public ICommand EditHolidayListCommand
    {
      get
      {
        if (editHolidayListCommand == null)
        {
          editHolidayListCommand = new RelayCommand(p =>
          {
            OnEditHolidayListCommand(p);
          },
          p =>
          {
            return true;
          });
        }
        return editHolidayListCommand;
      }
    }
    /// <summary>
    /// The list is replaced by a copy only when the holiday editor reports Save. Otherwise the
    /// current list stays as it was.
    /// </summary>
    private void OnEditHolidayListCommand(object parameter)
    {
      HolidaysViewModel holidays = new HolidaysViewModel(_holidayList);
      if (holidays.Save)
        _holidayList = holidays.Holidays.ToList();
    }

    RelayCommand viewHolidayListCommand;
    public ICommand ViewHolidayListCommand
    {
      get
      {
        if (viewHolidayListCommand == null)
        {
          viewHolidayListCommand = new RelayCommand(p =>
          {
            OnViewHolidayList(p);
          },
          p =>
          {
            return true;
          });
        }
        return viewHolidayListCommand;
      }
    }
    /// <summary>
    /// Reads SchedulerConfig, which the owner sets right after FetchDataFromTaskConfig.
    /// </summary>
    private void OnViewHolidayList(object parameter)
    {
      new ViewHolidayListViewModel(SchedulerConfig.Holidays);
    }


    bool forceLogin;
    public bool ForceLogin { get => forceLogin; set { forceLogin = value; RaisePropertyChanged(nameof(ForceLogin)); } }
    string domain;
    public string Domain { get => domain; set { domain = value; RaisePropertyChanged(nameof(Domain)); } }
    string user;
    public string User { get => user; set { user = value; RaisePropertyChanged(nameof(User)); } }
    string pasword;
    public string Password { get => pasword; set { pasword = value; RaisePropertyChanged(nameof(Password)); } }
    string paswordConfirm;
    public string PasswordConfirm { get => paswordConfirm; set { paswordConfirm = value; RaisePropertyChanged(nameof(PasswordConfirm)); } }

    RelayCommand _OkCommand;
    public ICommand OkCommand
    {
      get
      {
        if (_OkCommand == null)
        {
          _OkCommand = new RelayCommand(p =>
          {
            OnOkTaskProperties(p);
          },
          p =>
          {
            return true;
          });
        }
        return _OkCommand;
      }
    }
    private void OnOkTaskProperties(object parameter)
    {
      transferDataToTaskConfig();
      OnClickOk?.Invoke();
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
            OnCancel(p);
          },
          p =>
          {
            return true;
          });
        }
        return cancelCommand;
      }
    }
    private void OnCancel(object parameter)
    {
      OnClickCancel?.Invoke();
    }

    /// <summary>
    /// Writes into the existing Task, Frequency and Exclusion objects rather than new ones.
    /// Anything holding Task sees the changes even before it is saved.
    /// </summary>
    private void transferDataToTaskConfig()
    {
      Task.TaskName = TaskName;
      Task.OnPropertyChanged(nameof(TaskName));
      Task.IsRob = Constants.TRUE;
      Task.BinaryPath = ScriptPath;
      Task.OnPropertyChanged(nameof(TaskConfig.BinaryPath));

      Task.Parameters = Params;
      Task.WorkingDir = WorkDir;

      Task.Active = Active;
      Task.OnPropertyChanged(nameof(TaskConfig.Active));

      // An empty or non-numeric duration is stored as 0.
      Task.MaximumDuration = MiscTools.ParseInt(MaximumDuration, 0);
      // Fixed layout "dd/MM/yyyy HH:mm:ss", 19 characters, which DateFromString reads back by
      // position.
      Task.StartDateHour = string.Format("{0:00}/{1:00}/{2:0000} {3:00}:{4:00}:{5:00}", StartTaskDate.Day, StartTaskDate.Month, StartTaskDate.Year, MiscTools.ParseInt(StartTaskTime.Hour), MiscTools.ParseInt(StartTaskTime.Minute), MiscTools.ParseInt(StartTaskTime.Second));
      transferDataToFrequency(Task.Frequency);
      Task.OnPropertyChanged(nameof(TaskConfig.DisplayFrequency));

      transferDataToExclusion(Task.Exclusion);

      // Credentials are kept only while ForceLogin is on. Otherwise all three are stored as null.
      Task.m_Domain = ForceLogin ? Domain : null;
      Task.m_User = ForceLogin ? User : null;
      Task.m_Password = ForceLogin ? Password : null;
    }
    /// <summary>
    /// Empty or non-numeric repeat counts become 0.
    /// </summary>
    private void transferDataToFrequency(Frequence f)
    {
      f.RunOnce = RunOnce;
      f.RunAtStart = RunAtStart;
      f.RunRepeatMonths = RunEveryMonth;

      f.DaysInRepeat= MiscTools.ParseInt(RepeatEveryDay,0);
      f.HoursInRepeat = MiscTools.ParseInt(RepeatEveryHour, 0);
      f.MinutesInRepeat = MiscTools.ParseInt(RepeatEveryMinute, 0);
      f.SecondsInRepeat = MiscTools.ParseInt(RepeatEverySecond, 0);
      
      f.MonthsToRepeat = MiscTools.ParseInt(RepeatEveryMonth, 0);
    }
    private void transferDataToExclusion(Exclusions e)
    {
      // The default DateTime is DateTime.MinValue. Only the time of day is meaningful here.
      DateTime dt = new DateTime();
      e.Interval.StartTime = new DateTime(dt.Year,dt.Month,dt.Day,MiscTools.ParseInt(ExclusionStartTime.Hour,0), MiscTools.ParseInt(ExclusionStartTime.Minute, 0), MiscTools.ParseInt(ExclusionStartTime.Second, 0));
      e.Interval.EndTime = new DateTime(dt.Year, dt.Month, dt.Day, MiscTools.ParseInt(ExclusionEndTime.Hour, 0), MiscTools.ParseInt(ExclusionEndTime.Minute, 0), MiscTools.ParseInt(ExclusionEndTime.Second, 0));
      // Equal start and end mean "no exclusion window", and fetchDataFromExclusion reads it that
      // way. A window whose start equals its end cannot be expressed.
      if (!NotBetween)
        e.Interval.EndTime = e.Interval.StartTime;

      e.Monday = WeekExclusions[0];
      e.Tuesday = WeekExclusions[1];
      e.Wednesday = WeekExclusions[2];
      e.Thursday = WeekExclusions[3];
      e.Friday = WeekExclusions[4];
      e.Saturday = WeekExclusions[5];
      e.Sunday = WeekExclusions[6];
      // Stores the list reference, not a copy, so later edits to _holidayList show up in the task.
      e.Holidays = _holidayList;
    }

    /// <summary>
    /// Overwrites every field from Task. Task must be non-null.
    /// </summary>
    public void FetchDataFromTaskConfig()
    {
      TaskName = Task.TaskName;
      ScriptPath = Task.BinaryPath;
      Params = Task.Parameters;
      WorkDir = Task.WorkingDir;
      Active = Task.Active;
      MaximumDuration = Task.MaximumDuration.ToString();
      // StartTaskDate carries the time as well. Its hour, minute and second seed the time control.
      StartTaskDate = DateFromString(Task.StartDateHour);
      StartTaskTime.Hour = StartTaskDate.Hour.ToString();
      StartTaskTime.Minute = StartTaskDate.Minute.ToString();
      StartTaskTime.Second = StartTaskDate.Second.ToString();

      fetchDataFromFrequency(Task.Frequency);
      fetchDataFromExclusion(Task.Exclusion);

      // There is no stored flag. A non-empty user name is what means "force login".
      ForceLogin = !string.IsNullOrEmpty(Task.m_User);
      Domain = Task.m_Domain;
      User = Task.m_User;
      // Both password fields start from the stored password.
      Password = PasswordConfirm = Task.m_Password;
    }

    private void fetchDataFromExclusion(Exclusions e)
    {
      ExclusionStartTime.Hour = e.Interval.StartTime.Hour.ToString();
      ExclusionStartTime.Minute = e.Interval.StartTime.Minute.ToString();
      ExclusionStartTime.Second = e.Interval.StartTime.Second.ToString();
      ExclusionEndTime.Hour = e.Interval.EndTime.Hour.ToString();
      ExclusionEndTime.Minute = e.Interval.EndTime.Minute.ToString();
      ExclusionEndTime.Second = e.Interval.EndTime.Second.ToString();
      NotBetween = e.Interval.StartTime != e.Interval.EndTime;

      WeekExclusions[0] = e.Monday;
      WeekExclusions[1] = e.Tuesday;
      WeekExclusions[2] = e.Wednesday;
      WeekExclusions[3] = e.Thursday;
      WeekExclusions[4] = e.Friday;
      WeekExclusions[5] = e.Saturday;
      WeekExclusions[6] = e.Sunday;

      // Shares the task's list rather than copying it.
      _holidayList = e.Holidays;

      HasSpecificHolidayList = _holidayList.Count > 0;
      // Set after HasSpecificHolidayList. When it becomes true the list is already empty, so its
      // Clear loses nothing.
      NoHolidayList =!HasSpecificHolidayList;
    }

    private void fetchDataFromFrequency(Frequence f)
    {
      // The backing fields are reset directly, so no setter clears the repeat counts before the
      // stored mode is known.
      runOnce = false;
      runEverySecond = false;
      runEveryMonth = false;
      runAtStart = false;
      if (f.RunOnce)
        RunOnce = f.RunOnce;
      else if (f.RunAtStart)
        RunAtStart = f.RunAtStart;
      else
      {
        // The mode setter runs before the counts are assigned, because each mode setter nulls the
        // counts of the other mode.
        if (f.RunRepeatMonths)
        {
          RunEveryMonth = f.RunRepeatMonths;
          if (f.MonthsToRepeat > 0)
            RepeatEveryMonth = f.MonthsToRepeat.ToString();
        }
        else
        {
          // Any task that is not one-shot, at start or monthly is shown as the
          // day/hour/minute/second repeat. Counts of zero leave their field unchanged.
          RunEverySecond = true;
          if (f.DaysInRepeat > 0)
            RepeatEveryDay = f.DaysInRepeat.ToString();
          if (f.HoursInRepeat > 0)
            RepeatEveryHour = f.HoursInRepeat.ToString();
          if (f.MinutesInRepeat > 0)
            RepeatEveryMinute = f.MinutesInRepeat.ToString();
          if (f.SecondsInRepeat > 0)
            RepeatEverySecond = f.SecondsInRepeat.ToString();
        }
      }
    }

    /// <summary>
    /// Expects "dd/MM/yyyy HH:mm:ss": day at 0-1, month 3-4, year 6-9, hour 11-12, minute 14-15,
    /// second 17-18. The length must exceed 18 so the last field exists. A null or short string
    /// falls back to the current time. A field that fails to parse becomes 0, and a zero day or
    /// month makes the DateTime constructor throw.
    /// </summary>
    private DateTime DateFromString(string s)
    {
      DateTime dt;
      if (!string.IsNullOrEmpty(s) && s.Length > 18)
      {
        dt = new DateTime();
        int d = MiscTools.ParseInt(s.Substring(0, 2), 0);
        int m = MiscTools.ParseInt(s.Substring(3, 2), 0);
        int y = MiscTools.ParseInt(s.Substring(6, 4), 0);
        int h = MiscTools.ParseInt(s.Substring(11, 2), 0);
        int mn = MiscTools.ParseInt(s.Substring(14, 2), 0);
        int sn = MiscTools.ParseInt(s.Substring(17, 2), 0);
        dt = new DateTime(y, m, d, h, mn, sn);
      }
      else
        dt = DateTime.Now;

      return dt;
    }


    #endregion

  }
}
