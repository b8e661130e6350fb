/*
 * Top-level view model of the client window: it picks which child view model is shown in
 * CurrentControl and tracks which navigation button is highlighted. All child view models are
 * created once as fields and reused, and the single static web account is shared with the home
 * view at construction and filled in before the account view opens. Navigation requests from the
 * command line, ShowControlCommand or other callers go through OnShowControl, which sets
 * CurrentControl and then CrtViewIndex so the four Checked properties report the new selection. It
 * also starts RalroTia.exe for a new script and forwards file-list refreshes and help-page
 * requests to the home and help view models.
 */
using Client.Command;
using Client.Logging;
using Client.View;
using Client.ViewModel.Help;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Input;
using TaskToolNet;
using WebAccounts;

namespace Client.ViewModel
{
	public class ClientViewModel : ViewModelBase
	{
        /// <summary>
        /// Static, so one account object is shared by every ClientViewModel; the home view receives
        /// the same reference below, and verifyId and the account case fill it in and log it in.
        /// </summary>
        private static WebAccounts.Account _webAccount = new WebAccounts.Account();

        /// <summary>
        /// Field initializers run before the constructor body, so every child view model here
        /// exists before LoadLang sets the thread culture; each is kept for the object's lifetime
        /// and reused on every navigation.
        /// </summary>
        private HomeViewModel _homeView = new HomeViewModel { WebAccount = _webAccount };
        private SchedulerViewModel _schedulerView = new SchedulerViewModel();
        private WindowsSchedulerViewModel _windowsSchedulerView = new WindowsSchedulerViewModel();
        private HelpViewModel _helpView = new HelpViewModel();
        private AccountViewModel _accountView = new AccountViewModel();
        private SettingsViewModel _settingsView = new SettingsViewModel();

        private ViewModelBase currentControl;

		public ClientViewModel()
		{
            // Reads the saved "Lang" registry value, with "en" as the default; SettingsViewModel
            // writes that same value when a language is picked.
            LoadLang();

            // Start app with scheduler if dictated from command line
            var clArgs = Environment.GetCommandLineArgs();
            // Index 0 holds the program path, so only the first real argument is checked, with an
            // exact, case-sensitive match on "schedView".
            if (clArgs.Length > 1 && clArgs[1].Equals("schedView"))
            {
                OnShowControl("scheduler");
                // Returning skips the home fallback below, so what is shown at start depends on
                // the scheduler case alone.
                return;
            }

            OnShowControl("home");
		}

		public HomeViewModel HomeView
		{
			get
			{
				return _homeView;
			}
		}

        /// <summary>
        /// Prepares _webAccount for login: only when the registry holds an account id does it set
        /// the machine id, machine name and login id and call Verify. Any exception from Verify is
        /// swallowed, so the account view still opens and Authenticated decides which page it
        /// shows.
        /// </summary>
        private void verifyId()
        {
            string accountId = getAccountId();
            if (!string.IsNullOrEmpty(accountId))
            {
                _webAccount.MachineId = MiscTools.GetMachineId();
                _webAccount.MachineName = Environment.MachineName;
                _webAccount.LoginId = accountId;
                try
                {
                    _webAccount.Verify();
                }
                catch (Exception){}
            }
        }

        private void LoadLang()
        {
            // Both culture and UI culture are set on the calling thread only, so formatting and
            // resource lookup on that thread follow the saved language.
            string lang = RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Lang", "en");
            Thread.CurrentThread.CurrentCulture = new CultureInfo(lang);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
        }

        /// <summary>
        /// Returns the "AccountId" string from the global settings key, or null when the key is
        /// missing, when the value is absent, empty or not a string (the as cast yields null), or
        /// when reading the registry throws.
        /// </summary>
        private string getAccountId()
        {
            try
            {
                using RegistryKey settingsKey = Registry.CurrentUser.OpenSubKey(RegistryLocations.GetGlobalRegKey());
                if (settingsKey != null)
                {
                    string id = settingsKey.GetValue("AccountId") as string;
                    if (id != null && !string.IsNullOrEmpty(id))
                    {
                        return id;
                    }
                    settingsKey.Close();
                }
            }
            catch (Exception) { }

            return null;
        }

        //Controls the current control 
        public ViewModelBase CurrentControl
        {
            get { return currentControl; }
            set
            {
                currentControl = value;
                RaisePropertyChanged("CurrentControl");
            }
        }

        /// <summary>
        /// OTHER has no matching Checked property, so account and settings leave all four
        /// navigation buttons unchecked. HOME is the first member, so the default value of
        /// _crtViewIndex is HOME.
        /// </summary>
        private enum CheckedViewIndex
        {
            HOME, WINDOWSSCHEDULER, SCHEDULER, OTHER, HELP
        }
        CheckedViewIndex CrtViewIndex
        {
            get => _crtViewIndex;
            // Every change raises all four flags because each getter compares against this one
            // index: moving from HOME to HELP turns HomeChecked false and HelpChecked true.
            set
            {
                _crtViewIndex = value;
                RaisePropertyChanged("HomeChecked");
                RaisePropertyChanged("SchedulerChecked");
                RaisePropertyChanged("WindowsSchedulerChecked");
                RaisePropertyChanged("HelpChecked");
            }
        }

