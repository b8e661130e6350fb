/*
 * Edits run settings in a window supplied by an IWindowProvider. The constructor loads RunSettings
 * and four edge offset strings from the registry, then shows the window. OK saves only the
 * RunSettings values through SaveSettings and closes, while Close discards edits. The edge offsets
 * take a separate path: only UpdateOffset writes them to the registry, whether or not OK or Close
 * follows.
 */
namespace RalroTia.ViewModel.Dialogs.Configure;

using System.Windows;
using System.Windows.Input;
using Base;
using Command;
using TaskToolNet;
using Settings;
using View;

public class ConfigureRunViewModel : ViewModelBase
{
    /// <summary>
    /// Host that shows and closes the window for this view model.
    /// </summary>
    private IWindowProvider m_hostWindow;
    private Visibility      m_FirstRunVisible;
    private bool            m_ShowFirstRun;
    private string          m_RobFolder;
    private bool            m_Log;
    private string          m_LogName;
    private bool            m_LimitedLogFile;
    private bool            m_Overwrite;
    private bool            m_SupressWarnings;
    private bool            m_RestoreEditor;
    private string          m_EdgeOffsetX;
    private string          m_EdgeOffsetY;
    private string          m_SpyEdgeOffsetX;
    private string          m_SpyEdgeOffsetY;

    public ConfigureRunViewModel(IWindowProvider genericWindow)
    {
        m_hostWindow = genericWindow;
        RobFolder = RunSettings.RobDirectory;
        Log = RunSettings.CreateLogFile == 1;
        // The log flag is inverted: LogTypeFull 0 means a limited log, so LimitedLogFile is true.
        LimitedLogFile = RunSettings.LogTypeFull == 0;
        Overwrite = RunSettings.OverwriteLogFile == 1;
        SupressWarnings = RunSettings.SupressCompilerWarnings == 1;
        RestoreEditor = RunSettings.RestoreEditorAfterRun == 1;
        // Starts as true, which also makes FirstRunVisible Visible through the ShowFirstRun
        // setter.
        ShowFirstRun = true;
        // Offsets are kept as raw registry strings, unparsed, and are written back exactly as
        // typed.
        EdgeOffsetX = WTRegistry.GetString(@"TaskExec\Settings", "EdgeOffsetX");
        EdgeOffsetY = WTRegistry.GetString(@"TaskExec\Settings", "EdgeOffsetY");
        SpyEdgeOffsetX = WTRegistry.GetString(@"TaskExec\Settings", "SpyEdgeOffsetX");
        SpyEdgeOffsetY = WTRegistry.GetString(@"TaskExec\Settings", "SpyEdgeOffsetY");
        // Default name shown in the dialog; SaveSettings does not write it.
        LogName = "Untitled1.log";

        // Called last, so all properties are set before the window displays them.
        m_hostWindow.ShowWindow(this);
    }

