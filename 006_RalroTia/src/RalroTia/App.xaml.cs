using ICSharpCode.AvalonEdit.Highlighting;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Xml;
using TaskToolNet;
using RalroTia.Logging;
using RalroTia.Properties;

namespace RalroTia
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public class App : Application, IComponentConnector
    {
        static Mutex s_mutex;
        const string APP_NAME = "RalroTia-3A3DA958-8407-4B1D-8058-8BCADAB78F93";
        private bool _contentLoaded;
        public App()
        {
            using (var ms = new System.IO.MemoryStream(RalroTia.Properties.Resources.SRC_Mode))
            using (XmlTextReader r = new XmlTextReader(ms))
            {
                IHighlightingDefinition customHighlighting =
                ICSharpCode.AvalonEdit.Highlighting.Xshd.HighlightingLoader.Load(r, ICSharpCode.AvalonEdit.Highlighting.HighlightingManager.Instance);

                foreach (HighlightingRule rule in customHighlighting.MainRuleSet.Rules)
                {
                    string pattern = rule.Regex.ToString();
                    rule.Regex = new System.Text.RegularExpressions.Regex(pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.ExplicitCapture | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
                }
                HighlightingManager.Instance.RegisterHighlighting("SRC", new string[] { }, customHighlighting);
            }
        }

        [STAThread]
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;

            // アプリケーション内の未処理例外をトラップ
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            App app = new App();
            app.InitializeComponent();
            app.Run();
        }

        private static App GetAppObject()
        {
            return (Application.Current as App);
        }

        private static bool AppAlreadyRunning()
        {
            bool createdNew;
            s_mutex = new Mutex(true, APP_NAME, out createdNew);
            return !createdNew;
        }
        public void OnStartup(object sender, StartupEventArgs e)
        {
            if (AppAlreadyRunning())
            {
                if (e.Args.Length > 0)
                {
                    if (e.Args[0] == "new")
                    {
                        WTTools.NotifyEditor(new BinaryArchive().In("new"));
                    }
                    else if(System.IO.File.Exists(e.Args[0]) && e.Args[0].ToLower().EndsWith(Constants.WINTASK_SCRIPT_FILE_EXT))
                    {
                        WTTools.NotifyEditor(new BinaryArchive().In("open").In(e.Args[0]));
                    }
                }
                else
                {
                    WTTools.NotifyEditor(new BinaryArchive().In("restore"));
                }
                Shutdown();
            }
        }

        public void OnShutdown(object sender, ExitEventArgs e)
        {
        }

        public void ApplySkin(Uri skinDictionaryUri)
        {
            GetAppObject().ApplySkinInternal(skinDictionaryUri);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Log.EditorLogger.Fatal(e.ExceptionObject.ToString());
        }

        private void ApplySkinInternal(Uri skinDictionaryUri)
        {
            var rd = Application.LoadComponent(skinDictionaryUri) as ResourceDictionary;

            var mergedDictionaries = Resources.MergedDictionaries;
            if (mergedDictionaries.Count > 0)
            {
                mergedDictionaries.Clear();
            }

            mergedDictionaries.Add(rd);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            Startup += new StartupEventHandler(OnStartup);
            Exit += new ExitEventHandler(OnShutdown);
            this.StartupUri = new System.Uri("View/MainWindow.xaml", System.UriKind.Relative);
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/RalroTia;component/app.xaml", System.UriKind.Relative);

            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            _contentLoaded = true;
        }
    }
}
