using System.Windows.Controls;
using System.Windows;
using RalroTia.ViewModel;

namespace RalroTia.View
{
    /// <summary>
    /// Interaction logic for FunctionsView.xaml
    /// </summary>
    public partial class FunctionsView : UserControl
    {
        public FunctionsView()
        {
            InitializeComponent();
        }
    }
}
