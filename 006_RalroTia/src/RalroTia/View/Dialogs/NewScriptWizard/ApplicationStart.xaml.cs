/*
 * Code-behind for the application start page of the new-script wizard; it only loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace RalroTia.View.Dialogs.NewScriptWizard
{
    /// <summary>
    ///     Interaction logic for ApplicationStart.xaml
    /// </summary>
    public partial class ApplicationStart : UserControl
    {
        public ApplicationStart()
        {
            InitializeComponent();
        }
    }
}
