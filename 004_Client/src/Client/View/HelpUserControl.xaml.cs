using System.Windows.Controls;
using Client.ViewModel;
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
        }
    }
}
