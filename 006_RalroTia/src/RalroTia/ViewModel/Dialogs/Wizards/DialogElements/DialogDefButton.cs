using System;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards.DialogElements;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards.DialogElements
{
    /// <summary>
    /// Dialog element that serialises to one DEFPUSHBUTTON line.
    /// </summary>
    public class DialogDefButton : DialogElementBase
    {
        private string _name = "Undefined";
        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        public string _variable = "undef";
        public string Variable
        {
            get => _variable;
            set
            {
                _variable = value;
                RaisePropertyChanged("Variable");
            }
        }

        public override int x { get; set; }
        public override int y { get; set; }
        public override int w { get; set; }
        public override int h { get; set; }
        public override Object m_window { get; set; }

        /// <summary>
        /// The parameterless form keeps position 0,0 with a 100x40 size. The positioned form uses
        /// 70x30.
        /// </summary>
        public DialogDefButton()
        {
            this.w = 100;
            this.h = 40;
            this.m_window = new DialogDefButton_UC(this);
         }

        public DialogDefButton(int x, int y)
        {
            this.x = x;
            this.y = y;
            this.w = 70;
            this.h = 30;
            this.m_window = new DialogDefButton_UC(this);
        }

        /// <summary>
        /// Name "OK", Variable "btn" at 10,20 with size 70x30 gives: DEFPUSHBUTTON "OK", btn, 10,
        /// 20, 70, 30. Name is quoted without escaping.
        /// </summary>
        public override string ToString()
        {
            string ret = "DEFPUSHBUTTON \"";
            ret += this.Name;
            ret += "\", ";
            ret += this.Variable;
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
