/*
 * Opens a fixed-width window bound to an OcrSync view model, caps its height to fit the primary
 * screen, and hands hyperlink clicks to an external navigation helper.
 */
namespace RalroTia.View.Dialogs.Wait {
   
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Navigation;
 
    using ViewModel.Dialogs.Wait;

    /// <summary>
    /// Interaction logic for OCRSync_W.xaml
    /// </summary>
    public partial class OCRSync_W : System.Windows.Window {

        public OCRSync_W(OcrSync ocrSync) {
            InitializeComponent();

       
            // On a primary screen 1080 units high, this caps the window at 1010.
            int availableHeight = (int)SystemParameters.PrimaryScreenHeight;
            availableHeight -= 70;
            MaxHeight = availableHeight;

            // Equal minimum and maximum keep the width at exactly 540.
            MaxWidth = 540;
            MinWidth = 540;

            DataContext = ocrSync;

        }

        private void Hyperlink_Navigate(object sender, RequestNavigateEventArgs e) {

            TaskToolNet.MiscTools.NavigateUrl(e.Uri.ToString());

        }

        private void buttonClose_Click(object sender, RoutedEventArgs e) {
            Close();
        }

    }
}
