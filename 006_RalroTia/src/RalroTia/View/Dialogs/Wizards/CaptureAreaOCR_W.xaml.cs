/*
 * Window for the area OCR wizard. It binds to the given CaptureAreaOCR view model, fixes its
 * width, caps its height to the screen, and passes hyperlink targets to WTTools.OpenHelpPage.
 */
using System.Windows;
using System.Windows.Navigation;
using TaskToolNet;
using RalroTia.ViewModel.Dialogs.Wizards;

namespace RalroTia.View.Dialogs.Wizards
{
    public partial class CaptureAreaOCR_W
    {
        public CaptureAreaOCR_W(CaptureAreaOCR captureAreaOCR)
        {
            InitializeComponent();

            int availableHeight = (int)SystemParameters.PrimaryScreenHeight;
            // Leaves 70 units free, so a screen 1080 high gives a maximum height of 1010.
            availableHeight -= 70;
            this.MaxHeight = availableHeight;
            this.MaxWidth = 540;
            this.MinWidth = 540;
            this.DataContext = captureAreaOCR;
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
