/*
 * Starts the broker's window spy and, when the spy ends, inserts a Capture$(descriptor,0) line
 * into the active document using the last window descriptor the broker reported. The modal window
 * only launches the spy; its handlers run after the window has closed.
 */
using System;
using System.Windows.Input;

using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class CaptureWindow : ViewModelBase
    {
        private RalroTia.View.Dialogs.Wizards.CaptureMsgBox_W m_window = null;

        private Workspace m_workspace;
        private string m_descriptor;

        internal CaptureWindow(Workspace w)
        {
            m_workspace = w;
            m_window = new RalroTia.View.Dialogs.Wizards.CaptureMsgBox_W(this);
            m_window.ShowDialog();

        }

        public ICommand StartGetCoordCommand
        {
            get { return CommandFactory.GetCommand(OnStartSpy, null); }
        }

        /// <summary>
        /// The window closes before the spy starts, and the two handlers stay attached to the
        /// static broker until the end-spy event arrives.
        /// </summary>
        private void OnStartSpy(object parameter)
        {
            m_window.Close();
            Workspace.s_broker.SendWindowEvent += S_broker_SendWindowEvent;
            Workspace.s_broker.SendEndSpyEvent += S_broker_SendEndSpyEvent;
            Workspace.s_broker.StartGetWindow();
        }

        /// <summary>
        /// Detaches both handlers, then inserts the script only if a document is active.
        /// </summary>
        private void S_broker_SendEndSpyEvent()
        {
            Workspace.s_broker.SendWindowEvent -= S_broker_SendWindowEvent;
            Workspace.s_broker.SendEndSpyEvent -= S_broker_SendEndSpyEvent;
            m_workspace.ActiveDocument?.InsertText("Capture$(" + m_descriptor + ",0)\n", -1);
        }

        /// <summary>
        /// Each report overwrites the previous one, so the window reported last before the spy ends
        /// is used.
        /// </summary>
        private void S_broker_SendWindowEvent(string windowDescriptor)
        {
            m_descriptor = windowDescriptor;
        }

        /// <summary>
        /// Only writes a console line when the instance is finalized.
        /// </summary>
        ~CaptureWindow()
        {
            System.Console.WriteLine("Finalizing CaptureWindow");
        }
    }
}
