/*
 * Edits recorder settings in a modal dialog. The constructor copies RecorderSettings into bindable
 * properties, turning stored flags of 1 into true. OnOK writes them back as 1 or 0, saves them
 * with RecorderSettings.Write and writes the start-recording-dialog flag to the registry.
 * RecorderSettings changes only when OK runs, and the insert-lines hot key chosen through
 * DefineHotKeyCommand is held locally until then.
 */
namespace RalroTia.ViewModel.Dialogs.Configure;

using System.Windows;
using System.Windows.Input;
using Base;
using Command;
using Microsoft.Win32;
using TaskToolNet;
using Settings;
using View.Dialogs.Configure;
using ViewModel.Dialogs.Insert;

public class ConfigureRecorderViewModel : ViewModelBase
{
    private ConfigureRecording_W m_window;
    private bool         m_LowLevel;
    private bool         m_AllMouseMoves;
    private bool         m_Uia;
    private bool         m_EncryptWP;
    private bool         m_Unicode;
    private bool         m_EnableInsertLines;
    private bool         m_InsertPauseFunc;
    private string       m_WaitTime;
    /// <summary>
    /// Registry-backed flag under the current user, with false as its default; the dialog shows its
    /// inverse as DisplayStartRecDlg.
    /// </summary>
    private RegistryValue<bool> _hideStartRecDlg = new(Registry.CurrentUser, "TaskEdit", "Settings", "HideStartRecDlg", false);
    /// <summary>
    /// Hot key with modifiers, kept in the form ConfigureInsertLines returns; it is copied to
    /// RecorderSettings only on OK.
    /// </summary>
    private uint _insertLinesKey;

    internal ConfigureRecorderViewModel()
    {
        m_window = new ConfigureRecording_W(this);
        // A stored flag counts as set only when it equals 1, so any other value shows as
        // unchecked.
        LowLevel = RecorderSettings.LowLevelRecording == 1;
        AllMouseMoves = RecorderSettings.RecordMouseMove == 1;
        Uia = RecorderSettings.EnableUIAutoRecording == 1;
        EncryptWP = RecorderSettings.EncryptWebPasswords == 1;
        Unicode = RecorderSettings.NewScriptUnicode == 1;
        InsertPauseFunc = RecorderSettings.InsertPauseFunctions == 1;
        WaitTime = RecorderSettings.MinimumWaitTime.ToString();
        EnableInsertLines = RecorderSettings.EnableInsertLines;
        _insertLinesKey = RecorderSettings.InsertLinesKey;
        // Shown last, so the bindings see the loaded values; ShowDialog blocks until the dialog
        // closes.
        m_window.ShowDialog();
    }

    public ICommand OkCommand { get { return CommandFactory.GetCommand(OnOK); } }
    void OnOK(object parameter)
    {
        RecorderSettings.LowLevelRecording = LowLevel ? 1 : 0;
        RecorderSettings.RecordMouseMove = AllMouseMoves ? 1 : 0;
        RecorderSettings.EnableUIAutoRecording = Uia ? 1 : 0;
        RecorderSettings.EncryptWebPasswords = EncryptWP ? 1 : 0;
        RecorderSettings.NewScriptUnicode = Unicode ? 1 : 0;
        RecorderSettings.InsertPauseFunctions = InsertPauseFunc ? 1 : 0;
        if (int.TryParse(WaitTime, out int waitTime)) // an empty or non-numeric field keeps the current wait time
            RecorderSettings.MinimumWaitTime = waitTime;
        RecorderSettings.EnableInsertLines = EnableInsertLines;
        RecorderSettings.InsertLinesKey = _insertLinesKey;
        RecorderSettings.Write();
        // Writes the start-recording-dialog flag that DisplayStartRecDlg sets.
        _hideStartRecDlg.UpdateRegistry();

        m_window.Close();
    }

    public bool LowLevel
    {
        get { return m_LowLevel; }
        set { m_LowLevel = value; RaisePropertyChanged("LowLevel"); }
    }
    public bool AllMouseMoves
    {
        get { return m_AllMouseMoves; }
        set { m_AllMouseMoves = value; RaisePropertyChanged("AllMouseMoves"); }
    }
    public bool Uia
    {
        get { return m_Uia; }
        set { m_Uia = value; RaisePropertyChanged("Uia"); }
    }
    public bool EncryptWP
    {
        get { return m_EncryptWP; }
        set { m_EncryptWP = value; RaisePropertyChanged("EncryptWP"); }
    }
    /// <summary>
    /// Inverts the stored hide flag, so checking the box stores false for HideStartRecDlg.
    /// </summary>
    public bool DisplayStartRecDlg
    {
        get => !_hideStartRecDlg.Get();
        set
        {
            _hideStartRecDlg.Set(!value);
            RaisePropertyChanged(nameof(DisplayStartRecDlg));
        }
    }
    public bool Unicode
    {
        get { return m_Unicode; }
        set { m_Unicode = value; RaisePropertyChanged("Unicode"); }
    }
    public bool EnableInsertLines
    {
        get { return m_EnableInsertLines; }
        set { m_EnableInsertLines = value; RaisePropertyChanged("EnableInsertLines"); }
    }
    public bool InsertPauseFunc
    {
        get { return m_InsertPauseFunc; }
        set { m_InsertPauseFunc = value; RaisePropertyChanged("InsertPauseFunc"); }
    }
    public string WaitTime
    {
        get { return m_WaitTime; }
        set { m_WaitTime = value; RaisePropertyChanged("WaitTime"); }
    }
    
    public ICommand DefineHotKeyCommand { get { return CommandFactory.GetCommand(OnDefineHotKey); } }
    void OnDefineHotKey(object parameter)
    {
        // call dlg to pick modifiers and key
        ConfigureInsertLines cil = new ConfigureInsertLines(_insertLinesKey);
        // A cancelled dialog, or one with no result, leaves the previous key in place.
        if (cil.DialogResult.GetValueOrDefault())
        {
            _insertLinesKey = cil.VirtualKeyWithMods;
        }
    }

}
