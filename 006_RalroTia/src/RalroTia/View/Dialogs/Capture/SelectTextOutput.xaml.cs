/*
 * Code-behind for the text output view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace RalroTia.View.Dialogs.Capture
{
    public partial class SelectTextOutput : UserControl
    {
        public SelectTextOutput()
        {
            InitializeComponent();
        }
    }
}
