/*
 * Fixed-width dialog bound to a MessageFrame view model. Its constructor caps the height to fit
 * the primary screen, and a text-input filter lets only digits through.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using RalroTia.ViewModel.Dialogs.Insert;

namespace RalroTia.View.Dialogs.Insert
{
    public partial class MessageFrame_W : Window
    {
        public MessageFrame_W(MessageFrame messageFrame)
        {
            this.InitializeComponent();

            int availableHeight = (int)System.Windows.SystemParameters.PrimaryScreenHeight;
            // Leaves a 70-unit margin below the screen height. For example, a 1080-high screen
            // gives a MaxHeight of 1010.
            availableHeight = availableHeight - 70;

            this.MaxHeight = availableHeight;
            this.MaxWidth = 540;
            // Equal minimum and maximum widths pin the window at 540 wide.
            this.MinWidth = 540;

            this.DataContext = messageFrame;
        }
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+");
            // Any non-digit in the typed text, as in "4a", matches the pattern and marks the input
            // handled, so it is not inserted.
            e.Handled = regex.IsMatch(e.Text);
        }
        
        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
