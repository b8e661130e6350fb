/*
 * Modal dialog model that builds a MsgFrame or MsgFrameTitle script call from its form fields and
 * inserts it into the active document. getContent assembles the argument list in a fixed order:
 * message, frame id, then optional position, size and color. The message is built from up to two
 * lines plus a "More" text, joined with line-break fragments. A line marked as a variable is
 * wrapped in Str$() instead of quotes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using RalroTia.Command;
using RalroTia.View.Dialogs.Insert;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Insert
{
    public class MessageFrame : ViewModelBase
    {
        private Workspace m_workspace;
        private bool m_withTitle;
        MessageFrame_W frame_Window;

        Visibility m_TitleVisibility;

        string[] positionH = { "Left", "Center", "Right" };
        string[] positionV = { "Bottom", "Center", "Top" };

        private List<string> m_posDefH = null;
        private List<string> m_posDefV = null;
        /// <summary>
        /// Fragment that stands in for a blank message line. It is a quoted line break followed by
        /// "+" and a real newline, so the next part continues the concatenation.
        /// </summary>
        private string m_emptyLine = "\"\\n\\\"+\n";

        // ------------------------------------------------------------
        
        internal MessageFrame(Workspace w, bool t)
        {
            m_workspace = w;
            frame_Window = new MessageFrame_W(this);
            // The same flag both shows the title field and chooses MsgFrameTitle over MsgFrame
            // when pasting.
            this.TitleVisibility = t ? Visibility.Visible : Visibility.Collapsed;
            m_withTitle = t;

            // These setters only accept the first assignment, so the lists are fixed from here on.
            PositionDefinitionsH = new List<string>(positionH);
            PositionDefinitionsV = new List<string>(positionV);

            frame_Window.ShowDialog();
        }
        // ------------------------------------------------------------
        public Visibility TitleVisibility
        {
            get
            {
                return m_TitleVisibility;
            }
            set
            {
                m_TitleVisibility = value;
                RaisePropertyChanged("TitleVisibility");
            }
        }

        public string FrameID { get; set; }

        public bool TitleIsVariable { get; set; }
        public string Title { get; set; }

        public bool FirstLineIsVariable { get; set; }
        public string FirstLine { get; set; }

        public bool SecondLineIsVariable { get; set; }
        public string SecondLine { get; set; }

        public string More { get; set; }

        public bool EnablePosition { get; set; }
        public bool PositionByCoordinates { get; set; }

        public string PositionH { get; set; }
        public string PositionV { get; set; }

        public List<string> PositionDefinitionsH
        {
            get
            {
                return m_posDefH;
            }
            set
            {
                // A later assignment, including one from a binding, is ignored once the list is
                // set.
                if (m_posDefH == null)
                {
                    m_posDefH = value;
                    RaisePropertyChanged("PositionDefinitionsH");
                }
            }
        }

        public List<string> PositionDefinitionsV
        {
            get
            {
                return m_posDefV;
            }
            set
            {
                if (m_posDefV == null)
                {
                    m_posDefV = value;
                    RaisePropertyChanged("PositionDefinitionsV");
                }
            }
        }

        public string CoordX { get; set; }
        public string CoordY { get; set; }

        public bool UseSize { get; set; }
        public string Size { get; set; }

        public bool UseColor { get; set; }
        public string Color { get; set; }
        // ------------------------------------------------------------
        public ICommand PasteCommand => CommandFactory.GetCommand(OnPaste, m_workspace.NonNullActiveDocument);
        private void OnPaste(object parameter)
        {

            // For example, with a title this produces MsgFrameTitle(<title>, <content>) followed
            // by a newline.
            string txt = (m_withTitle) ? "MsgFrameTitle(" + getTitle() + ", " + getContent() + ")\n" : "MsgFrame(" + getContent() + ")\n";
            m_workspace.ActiveDocument.InsertText(txt, -1);

            frame_Window.Close();
        }

        private string getTitle()
        {
            // An empty title becomes "". A variable title becomes Str$(name). Any other title is
            // quoted as typed.
            if (string.IsNullOrEmpty(Title))
                return "\"\"";
            else if (TitleIsVariable)
                return "Str$(" + Title + ")";
            else
                return "\"" + Title + "\"";

        }

        private string getContent()
        {
            string text = getMessage();
            // The frame id is always present, so position, size and color always follow at least
            // two arguments.
            text += String.Format(", {0}", getID());

            // The order matters because the arguments are positional.
            text += getPosition();
            text += getSize();
            text += getColor();

            return text;
        }

        private string getSize()
        {
            if (!UseSize || string.IsNullOrEmpty(Size))
                return "";
            else
                return ", " + Size;
        }

        private string getColor()
        {
            if (!UseColor || string.IsNullOrEmpty(Color))
                return "";
            else
            {
                // When color is used without a size, 0 fills the size slot. For example, Color 255
                // with no size gives ", 0, 255".
                if (string.IsNullOrEmpty(getSize()))
                    return ", 0, " + Color;
                else
                    return ", " + Color;
            }
        }

        private string getPosition()
        {
            if (!EnablePosition)
                return "";

            else if (PositionByCoordinates)
            {
                // Coordinates, like PositionH and PositionV below, are inserted without quotes.
                return ", " + CoordX + ", " + CoordY;
            }
            else
            {
                return ", " + PositionH + ", " + PositionV;
            }
        }

        private object getID()
        {
            // An empty id falls back to frame 1.
            return string.IsNullOrEmpty(FrameID) ? "1" : FrameID;
        }

        private string getMessage()
        {
            // The branches depend on which of FirstLine, SecondLine and More are empty. For
            // example, FirstLine "Hi" alone gives "Hi", while FirstLine "Hi" with More "x" gives
            // the Hi line, an empty line, then "x".
            if (string.IsNullOrEmpty(FirstLine))
            {
                if (string.IsNullOrEmpty(SecondLine))
                {
                    if (string.IsNullOrEmpty(More))
                    {
                        return "\"\"";
                    }
                    else

                    // firs and second empty, more
                    {
                        // Two blank-line fragments come before More, so it lands on the third
                        // line.
                        return m_emptyLine + m_emptyLine + "\"" + More + "\"";
                    }
                }
                // only second line
                else
                {
                    // A blank line comes first so the second line keeps its place.
                    return m_emptyLine + getMessageLine(SecondLine, SecondLineIsVariable) + getMore();
                }
            }
            else
            {
                if (string.IsNullOrEmpty(SecondLine))
                {
                    if (string.IsNullOrEmpty(More))
                    {
                        // A lone first line carries no line-break suffix.
                        return FirstLineIsVariable ? "Str$(" + FirstLine + ")" : "\"" + FirstLine + "\"";
                    }
                    else

                    // first line more
                    {
                        return getMessageLine(FirstLine, FirstLineIsVariable) + m_emptyLine + "\"" + More + "\"";
                    }
                }

                // both first and second lines, and more
                else
                {
                    return getMessageLine(FirstLine, FirstLineIsVariable) + getMessageLine(SecondLine, SecondLineIsVariable) + getMore();
                }
            }
        }

        private string getMore()
        {
            if (!string.IsNullOrEmpty(More))
                return "\"" + More + "\"";
            else
                return "";
        }

        private string getMessageLine(string line, bool isVariable)
        {
            if (isVariable)
                return "Str$(" + line + ")+\"\\n\\\"+\n";
            else
                return "\"" + line + "\\n\\\"+\n";
        }
    }
}
