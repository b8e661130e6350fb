/*
 * Code-behind for a window whose time and number text boxes filter keystrokes. Each handler first
 * rejects any typed text that does not parse as an integer. The hour and minute handlers then
 * clamp or restart the value, and the other two handlers only limit what may be typed. A close
 * button shuts the window.
 */
using Client.ViewModel.WindowsScheduler;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Client.View.WindowsScheduler {
    /// <summary>
    /// Interaction logic for EmailWindow.xaml
    /// </summary>
    public partial class EmailWindow : Window {
        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            this.Close();
        }

        public EmailWindow() {
            InitializeComponent();
        }

        private void TextBox_PreviewTextInputHour(object sender, TextCompositionEventArgs e) {
            if (!IsNumericInput(e.Text)) {
                e.Handled = true;
                return;
            }
            // The typed text is added at the end, whatever the caret position: "3" after "0" gives
            // 30, which is over 24, so the box becomes "24".
            if (NumericInput((sender as TextBox).Text + e.Text) > 24) {
                (sender as TextBox).Text = "24";
                e.Handled = true;
                return;
            }
            // This is reached only when the combined value is at most 24. For example "02" plus
            // "1" reads as 21, so the box restarts as "1" with the caret after it.
            if ((sender as TextBox).Text.Length >= 2) {
                (sender as TextBox).Text = e.Text;
                (sender as TextBox).CaretIndex = 1;
                e.Handled = true;
            }
        }
        private void TextBox_PreviewTextInputMinute(object sender, TextCompositionEventArgs e) {
            if (!IsNumericInput(e.Text)) {
                e.Handled = true;
                return;
            }
            // Same scheme as the hours with a cap of 60: "7" after "5" gives 57 and is kept, "8"
            // after "7" gives 78 and the box becomes "60".
            if (NumericInput((sender as TextBox).Text + e.Text) > 60) {
                (sender as TextBox).Text = "60";
                e.Handled = true;
                return;
            }

            if ((sender as TextBox).Text.Length >= 2) {
                (sender as TextBox).Text = e.Text;
                (sender as TextBox).CaretIndex = 1;
                e.Handled = true;
            }
        }
        private void TextBox_PreviewTextInputNumber(object sender, TextCompositionEventArgs e) {
            if (!IsNumericInput(e.Text)) {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Both checks just set Handled, so a non-numeric key or a box already holding two
        /// characters blocks the input.
        /// </summary>
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e) {
            if (!IsNumericInput(e.Text)) {
                e.Handled = true;
            }
            if ((sender as TextBox).Text.Length >= 2) {
                e.Handled = true;
            }
        }
        private bool IsNumericInput(string input) {
            return Int32.TryParse(input, out _);
        }
        private int NumericInput(string input) {
            // Falls back to 0 when the text does not parse, for example when it is too large for
            // an int.
            return Int32.TryParse(input, out int value)?value:0;
        }
    }
}
