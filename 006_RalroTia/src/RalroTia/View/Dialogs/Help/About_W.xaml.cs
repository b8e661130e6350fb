/*
 * Window that loads its XAML and takes the given About view model as the DataContext for all its
 * bindings.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Help;

namespace RalroTia.View.Dialogs.Help
{
    /// <summary>
    /// Interaction logic for About_W.xaml
    /// </summary>
    public partial class About_W : Window
    {
        public About_W(About vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
