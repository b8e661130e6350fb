using System.Windows.Controls;
using Client.ViewModel;
using TaskToolNet;

namespace Client.View
{
    /// <summary>
    /// Interaction logic for HomeUserControl.xaml
    /// </summary>
    public partial class HomeUserControl
    {
        /// <summary>
        /// Only loads the content defined in XAML.
        /// </summary>
        public HomeUserControl()
        {
            InitializeComponent();
        }

    }
}
