using System;
using System.Windows;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards.DialogElements;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards.DialogElements
{
    public class DialogGroupBox : DialogElementBase
    {
        /// <summary>
        /// Title has no default, so it starts null and writes as empty quotes.
        /// </summary>
        private string _title;
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
            }
        }

        public override int x { get; set; }
        public override int y { get; set; }
        public override int w { get; set; }
        public override int h { get; set; }
        public override Object m_window { get; set; }

        public DialogGroupBox()
        {
            this.x = 0;
            this.y = 0;
            this.w = 100;
            this.h = 40;
            this.m_window = new DialogGroupBox_UC(this);
        }

        /// <summary>
        /// The positional constructor sets w 70 and h 30, not the w 100 and h 40 of the
        /// parameterless one.
        /// </summary>
        public DialogGroupBox(int x, int y)
        {
            this.x = x;
            this.y = y;
            this.w = 70;
            this.h = 30;
            this.m_window = new DialogGroupBox_UC(this);
        }

        /// <summary>
        /// Example: Title "Opts" at (5, 8) gives GROUPBOX "Opts" , 5, 8, 70, 30 and a newline, with
        /// a space before the first comma.
        /// </summary>
        public override string ToString()
        {
            string ret = "GROUPBOX \"";
            ret += this.Title;            
            ret += "\" ";
            ret += ", ";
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
