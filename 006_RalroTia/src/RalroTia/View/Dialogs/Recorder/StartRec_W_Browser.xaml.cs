/*
 * Browser variant of the start-recording view, hosted inside a window. The config button creates a
 * recorder configuration view model, and the close button closes whichever window contains this
 * control.
 */
using System.Windows;
using System.Windows.Controls;
using RalroTia.ViewModel.Dialogs.Configure;

namespace RalroTia.View.Dialogs.Recorder
{
    /// <summary>
    ///     Interaction logic for StartRec_W_Browser.xaml
    /// </summary>
    public partial class StartRec_W_Browser
    {
        /// <summary>
        ///     Construct view
        /// </summary>
        public StartRec_W_Browser()
        {
            InitializeComponent();
        }

        private void Config_Button_Click(object sender, RoutedEventArgs e)
        {
            // Create ConfigureRecorder dialog view model
            new ConfigureRecorderViewModel();
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Close()
        {
            // GetWindow returns null when the control is not inside a window, and then nothing is
            // closed.
            Window.GetWindow(this)?.Close();
        }
    }
}
