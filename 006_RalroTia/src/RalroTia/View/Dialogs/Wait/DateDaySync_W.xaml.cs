/*
 * Shows a draggable dialog bound to a Date view model and filters typed input so that the hour and
 * minute boxes only accept characters that form a value in range.
 */
namespace RalroTia.View.Dialogs.Wait {
   
    using System;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using ViewModel.Dialogs.Wait;

    /// <summary>
    /// Interaction logic for DateDaySync_W.xaml
    /// </summary>
    public partial class DateDaySync_W : System.Windows.Window {

        public DateDaySync_W(Date vm) {

            InitializeComponent();

            DataContext = vm;

        }

        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }

        private void NumberValidationTextBoxHour(object sender, TextCompositionEventArgs e) {

            TextBox textInWhichYouAreTyping = (TextBox)sender;

            // Tests the text as it would read after the keystroke: typing 3 after 2 checks 23, not
            // 3.
            string allText = textInWhichYouAreTyping.Text.Insert(textInWhichYouAreTyping.CaretIndex, e.Text);
            bool IsInvalid = true;
            Regex regex = new Regex(@"^(?:0?[0-9]|1[0-9]|2[0-3])");
            try {
                // Text that is not a number makes Parse throw and stays blocked; 2 after 2 gives
                // 22 and is kept, while 5 after 2 gives 25 and is blocked.
                int val = Int32.Parse(allText);
                if (regex.IsMatch(e.Text) && (val <= 24))
                    IsInvalid = allText.Length > 2;
            } catch (Exception) {
                // Garbage input
            }
            e.Handled = IsInvalid;
        }

        private void NumberValidationTextBoxMinute(object sender, TextCompositionEventArgs e) {
            TextBox textInWhichYouAreTyping = (TextBox)sender;

            string allText = textInWhichYouAreTyping.Text.Insert(textInWhichYouAreTyping.CaretIndex, e.Text);
            bool IsInvalid = true;

            try {
                int val = Int32.Parse(allText);
                // Keeps 0 through 59: 5 then 9 gives 59 and is kept, while 6 then 6 gives 66 and
                // is blocked.
                IsInvalid = ((val < 0) || (val > 59));
            } catch (Exception) {
                // Garbage input
            }
            e.Handled = IsInvalid;
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e) {
            // Moves the window only while the left button is held down.
            if (e.LeftButton == MouseButtonState.Pressed) DragMove();
        }
    }
}
