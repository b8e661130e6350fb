/*
 * A parameter row whose value comes from a file or folder picker and is contributed wrapped in
 * double quotes; SelectItemCommand opens the dialog and a confirmed choice replaces SelectedItem.
 */
using System.Windows.Input;
using System.Windows.Forms;
using Microsoft.Win32;
using RalroTia.Command;

namespace RalroTia.ViewModel.WT_Functions.Elements
{
    public class RowBrowseViewModel : ElementBase
    {
        protected string m_filter;
        protected bool m_selFolder;

        public RowBrowseViewModel(string description, string Filter = "", bool Folder = false)
        {
            this.Description = description;
            this.m_filter = Filter;
            this.m_selFolder = Folder;
        }

        public string Description { get; set; }

        public string SelectedItem { get; set; }

        public override string Content
        {
            // With nothing chosen SelectedItem is null, which concatenates as empty, so Content is
            // just a pair of quotes.
            get { return "\"" + this.SelectedItem + "\""; }
        }

        public ICommand SelectItemCommand
        {
            get { return CommandFactory.GetCommand(p => this.OnSelectItem(p)); }
        }

        protected void OnSelectItem(object parameter)
        {
            // m_selFolder picks the WinForms folder browser; otherwise the WPF open-file dialog
            // applies m_filter.
            if (this.m_selFolder)
            {
                System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.SelectedItem = dlg.SelectedPath;
                    // SelectedItem is a plain auto-property, so the change is raised by hand; a
                    // cancelled dialog leaves the old value in place.
                    this.RaisePropertyChanged("SelectedItem");
                }
            }
            else
            {
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.Filter = m_filter;
                if (dlg.ShowDialog() == true)
                {
                    this.SelectedItem = dlg.FileName;
                    this.RaisePropertyChanged("SelectedItem");
                }
            }
        }
    }
}
