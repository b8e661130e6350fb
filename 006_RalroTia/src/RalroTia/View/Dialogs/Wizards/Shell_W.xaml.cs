/*
 * Opens a window bound to the Shell view model it receives, leaving everything but the close
 * button handler to XAML bindings.
 */
namespace RalroTia.View.Dialogs.Wizards {

    using System.Windows;
  
    using ViewModel.Dialogs.Wizards;

    /// <summary>
    /// Interaction logic for Shell_W
    /// </summary>
    public partial class Shell_W : Window {

        public Shell_W(Shell shellViewModel) {

            InitializeComponent();

            DataContext = shellViewModel;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }
    }
}
