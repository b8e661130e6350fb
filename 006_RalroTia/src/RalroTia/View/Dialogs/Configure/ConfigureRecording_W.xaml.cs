/*
 * Window that loads its XAML and sets the given ConfigureRecorderViewModel as its DataContext, so
 * every binding in the markup reads from it.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Configure;

namespace RalroTia.View.Dialogs.Configure
{
    /// <summary>
    /// Interaction logic for ConfigureRecording_W.xaml
    /// </summary>
    public partial class ConfigureRecording_W : Window
    {
        public ConfigureRecording_W(ConfigureRecorderViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
