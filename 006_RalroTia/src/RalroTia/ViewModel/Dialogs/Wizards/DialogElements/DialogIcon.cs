using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards.DialogElements;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards.DialogElements
{
    public class DialogIcon : DialogElementBase
    {
        private string _selectedIcon = null;
        public string SelectedIcon
        {
            get => _selectedIcon;
            set
            {
                _selectedIcon = value;
            }
        }

        /// <summary>
        /// Constructors read entry 0, so the list must not start empty. The first entry, "Stop", is
        /// the default.
        /// </summary>
        private ObservableCollection<string> _itemSourse = new ObservableCollection<string>
            {
                    "Stop",
                    "Info",
                    "Exclamation",
                    "Question",
                    "Winlogo"
            };
        public ObservableCollection<string> ItemSourse
        {
            get => _itemSourse;
            set
            {
                _itemSourse = value;
            }
        }

        public override int x { get; set; }
        public override int y { get; set; }
        public override int w { get; set; }
        public override int h { get; set; }
        public override Object m_window { get; set; }

        public DialogIcon()
        {
            this.x = 0;
            this.y = 0;
            this.w = 100;
            this.h = 40;
            this.m_window = new DialogIcon_UC(this);
            // Assigned after the view is built, so SelectedIcon is still null while the view is
            // constructed.
            SelectedIcon = ItemSourse[0];
        }

        public DialogIcon(int x, int y)
        {
            this.x = x;
            this.y = y;
            this.w = 70;
            this.h = 30;
            this.m_window = new DialogIcon_UC(this);
            SelectedIcon = ItemSourse[0];
        }

        /// <summary>
        /// Only the text after the last ": " is written, so "Item: Info" gives ICON "Info". Without
        /// ": " the value is written whole, and a trailing ": " writes nothing.
        /// </summary>
        public override string ToString()
        {
            string ret = "ICON \"";
            // Checking Contains first guarantees that LastIndexOf finds a match.
            if (!string.IsNullOrEmpty(_selectedIcon) && _selectedIcon.Contains(": "))
            {
                int index = _selectedIcon.LastIndexOf(": ");
                if (index + 2 < _selectedIcon.Length)
                {
                    ret += _selectedIcon.Substring(index + 2);
                }
            }
            else
            {
                ret += _selectedIcon;
            }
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
