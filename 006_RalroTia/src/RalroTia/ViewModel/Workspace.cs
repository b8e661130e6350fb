/*
 * Backs the main editor window. It holds the open script documents, the active one and the two
 * tool panes, and it exposes its actions as ICommand properties built by CommandFactory.
 * Compiling, running, recording and debugging all go through the shared static broker, which
 * reports back through callbacks registered here: compiler messages are appended to the output
 * pane, and a "success" message runs the compiled file when the compile was started by Execute.
 * Open files are tracked in two registry lists, one of recent files and one of files to reopen at
 * the next start. Closing the application leaves that second list intact, while closing a file
 * from the menu removes it. Debug setup runs once per session, guarded by a flag that only the
 * broker's stop callback clears.
 */
namespace RalroTia.ViewModel
{
    using Microsoft.Win32;
    using System;
    using System.IO;
    using TaskToolNet;
    using System.Windows;
    using System.Text;
    using System.Threading.Tasks;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Collections.ObjectModel;
    using System.Windows.Controls;
    using System.Collections.Generic;
    using System.Windows.Media;
    using System.Windows.Input;
    using RalroTia.ViewModel.Base;
    using RalroTia.ViewModel.Tools;
    using RalroTia.ViewModel.Dialogs.Recorder;
    using RalroTia.ViewModel.Dialogs.Click;
    using RalroTia.Command;
    using RalroTia.NativeBroker;
    using ICSharpCode.AvalonEdit.Document;
    using RalroTia.View;
    using RalroTia.Editor;

    public class Workspace : ViewModelBase, IWorkspace, IClosing
    {
        /// <summary>
        /// Shared by every Workspace instance and only ever incremented by CreateNewDocument, so
        /// untitled names keep counting up. After Untitled_1 and Untitled_2 are created and closed,
        /// the next new document is still Untitled_3.
        /// </summary>
        private static int fileCounter = 0;
        private IWindowProvider _windowProvider;
        /// <summary>
        /// Set each time a recorder toolbar is started, either by RecorderToolbarCommand or when a
        /// dialog opened from the recorder restarts recording. StopRecorderUi and
        /// DisplayInsertLinesDialog act on whichever was set last and do nothing while it is null.
        /// </summary>
        private StartRecorderViewModel _recorderUiViewModel = null;
        /// <summary>
        /// Each callback handed to the broker is also stored in a field, so the delegate stays
        /// referenced from this workspace for as long as it lives.
        /// </summary>
        private SendCompilingFileDelegate m_compilingFileDelegate;
        private SendCompilingStatusDelegate m_compilingStatusDelegate;

        /// <summary>
        /// These three are filled only when debugging or execution is set up. OnDebugStop sets the
        /// first two back to null.
        /// </summary>
        private SendDebugLineReachedDelegate m_sendDebugLineReachedDelegate;
        private SendDebugStoppedDelegate m_sendDebugStoppedDelegate;
        private SendExecEndedDelegate m_sendExecEndedDelegate;

        /// <summary>
        /// The single list of open documents. Files exposes it read-only, while the font settings
        /// dialog receives this collection itself.
        /// </summary>
        private ObservableCollection<FileViewModel> _files = new ObservableCollection<FileViewModel>();
        private ReadOnlyObservableCollection<FileViewModel> _readonyFiles = null;
        /// <summary>
        /// Two registry-backed path lists. The first records recently opened or saved files; the
        /// second records the files to reopen at the next start. Their constructor arguments are
        /// passed through as given.
        /// </summary>
        private RegistryFileList _recentFiles = new RegistryFileList("TaskEdit", "Recent File List", 9);
        private RegistryFileList _restoreOpenedFileList = new RegistryFileList("TaskEdit", "Opened File List", 50);

        /// <summary>
        /// One broker instance shared by all workspaces. It compiles, runs, records and debugs
        /// scripts, and the callbacks assigned to it in this class report back here.
        /// </summary>
        public static CLI.NativeBroker s_broker = RalroTia.NativeBroker.Broker.Native;

        private SolidColorBrush _aAAA = new SolidColorBrush(Colors.Red);
        private ToolViewModel[] _tools = null;
        private OutputViewModel _outputView = null;

        /// <summary>
        /// Both flags are copied into each document when it is created or opened, and pushed to
        /// every open document by the matching toggle commands.
        /// </summary>
        public bool ShowLineNumbers { get; set; } = true;
        public bool HighlightCurrentLine { get; set; } = true;
        private Dialogs.Wizards.CaptureWindow m_captureWindow = null;

        /// <summary>
        /// Mirrors FunctionsViewModel.IsVisible after each toggle, so bindings see the change
        /// through property notification.
        /// </summary>
        bool isFunctionsWindowOpened = true;
        WT_FunctionsViewModel _functionsView = null;
        FileViewModel _activeDocument = null;
        /// <summary>
        /// Set by OnCompile (false) or OnExecute (true) before compiling. It is read when the
        /// broker reports success, to decide whether the compiled file is run.
        /// </summary>
        bool m_bExecute = false;
        /// <summary>
        /// True from the first debug action that performs setup until the broker's stop callback
        /// runs OnDebugStop. While it is true, breakpoint upload and callback registration are
        /// skipped.
        /// </summary>
        bool m_DebugStarted = false;

