/*
 * Window that loads its XAML and sets the given ConfigureInsertLines view model as its
 * DataContext, so every binding in the markup reads from it.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Insert;

namespace RalroTia.View.Dialogs.Configure
{
    /// <summary>
    /// Interaction logic for ConfigureInsertLines_W.xaml
    /// </summary>
    public partial class ConfigureInsertLines_W : Window
    {
        public ConfigureInsertLines_W(ConfigureInsertLines vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
