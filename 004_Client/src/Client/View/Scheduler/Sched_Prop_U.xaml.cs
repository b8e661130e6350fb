/*
 * Scheduler properties control whose text input handlers check what the text would become with the
 * typed characters inserted at the caret. They set Handled to reject input that would give an
 * invalid hour or minute.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;

namespace Client.View.Scheduler
{
    /// <summary>
    /// Interaction logic for Sched_Prop_U.xaml
    /// </summary>
    public partial class Sched_Prop_U : UserControl
    {
        public Sched_Prop_U()
        {
            InitializeComponent();
        }
        private void NumberValidationTextBoxHour(object sender, TextCompositionEventArgs e)
        {
            // The whole result must be 1 to 23 with no leading zero: "1" then "9" gives "19",
            // which is accepted, while "2" then "4" gives "24", which is rejected.
            Regex regex = new Regex("^(2[0-3]|1[0-9]|[1-9])$");
            TextBox textBox = (TextBox)sender;
            e.Handled = !regex.IsMatch(textBox.Text.Insert(textBox.CaretIndex, e.Text));
        }

        /// <summary>
        /// Calculate the value of minute before writing and not permit to overtake 59
        /// </summary>
        /// <param name="sender">The TextBox</param>
        /// <param name="e">Event Args</param>
        private void NumberValidationTextBoxMinute(object sender, TextCompositionEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string textToValidate = textBox.Text.Insert(textBox.CaretIndex, e.Text);

            bool preventInput = true;

            try
            {
                // Non-numeric text and values too large for int make Parse throw, so preventInput
                // stays true and the input is rejected; "5" then "9" gives 59, which is allowed,
                // while "6" then "0" gives 60, which is blocked.
                int number = int.Parse(textToValidate);
                preventInput = number < 0 || number > 59;
            }
            catch (System.Exception)
            {
            }

            e.Handled = preventInput;
        }
    }
}
