using System;
using System.Windows;
using RalroTia.Command;
using RalroTia.View.Dialogs.Wizards.DialogElements;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.Dialogs.Wizards.DialogElements
{
    /// <summary>
    /// Each element holds its view in m_window. Every ToString writes x, y, w, h in this order.
    /// </summary>
    public abstract class DialogElementBase : ViewModelBase
    {
        public abstract Object m_window { get; set; }
        public abstract int x { get; set; }
        public abstract int y { get; set; }
        public abstract int w { get; set; }
        public abstract int h { get; set; }
    }
}
