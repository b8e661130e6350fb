/*
 * Code-behind for the application selector page of the new-script wizard; it only loads its XAML
 * layout.
 */
using System.Windows.Controls;

namespace RalroTia.View.Dialogs.NewScriptWizard
{
    /// <summary>
    ///     Interaction logic for ApplicationSelector.xaml
    /// </summary>
    public partial class ApplicationSelector : UserControl
    {
        public ApplicationSelector()
        {
            InitializeComponent();
        }
    }
}
