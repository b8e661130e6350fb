/*
 * Window code-behind that loads its XAML and makes the given WizardViewModel its DataContext, so
 * its bindings resolve against that view model.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Capture;

namespace RalroTia.View.Dialogs.Capture
{
    /// <summary>
    /// Interaction logic for Wizard.xaml
    /// </summary>
    public partial class Wizard : Window
    {
        public Wizard(WizardViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
