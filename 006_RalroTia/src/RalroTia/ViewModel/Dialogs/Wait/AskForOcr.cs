/*
 * Modal prompt whose RetryTextSync flag defaults to true and becomes false only when the user
 * chooses OCR synchronization; the caller reads it after the constructor returns.
 */
using RalroTia.View.Dialogs.Wait;
using RalroTia.Command;
using RalroTia.ViewModel.Base;
using System.Windows.Input;

namespace RalroTia.ViewModel.Dialogs.Wait
{
    public class AskForOcr : ViewModelBase
    {
        private TextSync_AskForOCR m_window;
        private Workspace m_workspace;
        #region Constructor 
        internal AskForOcr(Workspace workspace)
        {
            m_workspace = workspace;
            RetryTextSync = true;
            m_window = new TextSync_AskForOCR(this);
            m_window.ShowDialog();
        }
        #endregion Constructor

        #region Properties
        public bool RetryTextSync { get; set; }
        #endregion Properties

        #region StartOcrSyncCommand
        public ICommand StartOcrSyncCommand => CommandFactory.GetCommand(OnStartOcrSyncCommand);

        /// <summary>
        /// The flag is cleared before ShowDialog returns control to the constructor's caller.
        /// </summary>
        private void OnStartOcrSyncCommand(object parameter)
        {
            m_window.Close();
            RetryTextSync = false;
        }
        #endregion StartOcrSyncCommand

    }
}
