/*
 * Modal dialog model that asks for a line number and hands it to the workspace. The constructor
 * shows the window and does not return until the window closes. The OK command parses
 * DesiredLineNumber and passes it to Workspace.GoToLine.
 */
using System;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.Editor;

namespace RalroTia.ViewModel.Dialogs.Editor
{
    public class GoToLineViewModel
    {
        private GoToLineView m_window;
        private Workspace m_workspace;
        // ----------------------------------
        internal GoToLineViewModel(Workspace workspace)
        {
            m_workspace = workspace;
            m_window = new GoToLineView(this);
            // ShowDialog blocks, so every use of this object happens while the window is open.
            m_window.ShowDialog();
        }
        // ----------------------------------
        public string DesiredLineNumber { get; set; }

        public ICommand OKCommand => CommandFactory.GetCommand(OnOk);
        private void OnOk(object parameter)
        {
            try
            {
            // int.Parse throws on null, empty or non-numeric text. The catch then shows a message,
            // and because Close is skipped the dialog stays open for another try.
            int lineNr = int.Parse(DesiredLineNumber);
            m_workspace.GoToLine(lineNr);
                m_window.Close();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Invalid line number. Details:\n" + ex.Message + "\n" + ex.StackTrace);
            }
        }
    }
}
