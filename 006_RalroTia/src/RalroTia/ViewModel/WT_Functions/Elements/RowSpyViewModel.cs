/*
 * A parameter row filled by pointing at a window or HTML element with the spy dialog.
 * SelectItemCommand hides the main window and runs SpyDialogViewModel in the chosen
 * SpySelectionMode. Its callback stores the result in SelectedItem, which Content passes through
 * SyntaxTools.EnsureStringVariableValue.
 */
using System.Windows;
using System.Windows.Input;
using CLI;
using RalroTia.Command;
using RalroTia.ViewModel.Dialogs.Spy;
using RalroTia.ViewModel.Tools;
using RalroTia.ViewModel.Base;

namespace RalroTia.ViewModel.WT_Functions.Elements
{
    class RowSpyViewModel : ElementBase
    {
        private string _selectedItem = string.Empty;
        private SpySelectionMode _spyMode;

        public RowSpyViewModel(string description, SpySelectionMode spyMode = SpySelectionMode.Window)
        {
            this.Description = description;
            this._spyMode = spyMode;
        }

        public string Description { get; set; }

        public string SelectedItem
        {
            get { return this._selectedItem; }
            set { this._selectedItem = value?.TrimEnd('\r', '\n'); this.RaisePropertyChanged("SelectedItem"); } // the spy hands back its line: "desc"\n
        }

        public override string Content
        {
            get { return SyntaxTools.EnsureStringVariableValue(this.SelectedItem); }
        }

        public ICommand SelectItemCommand
        {
            get { return CommandFactory.GetCommand(p => this.OnSelectItem(p)); }
        }

        private void OnSelectItem(object parameter)
        {
            // Without a current workspace the command does nothing.
            if (WT_FunctionBase.CurrentWorkspace != null)
            {
                Application.Current.MainWindow.Hide();
                // The callback goes through the SelectedItem setter, so trailing line breaks are
                // trimmed and the change is raised; the main window is shown again once this
                // constructor returns.
                SpyDialogViewModel spyDlg = new SpyDialogViewModel(WT_FunctionBase.CurrentWorkspace, this._spyMode, (p) => this.SelectedItem = p);
                Application.Current.MainWindow.Show();
            }
        }
    }
}
