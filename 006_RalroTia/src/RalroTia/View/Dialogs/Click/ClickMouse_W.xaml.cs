/*
 * Window that loads its XAML and takes the given Click.Mouse view model as the DataContext for all
 * its bindings.
 */
using System.Windows;

namespace RalroTia.View.Dialogs.Click
{
    /// <summary>
    /// Interaction logic for ClickMouse_W.xaml
    /// </summary>
    public partial class ClickMouse_W : Window
    {
        public ClickMouse_W(ViewModel.Dialogs.Click.Mouse vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
