using System.Windows;
using RalroTia.ViewModel.Dialogs.Wait;

namespace RalroTia.View.Dialogs.Click
{
    /// <summary>
    /// Interaction logic for ClickOnText_AskForOCR.xaml
    /// </summary>
    public partial class ClickOnText_AskForOCR : Window
    {
        public ClickOnText_AskForOCR(AskForClickOcr vm)
        {
            InitializeComponent();
            DataContext = vm;
        }
    }
}
