/*
 * Runs the WPF app from a custom Main and lets only one instance run, using a named mutex. If
 * OnStartup finds the mutex already exists, it passes the command-line arguments, or "restore"
 * when there are none, to WTTools.NotifyClientApp and then shuts down. ApplySkin swaps in one skin
 * dictionary, and unhandled exceptions go to the log as fatal.
 */
using Client.Logging;
using System;
using System.Threading;
using System.Windows;


namespace Client
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The handler is hooked before the App is built, so failures inside InitializeComponent
        /// are logged as well.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // -- hook up to unhandled exception event
            AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // -- create new instance of this class
            App app = new App();

            // -- initialize component
            app.InitializeComponent();

            // -- run application
            app.Run();
        }

        public void OnStartup(object sender, StartupEventArgs e)
        {
            if (AppAlreadyRunning())
            {
                if (e.Args.Length != 0)
                    TaskToolNet.WTTools.NotifyClientApp(new TaskToolNet.BinaryArchive(e.Args), true);
                else
                    TaskToolNet.WTTools.NotifyClientApp(new TaskToolNet.BinaryArchive().In("restore"), true);
                Shutdown();
            }
        }

        public void OnShutdown(object sender, ExitEventArgs e)
        {
        }

        public static void ApplySkin(Uri skinDictionaryUri)
        {
            App app = GetAppObject();
            app.ApplySkinInternal(skinDictionaryUri);
        }

        private static App GetAppObject()
        {
            return Application.Current as App;
        }

        /// <summary>
        /// The mutex is kept in a static field so it stays reachable, and its name stays held, for
        /// the life of the process.
        /// </summary>
        static Mutex s_mutex;
        const string APP_NAME = "Client-9406F002-1CC2-410F-843E-DB05363EACC2";

        static bool AppAlreadyRunning()
        {
            bool createdNew = false;
            // The mutex is requested as initially owned, and createdNew comes back false when
            // another process already created a mutex with this name.
            s_mutex = new Mutex(true, APP_NAME, out createdNew);
            return !createdNew;
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Log.ClientLogger.Fatal(e.ExceptionObject.ToString());
        }

        private void ApplySkinInternal(Uri skinDictionaryUri)
        {
            var dict = LoadComponent(skinDictionaryUri) as ResourceDictionary;

            var mergedDictionary = Resources.MergedDictionaries;
            if (mergedDictionary.Count > 0)
                mergedDictionary.Clear();
            // Clearing first leaves the loaded skin as the only merged dictionary and drops any
            // earlier ones.
            mergedDictionary.Add(dict);
        }
    }
}
