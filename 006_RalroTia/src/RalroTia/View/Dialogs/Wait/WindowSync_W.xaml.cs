/*
 * Window that loads its XAML and takes the given Wait.Window view model as the DataContext for all
 * its bindings.
 */
namespace RalroTia.View.Dialogs.Wait
{
    /// <summary>
    /// Interaction logic for WindowSync_W.xaml
    /// </summary>
    public partial class WindowSync_W : System.Windows.Window
    {
        public WindowSync_W(ViewModel.Dialogs.Wait.Window vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
