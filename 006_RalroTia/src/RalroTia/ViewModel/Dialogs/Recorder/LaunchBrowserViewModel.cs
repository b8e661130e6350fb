/*
 * Starts a browser for recording and produces the script line that repeats that start.
 * OnStartRecording disables its button and calls RunBrowser, which reads the browser code, address
 * and window state on the UI thread, calls the native broker on a worker task and passes the
 * result back to the UI thread. On success, GeneratedShellCode is inserted into the active
 * document and the owning StartRecorderViewModel starts the recorder. On failure, the button is
 * enabled again. An unmanaged 4-byte flag shared with the broker lets CancelRecording end the wait
 * for the browser.
 */
using CLI;
using System;
using System.Windows.Input;
using System.Threading.Tasks;
using RalroTia.Command;
using RalroTia.ViewModel.Dialogs.NewScriptWizard;

namespace RalroTia.ViewModel.Dialogs.Recorder
{
    class LaunchBrowserViewModel : LauncherViewModelBase
    {
        private delegate void StartBrowserResultHandler(bool startBrowserRes);

        private StartRecorderViewModel m_recorderViewModel;
        private bool _isStartRecordingEnabled = true;
        /// <summary>
        /// Unmanaged Int32 flag passed to StartBrowser: RunBrowser writes 1 before the call and
        /// CancelRecording writes 0. This object owns it and releases it only in the finalizer.
        /// </summary>
        private IntPtr _ptrToIsBrowserWorking = TaskToolNet.MiscTools.AllocPtr(4);

        public LaunchBrowserViewModel(StartRecorderViewModel recorderViewModel)
        {
            m_recorderViewModel = recorderViewModel;
        }

        ~LaunchBrowserViewModel()
        {
            TaskToolNet.MiscTools.FreePtr(ref _ptrToIsBrowserWorking);
        }

        //-------------------------------------------------------------------
        // Properties
        //-------------------------------------------------------------------
        #region Properties

        /// <summary>
        /// Represents the OpenMaximized checkbox flag for launching the browser.
        /// </summary>
        public bool OpenMaximized { get; set; }


        /// <summary>
        /// Represents the WindowPrompt  checkbox for launching the browser.
        /// </summary>
        public bool WindowPrompt { get; set; }


        /// <summary>
        /// Represents the HideHints  checkbox.
        /// </summary>
        public bool HideHints { get; set; }
        /// <summary>
        /// Represents the web address the browser is started with.
        /// </summary>
        public string WebAddress { get; set; }
        #endregion

        public override void CancelRecording()
        {
            TaskToolNet.MiscTools.WritePtrAsInt32(_ptrToIsBrowserWorking, 0);          //this will cancel any waiting for browser process
            // Re-enables the start button so the user can try again after cancelling.
            IsStartRecordingEnabled = true;
        }

        public ICommand StartRecordingCommand => CommandFactory.GetCommand(OnStartRecording);

        /// <summary>
        /// Launches the browser in either Maximized or Restored window showing the desired web site.
        /// On success, inserts the matching code into the active document and starts the recording.
        /// </summary>
        /// <param name="parameter"></param>
        protected void OnStartRecording(object parameter)
        {
            IsStartRecordingEnabled = false;
            RunBrowser((bool startBrowserRes) =>
            {
                if (startBrowserRes)
                {
                    m_recorderViewModel.m_workspace.ActiveDocument.InsertText(GeneratedShellCode);
                    m_recorderViewModel.StartTheRecorder();
                }
                else
                    IsStartRecordingEnabled = true;
            });
        }


        //-------------------------------------------------------------------
        // Implementation
        //-------------------------------------------------------------------

        public bool IsStartRecordingEnabled
        {
            get { return _isStartRecordingEnabled; }
            set
            {
                _isStartRecordingEnabled = value;
                // Raises change notification so the bound start button follows the enabled state
                // while a browser start is pending.
                RaisePropertyChanged("IsStartRecordingEnabled");
            }
        }

        private void RunBrowser(StartBrowserResultHandler resHandler)
        {
            // 3 when OpenMaximized is set, otherwise 1. GeneratedShellCode writes the same numbers
            // into the script, so replay uses the same window state.
            int windowState = OpenMaximized ? 3 : 1;
            string browser = ApplicationSelectorViewModel.AppTypeStr[(int)m_recorderViewModel.ApplicationType];
            string address = WebAddress ?? "";
            // The values are read before Task.Run, so the worker never reads view-model
            // properties. The handler is sent back through RunOnUiThread because it changes bound
            // properties and the document.
            Task.Run(() =>
            {
                TaskToolNet.MiscTools.WritePtrAsInt32(_ptrToIsBrowserWorking, 1);
                bool sbRes = Workspace.s_broker.StartBrowser(browser, address, windowState, _ptrToIsBrowserWorking);
                RunOnUiThread(()=>resHandler(sbRes));
            });
        }

        public string GeneratedShellCode
        {
            get
            {
                string browser = ApplicationSelectorViewModel.AppTypeStr[(int)m_recorderViewModel.ApplicationType];
                string winState = OpenMaximized ? "3" : "1";
                string discardWinPrompt = "";

                if (!string.IsNullOrEmpty(WebAddress))
                {
                    // Example with browser code "IE", OpenMaximized set and address abc:
                    // WindowPrompt gives Shell("abc", 3), otherwise StartBrowser("IE", "abc",3).
                    return WindowPrompt
                        ? "Shell(\"" + WebAddress + "\", " + winState + ")"
                        : "StartBrowser(\"" + browser + "\", \"" + WebAddress + "\"," + winState + ")";
                }

                // For a null or empty address, the browser code is still written, with an empty
                // address string, e.g. StartBrowser("FF", "",1).
                return "StartBrowser(\"" + browser + "\", \"" + discardWinPrompt + "\"," + winState + ")";
            }
        }

    }
}