        /// <summary>
        /// Startup order: the culture is set first, then the background demo and update checks
        /// start, then the compile callbacks are registered, and last the documents are opened from
        /// the command line or restored from the registry.
        /// </summary>
        public Workspace(IWindowProvider windowProvider)
        {
            _windowProvider = windowProvider;

            // The UI language comes from the registry value Lang and defaults to "en". It is
            // applied to the current thread only, and an unknown culture name makes the
            // CultureInfo constructor throw.
            string lang = RegistryValue<string>.ReadFromRegistry(Microsoft.Win32.Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Lang", "en");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lang);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);

            this.AAAA = new SolidColorBrush(Colors.Red);

                // Runs on a thread-pool thread so the constructor does not wait for the broker.
                // All window changes are sent back through RunOnUiThread.
                Task.Run(() =>
            {
                if (!s_broker.VerifyLicenseCheckDemo())
                {
                    RunOnUiThread(() => 
                    { 
                        // While the broker's demo dialog is up, the main window is hidden and
                        // removed from the taskbar. A false result from ShowDemoDialog shuts the
                        // application down; otherwise the window comes back.
                        Application.Current.MainWindow.ShowInTaskbar = false;
                        Application.Current.MainWindow.Hide();

                        if (!s_broker.ShowDemoDialog())
                        {
                            Application.Current.Shutdown();
                        }
                        else
                        {
                        Application.Current.MainWindow.ShowInTaskbar = true;
                            Application.Current.MainWindow.Show();
                        }
                    
                    });
                }});

            Task.Run(() => 
            { 
                // Also on a background thread. When the broker reports that an update is needed,
                // CheckForUpdates is called and the application then shuts down on the UI thread.
                if (s_broker.SoftwareNeedsUpdate())
                {
                    s_broker.CheckForUpdates();
                    RunOnUiThread(() => Application.Current.Shutdown());
                }
            });

            // Register callbacks.
            m_compilingFileDelegate = new SendCompilingFileDelegate(this.OnStartCompilingFile);
            s_broker.CompilingFileCallback = m_compilingFileDelegate;
            m_compilingStatusDelegate = new SendCompilingStatusDelegate(this.OnCompilingMessage);
            s_broker.CompilingStatusCallback = m_compilingStatusDelegate;

            // Element 0 is the executable path, so only args[1] is examined and any further
            // arguments are ignored.
            var args = Environment.GetCommandLineArgs();
            // skip first arg, since that is the exe file path
            if (args.Length > 1)
            {
                if (args[1].Equals("new"))
                {
                    // "new" reopens the remembered files and then always adds a fresh untitled
                    // document, which becomes the active one.
                    this.RestoreOpenedFiles();
                    this.CreateNewDocument();
                }
                else if (File.Exists(args[1]) && args[1].ToLower().EndsWith(Constants.WINTASK_SCRIPT_FILE_EXT))
                {
                    // Reached only for an existing path whose lower-cased form ends with the
                    // script extension constant. A file opened this way is added to the recent and
                    // restore lists.
                    this.OpenFileInActiveDocument(args[1], true);
                }
            }

            // Reached with no open document when there was no argument, when the argument was not
            // recognised, or when the given file failed to load. Restored files are tried first
            // and a new untitled document is the fallback, so the constructor always ends with at
            // least one open document.
            if (_files.Count == 0)
            {
                if (!this.RestoreOpenedFiles())
                {
                    this.CreateNewDocument();
                }
            }
        }

        /// <summary>
        /// Closing the application keeps every file in the restore list, so RestoreOpenedFiles
        /// reopens them next time, and no replacement untitled document is created. Returns false
        /// as soon as the user cancels one file's save prompt; files earlier in the list are
        /// already closed by then.
        /// </summary>
        public bool OnClosing()
        {
            bool createNewWhenAllClosed = false;
            bool removeFromRestoreOpenedFiles = false;
            return this.CloseAllFiles(createNewWhenAllClosed, removeFromRestoreOpenedFiles);
        }

        #region Extensions:
        public void ExtensionCheck()
        {
        }
        #endregion
        #region GoToLineCommand:
        /// <summary>
        /// Can-execute predicate shared by the commands that need a document to work on. Those
        /// commands are disabled while ActiveDocument is null.
        /// </summary>
        public bool NonNullActiveDocument(object parameter) => _activeDocument != null;
        public ICommand GoToLineCommand => CommandFactory.GetCommand(OnGoToLine, NonNullActiveDocument);
        void OnGoToLine(object parameter)
        {
            // Constructing the dialog view model with this workspace is the whole action, and the
            // instance is not kept. GoToLine below is the method that acts on the active document.
            var goToLineDialogViewModel = new RalroTia.ViewModel.Dialogs.Editor.GoToLineViewModel(this);
        }

        internal void GoToLine(int ln)
        {
            // There is no null check here; the caller must run only while a document is active.
            ActiveDocument.GoToLine(ln);
        }
        #endregion  // GoToLineCommand

        void OnCompilingMessage(string message)
        {
            if (message.Equals("success"))
            {
                OnCompilationSuccessful();
            }
            else
            {
                if (!message.EndsWith("\r\n"))
                {
                    message += "\r\n";
                }
                UpdateCompilerOutput(ToolOutputView.Text + message); 
            }
        }

        void OnStartCompilingFile(string file)
        {
            // Replaces the pane's whole text rather than appending, so each compile's output
            // starts with this line.
            UpdateCompilerOutput("Start compiling " + file);
        }

        /// <summary>
        /// Re-evaluated on every read: the broker is asked each time, and its answer is mapped to
        /// Visible or Collapsed.
        /// </summary>
        public Visibility IsProLicense => Broker.Native.IsProLicense() ? Visibility.Visible : Visibility.Collapsed;

        #region CreateExeCommand
        public ICommand CreateExeCommand => CommandFactory.GetCommand(OnCreateExe, NonNullActiveDocument);

        /// <summary>
        /// Needs the compiled file next to the source. For "C:\s\job.src" the base is "C:\s\job"
        /// and the short name is "job". The compiled extension is appended to the base for the
        /// existence check, and the success message names "C:\s\job_launcher.EXE". A false result
        /// from CreateStandaloneExe shows nothing.
        /// </summary>
        void OnCreateExe(object parameter)
        {
            string src = Path.ChangeExtension(ActiveDocument.FilePath, null);
            string srcWithoutPath = Path.GetFileNameWithoutExtension(ActiveDocument.FileName);

            if (File.Exists(src + Constants.WINTASK_COMPILED_SCRIPT_FILE_EXT))
            {
                if (Broker.Native.CreateStandaloneExe(src, srcWithoutPath))
                {
                    MessageBox.Show($"The executable was created: {src + "_launcher.EXE"}");
                }
            }
            else
            {
                MessageBox.Show("Rob file not created. Please compile then try again");
            }
        }
        #endregion CreateExeCommand
        public ReadOnlyObservableCollection<FileViewModel> Files
        {
            get
            {
                // The wrapper is created once over _files and reflects every later add and remove,
                // so callers see changes without being able to make them.
                if (_readonyFiles == null) _readonyFiles = new ReadOnlyObservableCollection<FileViewModel>(_files);
                return _readonyFiles;
            }
        }

        public SolidColorBrush AAAA
        {
            get { return _aAAA; }
            // Raises its own change notification on set. The constructor replaces the field's
            // initial brush with another red one through this setter.
            set
            {
                _aAAA = value;
                RaisePropertyChanged("AAAA");
            }
        }

        public IEnumerable<ToolViewModel> Tools
        {
            get
            {
                // Built once from the two lazily created tool view models. The properties keep
                // returning those same instances, so the array and the properties always refer to
                // the same objects.
                if (_tools == null) _tools = new ToolViewModel[] {ToolOutputView,FunctionsViewModel};
                return _tools;
            }
        }

        public OutputViewModel ToolOutputView
        {
            get
            {
                if (_outputView == null) _outputView = new OutputViewModel();
                return _outputView;
            }
        }

        #region ToggleOutputWindowCommand:
        public ICommand ToggleOutputWindowCommand => CommandFactory.GetCommand(OnToggleOutput);
        void OnToggleOutput(object parameter) => ToolOutputView.IsVisible = !ToolOutputView.IsVisible;
        #endregion  // ToggleOutputWindowCommand:

        #region ToggleShowLineNumbersCommand:
        public ICommand ToggleShowLineNumbersCommand => CommandFactory.GetCommand(OnToggleShowLineNumbers);
        /// <summary>
        /// Does not flip ShowLineNumbers itself; it copies the property's current value into every
        /// open document, so the flag has to be changed before the command runs. ToList is there
        /// only to reach List.ForEach.
        /// </summary>
        void OnToggleShowLineNumbers(object parameter) => _files.ToList().ForEach(file => file.ShowLineNumbers = ShowLineNumbers);
        #endregion  // ToggleShowLineNumbersCommand:

        #region ToggleHighlightCrtLineCommand:
        public ICommand ToggleHighlightCrtLineCommand => CommandFactory.GetCommand(OnToggleHighlightCrtLine);
        /// <summary>
        /// Same pattern as the line-number toggle: the current HighlightCurrentLine value is copied
        /// into every open document.
        /// </summary>
        void OnToggleHighlightCrtLine(object parameter) => _files.ToList().ForEach(file => file.HighlightCurrentLine = HighlightCurrentLine);
        #endregion  // ToggleHighlightCrtLineCommand:

        #region NewScriptWizardCommand:
        public ICommand NewScriptWizardCommand => CommandFactory.GetCommand(OnNewScriptWizard);
        void OnNewScriptWizard(object parameter)
        {
            var newScriptWizardViewModel = new RalroTia.ViewModel.Dialogs.NewScriptWizard.NewScriptWizardViewModel(this);
        }
        #endregion  // NewScriptWizardCommand:

        #region RecorderToolbarCommand:
        public ICommand RecorderToolbarCommand => CommandFactory.GetCommand(OnRecorderToolbar, NonNullActiveDocument);
        void OnRecorderToolbar(object parameter)
        {
            // The parameter is passed on as a string, or as null when it is not one. The new
            // recorder view model replaces any earlier one in _recorderUiViewModel.
            _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
        }

        public void StopRecorderUi()
        {
            // Stops the toolbar recorder if one was started, then raises RecorderStopped in every
            // case, even when no toolbar exists.
            _recorderUiViewModel?.StopRecorderUi();
            RecorderStopped?.Invoke();
        }
        internal event Action RecorderStopped;  // a recording without toolbar (new-script wizard) learns its stop here

        public void DisplayInsertLinesDialog()
        {
            // Forwards to the most recently started recorder toolbar and is ignored when none has
            // been started.
            _recorderUiViewModel?.DisplayInsertLinesDialog();
        }
        #endregion  // RecorderToolbarCommand:

        #region SpyDialogCommand:
        public ICommand SpyDialogCommand => CommandFactory.GetCommand(OnSpyDialog);
        void OnSpyDialog(object parameter)
        {
            // Pattern shared by the wait and wizard commands below: hide the main window, build
            // the dialog view model, then show the window again. When the parameter marks a call
            // from the recorder, recording is first suspended and stopped, and a new recorder
            // toolbar is started afterwards with the same parameter.
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                s_broker.SuspendRecord();
                s_broker.StopRecord();
                // The spy dialog's callback inserts its text into whichever document is active
                // when the callback fires, and drops it when none is active.
                var spyDialogViewModel = new RalroTia.ViewModel.Dialogs.Spy.SpyDialogViewModel(this, CLI.SpySelectionMode.ANY, (p) => { ActiveDocument?.InsertText(p);});
                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {
                var spyDialogViewModel = new RalroTia.ViewModel.Dialogs.Spy.SpyDialogViewModel(this, CLI.SpySelectionMode.ANY, (p) => { ActiveDocument?.InsertText(p); });
            }

            Application.Current.MainWindow.Show();
        }
        #endregion  // SpyDialogCommand:

        #region CaptureWizardCommand:
        public ICommand CaptureWizardCommand => CommandFactory.GetCommand(OnCaptureWizard);
        void OnCaptureWizard(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if(commandWhileRecording(parameter))
            { 
                s_broker.SuspendRecord();
                s_broker.StopRecord(); 
                // Same hide, stop-recording and restart sequence as the spy dialog, applied to the
                // capture wizard.
                var captureWizardViewModel = new RalroTia.ViewModel.Dialogs.Capture.WizardViewModel(this);
                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {
                var captureWizardViewModel = new RalroTia.ViewModel.Dialogs.Capture.WizardViewModel(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // CaptureWizard

        #region LaunchClientCommand:
        public ICommand LaunchClientCommand => CommandFactory.GetCommand(OnLaunchClient);
        void OnLaunchClient(object parameter)
        {
            WTTools.LaunchClientApp();
        }
        #endregion  // LaunchClient

        #region LaunchSchedulerCommand:
        public ICommand LaunchSchedulerCommand => CommandFactory.GetCommand(OnLaunchScheduler);
        void OnLaunchScheduler(object parameter)
        {
            // Does not open anything locally; it packs the schedView message id into a
            // BinaryArchive and sends it to the client application.
            WTTools.NotifyClientApp(new BinaryArchive().In(CLI.MessageIDclient.schedView), true);
        }
        #endregion  // LaunchScheduler

        #region WaitForKeyboardCommand:
        public ICommand WaitForKeyboardCommand => CommandFactory.GetCommand(OnWaitKeyboard);
        void OnWaitKeyboard(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            { 
                s_broker.SuspendRecord();
                s_broker.StopRecord();
                // Keyboard wait from the recorder: recording is stopped before the dialog and
                // restarted through a new recorder toolbar after it.
                var waitForKeyboardViewModel = new RalroTia.ViewModel.Dialogs.Wait.Keyboard(this);
                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {

                var waitForKeyboardViewModel = new RalroTia.ViewModel.Dialogs.Wait.Keyboard(this);

            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForKeyboardCommand:

        #region WaitForMouseCommand:
        public ICommand WaitForMouseCommand => CommandFactory.GetCommand(OnWaitMouse);
        void OnWaitMouse(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                s_broker.SuspendRecord();
                s_broker.StopRecord();
                var waitForMouseViewModel = new RalroTia.ViewModel.Dialogs.Wait.Mouse(this);
                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {
                var waitForMouseViewModel = new RalroTia.ViewModel.Dialogs.Wait.Mouse(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForMouseCommand:

        /// <summary>
        /// True only when the command parameter is the string "fromRecorder". Null, other strings
        /// and non-string parameters all count as a normal menu call.
        /// </summary>
        private bool commandWhileRecording(object parameter)
        {
            string str = parameter as string;
            if (str != null)
            {
                if (str.Equals("fromRecorder"))
                {
                    return true;
                }
            }
            return false;
        }

        #region DialogCommand:
        public ICommand DialogCommand => CommandFactory.GetCommand(OnDialog);
        void OnDialog(object parameter)
        {
            // Like most dialog commands here, constructing the view model is the whole action and
            // nothing is kept.
            var dialogViewModel = new RalroTia.ViewModel.Dialogs.Wizards.Dialog(this);
        }
        #endregion  // DialogCommand:

        #region WaitForTextCommand:
        public ICommand WaitForTextCommand => CommandFactory.GetCommand(OnWaitText);
        void OnWaitText(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                s_broker.SuspendRecord();
                s_broker.StopRecord();
                // Text wait follows the same stop-and-restart recording sequence as the other wait
                // commands.
                var waitForTextViewModel = new RalroTia.ViewModel.Dialogs.Wait.Text(this);
                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {
                var waitForTextViewModel = new RalroTia.ViewModel.Dialogs.Wait.Text(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForTextCommand:

        #region WaitForImageCommand:
        public ICommand WaitForImageCommand => CommandFactory.GetCommand(OnWaitImage);
        void OnWaitImage(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                s_broker.SuspendRecord();
                s_broker.StopRecord();
                var waitForImageViewModel = new RalroTia.ViewModel.Dialogs.Wait.Image(this);

                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {
                var waitForImageViewModel = new RalroTia.ViewModel.Dialogs.Wait.Image(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForImageCommand:

        #region WaitForOcrCommand:
        public ICommand WaitForOcrCommand => CommandFactory.GetCommand(OnWaitOcr);
        void OnWaitOcr(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                s_broker.SuspendRecord();
                s_broker.StopRecord();
                // OCR wait uses the same stop-and-restart recording sequence.
                var waitForOcrSyncViewModel = new RalroTia.ViewModel.Dialogs.Wait.OcrSync(this);
                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {
                var waitForOcrSyncViewModel = new RalroTia.ViewModel.Dialogs.Wait.OcrSync(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForOcrCommand:

        #region WaitForWindowCommand:
        public ICommand WaitForWindowCommand => CommandFactory.GetCommand(OnWaitWindow);
        void OnWaitWindow(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                s_broker.SuspendRecord();
                s_broker.StopRecord();
                var waitForWindowViewModel = new RalroTia.ViewModel.Dialogs.Wait.Window(this);
                _recorderUiViewModel = new StartRecorderViewModel(this, parameter as string);
            }
            else
            {
                var waitForWindowViewModel = new RalroTia.ViewModel.Dialogs.Wait.Window(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForWindowCommand:

        #region WaitForTimeAmountCommand:
        public ICommand WaitForTimeAmountCommand => CommandFactory.GetCommand(OnPause);
        void OnPause(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                // Unlike the other wait commands, a call from the recorder only suspends recording
                // around the dialog and resumes it afterwards. Recording is not stopped and no new
                // recorder toolbar is started.
                s_broker.SuspendRecord();
                var pauseViewModel = new RalroTia.ViewModel.Dialogs.Wait.Pause(this);
                s_broker.ResumeRecord();
            }
            else
            {
                var pauseViewModel = new RalroTia.ViewModel.Dialogs.Wait.Pause(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForTimeAmountCommand:

        #region WaitForDateCommand:
        public ICommand WaitForDateCommand => CommandFactory.GetCommand(OnDate);
        void OnDate(object parameter)
        {
            Application.Current.MainWindow.Hide();
            if (commandWhileRecording(parameter))
            {
                // Same suspend-and-resume handling as the pause command.
                s_broker.SuspendRecord();
                var dateViewModel = new RalroTia.ViewModel.Dialogs.Wait.Date(this);
                s_broker.ResumeRecord();
            }
            else
            {
                var dateViewModel = new RalroTia.ViewModel.Dialogs.Wait.Date(this);
            }
            Application.Current.MainWindow.Show();
        }
        #endregion  // WaitForDateCommand:

        #region CaptureWindowCommand:
        public ICommand CaptureWindowCommand => CommandFactory.GetCommand(OnCaptureWindow, NonNullActiveDocument);
        void OnCaptureWindow(object parameter)
        {
            Application.Current.MainWindow.Hide();
            // The only capture dialog kept in a field; the other capture commands hold their view
            // models in locals.
            m_captureWindow = new Dialogs.Wizards.CaptureWindow(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // CaptureWindowCommand:

        #region CaptureScreenshotCommand:
        public ICommand CaptureScreenshotCommand => CommandFactory.GetCommand(OnCaptureScreenshot, NonNullActiveDocument);
        void OnCaptureScreenshot(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var captureScreenShot = new Dialogs.Wizards.CaptureScreenshot(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // CaptureScreenshotCommand:

        #region CaptureAreaCommand:
        public ICommand CaptureAreaCommand => CommandFactory.GetCommand(OnCaptureArea, NonNullActiveDocument);
        void OnCaptureArea(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var captureArea = new Dialogs.Wizards.CaptureArea(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // CaptureAreaCommand:

        #region CaptureAreaOcrCommand:
        public ICommand CaptureAreaOcrCommand => CommandFactory.GetCommand(OnCaptureAreaOcr, NonNullActiveDocument);
        void OnCaptureAreaOcr(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var captureAreaOcr = new Dialogs.Wizards.CaptureAreaOCR(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // CaptureAreaOcrCommand:

        #region CaptureOcrCommand:
        public ICommand CaptureOcrCommand => CommandFactory.GetCommand(OnCaptureOcr, NonNullActiveDocument);
        void OnCaptureOcr(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var captureOcr = new Dialogs.Wizards.CaptureOCR(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // CaptureOcrCommand:

        #region CaptureBitmapCommand:
        /// <summary>
        /// This capture command has no can-execute predicate, so it stays available even with no
        /// active document.
        /// </summary>
        public ICommand CaptureBitmapCommand => CommandFactory.GetCommand(OnCaptureBitmap);
        void OnCaptureBitmap(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var captureBitmap = new Dialogs.Wizards.CaptureBitmap(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // CaptureBitmapCommand:
     
        #region EncryptedCommand:
        public ICommand EncryptedCommand => CommandFactory.GetCommand(OnEncrypted);
        void OnEncrypted(object parameter)
        {
            var encryptedStringViewModel = new RalroTia.ViewModel.Dialogs.Insert.EncryptedString(this);
        }
        #endregion  // EncryptedCommand:

        #region FontSettingsCommand:
        public ICommand FontSettingsCommand => CommandFactory.GetCommand(OnFontSet);
        void OnFontSet(object parameter)
        {
            // Receives the mutable document collection rather than the read-only Files view.
            var fontSettingsViewModel = new RalroTia.ViewModel.Dialogs.FontSettings.FontSettingsViewModel(_files);
        }
        #endregion  // FontSettingsCommand:

        #region MessageFrameCommand:
        public ICommand MessageFrameCommand => CommandFactory.GetCommand(OnMessageFrame, NonNullActiveDocument);
        private void OnMessageFrame(object parameter)
        {
            // The parameter must be a boxed bool; null or any other type throws at this cast. Its
            // value is passed on as the single-line choice.
            bool singleLineFrame = (bool)parameter;
            var messageFrameViewModel = new RalroTia.ViewModel.Dialogs.Insert.MessageFrame(this, singleLineFrame);
        }
        #endregion  // MessageFrameCommand:

        #region GetCoordinatesCommand:
        public ICommand GetCoordinatesCommand => CommandFactory.GetCommand(OnGetCoordinates, NonNullActiveDocument);
        void OnGetCoordinates(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var coordinatesViewModel = new RalroTia.ViewModel.Dialogs.Insert.Coordinates(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // GetCoordinatesCommand:

        #region ClickCoordinatesCommand:
        public ICommand ClickCoordinatesCommand => CommandFactory.GetCommand(OnClickCoordinates, NonNullActiveDocument);
        void OnClickCoordinates(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var mouseViewModel = new Dialogs.Click.Mouse(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // ClickCoordinatesCommand:

        #region ClickImageCommand:
        public ICommand ClickImageCommand => CommandFactory.GetCommand(OnClickImage, NonNullActiveDocument);
        void OnClickImage(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var clickImageViewModel = new Dialogs.Click.Image(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // ClickImageCommand:

        #region ClickTextCommand:
        public ICommand ClickTextCommand => CommandFactory.GetCommand(OnClickText, NonNullActiveDocument);
        void OnClickText(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var clickTextViewModel = new Dialogs.Click.ClickText(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // ClickTextCommand:

        #region ClickTextOcrCommand:
        public ICommand ClickTextOcrCommand => CommandFactory.GetCommand(OnClickTextOcr, NonNullActiveDocument);
        void OnClickTextOcr(object parameter)
        {
            Application.Current.MainWindow.Hide();
            var clickTextOcrViewModel = new Dialogs.Click.ClickOcr(this);
            Application.Current.MainWindow.Show();
        }
        #endregion  // ClickTextOcrCommand:

        #region ToggleFunctionsWindowCommand:
        public bool IsFunctionsWindowOpened
        {
            get { return isFunctionsWindowOpened; }
            set
            {
                isFunctionsWindowOpened = value;
                RaisePropertyChanged("IsFunctionsWindowOpened");
            }
        }

        public ICommand ToggleFunctionsWindowCommand => CommandFactory.GetCommand(OnToggleFunctions, NonNullActiveDocument);
        void OnToggleFunctions(object parameter)
        {
            // Flips the pane's visibility, then copies the new state into IsFunctionsWindowOpened
            // so its change notification fires.
            FunctionsViewModel.IsVisible = !FunctionsViewModel.IsVisible;
            IsFunctionsWindowOpened = FunctionsViewModel.IsVisible;
        }

        public WT_FunctionsViewModel FunctionsViewModel
        {
            get
            {
                if (_functionsView == null)
                {
                    // Created on first access with this workspace and reused afterwards; Tools
                    // holds the same instance.
                    _functionsView = new WT_FunctionsViewModel(this);
                }
                return _functionsView;
            }
        }
        #endregion  // ToggleFunctionsWindowCommand

        #region OpenCommand:
        public ICommand OpenCommand => CommandFactory.GetCommand(OnOpen);
        void OnOpen(object parameter)
        {
            // Configure open file dialog box
            var dlg = new OpenFileDialog();
            dlg.Filter = RalroTia.Properties.Resources.Filter_SrcLstLogFiles;
            dlg.DefaultExt = "src";

            // Open document
            if (dlg.ShowDialog() == true)
            {
                // Only a confirmed dialog opens the file. A file opened this way is added to the
                // recent and restore lists like a command-line open.
                this.OpenFileInActiveDocument(dlg.FileName, true);
            }
        }
        /// <summary>
        /// Reopens the remembered files without adding them to the recent or restore lists again.
        /// Paths that fail to load are collected and removed from the restore list after the loop,
        /// so they are not retried at the next start. The result counts every open document,
        /// including any opened before the call.
        /// </summary>
        private bool RestoreOpenedFiles()
        {
            List<string> lstErrors = new List<string>();
            foreach (string filepath in _restoreOpenedFileList.GetPathList(false))
            {
                if(!this.OpenFileInActiveDocument(filepath, false))
                {
                    lstErrors.Add(filepath);
                }
            }
            _restoreOpenedFileList.Remove(lstErrors);
            return _files.Count > 0;
        }

        /// <summary>
        /// Returns false only when a new file fails LoadFromDisk. An already open file, or a newly
        /// loaded one, becomes active and the method returns true.
        /// </summary>
        public bool OpenFileInActiveDocument(string filepath, bool addToRecentFilesInRegistry)
        {
            // Matches by exact string equality on the path, so two spellings of the same file
            // (differing only in case, for example) count as different documents.
            var foundFileViewModel = _files.FirstOrDefault(fm => fm.FilePath == filepath);
            if (foundFileViewModel != null)
            {
                // Make this file the active one
                ActiveDocument = foundFileViewModel;
                // Raised explicitly here because the ActiveDocument setter stays silent when the
                // found file is already the active one.
                RaisePropertyChanged("IsSrcFileActive");
                return true;
            }

            // Create new document
            var file = new FileViewModel(this) { ShowLineNumbers = ShowLineNumbers, HighlightCurrentLine = HighlightCurrentLine };
            // On a failed load the document is not added and the active document stays as it was.
            if(!file.LoadFromDisk(filepath))
            {
                return false;
            }
            
            _files.Add(file);
            // Only user-driven opens update the registry lists and tell the client application to
            // refresh its source-file list; restores pass false.
            if (addToRecentFilesInRegistry)
            {
                _recentFiles.AddMostRecent(filepath);
                _restoreOpenedFileList.AddUnique(filepath);
                WTTools.NotifyClientApp(new BinaryArchive().In(CLI.MessageIDclient.refreshFileList).In("SourceFiles"), false);
            }

            // set active document to newly created document
            ActiveDocument = file;
            RaisePropertyChanged("IsSrcFileActive");
            return true;
        }
        #endregion  // OpenCommand:

        #region NewCommand:
        public ICommand NewCommand => CommandFactory.GetCommand(OnNew);
        void OnNew(object parameter)
        {
            this.CreateNewDocument();
        }

        /// <summary>
        /// Adds an untitled document with an empty TextDocument and no FilePath assigned here, and
        /// makes it active. The caption uses the incremented static counter, so the third new
        /// document of the session is "Untitled_3.src".
        /// </summary>
        public void CreateNewDocument()
        {
            fileCounter++;
            _files.Add(
                new FileViewModel(this)
                {
                    Document = new TextDocument(),
                    Caption = String.Format("Untitled_{0}.src", fileCounter),
                    ShowLineNumbers = ShowLineNumbers,
                    HighlightCurrentLine = HighlightCurrentLine,
                });
            // set active document to newly created document
            ActiveDocument = _files.Last();
        }
        #endregion  // NewCommand:

        #region ActiveDocument Property:
        public FileViewModel ActiveDocument
        {
            get { return _activeDocument; }
            set
            {
                // Change notifications and ActiveDocumentChanged fire only when a different
                // instance is assigned. IsSrcFileActive is raised too because it is derived from
                // the active document.
                if (_activeDocument != value)
                {
                    _activeDocument = value;
                    RaisePropertyChanged("ActiveDocument");
                    RaisePropertyChanged("IsSrcFileActive");
                    ActiveDocumentChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler ActiveDocumentChanged;
        #endregion  // ActiveDocument Property:

        #region CloseCommand:

        public ICommand CloseCommand => CommandFactory.GetCommand(OnCloseActiveDocument, NonNullActiveDocument);

        /// <summary>
        /// Closing the active document from the menu removes it from the restore list. If it was
        /// the last document, a fresh untitled one is opened.
        /// </summary>
        void OnCloseActiveDocument(object parameter) => this.OnCloseFile(ActiveDocument);

        /// <summary>
        /// Prompts only for a dirty, non-empty file. Cancel keeps the file open and returns false.
        /// Yes saves first and keeps the file open if it is still dirty afterwards. Any other
        /// answer closes without saving. Once the file is removed, autosave is stopped and,
        /// depending on the flags, the path is dropped from the restore list and an empty workspace
        /// gets a new untitled document.
        /// </summary>
        private bool CloseFile(FileViewModel fileToClose, bool createNewWhenAllClosed, bool removeFromRestoreOpenedFiles)
        {
            // check if active document has unsaved changes
            if (fileToClose.IsDirty && !fileToClose.IsEmpty)
            {
                // give user possibility to cancel, save or simple close
                Application.Current.MainWindow.IsEnabled = false;
                // The main window is disabled while this modal prompt is up and re-enabled as soon
                // as it returns, whatever the answer.
                var saveDialog = new SaveDialog_W(fileToClose.NameToSave);
                saveDialog.ShowDialog();
                MessageBoxResult result = saveDialog.ret;
                Application.Current.MainWindow.IsEnabled = true;
                if (result == MessageBoxResult.Cancel)
                {
                    // do nothing
                    return false;
                }
                else if (result == MessageBoxResult.Yes)
                {
                    // save document
                    this.Save(fileToClose);
                    if (fileToClose.IsDirty) return false; // save cancelled or failed: keep the file open
                }

                // give focus back to main window (dialog window takes focus and does not call Deactivate on your MainWindow)
                Application.Current.MainWindow.IsEnabled = true;
            }

            // remove document from workspace
            _files.Remove(fileToClose);
            fileToClose.StopAutosave();
            if (removeFromRestoreOpenedFiles)
            {
                _restoreOpenedFileList.Remove(fileToClose.FilePath);
            }

            if (createNewWhenAllClosed)
            {
                // create new empty file, when workspace is empty
                if (_files.Count == 0)
                {
                    this.CreateNewDocument();
                }
            }
            return true;
        }

        private bool CloseAllFiles(bool createNewWhenAllClosed, bool removeFromRestoreOpenedFiles)
        {
            // Iterates over a copy because CloseFile removes entries from _files, and changing a
            // collection during a foreach over it throws. A document created when the last one
            // closes is not in the copy, so the loop never tries to close it. The loop stops at
            // the first cancelled close and leaves the remaining files open.
            List<FileViewModel> tmpListOfFiles = new List<FileViewModel>(_files);
            foreach (var currFile in tmpListOfFiles)
            {
                if (!this.CloseFile(currFile, createNewWhenAllClosed, removeFromRestoreOpenedFiles))
                {
                    return false;
                }
            }
            return true;
        }

        public void OnCloseFile(FileViewModel fileToClose)
        {
            bool createNewWhenAllClosed = true;
            bool removeFromRestoreOpenedFiles = true;
            // Public entry point for closing a given document with the same flags as the Close
            // command. The boolean result of CloseFile is discarded.
            this.CloseFile(fileToClose, createNewWhenAllClosed, removeFromRestoreOpenedFiles);
        }
        #endregion  // CloseCommand:

        #region CloseAllCommand:
        public ICommand CloseAllCommand => CommandFactory.GetCommand(OnCloseAll, NonNullActiveDocument);
        void OnCloseAll(object parameter)
        {
            bool createNewWhenAllClosed = true;
            bool removeFromRestoreOpenedFiles = true;
            // Closing all from the menu removes every file from the restore list and leaves one
            // new untitled document. Closing the application does neither.
            this.CloseAllFiles(createNewWhenAllClosed, removeFromRestoreOpenedFiles);
        }
        #endregion  // CloseAllCommand:

        #region SaveCommand:
        public ICommand SaveCommand => CommandFactory.GetCommand(OnSave, CanSave);
        /// <summary>
        /// Enabled only while the active document has unsaved changes.
        /// </summary>
        bool CanSave(object parameter) => _activeDocument != null && _activeDocument.IsDirty;
        void OnSave(object parameter) => Save(_activeDocument);
        /// <summary>
        /// A document with no path, or a Save As request, goes through the file dialog first.
        /// Cancelling the dialog returns with IsDirty unchanged, which CloseFile relies on to keep
        /// the document open. The text is written with Encoding.Unicode (UTF-16) and the path is
        /// recorded as recent. Only a completed write clears IsDirty.
        /// </summary>
        public void Save(FileViewModel fileToSave, bool saveAsFlag = false)
        {
            // Retrieve file path from user if file is new (empty filepath) or Save As command was called
            if (fileToSave.FilePath == null || saveAsFlag)
            {
                // Configure save file dialog box
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = RalroTia.Properties.Resources.Filter_SrcFiles;
                dlg.DefaultExt = "src";
                dlg.FileName = fileToSave.NameToSave;

                // Show save file dialog box
                bool? result = dlg.ShowDialog();

                // Process save file dialog box results
                if (result.HasValue && result.Value == true)
                {
                    // Save document under new name
                    fileToSave.FilePath = dlg.FileName;
                    // The new path assigned just above and this caption stay in place even if the
                    // write below throws.
                    fileToSave.Caption = dlg.SafeFileName;
                }
                else // Cancel OR X used to close: => no save
                {
                    return;
                }
            }
            try
            {
                // Save source code in file
                File.WriteAllText(fileToSave.FilePath, fileToSave.Document.Text, Encoding.Unicode);

                // Add to list of recently opened files.
                _recentFiles.AddMostRecent(fileToSave.FilePath);
            }
            catch (System.Exception ex)
            {
                // Any write error is shown to the user, and the document stays dirty.
                MessageBox.Show(ex.Message ?? "");
                return;
            }

            // Reset dirty flag when file was successfully stored
            fileToSave.IsDirty = false;
        }

        #endregion  // SaveCommand:

        #region IsSrcFileActive:
        /// <summary>
        /// False when no document is active; otherwise whatever the document's IsSrcFile reports.
        /// </summary>
        public bool IsSrcFileActive => _activeDocument != null && _activeDocument.IsSrcFile;
        #endregion

        #region SaveAsCommand:
        /// <summary>
        /// Save As is enabled for any active document, dirty or not, and always shows the file
        /// dialog.
        /// </summary>
        public ICommand SaveAsCommand => CommandFactory.GetCommand(p => Save(_activeDocument, true), NonNullActiveDocument);
        #endregion  // SaveAsCommand:

        #region SaveAllCommand:
        public ICommand SaveAllCommand => CommandFactory.GetCommand(OnSaveAll, CanSaveAll);
        /// <summary>
        /// Enabled when at least one open document is dirty.
        /// </summary>
        bool CanSaveAll(object parameter) => _files.Any(x => x.IsDirty);
        void OnSaveAll(object parameter)
        {
            // A lazy query over _files. Save clears IsDirty but does not add or remove documents,
            // so enumerating while saving does not throw. Each untitled document prompts for its
            // own location.
            var FilesToSave = _files.Where(x => x.IsDirty);
            foreach (var file in FilesToSave)
                Save(file);
        }
        #endregion  // SaveAllCommand:

        #region SelectAllCommand:
        public ICommand SelectAllCommand => CommandFactory.GetCommand(p => ActiveDocument?.SelectAll(), NonNullActiveDocument);
        #endregion  // SelectAllCommand:

        #region CompileCommand:
        public ICommand CompileCommand => CommandFactory.GetCommand(OnCompile, NonNullActiveDocument);
        void OnCompile(object parameter)
        {
            // Compile only, so success will not start execution.
            m_bExecute = false;
            this.Compile();
        }

        private void Compile()
        {
            // Saves the active document first, so an untitled document is compiled only after the
            // user picks a path. If no path is picked, FilePath stays empty and nothing is
            // compiled. The output pane is then cleared and the broker compiles the file from
            // disk; results arrive later through OnStartCompilingFile and OnCompilingMessage.
            this.Save(_activeDocument);
            if (string.IsNullOrEmpty(_activeDocument.FilePath))
                return;

            UpdateCompilerOutput(string.Empty);
            s_broker.CompileOnly(_activeDocument.FilePath, "");
        }
        private void UpdateCompilerOutput(string str)
        {
            ToolOutputView.Text = str;
        }
        #endregion  // CompileCommand:

        #region ExecuteCommand:
        public ICommand ExecuteCommand => CommandFactory.GetCommand(OnExecute, NonNullActiveDocument);
        void OnExecute(object parameter)
        {
            // Execute is a compile whose success callback then runs the compiled file.
            m_bExecute = true;
            this.Compile();
        }

        void OnCompilationSuccessful()   
        {
            // Called from OnCompilingMessage when the broker reports success. The compiled file is
            // the active document's path with its extension replaced by the compiled-script
            // extension. When m_bExecute is set, the main window is minimized, the
            // end-of-execution callback is registered so OnExecutionEnd can restore the window,
            // and the broker runs the file; otherwise only a console line is written.
            string filepath = Path.ChangeExtension(_activeDocument.FilePath, Constants.WINTASK_COMPILED_SCRIPT_FILE_EXT);

            if (m_bExecute)
            {
                Console.WriteLine("compilation successful! - > start the execution");
                Application.Current.MainWindow.WindowState = WindowState.Minimized;
                m_sendExecEndedDelegate = new SendExecEndedDelegate(this.OnExecutionEnd);
                s_broker.ExecEndedCallback = m_sendExecEndedDelegate;
                s_broker.ExecuteOnly(filepath);
            }
            else
            {
                Console.WriteLine("compilation successful! - > Sit and drink pennyroyal tea!");
            }
        }
        #endregion  // ExecuteCommand:

        #region DebugCommand:

        void setupDebug()
        {
            // Sends the active document's path to the broker as the start file. It then sends the
            // bookmark line numbers of every open document, grouped by path, and registers the
            // line, stop and end callbacks. Nothing happens once m_DebugStarted is set, so
            // bookmarks added later are not uploaded by this method until the session has stopped.
            if (!m_DebugStarted) //if not already in debug
            {
                s_broker.SetupDebug(ActiveDocument.FilePath, "");

                var breakpointsInFiles = new List<CLI.BreakpointsInFile>();
                foreach (var file in _files)
                {
                    var bmListInFile = new List<int>();
                    foreach (var bmItem in file.BreakpointManager.Bookmarks)
                    {
                        bmListInFile.Add(bmItem.LineNumber);
                    }
                    breakpointsInFiles.Add(new CLI.BreakpointsInFile() { lines = bmListInFile, srcPath = file.FilePath });
                }
                s_broker.SendBreakpoints(breakpointsInFiles);

                m_sendDebugLineReachedDelegate = new SendDebugLineReachedDelegate(this.OnBreakPointReached);
                s_broker.DebugLineReachedCallback = m_sendDebugLineReachedDelegate;

                m_sendDebugStoppedDelegate = new SendDebugStoppedDelegate(this.OnDebugStop);
                s_broker.DebugStoppedCallback = m_sendDebugStoppedDelegate;

                m_sendExecEndedDelegate = new SendExecEndedDelegate(this.OnExecutionEnd);
                s_broker.ExecEndedCallback = m_sendExecEndedDelegate;

                m_DebugStarted = true;
            }
        }

        /// <summary>
        /// Every debug command is enabled only while a document is active.
        /// </summary>
        public ICommand DebugStartCommand => CommandFactory.GetCommand(OnStartDebug, NonNullActiveDocument);
        void OnStartDebug(object parameter)
        {
            if (!m_DebugStarted)
            {
                setupDebug();
            }
            // Starts or continues the session. Setup runs only on the first debug action of a
            // session.
            s_broker.StartDebug();
        }
        
        void OnExecutionEnd()
        {
            // Restores the window that was minimized for execution. The change goes through
            // RunOnUiThread, like the other callback-driven window changes here.
            RunOnUiThread(() => Application.Current.MainWindow.WindowState = WindowState.Normal);
        }
        /// <summary>
        /// Broker callback that ends a debug session. It resets the breakpoint display of the last
        /// file where a breakpoint was reached, drops the stored line and stop callbacks, and
        /// clears m_DebugStarted so the next debug action sets everything up again.
        /// </summary>
        void OnDebugStop()
        {
            // Reset breakpoint color
            if (m_lastFileVisited != null)
            {
                m_lastFileVisited.BreakpointManager.OnDebugStop();
            }
            m_sendDebugLineReachedDelegate = null;
            m_sendDebugStoppedDelegate = null;
            m_DebugStarted = false;
        }


        /// <summary>
        /// Remembers the document of the most recent breakpoint hit so OnDebugStop can reset its
        /// breakpoint display.
        /// </summary>
        FileViewModel m_lastFileVisited = null;
        void OnBreakPointReached(string fileName, int line)
        {
            var fileForLine = _files.Where(x => string.Equals(x.FilePath, fileName)).FirstOrDefault();
            if (fileForLine != null)
            {
                m_lastFileVisited = fileForLine;
                Application.Current.MainWindow.Activate();
                fileForLine.BreakpointManager.OnBreakpointReached(line);
                fileForLine.TextEditor.SetFocus();
                fileForLine.TextEditor.SetCaretOffset(fileForLine.TextEditor.GetCaretForLine(line - 1));
            }
        }

        /* **************************************
         * Toggle breakpoint
         **************************************** */
        public ICommand DebugToggleBreakpointCommand => CommandFactory.GetCommand(OnToggleBreakpoint, NonNullActiveDocument);
        void OnToggleBreakpoint(object p)
        {
            // The request goes to the active document's breakpoint manager, together with the
            // editor's document and its current line.
            ActiveDocument.BreakpointManager.RequestAddBreakpoint(ActiveDocument.TextEditor.GetDocument(), ActiveDocument.TextEditor.GetCurrentLine());
        }

        /* **************************************
         * Remove all breakpoints
         **************************************** */
        public ICommand DebugRemoveAllBreakpointsCommand => CommandFactory.GetCommand(OnRemoveAllBreakpoints, NonNullActiveDocument);
        void OnRemoveAllBreakpoints(object p)
        {
            foreach (var file in _files)
            {
                // Clears the bookmark list of every open document, not only the active one.
                file.BreakpointManager.Bookmarks.Clear();
            }
        }

        /* **************************************
         * Stop debug 
         **************************************** */
        public ICommand DebugStopCommand => CommandFactory.GetCommand(OnStopDebug, NonNullActiveDocument);
        void OnStopDebug(object p)
        {
            // Only asks the broker to stop. Session state is reset later, when the broker calls
            // OnDebugStop.
            s_broker.StopDebug();
        }

        /* **************************************
         * Step into 
         **************************************** */
        public ICommand DebugStepIntoCommand => CommandFactory.GetCommand(OnDebugStepInto, NonNullActiveDocument);
        void OnDebugStepInto(object p)
        {
            // Performs the same steps as setupDebug inline, assigning the callbacks in a slightly
            // different order, before stepping into.
            if (!m_DebugStarted)
            {
                s_broker.SetupDebug(ActiveDocument.FilePath, "");

                var breakpointsInFiles = new List<CLI.BreakpointsInFile>();
                foreach (var file in _files)
                {
                    var bmListInFile = new List<int>();
                    foreach (var bmItem in file.BreakpointManager.Bookmarks)
                    {
                        bmListInFile.Add(bmItem.LineNumber);
                    }
                    breakpointsInFiles.Add(new CLI.BreakpointsInFile() { lines = bmListInFile, srcPath = file.FilePath });
                }
                s_broker.SendBreakpoints(breakpointsInFiles);

                m_sendDebugLineReachedDelegate = new SendDebugLineReachedDelegate(this.OnBreakPointReached);
                m_sendDebugStoppedDelegate = new SendDebugStoppedDelegate(this.OnDebugStop);
                s_broker.DebugLineReachedCallback = m_sendDebugLineReachedDelegate;
                s_broker.DebugStoppedCallback = m_sendDebugStoppedDelegate;
                m_sendExecEndedDelegate = new SendExecEndedDelegate(this.OnExecutionEnd);
                s_broker.ExecEndedCallback = m_sendExecEndedDelegate;

                m_DebugStarted = true;
            }
            s_broker.DebugStepInto();
        }

        /* **************************************
         * Step out 
         **************************************** */
        public ICommand DebugStepOutCommand => CommandFactory.GetCommand(OnDebugStepOut, NonNullActiveDocument);
        void OnDebugStepOut(object p)
        {
            // Steps out directly, with no setup check before the call.
            s_broker.DebugStepOut();
        }

        /* **************************************
         * Step over 
         **************************************** */
        public ICommand DebugStepOverCommand => CommandFactory.GetCommand(OnDebugStepOver, NonNullActiveDocument);
        void OnDebugStepOver(object p)
        {
            if (!m_DebugStarted)
            {
                setupDebug();
            }
            // Sets up a session if needed, then steps over.
            s_broker.DebugStepOver();
        }

        /* **************************************
         * Run to cursor 
         **************************************** */
        public ICommand DebugRunToCursorCommand => CommandFactory.GetCommand(OnDebugRunToCursor, NonNullActiveDocument);
        void OnDebugRunToCursor(object p)
        {
            if (!m_DebugStarted)
            {
                setupDebug();
            }
            // Adds a breakpoint at the active editor's current line in the active document's file,
            // then starts or continues the session so it runs to that point.
            s_broker.AddRunToCursorBreakpoint(ActiveDocument.TextEditor.GetCurrentLine(), ActiveDocument.FilePath);
            s_broker.StartDebug();
        }
        #endregion  // DebugCommand:

        #region ConfigRecorderCommand:
        public ICommand ConfigRecorderCommand => CommandFactory.GetCommand(OnCfgRec);
        void OnCfgRec(object p)
        {
            var configureRecorderViewModel = new RalroTia.ViewModel.Dialogs.Configure.ConfigureRecorderViewModel();
        }
        #endregion  // ConfigRecorderCommand

        #region ConfigRunCommand:
        public ICommand ConfigRunCommand => CommandFactory.GetCommand(OnCfgRun);
        void OnCfgRun(object p)
        {
            // The configure dialogs are built and not kept; only the run configuration also
            // receives the window provider.
            var configureRunViewModel = new RalroTia.ViewModel.Dialogs.Configure.ConfigureRunViewModel(_windowProvider);
        }
        #endregion  // ConfigRunCommand

        #region ConfigLanguageCommand:
        public ICommand ConfigLanguageCommand => CommandFactory.GetCommand(OnCfgLang);
        void OnCfgLang(object p)
        {
            // The parameter's ToString value, for example "fr", is stored as the Lang registry
            // value that the constructor reads at the next start. It is also applied at once to
            // the current thread's culture and UI culture.
            string lang = p.ToString();
            RegistryValue<string>.WriteToRegistry(Microsoft.Win32.Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Lang", lang);
            string str = RegistryValue<string>.ReadFromRegistry(Microsoft.Win32.Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Lang", "en");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lang);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
        }
        #endregion  // ConfigLanguageCommand

        #region ShowAboutCommand:
        public ICommand ShowAboutCommand => CommandFactory.GetCommand(OnShowAbout);
        void OnShowAbout(object p)
        {
            var aboutViewModel = new RalroTia.ViewModel.Dialogs.Help.About();
        }
        #endregion  //  ShowAboutCommand:

        #region ShowCheckUpdate:
        public ICommand ShowCheckUpdate => CommandFactory.GetCommand(OnShowCheckUpdate);
        void OnShowCheckUpdate(object p)
        {
            // Same update check as at startup, but run on the calling thread. When an update is
            // needed, the broker's CheckForUpdates runs and the application then shuts down.
            if (s_broker.SoftwareNeedsUpdate())
            {
                s_broker.CheckForUpdates();
                RunOnUiThread(() => Application.Current.Shutdown());
            }   
        }
        #endregion  //  ShowCheckUpdate:
    }
}
