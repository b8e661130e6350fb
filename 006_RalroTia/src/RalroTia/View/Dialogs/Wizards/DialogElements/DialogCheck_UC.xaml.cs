/*
 * Wraps a DialogCheck view model in a user control by making it the DataContext, so the control's
 * XAML bindings read from that model.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {

    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogCheck_UC
    /// </summary>
    public partial class DialogCheck_UC : UserControl {

        public DialogCheck_UC(DialogCheck DialogCheckViewModel) {
            InitializeComponent();

            DataContext = DialogCheckViewModel;
        }

    }
}
