using System;
using System.Windows;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards.DialogElements;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards.DialogElements
{
    public class DialogEditText : DialogElementBase
    {
        private string _text = string.Empty;
        public string Text
        {
            get => _text;
            set
            {
                _text = value;
            }
        }
        
        public override int x { get; set; }
        public override int y { get; set; }
        public override int w { get; set; }
        public override int h { get; set; }
        public override Object m_window { get; set; }

        /// <summary>
        /// Defaults are x 0, y 0, w 100 and h 40; the positional constructor uses w 70 and h 30.
        /// </summary>
        public DialogEditText()
        {
            this.x = 0;
            this.y = 0;
            this.w = 100;
            this.h = 40;
            this.m_window = new DialogEditText_UC(this);
        }

        public DialogEditText(int x, int y)
        {
            this.x = x;
            this.y = y;
            this.w = 70;
            this.h = 30;
            this.m_window = new DialogEditText_UC(this);
        }

        /// <summary>
        /// Reads the field, which starts empty, so a fresh element writes EDITTEXT "", 0, 0, 100,
        /// 40 and a newline. The text is not escaped inside the quotes.
        /// </summary>
        public override string ToString()
        {
            string ret = "EDITTEXT \"";
            ret += this._text;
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
