/*
 * Hosts a DialogIcon view model in a user control; its XAML bindings read from the model set here
 * as DataContext.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {
   
    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogIcon_UC
    /// </summary>
    public partial class DialogIcon_UC : UserControl {

        public DialogIcon_UC(DialogIcon DialogIconViewModel) {
            InitializeComponent();

            DataContext = DialogIconViewModel;


        }

    }
}
