/*
 * Wait dialog bound to a Pause view model. Unlike the other wait dialogs, it sets no height or
 * width limits in code. Its one filter lets through only typed text made of digits.
 */
using System.Windows;
using System.Windows.Input;
using RalroTia.ViewModel.Dialogs.Wait;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace RalroTia.View.Dialogs.Wait
{
    public partial class TimeSync_W : System.Windows.Window
    {
        public TimeSync_W(ViewModel.Dialogs.Wait.Pause vm)
        {
            InitializeComponent();

            DataContext = vm;
        }
        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+");
            // "12" passes, while "1.5" is blocked by the dot.
            e.Handled = regex.IsMatch(e.Text);
        }
        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }
    }
}
