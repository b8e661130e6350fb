using System.Windows.Controls;

namespace RalroTia.View.Dialogs.Capture
{
    /// <summary>
    ///     Interaction logic for SaveAsArray.xaml
    /// </summary>
    public partial class SaveAsArray : UserControl
    {
        public SaveAsArray()
        {
            // Named elements declared in the XAML stay null until this call loads the markup.
            InitializeComponent();
        }
    }
}
