using System.Windows.Controls;
using Client.ViewModel;
using Client.ViewModel.Help;
using System.Windows.Input;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for HelpUserControl.xaml
    /// </summary>
    public partial class HelpUserControl : UserControl
    {
        public HelpUserControl()
        {
            InitializeComponent();
        }

        private void SearchText_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key; 
            // Only Enter starts a search; other keys just edit the text.
            if (key == Key.Enter)
            {
                // The typed page opens in the language reference, as a help link does
                language.IsChecked = true;
                // Setting IsChecked from code does not run the button's command, so it is executed
                // explicitly.
                language.Command.Execute(null);
                LanguageViewModel.OpenHelpPage(SearchText.Text);
            }
        }
    }
}
