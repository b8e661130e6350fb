/*
 * Shows a DialogListBox view model in a user control, assigning the model as DataContext once the
 * components are initialized.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {
    
    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogListBox_UC
    /// </summary>
    public partial class DialogListBox_UC : UserControl {

        public DialogListBox_UC(DialogListBox DialogListBoxViewModel) {
            InitializeComponent();

            DataContext = DialogListBoxViewModel;

        }

    }
}
