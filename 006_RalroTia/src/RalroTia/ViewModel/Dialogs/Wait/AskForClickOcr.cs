/*
 * Modal prompt whose UseClickOcr flag stays false unless the user starts click-OCR; the caller
 * reads the flag after the constructor returns.
 */
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.Click;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wait
{
    public class AskForClickOcr : ViewModelBase
    {
        private ClickOnText_AskForOCR m_window;
        private Workspace m_workspace;
        #region Constructor 
        internal AskForClickOcr(Workspace workspace)
        {
            m_workspace = workspace;
            UseClickOcr = false;
            m_window = new ClickOnText_AskForOCR(this);
            m_window.ShowDialog();
        }
        #endregion Constructor

        #region Properties
        public bool UseClickOcr { get; set; }
        #endregion Properties

        #region StartClickOcrCommand
        public ICommand StartClickOcrCommand => CommandFactory.GetCommand(OnStartClickOcrCommand);

        /// <summary>
        /// Runs while ShowDialog is still active, so the flag is set before the constructor
        /// returns, even though Close comes first.
        /// </summary>
        private void OnStartClickOcrCommand(object parameter)
        {
            m_window.Close();
            UseClickOcr = true;
        }
        #endregion StartClickOcrCommand

    }
}
