using System;
using System.Windows;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards.DialogElements;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards.DialogElements
{
    public class DialogText : DialogElementBase
    {
        /// <summary>
        /// This default is written until replaced. A null or empty value writes TEXT "".
        /// </summary>
        private string _messageText = "Default Message";
        public string MessageText
        {
            get => _messageText;
            set
            {
                _messageText = value;
            }
        }

        public override int x { get; set; }
        public override int y { get; set; }
        public override int w { get; set; }
        public override int h { get; set; }
        public override Object m_window { get; set; }

        /// <summary>
        /// Defaults are 0, 0, 100, 40; the positional form uses w 70 and h 30 at the given x and y.
        /// </summary>
        public DialogText()
        {
            this.x = 0;
            this.y = 0;
            this.w = 100;
            this.h = 40;
            this.m_window = new DialogText_UC(this);
        }

        public DialogText(int x, int y)
        {
            this.x = x;
            this.y = y;
            this.w = 70;
            this.h = 30;
            this.m_window = new DialogText_UC(this);
        }

        /// <summary>
        /// Example: new DialogText(12, 9) gives TEXT "Default Message", 12, 9, 70, 30 and a
        /// newline.
        /// </summary>
        public override string ToString()
        {
            string ret = "TEXT \"";
            ret += this._messageText;
            ret += "\", ";
            ret += this.x.ToString();
            ret += ", ";
            ret += this.y.ToString();
            ret += ", ";
            ret += this.w.ToString();
            ret += ", ";
            ret += this.h.ToString();
            ret += "\n";
            return ret;
        }
    }
}
