using System.Windows;

namespace RalroTia.View.Generic
{
    /// <summary>
    /// Interaction logic for GenericConfigure.xaml
    /// </summary>
    public partial class GenericConfigure : Window
    {
        public GenericConfigure()
        {
            InitializeComponent();
        }
    }
}
