/*
 * Window that loads its XAML and sets the ClickOcr view model passed in as its DataContext, which
 * all its bindings then use.
 */
using System.Windows;
using RalroTia.ViewModel.Dialogs.Click;

namespace RalroTia.View.Dialogs.Click
{
    /// <summary>
    /// Interaction logic for ClickOnTextOCR_W.xaml
    /// </summary>
    public partial class ClickOnTextOCR_W : Window
    {
        public ClickOnTextOCR_W(ClickOcr vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
