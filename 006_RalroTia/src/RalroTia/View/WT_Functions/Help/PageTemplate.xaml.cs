using System.Windows.Controls;

namespace RalroTia.View.WT_Functions.Help
{
    /// <summary>
    /// Interaction logic for PageTemplate.xaml
    /// </summary>
    public partial class PageTemplate : UserControl
    {
        public PageTemplate()
        {
            InitializeComponent();
        }
    }
}
