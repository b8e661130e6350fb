/*
 * Wraps the DialogPushButton view model it is constructed with in a user control, using it as
 * DataContext for the control's XAML bindings.
 */
namespace RalroTia.View.Dialogs.Wizards.DialogElements {

    using System.Windows.Controls;
  
    using ViewModel.Dialogs.Wizards.DialogElements;

    /// <summary>
    /// Interaction logic for DialogPushButton_UC
    /// </summary>
    public partial class DialogPushButton_UC : UserControl {

        public DialogPushButton_UC(DialogPushButton DialogPushButtonViewModel) {
            InitializeComponent();

            DataContext = DialogPushButtonViewModel;
           

        }

    }
}
