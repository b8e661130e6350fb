/*
 * Wizard that shows a capture window, lets the user pick an area through the shared broker, and
 * inserts a CaptureArea$ call with the window descriptor and rectangle into the active document.
 * The broker event handler removes itself after one result.
 */
using System;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.NativeBroker;
using RalroTia.View.Dialogs.Wizards;

namespace RalroTia.ViewModel.Dialogs.Wizards
{
    public class CaptureArea
    {
        private Workspace m_workspace = null;
        private CaptureArea_W m_window = null;

        internal CaptureArea(Workspace workspace)
        {
            m_workspace = workspace;
            m_window = new CaptureArea_W(this);
            // ShowDialog blocks the constructor until the window closes.
            _ = m_window.ShowDialog();
        }

        private void S_broker_SendAreaEvent(string windowDescriptor, ValueType rect)
        {
            if (m_workspace.ActiveDocument != null)
            {
                m_workspace.ActiveDocument.InsertText(
                                    "CaptureArea$("+windowDescriptor +","
                                    + getText(rect) + ")\n");
            }
            Workspace.s_broker.SendAreaEvent -= new SendAreaDelegate(S_broker_SendAreaEvent);
        }

        private String getText(ValueType rect)
        {
            var r = (System.Drawing.Rectangle)rect;
            // Order is X, Y, Height, Width: a rectangle at 10,20 that is 300 wide and 40 high
            // gives "10,20, 40,300".
            return string.Format("{0},{1}, {2},{3}", r.X, r.Y, r.Height, r.Width);
        }

        public ICommand StartCaptureCommand => CommandFactory.GetCommand(
                parameter =>
                    OnStartCapture(parameter)
                    );
        private void OnStartCapture(Object parameter)
        {
            m_window.Close();
            Workspace.s_broker.SendAreaEvent += new SendAreaDelegate(S_broker_SendAreaEvent);
            Workspace.s_broker.StartCaptureArea();
        }
    }
}
