using System;
using System.Windows;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards.DialogElements;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards.DialogElements
{
    /// <summary>
    /// Same line layout as COMBOBOX, with Array first and Selection after h. Both start null.
    /// </summary>
    public class DialogListBox : DialogElementBase
    {
        private string _array;
        public string Array
        {
            get => _array;
            set
            {
                _array = value;
            }
        }
        private string _selection;
        public string Selection
        {
            get => _selection;
            set
            {
                _selection = value;
            }
        }

        public override int x { get; set; }
        public override int y { get; set; }
        public override int w { get; set; }
        public override int h { get; set; }
        public override Object m_window { get; set; }

        public DialogListBox()
        {
            this.x = 0;
            this.y = 0;
            this.w = 100;
            this.h = 40;
            this.m_window = new DialogListBox_UC(this);
        }

        /// <summary>
        /// In the positional form w is 70 and h is 30; the parameterless one uses 0, 0, 100, 40.
        /// </summary>
        public DialogListBox(int x, int y)
        {
            this.x = x;
            this.y = y;
            this.w = 70;
            this.h = 30;
            this.m_window = new DialogListBox_UC(this);
        }

        /// <summary>
        /// Example: Array "a" and Selection "b" at (2, 3) give LISTBOX a, 2, 3, 70, 30, b and a
        /// newline. Neither value is quoted.
        /// </summary>
        public override string ToString()
        {
            string ret = "LISTBOX ";
            ret += this.Array;
            ret += ", ";
            ret += this.x.ToString();
            ret += ", ";
            ret += this.y.ToString();
            ret += ", ";
            ret += this.w.ToString();
            ret += ", ";
            ret += this.h.ToString();
            ret += ", ";
            ret += this.Selection;
            ret += "\n";
            return ret;
        }
    }
}
