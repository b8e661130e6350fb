/*
 * Builds a user control around the DialogDefButton view model it receives, which becomes the
 * DataContext that the control's XAML bindings use.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {

    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogDefButton_UC
    /// </summary>
    public partial class DialogDefButton_UC : UserControl {

        public DialogDefButton_UC(DialogDefButton DialogDefButtonViewModel) {
            InitializeComponent();

            DataContext = DialogDefButtonViewModel;
        }
    }
}
