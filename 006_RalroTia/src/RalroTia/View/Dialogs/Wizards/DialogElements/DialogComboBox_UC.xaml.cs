/*
 * Presents a DialogComboBox view model as a user control; the constructor sets it as DataContext
 * so the XAML bindings resolve against it.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {

    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogComboBox_UC
    /// </summary>
    public partial class DialogComboBox_UC : UserControl {

        public DialogComboBox_UC(DialogComboBox DialogComboboxViewModel) {
            InitializeComponent();

            DataContext = DialogComboboxViewModel;

        }

    }
}
