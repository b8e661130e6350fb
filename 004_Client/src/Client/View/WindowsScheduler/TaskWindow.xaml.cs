/*
 * Code-behind for a task window that applies the same keystroke filters to its time and number
 * text boxes. A constructor taking a path binds the window to a TaskWindowViewModel built from
 * that path; the parameterless one only builds the layout. Typed text that is not an integer is
 * refused, hours are capped at 24 and minutes at 60, and a full two-character box restarts from
 * the new digit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Client.ViewModel.WindowsScheduler;

namespace Client.View.WindowsScheduler {
    /// <summary>
    /// Interaction logic for TaskWindow.xaml
    /// </summary>
    public partial class TaskWindow : Window {
        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Template constructor for xaml-parse
        /// </summary>
        public TaskWindow()
        {
            // No DataContext is set here, so bindings stay empty until one is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Create <see cref="TaskWindow"/> with <see cref="TaskWindowViewModel"/>.
        /// </summary>
        /// <param name="path"></param>
        public TaskWindow(string path) {
            InitializeComponent();
            // Set after InitializeComponent so the bindings declared in the layout resolve against
            // this view model.
            DataContext = new TaskWindowViewModel(path);
        }

        private void TextBox_PreviewTextInputHour(object sender, TextCompositionEventArgs e) {
            if (!IsNumericInput(e.Text)) {
                e.Handled = true;
                return;
            }
            // The value is read as current text plus the new digit, ignoring the caret: "2" then
            // "9" gives 29 and the box is set to "24".
            if (NumericInput((sender as TextBox).Text + e.Text) > 24) {
                (sender as TextBox).Text = "24";
                e.Handled = true;
                return;
            }
            // A box holding "12" that gets "0" reads as 120, which is over 24, so it is clamped;
            // only combinations such as "01" plus "5", read as 15, reach this restart to "5".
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
            // "4" then "5" gives 45 and passes on; "6" then "1" gives 61 and the box becomes "60".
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
        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e) {
            if (!IsNumericInput(e.Text)) {
                e.Handled = true;
            }
            // Applied even when the key was numeric, so a box with two characters accepts no more
            // typing.
            if ((sender as TextBox).Text.Length >= 2) {
                e.Handled = true;
            }
        }
        private bool IsNumericInput(string input) {
            return Int32.TryParse(input, out _);
        }
        private int NumericInput(string input) {
            return Int32.TryParse(input, out int value)?value:0;
        }
    }

}