    public Visibility FirstRunVisible
    {
        get { return m_FirstRunVisible; }
        set { m_FirstRunVisible = value; RaisePropertyChanged("FirstRunVisible"); }
    }
    public bool ShowFirstRun
    {
        get { return m_ShowFirstRun; }
        // Derives FirstRunVisible from the flag: true gives Visible, false gives Collapsed.
        set { m_ShowFirstRun = value; FirstRunVisible = m_ShowFirstRun ? Visibility.Visible : Visibility.Collapsed; }
    }
    public string RobFolder
    {
        get { return m_RobFolder; }
        set { m_RobFolder = value; RaisePropertyChanged("RobFolder"); }
    }
    public bool Log
    {
        get { return m_Log; }
        set { m_Log = value; RaisePropertyChanged("Log"); }
    }
    public string LogName
    {
        get { return m_LogName; }
        set { m_LogName = value; RaisePropertyChanged("LogName"); }
    }
    public bool LimitedLogFile
    {
        get { return m_LimitedLogFile; }
        set { m_LimitedLogFile = value; RaisePropertyChanged("LimitedLogFile"); }
    }
    public bool Overwrite
    {
        get { return m_Overwrite; }
        set { m_Overwrite = value; RaisePropertyChanged("Overwrite"); }
    }
    public bool SupressWarnings
    {
        get { return m_SupressWarnings; }
        set { m_SupressWarnings = value; RaisePropertyChanged("SupressWarnings"); }
    }
    public bool RestoreEditor
    {
        get { return m_RestoreEditor; }
        set { m_RestoreEditor = value; RaisePropertyChanged("RestoreEditor"); }
    }
    public string EdgeOffsetX
    {
        get { return m_EdgeOffsetX; }
        set { m_EdgeOffsetX = value; RaisePropertyChanged("EdgeOffsetX"); }
    }
    public string EdgeOffsetY
    {
        get { return m_EdgeOffsetY; }
        set { m_EdgeOffsetY = value; RaisePropertyChanged("EdgeOffsetY"); }
    }
    public string SpyEdgeOffsetX
    {
        get { return m_SpyEdgeOffsetX; }
        set { m_SpyEdgeOffsetX = value; RaisePropertyChanged("SpyEdgeOffsetX"); }
    }
    public string SpyEdgeOffsetY
    {
        get { return m_SpyEdgeOffsetY; }
        set { m_SpyEdgeOffsetY = value; RaisePropertyChanged("SpyEdgeOffsetY"); }
    }

    public ICommand UpdateOffset { get { return CommandFactory.GetCommand(OnUpdateOffset); } }
    /// <summary>
    /// Writes the current offset strings without checking them, so an empty or non-numeric entry is
    /// stored as it is; the RunSettings values are left untouched.
    /// </summary>
    private void OnUpdateOffset(object parameter)
    {
        WTRegistry.SetString(@"TaskExec\Settings", "EdgeOffsetX", m_EdgeOffsetX);
        WTRegistry.SetString(@"TaskExec\Settings", "EdgeOffsetY", m_EdgeOffsetY);
        WTRegistry.SetString(@"TaskExec\Settings", "SpyEdgeOffsetX", m_SpyEdgeOffsetX);
        WTRegistry.SetString(@"TaskExec\Settings", "SpyEdgeOffsetY", m_SpyEdgeOffsetY);
    }

    public ICommand BrowseRobFolderCommand { get { return CommandFactory.GetCommand(OnSelectRobFolder); } }
    void OnSelectRobFolder(object parameter)
    {
        System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
        // Only an OK result changes the folder; a cancelled browser keeps the previous path.
        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            RobFolder = dlg.SelectedPath;
            RaisePropertyChanged("RobFolder");
        }
    }

    public ICommand OkCommand { get { return CommandFactory.GetCommand(OnOK); } }
    void OnOK(object parameter)
    {
        SaveSettings();
        m_hostWindow.CloseWindow();
    }

    public ICommand CloseCommand { get { return CommandFactory.GetCommand(OnClose); } }
    void OnClose(object p)
    {
        m_hostWindow.CloseWindow();
    }

    /// <summary>
    /// Converts each bool back to the 1 or 0 form the constructor read, with LimitedLogFile
    /// inverted again, so a limited log stores LogTypeFull 0. It then saves everything with
    /// RunSettings.Write; the edge offsets are not included.
    /// </summary>
    void SaveSettings()
    {
        RunSettings.RestoreEditorAfterRun = RestoreEditor ? 1 : 0;
        RunSettings.RobDirectory = RobFolder;
        RunSettings.CreateLogFile = Log ? 1 : 0;
        RunSettings.LogTypeFull = LimitedLogFile ? 0 : 1;
        RunSettings.OverwriteLogFile = Overwrite ? 1 : 0;
        RunSettings.SupressCompilerWarnings = SupressWarnings ? 1 : 0;
        RunSettings.Write();
    }
}
