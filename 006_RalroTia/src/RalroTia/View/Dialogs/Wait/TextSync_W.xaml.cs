/*
 * Window that loads its XAML and binds it to the Wait.Text view model given as its DataContext.
 */
namespace RalroTia.View.Dialogs.Wait
{
    /// <summary>
    /// Interaction logic for TextSync_W.xaml
    /// </summary>
    public partial class TextSync_W : System.Windows.Window
    {
        public TextSync_W(ViewModel.Dialogs.Wait.Text vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
