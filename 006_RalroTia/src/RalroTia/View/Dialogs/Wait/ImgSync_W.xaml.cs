/*
 * Fixed-width wait dialog bound to an Image view model and height-capped to the primary screen.
 * One input filter passes only digits. Another lets a box change only if the result stays a whole
 * number from 1 to 100. Its help link hands the clicked URI to WTTools.OpenHelpPage.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using TaskToolNet;

namespace RalroTia.View.Dialogs.Wait
{
    public partial class ImgSync_W : Window
    {
        public ImgSync_W(ViewModel.Dialogs.Wait.Image vm)
        {
            InitializeComponent();

            int availableHeight = (int)System.Windows.SystemParameters.PrimaryScreenHeight;
            // A 1080-high screen gives MaxHeight 1010.
            availableHeight = availableHeight - 70;

            MaxHeight = availableHeight;
            MaxWidth = 540;
            MinWidth = 540;

            DataContext = vm;
        }

        private void Hyperlink_Navigate(object sender, RequestNavigateEventArgs e)
        {
            WTTools.OpenHelpPage(e.Uri.ToString());
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        private void NumberValidationTextBoxAccuracy(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("^([1-9]|[1-9][0-9]|100)$");
            var box = (TextBox)sender;
            // Tests the text the box would hold after this input, with any selection replaced by
            // the typed text. Typing 0 after "10" gives "100", which is allowed. Another 0 gives
            // "1000", which is rejected. A leading 0 is rejected too, because the first digit must
            // be 1 to 9.
            e.Handled = !regex.IsMatch(box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.Text));
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
    }
}
