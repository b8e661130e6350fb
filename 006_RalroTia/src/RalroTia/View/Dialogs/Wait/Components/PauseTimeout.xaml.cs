/*
 * User control whose only logic is a text-input filter that marks as handled any typed text
 * containing a character other than 0 to 9.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Text.RegularExpressions;

namespace RalroTia.View.Dialogs.Wait.Components
{

    public partial class PauseTimeout : UserControl
    {

        public PauseTimeout()
        {
            InitializeComponent();
        }
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
    }

}
