/*
 * Runs a modal dialog that builds ClickMouse commands from a button choice, an action mode and
 * coordinates, and pastes them under a UseWindow line into the active document. Coordinates and
 * the window descriptor come from broker events that one-shot or spy-scoped handlers catch.
 * RelativeWindow decides both how coordinates are captured and whether the pasted commands end
 * with ", absolute".
 */
using System;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.Click;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Click
{
    public class Mouse : ViewModelBase
    {
        private Workspace m_workspace;
        private ClickMouse_W m_window;

        /// <summary>
        /// Defaults to the left button before ShowDialog, which blocks until the dialog closes.
        /// </summary>
        internal Mouse(Workspace w)
        {
            m_workspace = w;
            m_window = new ClickMouse_W(this);
            MouseButtonClick = "left";
            m_window.ShowDialog();
        }

        #region Properties 

        private string m_MouseButtonClick;
        public string MouseButtonClick
        {
            get { return m_MouseButtonClick; }
            set
            {
                m_MouseButtonClick = value;
                RaisePropertyChanged("MouseButtonClick");
            }
        }

        /// <summary>
        /// When false, coordinates are captured against the desktop, the capture also sets
        /// WindowDescriptor, and each pasted command gets ", absolute".
        /// </summary>
        public bool RelativeWindow { get; set; }
        
        public bool DoubleClick { get; set; } 
        public bool MouseDown { get; set; }
        public bool MouseUp { get; set; }

        private string m_CoordX;
        public string CoordX
        {
            get { return m_CoordX; }
            set
            {
                m_CoordX = value;
                RaisePropertyChanged("CoordX");
            }
        }

        private string m_CoordY;
        public string CoordY
        {
            get { return m_CoordY; }
            set
            {
                m_CoordY = value;
                RaisePropertyChanged("CoordY");
            }
        }

        private string m_WindowDescriptor;
        public string WindowDescriptor
        {
            get { return m_WindowDescriptor; }
            set
            {
                m_WindowDescriptor = value;
                RaisePropertyChanged("WindowDescriptor");
            }
        }


        #endregion Properties

        #region MouseButtonCommand
        public ICommand MouseButtonCommand => CommandFactory.GetCommand(MouseButton);

        /// <summary>
        /// The view passes the button name as the command parameter; the cast throws if that
        /// parameter is not a string.
        /// </summary>
        private void MouseButton(object parameter)
        {
            MouseButtonClick = (string)parameter;
        }

        #endregion MouseButtonCommand

        #region GetCoordinatesCommand
        public ICommand GetCoordinatesCommand => CommandFactory.GetCommand(OnGetCoordinates);

        private void OnGetCoordinates(object parameter)
        {
            // The handler removes itself after the first point arrives.
            Workspace.s_broker.SendCoordinatesEvent += S_broker_SendCoordinatesEvent;
            // Arg. to capture relative point to Desktop or Window
            Workspace.s_broker.StartGetCoordinates(!RelativeWindow);
        }

        private void S_broker_SendCoordinatesEvent(string windowDescriptor, System.ValueType point)
        {
            // Unboxes the point from the broker; the coordinates are kept as strings because the
            // view edits them as text.
            System.Drawing.Point p = (System.Drawing.Point)point;
            CoordX = p.X.ToString();
            CoordY = p.Y.ToString();
            // In window-relative mode the descriptor chosen earlier is kept, since the point
            // refers to that window.
            if (!RelativeWindow)
                WindowDescriptor = windowDescriptor;
            Workspace.s_broker.SendCoordinatesEvent -= S_broker_SendCoordinatesEvent;
        }
        #endregion GetCoordinatesCommand

        #region SpyWindowCommand
        public ICommand SpyWindowCommand => CommandFactory.GetCommand(OnSpyWindow);

        private void OnSpyWindow(object parameter)
        {
            // Window events may repeat until the end-spy event removes both handlers.
            Workspace.s_broker.SendWindowEvent += S_broker_SendWindowEvent;
            Workspace.s_broker.SendEndSpyEvent += S_broker_SendEndSpyEvent;
            Workspace.s_broker.StartGetWindow();
        }

        private void S_broker_SendEndSpyEvent()
        {
            Workspace.s_broker.SendWindowEvent -= S_broker_SendWindowEvent;
            Workspace.s_broker.SendEndSpyEvent -= S_broker_SendEndSpyEvent;
        }

        private void S_broker_SendWindowEvent(string windowDescriptor)
        {
            WindowDescriptor = windowDescriptor;
        }
        #endregion SpyWindowCommand

        #region PasteCommand
        /// <summary>
        /// Pasting needs an active document and a non-empty window descriptor.
        /// </summary>
        public ICommand PasteCommand => CommandFactory.GetCommand(OnPaste, 
            (p) => m_workspace.ActiveDocument != null && !string.IsNullOrEmpty(WindowDescriptor));

        private void OnPaste(object parameter)
        {
            string textClick = "UseWindow(" + WindowDescriptor + ")\n";
            textClick += getClickMouse();
            m_workspace.ActiveDocument.InsertText(textClick, -1);
            m_window.Close();
        }

        /// <summary>
        /// Writes one ClickMouse line per action. Example: left, no mode box checked, CoordX 10,
        /// CoordY 20, absolute mode gives ClickMouse(left, down, 10, 20, absolute) followed by
        /// ClickMouse(left, up, 10, 20, absolute).
        /// </summary>
        private string getClickMouse()
        {
            string text = "";
            foreach (string action in getActions())
            {
                text += string.Format("ClickMouse({0}, {1}, {2}, {3}{4})\n", MouseButtonClick,
                    action, CoordX, CoordY, getAbsolute());
            }
            return text;
        }

        /// <summary>
        /// DoubleClick wins over MouseUp, which wins over MouseDown. With none checked, a full
        /// click is emitted as a down action followed by an up action.
        /// </summary>
        private string[] getActions()
        {
            if (DoubleClick)
            {
                return new string[] { "double" };
            }
            else if (MouseUp)
            {
                return new string[] { "up" };
            }
            else if (MouseDown)
            {
                return new string[] { "down" };
            }
            else
            {
                return new string[] { "down", "up" };
            }
        }

        private object getAbsolute()
        {
            if (RelativeWindow)
                return "";
            else
                return ", absolute";
        }
        #endregion PasteCommand
    }
}
