/*
 * Main shell window of the client, which also keeps running in the system tray. The constructor
 * captures the UI synchronization context and sets the UI culture before the XAML is built. It
 * then takes the view model from the window resources, creates the tray icon, applies the skin and
 * opens the view named on the command line. Once the window is loaded, a named pipe server maps
 * incoming commands onto window methods, and RunOnUiThread queues each one on the captured
 * context. The close button only hides the window; the tray Exit item and the "close" pipe command
 * really close it, and OnClosed then shuts the pipe down and disposes the icon.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Client.ViewModel;
using Client.Properties;
using SchedulerWrapper;
using System.Drawing;
using WindowsFormsControl=System.Windows.Forms;
using TaskToolNet;
using System.Diagnostics;
using System.Windows.Navigation;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using WPFLocalizeExtension.Engine;

namespace Client.View
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Static because the static RunOnUiThread posts to it; while it is null, RunOnUiThread
        /// drops the action silently.
        /// </summary>
        private static SynchronizationContext _uiContext = null;
        private WindowsFormsControl.NotifyIcon _trayIcon;
        private ClientViewModel _clientView;
        private NamedPipeServerMapped _pipeServer;

        public MainWindow()
        {
            /// Usefull for Named Pipe client-lib
            _uiContext = SynchronizationContext.Current;

            // Runs before InitializeComponent so the culture is already set when the XAML elements
            // are created.
            LoadLang();
            InitializeComponent();

            /// Set the max height for fullscreen mode
            this.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight;

            // FindResource throws when the key is missing, so this check only guards against a
            // resource of another type; in that case _clientView stays null, and customArgCall and
            // the pipe handlers dereference it.
            object viewModel = this.FindResource("ClientViewModel");
            if (viewModel != null && viewModel is ClientViewModel)
            {
                _clientView = viewModel as ClientViewModel;
            }

            /// We need to register a sys-tray app manually
            _trayIcon = new WindowsFormsControl.NotifyIcon();
            // GetManifestResourceStream returns null when no embedded resource has this exact
            // name.
            Stream iconResource = Assembly.GetExecutingAssembly().GetManifestResourceStream("Client.Images.TaskEdit.ico");
            _trayIcon.Icon = new Icon(iconResource);
            _trayIcon.Visible = true;
            // Click is also raised for right clicks; OnClickTrayIcon reacts only to the left
            // button, and the right button opens ContextMenuStrip.
            _trayIcon.Click += new EventHandler(OnClickTrayIcon);
            _trayIcon.ContextMenuStrip = GetTrayMenu();
            LoadSkin();

            // Runs last, so the view model is already available to switch the view.
            customArgCall();
        }
        public ClientViewModel ClientView
        {
            get
            {
                return this._clientView;
            }
        }
        /// <summary>
        /// Opens the view named by the first recognised argument and ignores the others.
        /// GetCommandLineArgs puts the executable path first, which matches no case. For "help
        /// home" only help is shown; "sched" and "scheduler" both open the scheduler view.
        /// </summary>
        private void customArgCall(){
            string[] argv = Environment.GetCommandLineArgs();
            bool ret = false;
            foreach (string arg in argv)
            {
                switch (arg)
                {
                    case "home":
                        ret = true;
                        this._clientView.OnShowControl("home");
                        break;
                    case "help":
                        ret = true;
                        this._clientView.OnShowControl("help");
                        break;
                    case "sched":
                        ret = true;
                        this._clientView.OnShowControl("scheduler");
                        break;
                    case "scheduler":
                        ret = true;
                        this._clientView.OnShowControl("scheduler");
                        break;
                    case "account":
                        ret = true;
                        this._clientView.OnShowControl("account");
                        break;
                    case "settings":
                        ret = true;
                        this._clientView.OnShowControl("settings");
                        break;
                }
                if (ret) break;
            }
         }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            /// Setup the named pipe
            _pipeServer = new NamedPipeServerMapped(Constants.CLIENT_WND_PIPE_NAME);
            // Each handler only queues its work on the UI thread, because WPF window members must
            // be used from the thread that owns them.
            _pipeServer.RegisterCallback("restore", (BinaryArchive _) => { RunOnUiThread(() => Restore()); });
            _pipeServer.RegisterCallback("close", (BinaryArchive _) => { RunOnUiThread(() => Close()); });
            _pipeServer.RegisterCallback("schedView", (BinaryArchive _) => { RunOnUiThread(() => ShowSchedulerView()); });
            // The archive is captured by the lambda and read later, when the posted action runs on
            // the UI thread.
            _pipeServer.RegisterCallback("refreshFileList", (ar) => { RunOnUiThread(() => RefreshFileList(ar)); });
            _pipeServer.RegisterCallback("openHelpPage", (ar) => { RunOnUiThread(() => OpenHelpPage(ar)); });
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Null-conditional because the window can close before Window_Loaded has created the
            // server.
            _pipeServer?.Shutdown();

            if (_trayIcon != null)
            {
                _trayIcon.Dispose();
            }
        }
        /// Buttons Events (View)
        private void buttonMinimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
        private void buttonRestore_Click(object sender, RoutedEventArgs e)
        {
            // Any state other than Normal, including Minimized, goes to Normal.
            if (WindowState == WindowState.Normal)
            {
                WindowState = WindowState.Maximized;
            }
            else
            {
                WindowState = WindowState.Normal;
            }
        }
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            // Hiding keeps the window, tray icon and pipe server alive, so the window can be
            // brought back by the tray icon or by the "restore" command.
            Hide();
        }

        /// <summary>
        /// Swaps the restore button's path data and stroke thickness so the icon matches the state:
        /// one glyph with stroke 2 for Normal, another with stroke 1 for Maximized or Minimized.
        /// </summary>
        private void Window_StateChanged(object sender, EventArgs e)
        {
            System.Windows.Shapes.Path geometry = this.ButtonRestoreIcon;
            if (WindowState == WindowState.Normal)
            {
                geometry.Data = System.Windows.Media.Geometry.Parse("M 1 1 L 1 10 M 10 1 L 1 1 M 10 10 L 1 10 M 10 1 L 10 10");
                geometry.StrokeThickness = 2;
            }
            else
            {
                geometry.Data = System.Windows.Media.Geometry.Parse("M88.173,13.938H5.764v65.493c0,0.303,0.126,0.58,0.329,0.783s0.48,0.328,0.783,0.328h10.829v5.764H6.876 c-1.894,0-3.614-0.771-4.858-2.018C0.773,83.045,0,81.326,0,79.432V6.876c0-1.894,0.773-3.614,2.018-4.859 C3.262,0.773,4.982,0,6.876,0H87.05c1.894,0,3.612,0.775,4.856,2.019c1.246,1.246,2.02,2.968,2.02,4.857h-0.011l-0.002,18.572 h-5.74V13.938L88.173,13.938z M34.461,119.012c-1.868,0-3.563-0.76-4.79-1.988c-1.228-1.227-1.989-2.922-1.989-4.791V39.878 c0-1.868,0.762-3.563,1.989-4.79c1.227-1.228,2.922-1.989,4.79-1.989h81.64c1.868,0,3.563,0.764,4.789,1.99 c1.229,1.228,1.99,2.925,1.99,4.789v72.354c0,1.865-0.762,3.563-1.99,4.791c-1.227,1.227-2.922,1.988-4.789,1.988H34.461 L34.461,119.012z M117.116,54.809h-83.67v57.423c0,0.277,0.115,0.531,0.3,0.717c0.185,0.184,0.438,0.299,0.715,0.299h81.64 c0.275,0,0.527-0.115,0.714-0.301s0.302-0.439,0.302-0.715V54.809L117.116,54.809z");
                geometry.StrokeThickness = 1;
            }
        }
        private void Hyperlink_RequestWindowsTutorial(object sender,
                                              RequestNavigateEventArgs e)
        {
            MiscTools.NavigateUrl(e.Uri.ToString());
        }
        /// Incoming Named Pipe 
        public void Restore()
        {
            // Show brings back a hidden window and Activate gives it focus; WindowState is left
            // unchanged.
            Show();
            Activate();
        }
        public void ShowSchedulerView()
        {
            Restore();
            _clientView.OnShowControl("scheduler");
        }
        public void RefreshFileList(BinaryArchive ar)
        {
            string fileListName;
            // Reads one string, so the sender must have written a string as the first value in the
            // archive.
            ar.Out(out fileListName);
            _clientView.RefreshFileListView(fileListName);
        }
        public void OpenHelpPage(BinaryArchive ar)
        {
            Restore();
            string htmlPage;
            ar.Out(out htmlPage);
            _clientView.OpenHelpPage(htmlPage);
        }
        public static void RunOnUiThread(Action action)
        {
            // Post is asynchronous, so the pipe handler returns before the action has run.
            _uiContext?.Post(_ => action(), null);
        }
        //****************************************************
        // Advanced functions
        //****************************************************
        private void LoadLang()
        {
                // Load Local language dll       
                    string lang = RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Lang", "en");
                    // Reads "Lang" from the global key under HKCU, using "en" when it is absent;
                    // new CultureInfo throws for a name .NET does not recognise.
                    LocalizeDictionary.Instance.SetCurrentThreadCulture = true;
                    LocalizeDictionary.Instance.Culture = new CultureInfo(lang);

                    // Keeps the resx strings, such as the tray menu's Exit label, in the same
                    // culture as the localized XAML.
                    Client.Properties.Resources.Culture = LocalizeDictionary.Instance.Culture;
        }
        private void LoadSkin()
        {
            // Turns the registry name into a relative path, so "Default" becomes
            // .\Skins\Default.xaml.
            string skin = RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(), "Skin", "Default");
            App.ApplySkin(new Uri(@".\Skins\"+ skin +".xaml", UriKind.Relative));
        }
        void OnClickTrayIcon(object sender, EventArgs args)
        {
            // The Click event passes a plain EventArgs type; the cast gives null for anything that
            // is not a mouse event, and then nothing happens.
            WindowsFormsControl.MouseEventArgs mouseEvent = args as WindowsFormsControl.MouseEventArgs;

            if (mouseEvent != null && mouseEvent.Button == WindowsFormsControl.MouseButtons.Left)
            {
                Show();
                // Sets Normal as well, because Show alone would leave a minimized window
                // minimized.
                WindowState = System.Windows.WindowState.Normal;
            }
        }
        WindowsFormsControl.ContextMenuStrip GetTrayMenu()
        {
            WindowsFormsControl.ContextMenuStrip menu = new WindowsFormsControl.ContextMenuStrip();
            // Takes its label from Resources, which works only because LoadLang has already set
            // Resources.Culture.
            menu.Items.Add(new WindowsFormsControl.ToolStripMenuItem(Client.Properties.Resources.Cmd_Exit, null, OnTrayClose));

            return menu;
        }

        /// <summary>
        /// These handlers each open a fixed web address through MiscTools.NavigateUrl.
        /// </summary>
        private void Account_Click(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("http://hub.vendor.example/profile");
        }

        private void Academy_Click(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("http://hub.vendor.example/academy");
        }

        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("http://vendor.example");
        }

        private void Contact_Click(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("http://hub.vendor.example/newticket");
        }

        void OnTrayClose(object sender, EventArgs args)
        {
            // Close triggers OnClosed, which shuts the pipe server down and disposes the tray
            // icon.
            Close();
            _trayIcon.Dispose();
        }
    }
}
