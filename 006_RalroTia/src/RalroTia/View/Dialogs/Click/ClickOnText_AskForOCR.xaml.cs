/*
 * Window that loads its XAML and sets the AskForClickOcr view model from the Wait dialogs
 * namespace as its DataContext for every binding.
 */
using System.Windows;

namespace RalroTia.View.Dialogs.Click
{
    /// <summary>
    /// Interaction logic for ClickOnText_AskForOCR.xaml
    /// </summary>
    public partial class ClickOnText_AskForOCR : Window
    {
        public ClickOnText_AskForOCR(ViewModel.Dialogs.Wait.AskForClickOcr vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
