/*
 * Displays a DialogGroupBox view model through a user control whose DataContext is set to that
 * model in the constructor.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {

    using System.Windows.Controls;
    
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogGroupBox_UC
    /// </summary>
    public partial class DialogGroupBox_UC : UserControl {

        public DialogGroupBox_UC(DialogGroupBox DialogGroupBoxViewModel) {
            InitializeComponent();

            DataContext = DialogGroupBoxViewModel;
        }
    }
}
