/*
 * Code-behind for the browser start page of the new-script wizard; the constructor only loads the
 * XAML-defined layout.
 */
using System.Windows.Controls;
using RalroTia.ViewModel.Dialogs.NewScriptWizard;

namespace RalroTia.View.Dialogs.NewScriptWizard
{
    /// <summary>
    ///     Interaction logic for BrowserStart.xaml
    /// </summary>
    public partial class BrowserStart : UserControl
    {
        public BrowserStart()
        {
            InitializeComponent();
        }
    }
}
