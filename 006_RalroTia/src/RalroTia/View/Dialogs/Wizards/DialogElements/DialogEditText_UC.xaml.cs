/*
 * Turns a DialogEditText view model into a user control by assigning it as DataContext after the
 * XAML components are created.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {

    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;


    /// <summary>
    /// Interaction logic for DialogEditText_UC
    /// </summary>
    public partial class DialogEditText_UC : UserControl {
        
        public DialogEditText_UC(DialogEditText DialogEditTextViewModel) {
            InitializeComponent();

            DataContext = DialogEditTextViewModel;

        }

    }
}
