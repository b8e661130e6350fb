/*
 * Window for the OCR capture wizard, bound to the given CaptureOCR view model. Its close button
 * shuts it, and clicked hyperlinks pass their target URI to WTTools.OpenHelpPage.
 */
using System.Windows;
using System.Windows.Navigation;
using TaskToolNet;
using RalroTia.ViewModel.Dialogs.Wizards;
using RalroTia.ViewModel.Dialogs;

namespace RalroTia.View.Dialogs.Wizards
{
    public partial class CaptureOCR_W
    {
        public CaptureOCR_W(CaptureOCR captureOCR)
        {
            InitializeComponent();
            this.DataContext = captureOCR;
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void Hyperlink_Navigate(object sender, RequestNavigateEventArgs e)
        {
            WTTools.OpenHelpPage(e.Uri.ToString());
        }
    }
}
