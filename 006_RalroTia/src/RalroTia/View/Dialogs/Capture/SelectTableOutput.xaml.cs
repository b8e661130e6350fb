/*
 * Code-behind for the table output view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace RalroTia.View.Dialogs.Capture
{
    public partial class SelectTableOutput : UserControl
    {
        public SelectTableOutput()
        {
            InitializeComponent();
        }
    }
}
