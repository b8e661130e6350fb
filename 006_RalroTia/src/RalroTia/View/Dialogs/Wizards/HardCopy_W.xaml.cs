/*
 * Opens a window bound to a CaptureScreenshot view model, with code-behind limited to closing the
 * window and letting the user drag it by holding the left mouse button on the title.
 */
namespace RalroTia.View.Dialogs.Wizards {

    using System.Windows;
    using System.Windows.Input;
  
    using ViewModel.Dialogs.Wizards;

    /// <summary>
    /// Interaction logic for HardCopy_W.xaml
    /// </summary>
    public partial class HardCopy_W : Window {

        public HardCopy_W(CaptureScreenshot vm) {
            InitializeComponent();

            DataContext = vm;

        }

        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed) DragMove();
        }
    }
}
