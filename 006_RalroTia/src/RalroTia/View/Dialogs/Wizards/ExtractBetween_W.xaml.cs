/*
 * Opens a window bound to the ExtractBetween view model passed in; the only code-behind logic is a
 * close button handler, and the rest is left to bindings.
 */
namespace RalroTia.View.Dialogs.Wizards {

    using System.Windows;
    using ViewModel.Dialogs.Wizards;
   

    /// <summary>
    /// Interaction logic for ExtractBetween_W.xaml
    /// </summary>
    public partial class ExtractBetween_W : Window {
        
        public ExtractBetween_W(ExtractBetween extractBetweenViewModel) {
            InitializeComponent();

            DataContext = extractBetweenViewModel;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }
    }
}
