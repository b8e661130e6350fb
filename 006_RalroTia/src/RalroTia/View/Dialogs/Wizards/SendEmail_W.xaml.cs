/*
 * Opens a window bound to a SendEmail view model; its code only closes the window from the close
 * button and moves it while the left mouse button is pressed on the title.
 */
namespace RalroTia.View.Dialogs.Wizards {

    using System.Windows;
    using System.Windows.Input;
  
    using ViewModel.Dialogs.Wizards;

    /// <summary>
    /// Interaction logic for SendEmail_W.xaml
    /// </summary>
    public partial class SendEmail_W : Window {

        public SendEmail_W(SendEmail sendEmail) {
            InitializeComponent();

            DataContext = sendEmail;

        }

        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed) DragMove();
        }
    }
}
