/*
 * Modal dialog that starts a coordinate capture through the shared broker. When the broker reports
 * a point, it types "x,y" into the active document. The handler subscribes when capture starts and
 * unsubscribes on the first event, so one capture inserts at most once.
 */
using System.Drawing;
using RalroTia.Command;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Insert
{
    public class Coordinates
    {
        private Workspace m_w;
        private View.Dialogs.Insert.GetCoordinates_W m_window;
        // ------------------------------------------------------------------------
        internal Coordinates(Workspace w)
        {
            m_w = w;
            m_window = new View.Dialogs.Insert.GetCoordinates_W(this);
            m_window.ShowDialog();
        }
        // ------------------------------------------------------------------------
        public System.Windows.Input.ICommand StartGetCoordCommand => CommandFactory.GetCommand(OnStartGetCoord);
        private void OnStartGetCoord(object parameter)
        {
            // The dialog closes first, and then the capture starts.
            m_window.Close();
            // Subscribing on each click is balanced by the handler removing itself after the first
            // event.
            Workspace.s_broker.SendCoordinatesEvent += S_broker_SendCoordinatesEvent;
            Workspace.s_broker.StartGetCoordinates(false);
        }

        private void S_broker_SendCoordinatesEvent(string windowDescriptor, System.ValueType point)
        {
            if (m_w.ActiveDocument != null)
            {
                // The boxed value is unboxed as System.Drawing.Point, so any other type throws
                // here.
                Point p = (Point)point;
                // Inserts, for example, "120,45" for the point (120, 45).
                m_w.ActiveDocument.InsertText(string.Format("{0},{1}", p.X, p.Y), -1);
            }
            // Unsubscribes even when no document was active, so the capture ends without inserting
            // anything.
            Workspace.s_broker.SendCoordinatesEvent -= S_broker_SendCoordinatesEvent;
        }
    }
}