        public bool HomeChecked
        {
            get => CrtViewIndex == CheckedViewIndex.HOME;
            // Only true is acted on; a false from a deselected button is ignored, so it cannot
            // clear the index. Setting the flag moves only the highlight; the shown view changes
            // through OnShowControl.
            set { if(value) CrtViewIndex = CheckedViewIndex.HOME;}
        }
        public bool SchedulerChecked
        {
            get => CrtViewIndex == CheckedViewIndex.SCHEDULER;
            set { if(value) CrtViewIndex = CheckedViewIndex.SCHEDULER; }
        }
        public bool WindowsSchedulerChecked
        {
            get => CrtViewIndex == CheckedViewIndex.WINDOWSSCHEDULER;
            set { if(value) CrtViewIndex = CheckedViewIndex.WINDOWSSCHEDULER; }
        }
        public bool HelpChecked
        {
            get => CrtViewIndex == CheckedViewIndex.HELP;
            set { if(value) CrtViewIndex = CheckedViewIndex.HELP; }
        }

        private CheckedViewIndex _crtViewIndex;

        /// <summary>
        /// Asked again on every read, with no caching.
        /// </summary>
        public bool IsSchedulerInstalled => WTTools.IsSchedulerServiceInstalled();

        private RelayCommand _showControlCommand;
        public ICommand ShowControlCommand
        {
            get
            {
                //adds command
                if (_showControlCommand == null)
                    _showControlCommand = new RelayCommand(p => OnShowControl(p), p => true);
                return _showControlCommand;
            }
        }

        //Checks the string parsed and see where to navigate the user
        public void OnShowControl(object parameter)
        {
            // Null and non-string parameters are ignored. The known names switch the view and the
            // highlight; any other string is opened as a URL when MiscTools.IsValidUrl accepts it,
            // and otherwise nothing happens.
            if (parameter != null)
            {
                if (parameter is string param)
                {
                    switch (param)
                    {
                        case "home":
                            {
                                CurrentControl = _homeView;
                                CrtViewIndex = CheckedViewIndex.HOME;
                                break;
                            }
                        case "help":
                            {
                                CurrentControl = _helpView;
                                CrtViewIndex = CheckedViewIndex.HELP;
                                break;
                            }
                        case "scheduler":
                            {
                                // When the scheduler service is not installed, neither the view
                                // nor the highlight changes.
                                if(IsSchedulerInstalled)
                                {
                                    CurrentControl = _schedulerView;
                                    CrtViewIndex = CheckedViewIndex.SCHEDULER;
                                }
                                break;
                            }
                        case "windowsscheduler":
                            {
                                CurrentControl = _windowsSchedulerView;
                                CrtViewIndex = CheckedViewIndex.WINDOWSSCHEDULER;
                                break;
                            }
                        case "account":
                            {
                                // verifyId runs first so Login sees the machine and login ids;
                                // Login takes the static field by ref and so can replace the
                                // account object.
                                verifyId();
                                _accountView.Login(ref _webAccount);
                                // An authenticated account goes straight to the information page;
                                // otherwise the account view stays as Login left it.
                                if (_webAccount.Authenticated)
                                    _accountView.ShowInformationPage();
                                CurrentControl = _accountView;
                                CrtViewIndex = CheckedViewIndex.OTHER;
                                break;
                            }
                        case "settings":
                            {
                                CurrentControl = _settingsView;
                                CrtViewIndex = CheckedViewIndex.OTHER;
                                break;
                            }
                        default:
                            {
                                // Strings that match no case end up here; CurrentControl and the
                                // highlight stay as they were.
                                if (MiscTools.IsValidUrl(param))
                                {
                                    MiscTools.NavigateUrl(param);
                                }
                                break;
                            }
                    }
                }
            }
        }

        private RelayCommand newScriptCommand;
        public ICommand NewScriptCommand
        {
            get
            {
                //adds command
                if (newScriptCommand == null)
                    newScriptCommand = new RelayCommand(p => OnNewScript(p), p => true);
                return newScriptCommand;
            }
        }

        /// <summary>
        /// Starts RalroTia.exe from the 32-bit binaries folder with the argument "new", using that
        /// folder as the working directory, with UseShellExecute off so the file is run directly
        /// rather than through the shell.
        /// </summary>
        private void OnNewScript(object parameter)
        {
            string binDir = FileLocations.GetBinariesDir32();
            string exeFilePath = binDir + "\\RalroTia.exe";
            var procInfo = new ProcessStartInfo(exeFilePath)
            {
                UseShellExecute = false,
                WorkingDirectory = binDir,
                Arguments = "new"
            };

            try
            {
                Process.Start(procInfo);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the method returns before the hide below, so
                // the client window stays visible.
                Log.ClientLogger.Error($"Could not start '{exeFilePath}'\n" + ex.Message + "\n" + ex.StackTrace);
                return;
            }

            // Hide client window if editor is started
            System.Windows.Application.Current.MainWindow.Hide();
        }

        /// <summary>
        /// The refresh reaches HomeViewModel only while Home is the highlighted view, and
        /// HomeViewModel in turn rebuilds only if the name is its current category.
        /// </summary>
        public void RefreshFileListView(string fileListName)
        {
            // Refresh only if the Home view is already opened
            if (_crtViewIndex == CheckedViewIndex.HOME)
            {
                _homeView.RefreshFileListView(fileListName);
            }
        }

        public void OpenHelpPage(string htmlPage)
        {
            // Order matters: switch to the help view, make its language-functions panel current
            // (the parameter is ignored, so null is fine), then ask LanguageViewModel to open the
            // page.
            OnShowControl("help");
            _helpView.ShowLanguageCommand.Execute(null);
            LanguageViewModel.OpenHelpPage(htmlPage);
        }
    }
}
