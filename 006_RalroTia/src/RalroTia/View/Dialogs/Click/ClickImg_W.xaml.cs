/*
 * Window that loads its XAML and takes the given Click.Image view model as the DataContext for all
 * its bindings.
 */
using System.Windows;

namespace RalroTia.View.Dialogs.Click
{
    /// <summary>
    /// Interaction logic for ClickImg_W.xaml
    /// </summary>
    public partial class ClickImg_W : Window
    {
        public ClickImg_W(ViewModel.Dialogs.Click.Image vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
