using System.Windows.Controls;

namespace RalroTia.View.Dialogs.Capture
{
    /// <summary>
    /// Interaction logic for FilterText.xaml
    /// </summary>
    public partial class FilterText : UserControl
    {
        public FilterText()
        {
            // Only loads the XAML layout; this class adds no logic of its own.
            InitializeComponent();
        }
    }
}
