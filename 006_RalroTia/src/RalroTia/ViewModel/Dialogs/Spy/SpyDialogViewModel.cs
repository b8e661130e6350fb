/*
 * Shows the spy dialog and fills its three info panels from native broker events. The constructor
 * creates the Win32, UI Automation and HTML panel view models, all collapsed, then shows Spy_W
 * modally, so it returns only after the window closes. StartSpyCommand subscribes to the broker's
 * three spy events once and starts spying in the mode given at construction. Each event handler
 * shows the Win32 panel plus at most one other panel. Closing unsubscribes if needed and frees the
 * broker's spy resources, and a panel's paste action passes its text to the caller's callback
 * before closing.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using TaskToolNet;
using CLI;
using RalroTia.Command;
using RalroTia.View;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Spy
{
    public class SpyDialogViewModel : ViewModelBase
    {
        internal Workspace _workspace;
        private Spy_W _spyWindow;
        private SpySelectionMode _spyMode;
        private Action<string> _pasteAction;
        private bool _isSubscribedToNativeBroker;

        public ControlWindowViewModel Win32InfoUi { get; set; }
        public ControlUIAViewModel UiaInfoUi { get; set; }
        public ControlWebViewModel HtmlInfoUi { get; set; }

        public bool Delay { get; set; }

        internal SpyDialogViewModel(Workspace workspace, CLI.SpySelectionMode spyMode, Action<string> pasteAction)
        {
            _workspace = workspace;
            _spyMode = spyMode;
            _pasteAction = pasteAction;
            _isSubscribedToNativeBroker = false;

            Win32InfoUi = new ControlWindowViewModel(this, OnPasteAndClose);
            UiaInfoUi = new ControlUIAViewModel(this, OnPasteAndClose);
            HtmlInfoUi = new ControlWebViewModel(this, OnPasteAndClose);

            Win32InfoUi.Visible = Visibility.Collapsed;
            HtmlInfoUi.Visible = Visibility.Collapsed;
            UiaInfoUi.Visible = Visibility.Collapsed;

            _spyWindow = new Spy_W(this);
            // Hooked before ShowDialog, so every close reaches the cleanup handler, including the
            // close from OnPasteAndClose.
            _spyWindow.Closing += OnWindowClosing;
            _spyWindow.ShowDialog();
        }

        private void OnPasteAndClose(string payload)
        {
            _pasteAction(payload);
            _spyWindow.Close();
        }


        private void OnBrokerHtmlSpyInfoEvent(HtmlSpyInfo info)
        {
            UiaInfoUi.Visible = Visibility.Collapsed;
            HtmlInfoUi.SpyInfo = info;
            HtmlInfoUi.Update();

            // HtmlSpyInfo is passed where a Win32SpyInfo is expected, so the window fields are
            // filled from the same event.
            fillWindowControls(info);

            Win32InfoUi.Visible = Visibility.Visible;
            HtmlInfoUi.Visible = Visibility.Visible;
        }

        private void OnWindowClosing(object sender, CancelEventArgs e)
        {
            if (_isSubscribedToNativeBroker)
            {
                Workspace.s_broker.UiaSpyInfoEvent -= OnBrokerUiaSpyInfoEvent;
                Workspace.s_broker.Win32SpyInfoEvent -= OnBrokerWin32SpyInfoEvent;
                Workspace.s_broker.HtmlSpyInfoEvent -= OnBrokerHtmlSpyInfoEvent;
            }

            // Runs on every close, whether or not spying was started.
            Workspace.s_broker.FreeSpyResources();
        }

        private void OnBrokerWin32SpyInfoEvent(Win32SpyInfo info)
        {
            HtmlInfoUi.Visible = Visibility.Collapsed;
            UiaInfoUi.Visible = Visibility.Collapsed;

            fillWindowControls(info);
            Win32InfoUi.Visible = Visibility.Visible;
        }

        private void OnBrokerUiaSpyInfoEvent(UiaSpyInfo info)
        {
            HtmlInfoUi.Visible = Visibility.Collapsed;

            fillWindowControls(info);
            fillUiaControls(info);

            Win32InfoUi.Visible = Visibility.Visible;
            UiaInfoUi.Visible = Visibility.Visible;
        }

        private void fillUiaControls(UiaSpyInfo info)
        {
            UiaInfoUi.UpdateUiaInfo(info);
        }

        private void fillWindowControls(Win32SpyInfo info)
        {
            IntPtr h = info.m_hSpiedWnd;
            // A zero handle means no window was found: index, instance and handle are left blank,
            // while the text fields are still copied.
            bool foundSpyWin = h.ToInt32() != 0;

            Win32InfoUi.Application = info.m_strExe;
            Win32InfoUi.Module = info.m_strMod;
            Win32InfoUi.Class = info.m_strClass;
            Win32InfoUi.Title = info.m_strTitle;
            Win32InfoUi.Index = foundSpyWin ? info.m_nOrder.ToString() : "";
            Win32InfoUi.Instance = foundSpyWin ? info.m_nInstance.ToString() : "";
            // Formatted as uppercase hex, e.g. a handle value of 6699 shows as 0x1A2B.
            Win32InfoUi.Handle = foundSpyWin ? "0x" + info.m_hSpiedWnd.ToString("X") : "";
            Win32InfoUi.Window = info.m_strUseWindow;
        }

        #region startSpy
        public ICommand StartSpyCommand => CommandFactory.GetCommand(OnStartSpy);

        private void OnStartSpy(object parameter)
        {
            if (Delay)
            {
                // Blocks the thread running the command for 3000 ms before spying starts.
                Thread.Sleep(3000);
            }

            // The flag stops repeated starts from adding the handlers again, which would make each
            // update run more than once.
            if (!_isSubscribedToNativeBroker)
            {
                Workspace.s_broker.UiaSpyInfoEvent += OnBrokerUiaSpyInfoEvent;
                Workspace.s_broker.Win32SpyInfoEvent += OnBrokerWin32SpyInfoEvent;
                Workspace.s_broker.HtmlSpyInfoEvent += OnBrokerHtmlSpyInfoEvent;
                _isSubscribedToNativeBroker = true;
            }

            Workspace.s_broker.StartSpy(_spyMode);
        }
        #endregion

        #region clearSpy
        public ICommand ClearSpyCommand => CommandFactory.GetCommand(OnClearSpy);

        private void OnClearSpy(object parameter)
        {
            HtmlInfoUi.Visible = Visibility.Collapsed;
            UiaInfoUi.Visible = Visibility.Collapsed;
            // Only hides the panels; the subscriptions stay, so the next broker event shows them
            // again.
            Win32InfoUi.Visible = Visibility.Collapsed;
        }
        #endregion
        
    }
}
