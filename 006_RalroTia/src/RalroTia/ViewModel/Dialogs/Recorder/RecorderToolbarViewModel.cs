/*
 * Drives the floating toolbar shown while recording. Constructing it creates and shows the toolbar
 * window at once, so StartRecorderViewModel.StartTheRecorder decides when it appears. Stopping
 * takes two steps: OnStopRecorder ends capturing in the native broker and re-enables the main
 * window, while StopRecorderUi closes the toolbar and restores the main window. Most command
 * properties forward to the workspace held by the StartRecorderViewModel, and the insert-lines
 * command pauses capturing around its dialog.
 */
using CLI;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.Recorder;
using RalroTia.ViewModel.Base;
using RalroTia.ViewModel.Dialogs.Insert;

namespace RalroTia.ViewModel.Dialogs.Recorder
{
    public class RecorderToolbarViewModel : ViewModelBase
    {
        //-------------------------------------------------------------------
        // Fields
        //-------------------------------------------------------------------
        private readonly Recorder_W_Toolbar m_toolbar;
        private StartRecorderViewModel m_recorder;
        private double _autoWndLeft = 0;
        private double _autoWndTop = 0;
        /// <summary>
        /// The auto window area starts out as the whole primary screen, anchored at 0,0.
        /// </summary>
        private double _autoWndWidth = SystemParameters.PrimaryScreenWidth;
        private double _autoWndHeight = SystemParameters.PrimaryScreenHeight;

        //-------------------------------------------------------------------
        // Construction
        //-------------------------------------------------------------------
        internal RecorderToolbarViewModel(StartRecorderViewModel recorder)
        {
            m_recorder = recorder;
            m_toolbar = new Recorder_W_Toolbar(this);
            m_toolbar.Show();
        }

        //-------------------------------------------------------------------
        // Commands
        //-------------------------------------------------------------------
        #region Commands

        public ICommand StopRecordingCommand => CommandFactory.GetCommand(OnStopRecorder);

        //Stop Recording command ends record operation and restores UI state.
        private void OnStopRecorder(object parameter)
        {
            // Capturing is suspended first and the recording is then stopped. The toolbar stays
            // open until StopRecorderUi is called.
            Workspace.s_broker.SuspendRecord();        //stop the capturing - CLI
            Workspace.s_broker.StopRecord();

            Window mainWindow = Application.Current.MainWindow;
            // StartTheRecorder disabled the main window; this is where it becomes usable again
            // after a stop.
            mainWindow.IsEnabled = true;
        }

        //insures that recorder window and UI are closed appropriately
        public void StopRecorderUi()
        {
            // Closes the toolbar, then restores the main window that StartTheRecorder minimized
            // and disabled. It also sets IsEnabled, so the main window becomes usable even when
            // OnStopRecorder did not run.
            m_toolbar.Close();
            Application.Current.MainWindow.WindowState = WindowState.Normal;
            Application.Current.MainWindow.IsEnabled = true;
        }
        #endregion

        //Window menu fetches command from Workspace and that command is shared by recorder toolbar
        public ICommand SpyDialogCommand
        {
            // Each of these getters reads the workspace command on every access; the toolbar keeps
            // no command of its own for them.
            get { return m_recorder.m_workspace.SpyDialogCommand; }
        }

        public ICommand CaptureWizardCommand
        {
            get { return m_recorder.m_workspace.CaptureWizardCommand; }
        }

        public ICommand TextSyncCommand
        {
            get { return m_recorder.m_workspace.WaitForTextCommand; }
        }

        public ICommand OcrSyncCommand
        {
            get { return m_recorder.m_workspace.WaitForOcrCommand; }
        }

        public ICommand ImageSyncCommand
        {
            get { return m_recorder.m_workspace.WaitForImageCommand; }
        }

        public ICommand WindowSyncCommand
        {
            get { return m_recorder.m_workspace.WaitForWindowCommand; }
        }

        public ICommand IntervalSyncCommand
        {
            get { return m_recorder.m_workspace.WaitForTimeAmountCommand; }
        }

        public ICommand DateSyncCommand
        {
            get { return m_recorder.m_workspace.WaitForDateCommand; }
        }

        public ICommand WaitForKeyboardCommand
        {
            get { return m_recorder.m_workspace.WaitForKeyboardCommand; }
        }

        public ICommand WaitForMouseCommand
        {
            get { return m_recorder.m_workspace.WaitForMouseCommand; }
        }

        //similar functionality is in StartRecorderViewModel

        public ICommand InsertLinesIntoScriptCommand => CommandFactory.GetCommand(OnInsertLines);

        public void DisplayInsertLinesDialog()
        {
            // Capturing is suspended while the InsertLines dialog is constructed, and ResumeRecord
            // runs as soon as that constructor returns.
            Workspace.s_broker.SuspendRecord();
            new InsertLines(m_recorder.m_workspace);
            Workspace.s_broker.ResumeRecord();
        }

        private void OnInsertLines(object parameter)
        {
            DisplayInsertLinesDialog();
        }

        public double AutoWndLeft
        {
            get { return _autoWndLeft; }
            // These setters store the value without raising PropertyChanged, so changes made from
            // code are not pushed to bindings.
            set
            {
                _autoWndLeft = value;
            }
        }

        public double AutoWndTop
        {
            get { return _autoWndTop; }
            set
            {
                _autoWndTop = value;
            }
        }

        public double AutoWndWidth
        {
            get { return _autoWndWidth; }
            set
            {
                _autoWndWidth = value;
            }
        }

        public double AutoWndHeight
        {
            get { return _autoWndHeight; }
            set
            {
                _autoWndHeight = value;
            }
        }
    }
}
