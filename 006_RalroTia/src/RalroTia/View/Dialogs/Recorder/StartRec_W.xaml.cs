/*
 * Start-recording dialog bound to a StartRecorderViewModel, which it also keeps for its own button
 * handlers. At construction it disables the radio buttons of browsers that the native broker
 * reports as not installed. The close button cancels the recording in the view model before
 * closing, while the other button only closes. Tutorial links open their URL, and the config
 * button runs the workspace's recorder configuration command.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using RalroTia.NativeBroker;
using RalroTia.ViewModel.Dialogs.Configure;
using RalroTia.ViewModel.Dialogs.Recorder;

namespace RalroTia.View.Dialogs.Recorder
{
    /// <summary>
    ///     Interaction logic for StartRec_W.xaml
    /// </summary>
    public partial class StartRec_W
    {
        private StartRecorderViewModel m_vm;

        public StartRec_W(StartRecorderViewModel vm)
        {
            InitializeComponent();
            m_vm = vm;
            DataContext = m_vm;

            GrayOutUnavailableBrowsers();
        }

        private void GrayOutUnavailableBrowsers()
        {
            // Each browser is checked on its own, so any mix of buttons may stay enabled. This
            // method only disables buttons and never enables them again.
            if (!Broker.Native.IsIeBrowserInstalled()) IeRadioButton.IsEnabled = false;
            if (!Broker.Native.ChromeInstalled()) ChromeRadioButton.IsEnabled = false;
            if (!Broker.Native.FirefoxInstalled()) FirefoxRadioButton.IsEnabled = false;
            if (!Broker.Native.EdgeBrowserInstalled()) EdgeRadioButton.IsEnabled = false;
        }


        #region Links

        private void Hyperlink_RequestWindowsTutorial(object sender, RequestNavigateEventArgs e)
        {
            TaskToolNet.MiscTools.NavigateUrl(e.Uri.ToString());
        }

        private void Hyperlink_RequestWebTutorial(object sender, RequestNavigateEventArgs e)
        {
            TaskToolNet.MiscTools.NavigateUrl(e.Uri.ToString());
        }

        #endregion

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            m_vm.CancelRecording();
            Close();
        }

        private void title_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed) DragMove();
        }

        private void Nothing_Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            // Marking the input handled blocks it when the typed text contains any non-digit. For
            // example "12" passes and "1a" is rejected.
            var regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        private void Config_Button_Click(object sender, RoutedEventArgs e)
        {
            // The null-conditional skips the command when no view model was passed in.
            m_vm?.m_workspace.ConfigRecorderCommand.Execute(null);
        }
    }
}
