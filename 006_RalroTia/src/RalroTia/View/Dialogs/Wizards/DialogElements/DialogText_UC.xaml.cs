/*
 * Renders a DialogText view model in a user control; the constructor creates the XAML components,
 * then makes the model the DataContext.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {

    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogText_UC
    /// </summary>
    public partial class DialogText_UC : UserControl {
        
        public DialogText_UC(DialogText DialogTextViewModel) {

            InitializeComponent();

            DataContext = DialogTextViewModel;
        }

    }
}
