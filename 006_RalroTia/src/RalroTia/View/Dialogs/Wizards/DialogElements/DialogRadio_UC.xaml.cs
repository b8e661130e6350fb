/*
 * Presents a DialogRadio view model as a user control whose bindings resolve against the model set
 * as DataContext in the constructor.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {
   
    using System.Windows.Controls;
   
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogRadio_UC
    /// </summary>
    public partial class DialogRadio_UC : UserControl {

        public DialogRadio_UC(DialogRadio DialogRadioViewModel) {
            InitializeComponent();

            DataContext = DialogRadioViewModel;
           
        }

    }
}
