/*
 * Starts a recording session, either directly or through a modal launcher dialog. The constructor
 * either starts recording at once, or builds the program and browser launchers and shows
 * StartRec_W, where SwitchViewCommand picks a launcher and sets ApplicationType. A launcher that
 * starts its target calls StartTheRecorder, which closes the dialog, minimizes and disables the
 * main window, shows the recorder toolbar and hands native settings to the broker. StopRecorderUi,
 * DisplayInsertLinesDialog and CancelRecording pass through to the toolbar or the current
 * launcher, and do nothing when that is null.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Input;
using TaskToolNet;
using RalroTia.Native;
using RalroTia.Settings;
using RalroTia.View.Dialogs.Recorder;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Dialogs.NewScriptWizard;
using CLI;
using RalroTia.Command;

namespace RalroTia.ViewModel.Dialogs.Recorder
{
    public class StartRecorderViewModel : ViewModelBase
    {
        public readonly StartRec_W m_window;
        internal readonly Workspace m_workspace;
        private RecorderToolbarViewModel _recorderToolbar;
        private readonly LaunchProgramViewModel m_launchProgram;
        private readonly LaunchBrowserViewModel m_launchBrowser;
        private LauncherViewModelBase _currentViewModel;
        /// <summary>
        /// Per-user registry flag behind HideStartRecDlg, default false.
        /// </summary>
        private RegistryValue<bool> _hideStartRecDlg = new RegistryValue<bool>(Registry.CurrentUser, "TaskEdit", "Settings", "HideStartRecDlg", false);

        internal StartRecorderViewModel(Workspace workspace, string startupFlag)
        {
            m_workspace = workspace;

            // the Settings/HideStartRecDlg flag is an option in the Start Recording dialog window

            bool hideDialog = string.IsNullOrEmpty(startupFlag) ? HideStartRecDlg : startupFlag != "showStartRecDlg";

            // startupFlag overrides the stored setting: null or empty uses HideStartRecDlg,
            // "showStartRecDlg" shows the dialog, and any other text, e.g. "x", hides it.
            if (hideDialog)
            {
                // No window or launcher is created in this branch, so m_window, m_launchProgram
                // and m_launchBrowser stay null.
                StartTheRecorder();
            }
            else
            {
                FirefoxInstalled = Workspace.s_broker.FirefoxInstalled();
                ChromeInstalled = Workspace.s_broker.ChromeInstalled();

                m_launchProgram = new LaunchProgramViewModel(this);
                m_launchBrowser = new LaunchBrowserViewModel(this);

                m_window = new StartRec_W(this);
                // ShowDialog blocks the constructor until the dialog closes. StartTheRecorder
                // closes it when a launcher succeeds or Record is chosen.
                m_window.ShowDialog();
            }
        }

        public void StartTheRecorder()
        {
            System.Console.WriteLine(" ***** START recording");

            // Null-conditional because the dialog does not exist when the constructor skipped it.
            m_window?.Close();

            Application.Current.MainWindow.WindowState = WindowState.Minimized;
            // Creating the toolbar view model also shows the toolbar window.
            _recorderToolbar = new RecorderToolbarViewModel(this);

            //configure recording environment
            var settings = new RecordSettingsBroker();
            // The settings are filled before Record is called. The main window stays disabled
            // until the toolbar's stop command or StopRecorderUi enables it again.
            RecorderSettings.SetValuesForNativeBroker(settings);

            Window mainWindow = Application.Current.MainWindow;
            mainWindow.IsEnabled = false;

            Workspace.s_broker.Record(settings);
        }

        public void StopRecorderUi()
        {
            _recorderToolbar?.StopRecorderUi();
        }

        public void DisplayInsertLinesDialog()
        {
            _recorderToolbar?.DisplayInsertLinesDialog();
        }


        public void CancelRecording()
        {
            if (_currentViewModel != null)
            {
                // For the browser launcher, this clears the shared flag that StartBrowser waits
                // on; the program launcher does nothing.
                _currentViewModel.CancelRecording();
            }
        }

        //-------------------------------------------------------------------
        // Properties
        //-------------------------------------------------------------------
        #region Properties

        /// <summary>
        /// ContentControl in the view will bind to this property.
        /// </summary>
        public LauncherViewModelBase CurrentViewModel
        {
            get { return _currentViewModel; }
            set
            {
                _currentViewModel = value;
                RaisePropertyChanged("CurrentViewModel");
            }
        }
        #endregion
        //-------------------------------------------------------------------
        // Commands
        //-------------------------------------------------------------------
        #region Commands

        /// <summary>
        /// Command to run whichever view is requested
        ///  based on a passed-in parameter in XAML script on a Button control.
        /// </summary>
        public ICommand SwitchViewCommand => CommandFactory.GetCommand(OnSwitchView);
        /// <summary>
        /// LaunchBrowserViewModel reads this to index ApplicationSelectorViewModel.AppTypeStr, both
        /// when starting the browser and when building the script line.
        /// </summary>
        public AppType ApplicationType { get; set; }

        private void OnSwitchView(object parameter)
        {
            // Non-string parameters are ignored. "Record" starts recording without a launcher, and
            // unknown strings clear the current view.
            if (parameter is string)
            {
                switch (parameter as string)
                {
                    case "win":
                        CurrentViewModel = m_launchProgram;
                        ApplicationType = AppType.WinApp;
                        break;

                    case "IE":
                        CurrentViewModel = m_launchBrowser;
                        ApplicationType = AppType.IE;
                        break;

                    case "FF":
                        CurrentViewModel = m_launchBrowser;
                        ApplicationType = AppType.Firefox;
                        break;

                    case "CH":
                        CurrentViewModel = m_launchBrowser;
                        ApplicationType = AppType.Chrome;
                        break;

                    case "ME":
                        CurrentViewModel = m_launchBrowser;
                        ApplicationType = AppType.Edge;
                        break;

                    case "Record":
                        CurrentViewModel = null;
                        StartTheRecorder();
                        break;

                    default:
                        CurrentViewModel = null;
                        break;
                }
            }
        }
        #endregion

        public bool FirefoxInstalled { get; set; }
        public bool ChromeInstalled { get; set; }

        /// <summary>
        /// Reads with false as the default and writes through _hideStartRecDlg.
        /// </summary>
        public bool HideStartRecDlg { get => _hideStartRecDlg.Get(false); set => _hideStartRecDlg.Set(value, true); }
    }
}
