/*
 * Opens a window bound to an AskForOcr view model; both click handlers only close the window, and
 * everything else is left to bindings.
 */
namespace RalroTia.View.Dialogs.Wait {

    using System.Windows;
  
    using ViewModel.Dialogs.Wait;

    /// <summary>
    /// Interaction logic for TextSync_AskForOCR.xaml
    /// </summary>
    public partial class TextSync_AskForOCR : System.Windows.Window {
        
        public TextSync_AskForOCR(AskForOcr askForOcr) {
            InitializeComponent();

            DataContext = askForOcr;

        }


        private void Button_Click(object sender, RoutedEventArgs e) {
            Close();
        }


        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }
    }
}
