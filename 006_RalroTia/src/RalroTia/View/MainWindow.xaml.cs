/*
 * Hosts the editor's main window. The constructor applies registry-stored settings for render
 * mode, bitmap scaling, window bounds, dock width, language and skin, sets a Workspace view model
 * as DataContext, and builds the recent-files menu. Once the window is loaded, a named pipe server
 * maps command names to handlers. Each handler is posted to the UI thread through a
 * SynchronizationContext captured in the constructor, which lets another process restore or close
 * the window, open files, switch language or skin, or insert code. Window position and size are
 * tracked in RegistryValue fields and written out on closing, before the view model decides
 * whether the close goes ahead. The window also acts as an IWindowProvider by showing a view model
 * inside a modal GenericConfigure dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using TaskToolNet;
using RalroTia.ViewModel;
using RalroTia.ViewModel.Base;
using RalroTia.View.Generic;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Diagnostics;
using System.Xml.Linq;
using System.Windows.Media.Effects;

// view model is on the data context

namespace RalroTia.View
{
    /// <summary>
    /// Main window interaction logic
    /// </summary>
    public partial class MainWindow : Window, IWindowProvider
    {
        // synchronization context
        private static SynchronizationContext _uiContext;

        // named pipe server
        private NamedPipeServerMapped _pipeServer;

        /// <summary>
        /// Holds the dialog opened by ShowWindow so that CloseWindow can close it; CloseWindow sets
        /// it back to null.
        /// </summary>
        Window m_win = null;

        // global app settings
        RegistryValue<int> _wndLeft;
        /// <summary>
        /// Together with _wndLeft, these are created in InitWindowRect and changed only in memory
        /// (Set with false) as the window moves or resizes. SavePersistentSettings is the only
        /// place that writes them to the registry.
        /// </summary>
        RegistryValue<int> _wndTop;
        RegistryValue<int> _wndWidth;
        RegistryValue<int> _wndHeight;
        /// <summary>
        /// Width of the functions dock pane, 400 by default; it is read once in the constructor and
        /// saved with Set(..., true) on closing.
        /// </summary>
        readonly RegistryValue<int> _functionsDockWidth = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "DockWidth_Functions", 400);


        public MainWindow()
        {
            // Runs first so that the process-wide render mode is chosen before any of the window's
            // content is built.
            SetRender();
            // Captured so RunOnUiThread can post pipe callbacks to this thread; the field is
            // static, so the most recently constructed window provides it.
            _uiContext = SynchronizationContext.Current;

            InitializeComponent();
            // Called after InitializeComponent, because the visual tree it walks is only there
            // once the XAML content exists.
            SetBitmapScalingModeToLowQuality(this);

            // Caps the height a few pixels below the maximized primary-screen height.
            this.MaxHeight = SystemParameters.MaximizedPrimaryScreenHeight - 6;
            // Follows InitializeComponent because the saved size falls back to the MinWidth and
            // MinHeight set in XAML.
            this.InitWindowRect();
            FunctionsDockPane.DockWidth = new GridLength(_functionsDockWidth.Get(false));

            // set data context of view to workspace, that is, the main vm class
            this.DataContext = new ViewModel.Workspace(this);

            // Language and skin fall back to "en" and "Default" when the global registry key holds
            // no value.
            LoadLang(RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(),
                                                            "Lang", "en"));
            LoadSkin(RegistryValue<string>.ReadFromRegistry(Registry.CurrentUser, RegistryLocations.GetGlobalRegKey(),
                                                            "Skin", "Default"));

            InitRecentFiles();

            // Runs last: it subscribes the blur handler and restores the saved Normal or Maximized
            // state.
            InitSettings();
        }

        /// <summary>
        /// Switches WPF to software-only rendering for the whole process when the RenderSoftware
        /// value is 1; any other value, or a failed read, keeps the default.
        /// </summary>
        private void SetRender()
        {
            try
            {
                int cfgRender = WTRegistry.GetInt("TaskEdit\\Settings\\", "RenderSoftware");
                if (cfgRender == 1)
                {
                    System.Windows.Media.RenderOptions.ProcessRenderMode = System.Windows.Interop.RenderMode.SoftwareOnly;
                }
            }
            catch
            {
                Console.WriteLine("Error while setting the render");
            }
        }

        /// <summary>
        /// Recursively gives Image, DrawingImage and ImageBrush nodes below parent the LowQuality
        /// scaling mode, but only while the BitmapScalingModeToLowQuality registry value is 1. The
        /// flag is read again for every node, and an exception stops that branch of the walk after
        /// logging.
        /// </summary>
        private void SetBitmapScalingModeToLowQuality(DependencyObject parent)
        {
            try
            {
                int cfgUseBitmapScalingModeToLowQuality = WTRegistry.GetInt("TaskEdit\\Settings\\", "BitmapScalingModeToLowQuality");
                if (cfgUseBitmapScalingModeToLowQuality == 1)
                {
                    if (parent == null)
                        return;

                    if (parent is System.Windows.Controls.Image || parent is DrawingImage || parent is System.Windows.Media.ImageBrush)
                    {
                        System.Windows.Media.RenderOptions.SetBitmapScalingMode(parent, BitmapScalingMode.LowQuality);
                    }

                    // Only visual children are visited, so elements not yet in the visual tree
                    // keep their scaling mode.
                    for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); ++i)
                    {
                        var child = VisualTreeHelper.GetChild(parent, i);
                        SetBitmapScalingModeToLowQuality(child);
                    }
                }
            }
            catch
            {
                Console.WriteLine("Error while setting the render");
            }
        }

        /// <summary>
        /// Restores the state stored by Window_StateChanged: 0 or a failed read gives Normal, 1
        /// gives Maximized, and any other value keeps the current state. The restore-button icon is
        /// set to match.
        /// </summary>
        private void InitSettings() {
            // Blurs the window whenever it is disabled and removes the blur when it is enabled
            // again.
            this.IsEnabledChanged += new System.Windows.DependencyPropertyChangedEventHandler(MainWindow_IsEnabledChanged);
            
            if (this.WindowState == WindowState.Normal)
            {
                setIconData(true);
            }
            else
            {
                setIconData(false);
            }

            int cfgWindowState;
            try
            {
                cfgWindowState = WTRegistry.GetInt("TaskEdit\\Settings\\", "WindowState");
            }
            catch
            {
                cfgWindowState = 0;
            }

            switch (cfgWindowState)
            {
                case 0:
                    this.WindowState = WindowState.Normal;
                    setIconData(true);
                    break;
                case 1:
                    this.WindowState = WindowState.Maximized;
                    setIconData(false);
                    break;
            }
        }

        #region ---------------- EVENT: Window_Loaded ----------------
        // window loaded handler
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The pipe opens only once the window has loaded. Each callback goes through
            // RunOnUiThread, so its handler runs on the UI thread whatever thread the callback
            // comes from.
            _pipeServer = new NamedPipeServerMapped(Constants.EDITOR_WND_PIPE_NAME);
            _pipeServer.RegisterCallback("restore", _ => RunOnUiThread(Restore));
            _pipeServer.RegisterCallback("close", _ => RunOnUiThread(Close));
            _pipeServer.RegisterCallback("new", _ => RunOnUiThread(OnNewFile));
            // Commands with arguments pass the BinaryArchive on, and the handler reads its string
            // out of it.
            _pipeServer.RegisterCallback("open", ar => RunOnUiThread(()=>OnOpenFile(ar)));
            _pipeServer.RegisterCallback("loadLanguage", ar => RunOnUiThread(() => OnLoadLanguage(ar)));
            _pipeServer.RegisterCallback("loadSkin", ar => RunOnUiThread(() => OnLoadSkin(ar)));
            _pipeServer.RegisterCallback("insertCode", ar => RunOnUiThread(() => OnInsertCode(ar)));
            _pipeServer.RegisterCallback("recorderStopped", _ => RunOnUiThread(OnRecorderStopped));
            _pipeServer.RegisterCallback("displayInsertLinesDialog", _ => RunOnUiThread(OnDisplayInsertLinesDialog));
        }
        #endregion

        #region MainMenu Button Clicks
        private void Help_Click(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("http://hub.product-vendor.example/newticket");
        }


        #endregion

        // handler for activating revert of blur effect
        private void MainWindow_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsEnabled)
            {
                // Remove the blur effect
                this.Effect = null;
            }
            else
            {
                // Set the blur effect
                this.Effect = new BlurEffect();
            }
        }

        ////sets path data d for the window button icons
        private void setIconData(bool normal)
        {
            var buttonRestoreIcon = this.ButtonRestoreIcon;
            // true selects the icon used in the Normal state and false the one used when
            // maximized; the geometry string is parsed on every call.
            if (normal)
            {
                buttonRestoreIcon.Data = Geometry.Parse("M 1 1 L 1 10 M 10 1 L 1 1 M 10 10 L 1 10 M 10 1 L 10 10");
            }
            else
            {
                buttonRestoreIcon.Data = Geometry.Parse("M 1 4 L 1 10 M 7 4 L 1 4 M 7 10 L 1 10 M 7 4 L 7 10 M 4 3 L 4 1 M 4 1 L 10 1 M 10 1 L 10 7 M 10 7 L 7 7");
            }
        }

        /// <summary>
        /// Rebuilds the Recent Files submenu from the registry list on each call. Every path
        /// becomes a menu item whose header is the path itself, which OpenRecentFile later reads
        /// back.
        /// </summary>
        private void InitRecentFiles()
        {
            MenuItem recentItems = this.Main_Menu_Recent_Files;
            // Cleared first so that repeated calls do not duplicate entries.
            recentItems.Items.Clear();
            recentItems.IsEnabled = true;
            RegistryFileList recentFiles = new RegistryFileList("TaskEdit", "Recent File List", 9);
            List<string> items = recentFiles.GetRecentPaths();
            // Stays true only when the list is empty, in which case the submenu is disabled.
            bool emptyFile = true;

            foreach (string item in items)
            {
                emptyFile = false;
                MenuItem newItem = new MenuItem();
                newItem.Header = item;
                newItem.Click += OpenRecentFile;
                recentItems.Items.Add(newItem);
            }

            if (emptyFile)
            {
                recentItems.IsEnabled = false;
            }
        }

        // the File menu shows the recent files as they are now (opening and saving update the list)
        private void FileMenu_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            // SubmenuOpened bubbles up from nested submenus as well; only the File menu's own
            // event refreshes the list, so opening Recent Files does not rebuild it while it is
            // shown.
            if (e.OriginalSource == sender)
                InitRecentFiles();
        }

        public void OpenRecentFile(object sender, RoutedEventArgs e)
        {
            MenuItem itemSender = (MenuItem)sender;
            // The header holds the full path set in InitRecentFiles, so it is passed to the
            // workspace unchanged.
            string path = itemSender.Header.ToString();
            CrtWorkspace.OpenFileInActiveDocument(path, true);
        }

        // button handlers for the window buttons
        private void buttonMinimize_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void buttonRestore_Click(object sender, RoutedEventArgs e)
        {
            // From Minimized this goes to Normal, because only Normal maps to Maximized.
            if (this.WindowState == WindowState.Normal)
                this.WindowState = WindowState.Maximized;
            else
                this.WindowState = WindowState.Normal;
        }

        /// <summary>
        /// Stores the state that InitSettings restores at the next start and swaps the restore
        /// icon; Minimized is neither stored nor changes the icon.
        /// </summary>
        private void Window_StateChanged(object sender, EventArgs e)
        {
            if (this.WindowState == WindowState.Normal)
            {
                WTRegistry.SetInt("TaskEdit\\Settings\\", "WindowState", 0);
                setIconData(true);
            }
            if (this.WindowState == WindowState.Maximized)
            {
                setIconData(false);
                WTRegistry.SetInt("TaskEdit\\Settings\\", "WindowState", 1);
            }
        }

        /// <summary>
        /// Restores the saved bounds, defaulting to (0,0) and the minimum size, then clips them to
        /// the virtual screen that spans all monitors. For example, left 1500 and width 800 on a
        /// virtual screen from 0 to 1920 become left 1500 and width 420.
        /// </summary>
        private void InitWindowRect()
        {
            _wndLeft = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "WndLeft", 0);
            _wndTop = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "WndTop", 0);
            _wndWidth = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "WndWidth", (int)this.MinWidth);
            _wndHeight = new RegistryValue<int>(Registry.CurrentUser, "TaskEdit", "Settings", "WndHeight", (int)this.MinHeight);

            var r = new Rectangle(new System.Drawing.Point(_wndLeft.Get(false), _wndTop.Get(false)),
                                  new System.Drawing.Size(_wndWidth.Get(false), _wndHeight.Get(false)));
            r.Intersect(System.Windows.Forms.SystemInformation.VirtualScreen);
            this.Left = r.Left;
            this.Top = r.Top;
            this.Width = r.Width;
            this.Height = r.Height;
        }

        /// <summary>
        /// Changes the localization engine's culture, and SetCurrentThreadCulture has the engine
        /// set the thread culture too; if CultureInfo rejects the name, the exception propagates to
        /// the caller.
        /// </summary>
        private static void LoadLang(string lang)
        {
            WPFLocalizeExtension.Engine.LocalizeDictionary.Instance.SetCurrentThreadCulture = true;
            WPFLocalizeExtension.Engine.LocalizeDictionary.Instance.Culture =
                new System.Globalization.CultureInfo(lang);
        }

        private static void LoadSkin(string skinValue)
        {
            // For example, "Dark" gives .\Resources\Skins\Dark.xaml, resolved relative to the
            // application.
            var skinResourceUri = $".\\Resources\\Skins\\{skinValue}.xaml";
            var uri = new Uri(skinResourceUri, UriKind.Relative);
            try
            {
                // Does nothing when the current application is not an App; ApplySkin failures are
                // logged and not rethrown.
                if (System.Windows.Application.Current is App app)
                {
                    app.ApplySkin(uri);
                }
            }
            catch (Exception)
            {
                Console.WriteLine("!!!!!!!!-------Skin couldn't be applied-------!!!!!!!!");
            }

        }

        #region WT Links
        private void Support_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("https://www.product-vendor.example/support/");
        }

        private void Account_MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("https://hub.product-vendor.example/profile");
        }

        private void ChromeExtensionLink(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("https://chrome.google.com/webstore/detail/quavevan-browser-automatio/gnhgcclmfjjfkdjnpnlgdnkdiegckbbk");
        }

        private void EdgeExtensionLink(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("https://microsoftedge.microsoft.com/addons/detail/quavevan-browser-automatio/pkclfiffkacogmcpbppdbmhhgapefahc");
        }

        private void FirefoxExtensionLink(object sender, RoutedEventArgs e)
        {
            MiscTools.NavigateUrl("https://addons.mozilla.org/en-US/firefox/addon/quavevan/");
        }
        #endregion

        private void Exit(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Hyperlink_RequestWindowsTutorial(object sender, RequestNavigateEventArgs e)
        {
            MiscTools.NavigateUrl(e.Uri.ToString());
        }

        #region ---------------- Event: Closing ----------------
        // window closing handler
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // save window settings
            SavePersistentSettings();

            // Runs after the settings are saved, so they reach the registry even when OnClosing
            // returns false and the close is cancelled.
            if (this.DataContext is IClosing viewModel)
                e.Cancel = !viewModel.OnClosing();

            // shut down pipe server, unless the close was cancelled
            if (!e.Cancel)
                _pipeServer?.Shutdown();
        }
        #endregion

        private void Window_LocationChanged(object sender, EventArgs e)
        {
            if (sender is MainWindow win)
            {
                // Only the in-memory values change here; the registry write waits for
                // SavePersistentSettings.
                _wndLeft.Set((int)win.Left, false);
                _wndTop.Set((int)win.Top, false);
            }
        }

        private void Window_SizeChanged(object sender, EventArgs e)
        {
            if (sender is MainWindow win)
            {
                // Width and Height are truncated to int before storing.
                _wndWidth.Set((int)win.Width, false);
                _wndHeight.Set((int)win.Height, false);
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender is TextBox textBox)
            {
                // After every change, moves focus to the box and the caret to the end of its text.
                textBox.Focus();
                textBox.Select(textBox.Text.Length, 0);
            }
        }

        /// <summary>
        /// Jumps to a source location listed in an output text box. It scans upward from the
        /// caret's line to the nearest line containing '»' and takes the text after that mark. This
        /// text is split at the last '(' and the ':' into a file name and 1-based line and column,
        /// which are then made 0-based.
        /// </summary>
        private void TextBox_DoubleClick(object sender, RoutedEventArgs eventArgs)
        {
            if (sender is TextBox textBox)
            {
                int mouseLocationIndex = textBox.CaretIndex;
                int lineNumber = textBox.GetLineIndexFromCharacterIndex(mouseLocationIndex);
                int valuesPosition;
                string currentText;
                // Walking upward means a double-click on any line below a '»' line uses that line.
                do
                {
                    currentText = textBox.GetLineText(lineNumber);
                    valuesPosition = currentText.IndexOf('»');
                    if (valuesPosition != -1)
                        break;
                    lineNumber -= 1;
                } while (lineNumber >= 0);

                if (valuesPosition == -1)
                    return;

                // Trim also removes the line break that GetLineText returns, so the last character
                // is the closing parenthesis; e.g. "»main.x(12:5)" becomes "main.x(12:5)".
                currentText = currentText.Trim();
                currentText = currentText.Remove(0, currentText.IndexOf('»') + 1);
                valuesPosition = currentText.LastIndexOf("(");

                if (valuesPosition == -1)
                    return;

                string fileName = currentText.Substring(0, valuesPosition);
                // Takes the text between the last '(' and the final character: "main.x(12:5)"
                // gives "main.x" and "12:5".
                string lineText = currentText.Substring(valuesPosition + 1, currentText.Length - (valuesPosition + 2));
                valuesPosition = lineText.IndexOf(':');
 
                if (valuesPosition == -1)
                    return;

                int errorLine;
                int charIndex;
                try
                {
                    // "12:5" gives errorLine 11 and charIndex 4; any parse failure cancels the
                    // jump silently.
                    errorLine = int.Parse(lineText.Substring(0, valuesPosition)) - 1;
                    charIndex = int.Parse(lineText.Substring(valuesPosition + 1)) - 1;
                }
                catch (Exception)
                {
                    return;
                }

                string currentLine = textBox.GetLineText(lineNumber + 1);

                // Stops if the file cannot be opened; otherwise the caret is placed in the
                // document that is active after the open.
                if (!CrtWorkspace.OpenFileInActiveDocument(fileName, true))
                    return;

                var activeDoc = CrtWorkspace.ActiveDocument;
                // The offset is the start offset of the 0-based line plus the 0-based column.
                activeDoc.TextEditor.SetCaretOffset(activeDoc.TextEditor.GetCaretForLine(errorLine) + charIndex);
                activeDoc.TextEditor.ScrollToLineAndCol(errorLine, charIndex);
                activeDoc.TextEditor.SetFocus();
            }
        }

        #region ---------------- Window Provider Interface ----------------
        /// <summary>
        /// Shows the view model inside a GenericConfigure dialog owned by this window; ShowDialog
        /// blocks until that dialog closes, for example through CloseWindow.
        /// </summary>
        public void ShowWindow(ViewModelBase viewModel)
        {
            this.m_win = new GenericConfigure
            {
                Content = viewModel,
                Owner = this
            };
            
            this.m_win.ShowDialog();
        }

        public void CloseWindow()
        {
            this.m_win.Close();
            this.m_win = null;
        }
        #endregion

        /// <summary>
        /// Only here do the window-rectangle values reach the registry; the dock width is set and
        /// written in a single call.
        /// </summary>
        private void SavePersistentSettings()
        {
            // save window and dialog settings in registry
            _wndLeft.UpdateRegistry();
            _wndTop.UpdateRegistry();
            _wndWidth.UpdateRegistry();
            _wndHeight.UpdateRegistry();
            _functionsDockWidth.Set((int)FunctionsDockPane.DockWidth.Value, true);
        }

        #region ---------------- Handling Named Pipe server Related ----------------
        public static void RunOnUiThread(Action action)
        {
            // Queues the action on the captured UI context and returns at once; if no window has
            // been constructed yet, the context is null and the action is dropped.
            _uiContext?.Post(_ => action.Invoke(), null);
        }

        public void Restore()
        {
            this.Show();
            this.Activate();
        }

        public void OnNewFile()
        {
            CrtWorkspace.CreateNewDocument();
            this.Activate();
        }

        public void OnOpenFile(BinaryArchive ar)
        {
            // The archive carries the file path as a string, which is read out with Out.
            ar.Out(out string path);

            CrtWorkspace.OpenFileInActiveDocument(path, true);
            this.Activate();
        }

        public void OnLoadLanguage(BinaryArchive ar)
        {
            ar.Out(out string lang);
            LoadLang(lang);
        }

        public void OnLoadSkin(BinaryArchive ar)
        {
            ar.Out(out string skin);
            LoadSkin(skin);
        }

        public void OnInsertCode(BinaryArchive ar)
        {
            ar.Out(out string actions);

            // Inserts the received string into whichever document is active at that moment.
            CrtWorkspace.ActiveDocument.InsertText(actions, -1);
        }

        public void OnRecorderStopped()
        {
            CrtWorkspace.StopRecorderUi();
        }

        public void OnDisplayInsertLinesDialog()
        {
            CrtWorkspace.DisplayInsertLinesDialog();
        }
        #endregion

        /// <summary>
        /// Null when the DataContext is not a Workspace.
        /// </summary>
        private Workspace CrtWorkspace => this.DataContext as Workspace;

        private void TextBox_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void Border_GotFocus(object sender, RoutedEventArgs e)
        {
            this.dockManager.Background = new SolidColorBrush(Colors.Red);
        }
    }
}
