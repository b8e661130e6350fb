/*
 * Makes a help tree node that owns a UserControl as its content and becomes that control's
 * DataContext, so the control binds to this node; Items starts empty.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace Client.ViewModel.Help
{
    public class TreeItem : ViewModelBase
    {
        public IList<TreeItem> Items { get; set; }

        public string Title { get; set; }

        public UserControl Content { get; set; }

        public TreeItem(UserControl control)
        {
            control.DataContext = this;
            Content = control;
            Items = new List<TreeItem>();
        }
    }
}
