/*
 * Keeps the hour and minute text boxes to valid clock values by checking each keystroke before it
 * reaches the box. Each handler builds the text as it would be after the keystroke and cancels the
 * input unless that text parses to an allowed number. Text that does not parse, such as a letter,
 * is always rejected.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Client.View.Components {
    /// <summary>
    /// Interaction logic for TimeControl.xaml
    /// </summary>
    public partial class TimeControl : UserControl {
        public TimeControl() {
            InitializeComponent();
        }
        private void Hour_PreviewTextInput(object sender, TextCompositionEventArgs e) {
            var textBox = sender as TextBox;
            if (textBox != null) {
                // The typed text goes in at the caret rather than at the end, so typing "3" before
                // the "2" in "2" tests "32".
                var fullText = textBox.Text.Insert(textBox.CaretIndex, e.Text);
                // Stays true when Parse throws, so any unparsable result is blocked.
                var preventInput = true;
                try {
                    int value = Int32.Parse(fullText);
                    // "2" then "3" gives 23 and is accepted, while "2" then "5" gives 25 and is
                    // refused; no length limit is applied here.
                    preventInput = value < 0 || value > 23;
                } catch (Exception) {
                }
                e.Handled = preventInput;
            }
        }

        private void Minute_PreviewTextInput(object sender, TextCompositionEventArgs e) {
            var textBox = sender as TextBox;
            if (textBox != null) {
                var fullText = textBox.Text.Insert(textBox.CaretIndex, e.Text);
                var preventInput = true;
                try {
                    int value = Int32.Parse(fullText);
                    // The length check also refuses "059", even though it parses to 59.
                    preventInput = fullText.Length > 2 || value < 0 || value > 59;
                } catch (Exception) {
                }
                e.Handled = preventInput;
            }
        }
    }
}
